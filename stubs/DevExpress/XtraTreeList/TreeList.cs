// Stand-in for DevExpress XtraTreeList: a TreeList on the WinForms TreeView showing one node per row of its DataSource (the row's values side by side);
// selecting a node moves the source's current row.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        IBindingList bound;
        bool filling;

        public TreeList() { HideSelection = false; FullRowSelect = true; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (bound != null) bound.ListChanged -= OnListChanged;
                dataSource = value;
                bound = ListBindingHelper.GetList(value) as IBindingList;
                if (bound != null) bound.ListChanged += OnListChanged;
                Fill();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { Fill(); }

        void Fill()
        {
            filling = true;
            BeginUpdate();
            try
            {
                Nodes.Clear();
                var list = ListBindingHelper.GetList(dataSource) as IList;
                if (list == null) return;
                var props = ListBindingHelper.GetListItemProperties(dataSource).Cast<PropertyDescriptor>().ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    var row = list[i];
                    Nodes.Add(new TreeListNode { Index = i, Text = string.Join("  ", props.Select(p => Convert.ToString(p.GetValue(row)))) });
                }
            }
            finally { EndUpdate(); filling = false; }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node as TreeListNode;
            var cm = dataSource as BindingSource;
            if (!filling && node != null && cm != null && node.Index < cm.Count) cm.Position = node.Index;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns { }

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        internal int Index;
    }
}
