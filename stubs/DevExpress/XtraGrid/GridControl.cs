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
            WatchManager(source, member);
            if (base.DataSource != source) base.DataSource = source;
            if (base.DataMember != member) base.DataMember = member;
        }

        CurrencyManager watched;
        static readonly System.Reflection.FieldInfo ListPosition = typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Watches the list manager ahead of the DataGridView: when the list is replaced Mono's grid moves to the manager's
        /// old position before the manager brings it within the new list (a shorter list failed with an out-of-range row).
        /// </summary>
        void WatchManager(object source, string member)
        {
            CurrencyManager cm = null;
            try { if (source != null && BindingContext != null) cm = BindingContext[source, member ?? ""] as CurrencyManager; }
            catch (ArgumentException) { }
            if (cm == watched) return;
            if (watched != null) watched.ListChanged -= Watched_ListChanged;
            watched = cm;
            if (cm != null) cm.ListChanged += Watched_ListChanged;
        }

        void Watched_ListChanged(object sender, ListChangedEventArgs e)
        {
            CurrencyManager cm = (CurrencyManager)sender;
            // (its Position setter would first end the edit of the old, now missing row)
            if (cm.Count > 0 && cm.Position >= cm.Count) ListPosition.SetValue(cm, cm.Count - 1);
        }

        /// <summary>Mono's grid leaves its current cell only after making the rows of a new list: a cell gone with them has nothing to leave.</summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            try { base.OnCellLeave(e); }
            catch (ArgumentOutOfRangeException) { }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            WatchManager(base.DataSource, base.DataMember);
            base.OnBindingContextChanged(e);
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
