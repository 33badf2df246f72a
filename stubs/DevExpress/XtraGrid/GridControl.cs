// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView that its MainView (a ColumnView) lays out and drives.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        BaseView mainView;
        object dataSource;
        string dataMember = "";
        int updateCount;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RowHeadersWidth = 24;
            RowTemplate.Height = 20;
            BackgroundColor = System.Drawing.SystemColors.Window;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 22;
            DataError += (s, e) => e.ThrowException = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>The view that shows the data; it takes over the DataGridView.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                (mainView as ColumnView)?.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                (value as ColumnView)?.Attach(this);
            }
        }

        public BaseView DefaultView => mainView;

        /// <summary>The data shown: a DataTable, DataView, DataSet (+DataMember), BindingSource or list.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public new string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Rebind(); }
        }

        internal bool IsUpdateLocked => updateCount > 0;

        void Rebind()
        {
            if (updateCount == 0) (mainView as ColumnView)?.Bind();
        }

        /// <summary>Binds the DataGridView itself (used by the view).</summary>
        internal void SetGridBinding(object source, string member)
        {
            if (base.DataSource != source) base.DataSource = source;
            if (base.DataMember != member) base.DataMember = member;
        }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            Rebind();
        }

        public void BeginInit() { updateCount++; }
        public void EndInit() { EndUpdate(); }

        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
    }
}
