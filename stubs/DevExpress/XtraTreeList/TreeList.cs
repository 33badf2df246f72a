// Stand-in for DevExpress XtraTreeList: a TreeList on the WinForms TreeView showing one node per row of its DataSource (the row's values side by side),
// under the node whose KeyFieldName value is the row's ParentFieldName value (else at the root); selecting a node moves the source's current row.
using System;
using System.Collections;
using System.Collections.Generic;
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

        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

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
                var pdc = ListBindingHelper.GetListItemProperties(dataSource);
                var props = pdc.Cast<PropertyDescriptor>().ToList();
                PropertyDescriptor key = KeyFieldName == null ? null : pdc.Find(KeyFieldName, true), parent = ParentFieldName == null ? null : pdc.Find(ParentFieldName, true);
                var byKey = new Dictionary<string, TreeListNode>();
                var nodes = new List<TreeListNode>();
                for (int i = 0; i < list.Count; i++)
                {
                    var row = list[i];
                    var node = new TreeListNode { Index = i, Text = string.Join("  ", props.Select(p => Convert.ToString(p.GetValue(row)))) };
                    nodes.Add(node);
                    string k = key == null ? null : Convert.ToString(key.GetValue(row));
                    if (k != null && !byKey.ContainsKey(k)) byKey.Add(k, node);
                }
                foreach (var node in nodes)
                {
                    TreeListNode up;
                    if (key != null && parent != null && byKey.TryGetValue(Convert.ToString(parent.GetValue(list[node.Index])), out up) && up != node) up.Nodes.Add(node);
                    else Nodes.Add(node);
                }
                ExpandAll();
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
