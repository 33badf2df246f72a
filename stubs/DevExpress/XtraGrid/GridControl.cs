// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView that its MainView (a ColumnView) lays out and drives,
// with the view's footer (each column's summary) in a strip below the rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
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

        #region footer
        int footerHeight;
        GridFooter footer;

        /// <summary>Height of the footer strip below the rows (0: none); the view sets it from its OptionsView.ShowFooter.</summary>
        internal int FooterHeight
        {
            get { return footerHeight; }
            set
            {
                if (footerHeight == value) return;
                footerHeight = value;
                PlaceFooter();
                // the window works its client area out again when its bounds change
                if (IsHandleCreated) { Size s = Size; Height = s.Height + 1; Size = s; }
            }
        }

        /// <summary>The footer strip lies outside the client area (WM_NCCALCSIZE), so that the rows and scroll bars keep above it.</summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x83 || footerHeight <= 0) return;
            // lParam points at the client rectangle (the first of NCCALCSIZE_PARAMS): left, top, right, bottom
            int[] rc = new int[4];
            Marshal.Copy(m.LParam, rc, 0, 4);
            rc[3] = Math.Max(rc[1], rc[3] - footerHeight);
            Marshal.Copy(rc, 0, m.LParam, 4);
        }

        /// <summary>Mono lays the scroll bars out by the grid's whole height: they keep to the client area, above the footer strip.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (footerHeight <= 0) return;
            SuspendLayout();
            ScrollBar h = HorizontalScrollBar, v = VerticalScrollBar;
            if (h.Bottom > ClientSize.Height) h.Top = ClientSize.Height - h.Height - 1;
            int bottom = h.Visible ? h.Top : ClientSize.Height - 1;
            if (v.Bottom > bottom) v.Height = Math.Max(0, bottom - v.Top);
            ResumeLayout(false);
        }

        /// <summary>The footer is drawn by a control laid over the grid's bottom strip, just above the grid in its parent.</summary>
        void PlaceFooter()
        {
            if (footerHeight <= 0 || Parent == null)
            {
                if (footer == null) return;
                footer.Parent?.Controls.Remove(footer);
                footer.Dispose();
                footer = null;
                return;
            }
            if (footer == null) footer = new GridFooter(this);
            if (footer.Parent != Parent) Parent.Controls.Add(footer);
            if (Parent.Controls.GetChildIndex(footer) != Parent.Controls.GetChildIndex(this) - 1)
                Parent.Controls.SetChildIndex(footer, Parent.Controls.GetChildIndex(this));
            footer.Bounds = new Rectangle(Left, Bottom - footerHeight, Width, footerHeight);
            footer.Invalidate();
        }

        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceFooter(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceFooter(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceFooter(); }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (footer != null && (Parent == null || Parent.Visible)) footer.Visible = Visible;
        }

        /// <summary>The sums follow what the rows show.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            footer?.Invalidate();
        }

        /// <summary>The footer strip: each column's summary text (ColumnView.FooterText) under the column, as the grid scrolls.</summary>
        class GridFooter : Control
        {
            readonly GridControl grid;

            public GridFooter(GridControl grid)
            {
                this.grid = grid;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
                BackColor = SystemColors.Control;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
                ColumnView view = grid.MainView as ColumnView;
                if (view == null) return;
                DevExpress.Utils.AppearanceObject ap = view.Appearance.FooterPanel;
                Font font = ap.Options.UseFont && ap.Font != null ? ap.Font : grid.Font;
                Color color = ap.Options.UseForeColor ? ap.ForeColor : SystemColors.ControlText;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    string text = c.Visible ? view.FooterText(view.ColumnOf(c)) : null;
                    Rectangle r = text == null ? Rectangle.Empty : grid.GetColumnDisplayRectangle(c.Index, false);
                    if (r.Width <= 4) continue;
                    Rectangle cell = new Rectangle(r.X + 1, 2, r.Width - 3, Height - 5);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
                    TextRenderer.DrawText(e.Graphics, text, font, cell, color, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }
            }
        }
        #endregion

        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
    }
}
