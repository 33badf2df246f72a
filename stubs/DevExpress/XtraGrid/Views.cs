// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView and ColumnView. A ColumnView lays its GridColumns out on the
// GridControl's DataGridView, reads and writes the bound list by row handle (= row index), and raises the grid events
// (focused row, cell value, display text, cell styles, custom draw, merge, menu) from the DataGridView's own events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public bool IsLoading => initializing;
        protected bool initializing;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }

        public virtual void BeginInit() { initializing = true; }
        public virtual void EndInit() { initializing = false; }
        /// <summary>
        /// These are empty in this base class, so a view that does not override them locks nothing,
        /// unlike DevExpress, where BeginUpdate holds off repainting until the matching EndUpdate.
        /// ColumnView overrides both with a counter.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        /// <summary>
        /// Both are empty here, unlike DevExpress, where LayoutChanged recalculates and repaints
        /// the view and RefreshData reloads the rows from the data source. ColumnView overrides
        /// both.
        /// </summary>
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
    }

    public class ColumnView : BaseView
    {
        GridControl grid;
        PropertyDescriptorCollection props;
        BindingSource hookedSource;
        int prevFocused = GridControl.InvalidRowHandle;
        GridColumn prevFocusedColumn;
        bool syncing, syncPending;
        // The list that props describe, the manager whose list changes are watched, and the fields of the list that
        // Mono's DataGridView matched its columns to: it matches a column to its field by position only when the
        // column is added or the grid bound, so a new list whose fields stand elsewhere needs the columns added again.
        object propsOf;
        // The list last bound: columns are made up only for a new one, as DevExpress makes them when a data source is assigned.
        object boundList;
        CurrencyManager hookedManager;
        string mappedNames;
        string appliedSort, appliedFilter, activeFilter = "";
        int updateCount;
        BaseEdit activeEditor;
        int editorRow;
        GridColumn editorColumn;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public Rectangle CustomizationFormBounds { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public string ChildGridLevelName { get; set; }

        int indicatorWidth = -1;
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; RequestSync(); } }

        int groupCount;
        /// <summary>Number of leading SortInfo entries that group the rows; shown here as a sort.</summary>
        public int GroupCount { get { return Math.Max(groupCount, Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0)); } set { groupCount = value; OnSortChanged(); } }

        #region events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// DevExpress raises CellValueChanging while the user is still changing the value in the
        /// cell editor, before it is posted. In this stub it fires only in Grid_CellValueChanged,
        /// right before CellValueChanged, with the same posted value.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CellMergeEventHandler CellMerge;
        public event GridMenuEventHandler ShowGridMenu;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler SelectionChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event MasterRowCanExpandEventHandler MasterRowExpanding;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        #endregion

        #region binding and layout
        internal GridControl Grid => grid;

        internal void Attach(GridControl g)
        {
            grid = g;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.DataBindingComplete += Grid_DataBindingComplete;
            g.CellFormatting += Grid_CellFormatting;
            g.CellPainting += Grid_CellPainting;
            g.CellValueChanged += Grid_CellValueChanged;
            g.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            g.CellBeginEdit += Grid_CellBeginEdit;
            g.CellClick += Grid_CellClick;
            g.CellContentClick += Grid_CellContentClick;
            g.CellMouseClick += Grid_CellMouseClick;
            g.ColumnWidthChanged += Grid_ColumnWidthChanged;
            g.MouseUp += Grid_MouseUp;
            g.Click += Grid_Click;
            g.DoubleClick += Grid_DoubleClick;
            g.KeyDown += Grid_KeyDown;
            g.KeyUp += Grid_KeyUp;
            g.KeyPress += Grid_KeyPress;
            g.MouseDown += Grid_MouseDown;
            g.MouseMove += Grid_MouseMove;
            g.SelectionChanged += Grid_SelectionChanged;
            g.HandleCreated += Grid_HandleCreated;
            g.Scroll += Grid_Scroll;
            Bind();
        }

        internal void Detach()
        {
            if (grid == null) return;
            CloseEditor();
            GridControl g = grid;
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.DataBindingComplete -= Grid_DataBindingComplete;
            g.CellFormatting -= Grid_CellFormatting;
            g.CellPainting -= Grid_CellPainting;
            g.CellValueChanged -= Grid_CellValueChanged;
            g.CurrentCellDirtyStateChanged -= Grid_CurrentCellDirtyStateChanged;
            g.CellBeginEdit -= Grid_CellBeginEdit;
            g.CellClick -= Grid_CellClick;
            g.CellContentClick -= Grid_CellContentClick;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.ColumnWidthChanged -= Grid_ColumnWidthChanged;
            g.MouseUp -= Grid_MouseUp;
            g.Click -= Grid_Click;
            g.DoubleClick -= Grid_DoubleClick;
            g.KeyDown -= Grid_KeyDown;
            g.KeyUp -= Grid_KeyUp;
            g.KeyPress -= Grid_KeyPress;
            g.MouseDown -= Grid_MouseDown;
            g.MouseMove -= Grid_MouseMove;
            g.SelectionChanged -= Grid_SelectionChanged;
            g.HandleCreated -= Grid_HandleCreated;
            g.Scroll -= Grid_Scroll;
            CollapseDetail();
            if (hookedManager != null) hookedManager.ListChanged -= Manager_ListChanged;
            hookedManager = null;
            g.Columns.Clear();
            foreach (GridColumn c in Columns) c.GridCol = null;
            grid = null;
        }

        bool CanLayout => grid != null && grid.MainView == this && !initializing && updateCount == 0 && !grid.IsUpdateLocked;

        /// <summary>Binds the grid to its DataSource: creates columns when there are none, lays them out, sorts.</summary>
        internal void Bind()
        {
            if (!CanLayout) return;
            CloseEditor();
            CollapseDetail();
            object ds = grid.DataSource;
            string dm = grid.DataMember;
            // A BindingSource given a new DataSource or DataMember hands the grid a new list: bind again.
            if (ds is BindingSource bs && hookedSource != bs)
            {
                hookedSource = bs;
                bs.DataSourceChanged += (s, e) => Bind();
                bs.DataMemberChanged += (s, e) => Bind();
            }
            IList list = ResolveList(ds, dm);
            props = ItemProperties(list);
            propsOf = list is BindingSource inner ? inner.List : list;
            if (props != null && propsOf != boundList && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            if (props != null) boundList = propsOf;
            SyncColumns();
            try { grid.SetGridBinding(ds, dm); } catch (ArgumentException) { grid.SetGridBinding(null, ""); }
            HookManager();
            if (BoundNames() != mappedNames) SyncColumns();
            appliedSort = null;
            ApplySortAndFilter();
            CheckFocusedRow();
        }

        public void PopulateColumns()
        {
            if (props == null && grid?.DataSource != null) props = ItemProperties(ResolveList(grid.DataSource, grid.DataMember));
            if (props == null) return;
            Columns.Clear();
            int i = 0;
            // A DataTable's columns are captioned by their DataColumn.Caption (the descriptor's DisplayName is the column name).
            DataTable table = (propsOf as DataView)?.Table;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                GridColumn c = CreateColumn();
                c.FieldName = pd.Name;
                c.Caption = table?.Columns[pd.Name]?.Caption ?? pd.DisplayName;
                c.Name = "col" + pd.Name;
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }

        internal PropertyDescriptor FindProperty(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            // A BindingSource handed a new table describes new fields (the grid may paint before DataSourceChanged).
            IList list = GetList();
            object inner = list is BindingSource bs ? bs.List : list;
            if (list != null && inner != propsOf) { props = ItemProperties(list); propsOf = inner; }
            if (props == null) return null;
            return props.Find(fieldName, false) ?? props.Find(fieldName, true);
        }

        internal int NextVisibleIndex() { return Columns.Cast<GridColumn>().Count(c => c.Visible); }

        internal void OnColumnsChanged() { RequestSync(); }

        void HookManager()
        {
            CurrencyManager cm = Manager;
            if (cm == hookedManager) return;
            if (hookedManager != null) hookedManager.ListChanged -= Manager_ListChanged;
            hookedManager = cm;
            if (cm != null) cm.ListChanged += Manager_ListChanged;
        }

        /// <summary>The list took other fields (a new table, columns added): read them again, and match the columns anew.</summary>
        void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset && e.ListChangedType < ListChangedType.PropertyDescriptorAdded) return;
            propsOf = null;
            if (BoundNames() != mappedNames) RequestSync();
        }

        /// <summary>The field names of the bound list, in the order the grid's manager gives them.</summary>
        string BoundNames()
        {
            CurrencyManager cm = Manager;
            if (cm == null) return null;
            try { return string.Join("\n", cm.GetItemProperties().Cast<PropertyDescriptor>().Select(p => p.Name)); }
            catch (Exception) { return null; }
        }
        internal void OnColumnChanged(GridColumn c) { RequestSync(); }

        /// <summary>A column moved to a new VisibleIndex: the other visible columns keep their order around it.</summary>
        internal void OnVisibleIndexChanged(GridColumn moved)
        {
            if (initializing || !moved.Visible) return;
            List<GridColumn> others = Columns.Cast<GridColumn>().Where(c => c != moved && c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            others.Insert(Math.Min(moved.VisibleIndex, others.Count), moved);
            for (int i = 0; i < others.Count; i++) others[i].SetVisibleIndexSilently(i);
        }

        /// <summary>Lays the columns out later (once per burst of changes), or now when the grid has no window yet.</summary>
        void RequestSync()
        {
            if (!CanLayout || syncing) return;
            if (!grid.IsHandleCreated) { SyncColumns(); return; }
            if (syncPending) return;
            syncPending = true;
            grid.BeginInvoke(new Action(() => { if (syncPending) SyncColumns(); }));
        }

        void Grid_HandleCreated(object sender, EventArgs e) { SyncColumns(); }

        /// <summary>Visible columns in the order shown (those of hidden bands left out).</summary>
        public List<GridColumn> VisibleColumns => GetVisibleColumns();

        /// <summary>Visible columns in the order shown.</summary>
        protected internal virtual List<GridColumn> GetVisibleColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
        }

        /// <summary>Makes the DataGridView columns match the GridColumns and the options.</summary>
        internal void SyncColumns()
        {
            syncPending = false;
            if (!CanLayout || syncing) return;
            syncing = true;
            bool remap = false;
            try
            {
                foreach (GridColumn gc in Columns)
                {
                    bool check = WantsCheckBox(gc);
                    if (gc.GridCol != null && (gc.GridCol is DataGridViewCheckBoxColumn) != check) gc.GridCol = null;
                    if (gc.GridCol == null) gc.GridCol = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    PropertyDescriptor pd = FindProperty(gc.FieldName);
                    string field = pd != null ? pd.Name : props == null ? gc.FieldName : "";
                    if (gc.GridCol.DataPropertyName != field) { gc.GridCol.DataPropertyName = field; remap = true; }
                }
                string names = BoundNames();
                List<GridColumn> shown = GetVisibleColumns();
                List<GridColumn> order = shown.Concat(Columns.Cast<GridColumn>().Where(c => !shown.Contains(c))).ToList();
                // The DataGridView columns are kept in display order (Index = DisplayIndex); re-added only when that order changes.
                bool same = !remap && names == mappedNames && grid.Columns.Count == order.Count;
                for (int i = 0; same && i < order.Count; i++) same = grid.Columns[i] == order[i].GridCol && order[i].GridCol.DisplayIndex == i;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (!same)
                {
                    int focused = FocusedRowHandle;
                    grid.Columns.Clear();
                    // Mono keeps a re-added column's old DisplayIndex, and a DisplayIndex set in the grid re-sorts its columns,
                    // equal ones in any order: each gets its place while out of the grid
                    for (int i = 0; i < order.Count; i++) order[i].GridCol.DisplayIndex = i;
                    grid.Columns.AddRange(order.Select(c => c.GridCol).ToArray());
                    if (focused >= 0 && focused < grid.RowCount) FocusedRowHandle = focused;
                }
                mappedNames = names;
                foreach (GridColumn gc in Columns) ApplyColumn(gc, shown.Contains(gc));
                foreach (DataGridViewColumn c in grid.Columns) c.Frozen = false;
                GridColumn lastFixed = shown.LastOrDefault(c => c.Fixed == FixedStyle.Left);
                if (lastFixed != null && !OptionsView.ColumnAutoWidth) lastFixed.GridCol.Frozen = true;

                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                if (indicatorWidth > 0) grid.RowHeadersWidth = Math.Max(indicatorWidth, 4);
                grid.MultiSelect = OptionsSelection.MultiSelect;
                grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow
                    ? (Appearance.OddRow.Options.UseBackColor ? Appearance.OddRow.BackColor : Color.FromArgb(240, 245, 255)) : Color.Empty;
                if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null) grid.DefaultCellStyle.Font = Appearance.Row.Font;
                if (Appearance.Row.Options.UseForeColor) grid.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
                if (Appearance.HeaderPanel.Options.UseFont && Appearance.HeaderPanel.Font != null) grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
                // Rows and headers as high as their font's lines (Mono draws no text in a cell lower than its line)
                HeaderRowHeight = Math.Max(22, LineHeight(grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font) + 5);
                int bandRows = BandLevels(shown), headerRows = bandRows + (OptionsView.ShowColumnHeaders ? 1 : 0);
                grid.ColumnHeadersVisible = headerRows > 0;
                if (headerRows > 0) grid.ColumnHeadersHeight = HeaderRowHeight * headerRows;
                int rowHeight = Math.Max(20, LineHeight(grid.DefaultCellStyle.Font ?? grid.Font) + 4);
                if (grid.RowTemplate.Height != rowHeight)
                {
                    grid.RowTemplate.Height = rowHeight;
                    foreach (DataGridViewRow r in grid.Rows) r.Height = rowHeight + (r.Index == expandedRow ? detailHeight : 0);
                }
                // Only Never is told apart here. ScrollBars.Both lets the DataGridView show a
                // horizontal bar only when the columns overflow. So Always behaves like Auto,
                // unlike DevExpress, where Always keeps the bar shown.
                grid.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
                grid.FooterHeight = OptionsView.ShowFooter ? rowHeight + 4 : 0;
            }
            finally { syncing = false; }
        }

        internal int HeaderRowHeight { get; private set; } = 22;

        /// <summary>The height of a line of Chinese and Latin text in the font.</summary>
        static int LineHeight(Font font) { return TextRenderer.MeasureText("测Ag", font).Height; }

        /// <summary>Rows of band headers over the column headers (none in a plain view).</summary>
        internal virtual int BandLevels(List<GridColumn> shown) { return 0; }

        /// <summary>Paints a column header cell; a banded view paints its bands above the caption.</summary>
        internal virtual void PaintHeader(DataGridViewCellPaintingEventArgs e) { }

        bool WantsCheckBox(GridColumn gc)
        {
            if (gc.ColumnEdit != null) return gc.ColumnEdit is RepositoryItemCheckEdit;
            PropertyDescriptor pd = FindProperty(gc.FieldName);
            return pd != null && (pd.PropertyType == typeof(bool) || pd.PropertyType == typeof(bool?));
        }

        void ApplyColumn(GridColumn gc, bool shown)
        {
            DataGridViewColumn c = gc.GridCol;
            c.Name = gc.Name ?? "";
            c.HeaderText = gc.OptionsColumn.ShowCaption ? gc.Caption : "";
            c.ToolTipText = gc.ToolTip;
            c.Visible = shown;
            c.MinimumWidth = Math.Max(2, Math.Min(gc.MinWidth, gc.Width));
            c.Width = Math.Max(gc.Width, c.MinimumWidth);
            c.FillWeight = Math.Max(gc.Width, 1);
            c.ReadOnly = gc.OptionsColumn.ReadOnly || !gc.OptionsColumn.AllowEdit;
            // Check-box columns are never made sortable here, whatever the options say. DevExpress
            // sorts Boolean columns like any other.
            c.SortMode = OptionsCustomization.AllowSort && gc.OptionsColumn.AllowSort != DefaultBoolean.False && !(c is DataGridViewCheckBoxColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            DataGridViewContentAlignment al = gc.AppearanceCell.ToGridAlignment();
            if (al == DataGridViewContentAlignment.NotSet && gc.DisplayFormat.FormatType == FormatType.Numeric) al = DataGridViewContentAlignment.MiddleRight;
            c.DefaultCellStyle.Alignment = al;
            c.HeaderCell.Style.Alignment = gc.AppearanceHeader.ToGridAlignment();
            if (gc.AppearanceCell.Options.UseForeColor) c.DefaultCellStyle.ForeColor = gc.AppearanceCell.ForeColor;
            if (gc.AppearanceCell.Options.UseBackColor) c.DefaultCellStyle.BackColor = gc.AppearanceCell.BackColor;
            if (gc.AppearanceCell.Options.UseFont && gc.AppearanceCell.Font != null) c.DefaultCellStyle.Font = gc.AppearanceCell.Font;
            if (gc.AppearanceHeader.Options.UseFont && gc.AppearanceHeader.Font != null) c.HeaderCell.Style.Font = gc.AppearanceHeader.Font;
            if (c is DataGridViewCheckBoxColumn cb && gc.ColumnEdit is RepositoryItemCheckEdit ce)
            {
                cb.TrueValue = ce.ValueChecked;
                cb.FalseValue = ce.ValueUnchecked;
            }
        }

        internal void OnSortChanged()
        {
            if (CanLayout && grid.DataSource != null) ApplySortAndFilter();
        }

        /// <summary>Group columns, then SortInfo, become the Sort of the bound list; ActiveFilterString its Filter.</summary>
        void ApplySortAndFilter()
        {
            if (grid == null) return;
            IList list = GetList();
            List<string> parts = new List<string>();
            foreach (GridColumn gc in Columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex))
                AddSortPart(parts, gc, gc.SortOrder == ColumnSortOrder.Descending);
            foreach (GridColumnSortInfo si in SortInfo) AddSortPart(parts, si.Column, si.SortOrder == ColumnSortOrder.Descending);
            string sort = string.Join(", ", parts.Distinct());
            if (sort.Length > 0 || appliedSort != null)
            {
                SetListSort(list, sort);
                appliedSort = sort.Length > 0 ? sort : null;
            }
            string filter = activeFilter;
            foreach (GridColumn gc in Columns) if (gc.FilterInfo != null && gc.FilterInfo.FilterString.Length > 0)
                    filter = filter.Length == 0 ? gc.FilterInfo.FilterString : "(" + filter + ") AND (" + gc.FilterInfo.FilterString + ")";
            if (filter.Length > 0 || appliedFilter != null)
            {
                if (list is IBindingListView blv && blv.SupportsFiltering)
                {
                    try { blv.Filter = filter; } catch (Exception) { }
                }
                appliedFilter = filter.Length > 0 ? filter : null;
            }
        }

        void AddSortPart(List<string> parts, GridColumn gc, bool desc)
        {
            if (gc == null) return;
            PropertyDescriptor pd = FindProperty(gc.FieldName);
            if (pd != null) parts.Add("[" + pd.Name + "]" + (desc ? " DESC" : " ASC"));
        }

        static void SetListSort(IList list, string sort)
        {
            try
            {
                if (list is DataView dv) dv.Sort = sort;
                else if (list is BindingSource bs) bs.Sort = sort.Length == 0 ? null : sort;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The string is passed unchanged as the Filter of an IBindingListView, which for a
        /// DataView is RowFilter syntax. It is never parsed as DevExpress criteria syntax, so
        /// expressions that only DevExpress understands, such as function calls like Contains(),
        /// fail silently and leave the rows unfiltered.
        /// </summary>
        public string ActiveFilterString
        {
            get { return activeFilter; }
            set { activeFilter = value ?? ""; OnSortChanged(); }
        }

        public void ClearSorting()
        {
            SortInfo.Clear();
            foreach (GridColumn gc in Columns) gc.GroupIndex = -1;
        }

        public override void BeginInit()
        {
            base.BeginInit();
        }

        public override void EndInit()
        {
            base.EndInit();
            Bind();
        }

        public override void BeginUpdate() { updateCount++; }
        public override void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) Bind();
        }

        public override void LayoutChanged() { SyncColumns(); grid?.Invalidate(); }

        public override void RefreshData()
        {
            if (grid == null) return;
            CurrencyManager cm = Manager;
            cm?.Refresh();
            grid.Invalidate();
        }

        public void CollapseAllDetails() { CollapseDetail(); }

        #region master-detail
        GridControl detailGrid;
        int expandedRow = -1, detailHeight;

        /// <summary>The detail level of the main view: the grid's first LevelTree node with a view and a relation.</summary>
        GridLevelNode DetailLevel
        {
            get
            {
                if (grid == null || grid.MainView != this || !OptionsDetail.EnableMasterViewMode || grid.LevelTree.Nodes.Count == 0) return null;
                GridLevelNode n = grid.LevelTree.Nodes[0];
                return n.LevelTemplate is ColumnView && !string.IsNullOrEmpty(n.RelationName) ? n : null;
            }
        }

        /// <summary>The detail rows of a master row: the DataRelation's child rows, or the list the row holds under the relation's name.</summary>
        object DetailRows(int row, string relation)
        {
            object item = GetRow(row);
            if (item is DataRowView drv) return drv.Row.Table.ChildRelations.Contains(relation) ? drv.CreateChildView(relation) : null;
            PropertyDescriptor pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(relation, true);
            return pd?.GetValue(item);
        }

        /// <summary>The row header's box opens the row's detail below it (one detail open at a time), or closes it.</summary>
        void ToggleDetail(int row)
        {
            // At most one master row is open here, because opening one collapses the last.
            // DevExpress, by default, lets several master rows stay expanded at once. The detail
            // also comes only from the first LevelTree node, and the relation index passed to the
            // events is always 0.
            GridLevelNode level = DetailLevel;
            if (level == null || row < 0) return;
            bool open = expandedRow == row;
            CollapseDetail();
            if (open) return;
            MasterRowCanExpandEventArgs ce = new MasterRowCanExpandEventArgs(row, 0);
            MasterRowExpanding?.Invoke(this, ce);
            object rows = DetailRows(row, level.RelationName);
            if (!ce.Allow || rows == null) return;
            expandedRow = row;
            detailGrid = new GridControl();
            detailGrid.MainView = level.LevelTemplate;
            detailGrid.DataSource = rows;
            int count = (detailGrid.MainView as ColumnView)?.DataRowCount ?? 0;
            // the master row grows by the detail's height (its footer strip included), its cells keep to the top part
            detailHeight = Math.Min(200, (detailGrid.ColumnHeadersVisible ? detailGrid.ColumnHeadersHeight : 0) + Math.Max(count, 1) * detailGrid.RowTemplate.Height + 20 + detailGrid.FooterHeight);
            DataGridViewRow master = grid.Rows[expandedRow];
            master.DefaultCellStyle.Padding = new Padding(0, 0, 0, detailHeight);
            master.Height += detailHeight;
            grid.Controls.Add(detailGrid);
            PlaceDetail();
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(expandedRow, 0));
        }

        void CollapseDetail()
        {
            if (detailGrid == null) return;
            GridControl d = detailGrid;
            detailGrid = null;
            if (grid != null && expandedRow >= 0 && expandedRow < grid.Rows.Count)
            {
                grid.Rows[expandedRow].DefaultCellStyle.Padding = Padding.Empty;
                grid.Rows[expandedRow].Height -= detailHeight;
            }
            expandedRow = -1;
            d.MainView = null;
            d.Parent?.Controls.Remove(d);
            d.Dispose();
            grid?.Invalidate();
        }

        /// <summary>Lays the open detail over its master row's divider (hidden while the row is scrolled away).</summary>
        void PlaceDetail()
        {
            if (detailGrid == null || grid == null) return;
            Rectangle r = expandedRow < grid.Rows.Count ? grid.GetRowDisplayRectangle(expandedRow, false) : Rectangle.Empty;
            int h = detailHeight;
            detailGrid.Visible = r.Height > h;
            detailGrid.Bounds = new Rectangle(r.Left + grid.RowHeadersWidth, r.Bottom - h, Math.Max(0, grid.ClientSize.Width - grid.RowHeadersWidth - 20), h - 2);
        }
        #endregion
        #endregion

        #region data access
        CurrencyManager Manager
        {
            get
            {
                if (grid == null || grid.DataSource == null || grid.BindingContext == null) return null;
                try { return grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager; }
                catch (ArgumentException) { return null; }
            }
        }

        /// <summary>The bound list, in the order the grid shows it.</summary>
        IList GetList()
        {
            if (grid == null || grid.DataSource == null) return null;
            CurrencyManager cm = Manager;
            if (cm != null) return cm.List;
            return ResolveList(grid.DataSource, grid.DataMember);
        }

        /// <summary>The list behind a data source and member (a DataSet table, an IListSource's list, a list).</summary>
        static IList ResolveList(object ds, string dm)
        {
            if (ds == null) return null;
            if (ds is DataSet set && !string.IsNullOrEmpty(dm)) return set.Tables.Contains(dm) ? set.Tables[dm].DefaultView : null;
            if (ds is IListSource ls) ds = ls.GetList();
            if (!string.IsNullOrEmpty(dm) && !(ds is BindingSource))
            {
                object item = ds is IList l ? (l.Count > 0 ? l[0] : null) : ds;
                PropertyDescriptor pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(dm, true);
                ds = pd?.GetValue(item);
                if (ds is IListSource ls2) ds = ls2.GetList();
            }
            return ds as IList;
        }

        /// <summary>Fields of the list's items, by ITypedList, the generic item type or the first item.</summary>
        static PropertyDescriptorCollection ItemProperties(IList list)
        {
            if (list == null) return null;
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            Type t = list.GetType();
            Type itemType = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : null;
            if (itemType != null && itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
            return list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : null;
        }

        public int DataRowCount => GetList()?.Count ?? 0;
        /// <summary>
        /// Both counts are simply the bound list's length. In DevExpress, RowCount also counts
        /// group rows, while DataRowCount counts data rows only; since this stub makes no group
        /// rows, the two never differ.
        /// </summary>
        public int RowCount => DataRowCount;

        public object GetRow(int rowHandle)
        {
            IList list = GetList();
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return null;
            return list[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            if (item == null) return null;
            PropertyDescriptor pd = FindProperty(fieldName) ?? TypeDescriptor.GetProperties(item).Find(fieldName, true);
            if (pd != null) return pd.GetValue(item);
            GridColumn gc = Columns.ColumnByFieldName(fieldName);
            if (gc?.GridCol != null && gc.GridCol.DataGridView == grid && rowHandle < grid.RowCount) return grid.Rows[rowHandle].Cells[gc.GridCol.Index].Value;
            return null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        /// <summary>Writes a value into the bound row (DBNull for null) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            GridColumn gc = Columns.ColumnByFieldName(fieldName);
            PropertyDescriptor pd = FindProperty(fieldName) ?? TypeDescriptor.GetProperties(item).Find(fieldName, true);
            if (pd != null)
            {
                object v = value;
                if (item is DataRowView drv)
                {
                    DataColumn dc = drv.Row.Table.Columns[pd.Name];
                    v = ConvertForColumn(value, dc);
                    drv.Row[dc] = v;
                }
                else pd.SetValue(item, v);
            }
            else if (gc?.GridCol != null && gc.GridCol.DataGridView == grid && rowHandle < grid.RowCount)
                grid.Rows[rowHandle].Cells[gc.GridCol.Index].Value = value;
            else return;
            if (grid != null && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, gc, value));
        }

        static object ConvertForColumn(object value, DataColumn dc)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (dc == null || dc.DataType.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && dc.DataType != typeof(string)) return DBNull.Value;
            try { return Convert.ChangeType(value, dc.DataType); } catch (Exception) { return value; }
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        #endregion

        #region focus and selection
        public int FocusedRowHandle
        {
            get
            {
                if (grid == null) return GridControl.InvalidRowHandle;
                if (grid.CurrentCell != null) return grid.CurrentCell.RowIndex;
                CurrencyManager cm = Manager;
                if (cm != null && cm.Count > 0 && cm.Position >= 0) return cm.Position;
                return GridControl.InvalidRowHandle;
            }
            set
            {
                if (grid == null || value < 0 || value >= DataRowCount) return;
                CurrencyManager cm = Manager;
                if (cm != null && cm.Position != value) cm.Position = value;
                if (value < grid.RowCount)
                {
                    DataGridViewColumn col = grid.CurrentCell?.OwningColumn;
                    if (col == null || !col.Visible) col = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    if (col != null)
                    {
                        try { grid.CurrentCell = grid.Rows[value].Cells[col.Index]; } catch (InvalidOperationException) { }
                    }
                    if (!grid.MultiSelect || grid.SelectedRows.Count <= 1)
                    {
                        grid.ClearSelection();
                        grid.Rows[value].Selected = true;
                    }
                }
                CheckFocusedRow();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return ColumnOf(grid?.CurrentCell?.OwningColumn); }
            set
            {
                if (grid == null || value?.GridCol == null || !value.GridCol.Visible) return;
                int r = grid.CurrentCell?.RowIndex ?? (grid.RowCount > 0 ? 0 : -1);
                if (r >= 0) grid.CurrentCell = grid.Rows[r].Cells[value.GridCol.Index];
            }
        }

        internal GridColumn ColumnOf(DataGridViewColumn c)
        {
            if (c == null) return null;
            foreach (GridColumn gc in Columns) if (gc.GridCol == c) return gc;
            return null;
        }

        public void SelectAll() { grid?.SelectAll(); }
        public void ClearSelection() { grid?.ClearSelection(); }

        public void MoveLast() { FocusedRowHandle = DataRowCount - 1; }

        void CheckFocusedRow()
        {
            int now = FocusedRowHandle;
            if (now != prevFocused)
            {
                int old = prevFocused;
                prevFocused = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, now));
            }
            GridColumn col = FocusedColumn;
            if (col != prevFocusedColumn)
            {
                GridColumn old = prevFocusedColumn;
                prevFocusedColumn = col;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, col));
            }
        }
        #endregion

        #region editing
        public BaseEdit ActiveEditor => activeEditor;

        /// <summary>Posts the value being edited and closes the editor.</summary>
        public void CloseEditor()
        {
            RemoveEditor(true);
            if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        /// <summary>
        /// Always true here: no validation runs, and a value that fails to convert is left as
        /// typed. In DevExpress, PostEditor returns false when the editor's value does not pass
        /// validation.
        /// </summary>
        public bool PostEditor()
        {
            if (activeEditor != null) PostEditorValue();
            else if (grid != null && grid.IsCurrentCellInEditMode) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            return true;
        }

        /// <summary>Posts the editor value and ends the edit of the current row in the bound list.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            try { Manager?.EndCurrentEdit(); } catch (Exception) { return false; }
            return true;
        }

        bool CanEdit(GridColumn gc)
        {
            return gc != null && OptionsBehavior.Editable && gc.OptionsColumn.AllowEdit;
        }

        /// <summary>Columns with a pop-up, button or look-up editor edit in a real editor laid over the cell.</summary>
        static bool UsesOverlayEditor(GridColumn gc)
        {
            RepositoryItem ri = gc?.ColumnEdit;
            return ri is RepositoryItemButtonEdit || ri is RepositoryItemSpinEdit;
        }

        void StartEdit(int row, GridColumn gc)
        {
            if (!CanEdit(gc) || row < 0) return;
            if (UsesOverlayEditor(gc)) ShowOverlayEditor(row, gc);
            else if (!gc.GridCol.ReadOnly && !grid.ReadOnly) grid.BeginEdit(true);
        }

        void ShowOverlayEditor(int row, GridColumn gc)
        {
            if (activeEditor != null && editorRow == row && editorColumn == gc) return;
            RemoveEditor(true);
            CancelEventArgs ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            BaseEdit ed = BaseEdit.CreateFor(gc.ColumnEdit);
            if (ed == null) return;
            Rectangle r = grid.GetCellDisplayRectangle(gc.GridCol.Index, row, false);
            if (r.Width <= 0 || r.Height <= 0) { ed.Dispose(); return; }
            editorRow = row;
            editorColumn = gc;
            object v = GetRowCellValue(row, gc);
            ed.EditValue = v is DBNull ? null : v;
            ed.IsModified = false;
            ed.Bounds = r;
            ed.ReadOnly = ed.ReadOnly || gc.OptionsColumn.ReadOnly || grid.ReadOnly;
            activeEditor = ed;
            grid.Controls.Add(ed);
            ed.Focus();
            ed.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { RemoveEditor(true); grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { RemoveEditor(false); grid.Focus(); e.Handled = true; }
            };
            // Mono raises Leave before a click on one of the editor's buttons opens the pop-up: the editor stays while that is open
            ed.Leave += (s, e) => { if (!IsPopupOpen(ed)) grid.BeginInvoke(new Action(() => { if (activeEditor == ed && !ed.ContainsFocus && !IsPopupOpen(ed)) RemoveEditor(true); })); };
            if (ed is PopupBaseEdit pe) pe.CloseUp += (s, e) => PostEditorValue();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            if (ed is ComboBoxEdit cbe && cbe.Properties.Items.Count > 0 && !cbe.Properties.ReadOnly) cbe.ShowPopup();
        }

        static bool IsPopupOpen(BaseEdit ed) { return ed is PopupBaseEdit p && p.IsPopupOpen; }

        void PostEditorValue()
        {
            BaseEdit ed = activeEditor;
            if (ed == null || !ed.IsModified || editorColumn == null || editorColumn.OptionsColumn.ReadOnly || grid.ReadOnly) return;
            ed.IsModified = false;
            SetRowCellValue(editorRow, editorColumn, ed.EditValue);
        }

        void RemoveEditor(bool post)
        {
            BaseEdit ed = activeEditor;
            if (ed == null) return;
            if (post) PostEditorValue();
            activeEditor = null;
            editorColumn = null;
            if (ed is PopupBaseEdit pe) pe.ClosePopup();
            grid?.Controls.Remove(ed);
            ed.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region display
        /// <summary>A column's footer text: the sum that its SummaryItem asks for over the rows shown, by the item's DisplayFormat; null without one.</summary>
        internal string FooterText(GridColumn gc)
        {
            // Only Sum is computed here; every other SummaryType, such as Count, Average, Min, Max
            // or Custom, gives no footer text. DevExpress computes all of them.
            GridColumnSummaryItem si = gc?.SummaryItem;
            if (si == null || si.SummaryType != SummaryItemType.Sum) return null;
            // the column's own field where the item names none, or one that the list lacks
            string field = FindProperty(si.FieldName) != null ? si.FieldName : gc.FieldName;
            decimal sum = 0, d;
            for (int r = 0; r < DataRowCount; r++)
                if (decimal.TryParse(Convert.ToString(GetRowCellValue(r, field)), out d)) sum += d;
            return string.IsNullOrEmpty(si.DisplayFormat) ? sum.ToString("0.##") : string.Format(si.DisplayFormat, sum);
        }

        /// <summary>Text of a cell: the column's editor or DisplayFormat, then CustomColumnDisplayText.</summary>
        internal string DisplayText(GridColumn gc, object value, int rowHandle)
        {
            string text;
            if (gc?.ColumnEdit != null && !(gc.ColumnEdit is RepositoryItemCheckEdit) && string.IsNullOrEmpty(gc.DisplayFormat.FormatString)) text = gc.ColumnEdit.GetDisplayText(value);
            else if (gc != null) text = gc.DisplayFormat.GetDisplayText(value);
            else text = value == null || value is DBNull ? "" : value.ToString();
            // Without a format string, a date is shown as yyyy-MM-dd, or yyyy-MM-dd HH:mm when it
            // has a time of day. This ignores the current culture, unlike DevExpress, which
            // formats unformatted dates by the culture's short date pattern.
            if (value is DateTime d && (gc == null || string.IsNullOrEmpty(gc.DisplayFormat.FormatString)))
                text = d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm");
            if (CustomColumnDisplayText != null && gc != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(gc, value ?? DBNull.Value, text, rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn gc = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (gc == null) return;
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = DisplayText(gc, e.Value, e.RowIndex);
                e.FormattingApplied = true;
            }
            object cellValue = GetRowCellValue(e.RowIndex, gc);
            AppearanceObject ap = new AppearanceObject();
            foreach (StyleFormatCondition fc in FormatConditions)
            {
                if (fc.Column == null || (!fc.ApplyToRow && fc.Column != gc)) continue;
                if (fc.Matches(GetRowCellValue(e.RowIndex, fc.Column))) ap.Assign(fc.Appearance);
            }
            if (RowStyle != null)
            {
                RowStyleEventArgs rs = new RowStyleEventArgs(e.RowIndex, ap);
                RowStyle(this, rs);
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, gc, cellValue, ap));
            if (ap.Options.UseBackColor) e.CellStyle.BackColor = ap.BackColor;
            if (ap.Options.UseForeColor) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.Options.UseFont && ap.Font != null) e.CellStyle.Font = ap.Font;
        }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex >= 0) PaintHeader(e);
                return;
            }
            if (e.ColumnIndex < 0 && DetailLevel != null)
            {
                // the master row's expand box
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                Rectangle box = new Rectangle(e.CellBounds.Left + (e.CellBounds.Width - 9) / 2, e.CellBounds.Top + (e.CellBounds.Height - (e.RowIndex == expandedRow ? detailHeight : 0) - 9) / 2, 9, 9);
                e.Graphics.FillRectangle(SystemBrushes.Window, box);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (expandedRow != e.RowIndex) e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                e.Handled = true;
                return;
            }
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null) return;
                RowIndicatorCustomDrawEventArgs ri = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, e.CellBounds);
                CustomDrawRowIndicator(this, ri);
                if (!ri.Handled && !string.IsNullOrEmpty(ri.Info.DisplayText))
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                    TextRenderer.DrawText(e.Graphics, ri.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                return;
            }
            GridColumn gc = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (gc == null) return;
            ButtonEditViewInfo vi = null;
            if (gc.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0 && gc.ShowButtonMode == ShowButtonModeEnum.ShowAlways)
                vi = new ButtonEditViewInfo(be);
            if (CustomDrawCell != null)
            {
                AppearanceObject ap = new AppearanceObject();
                RowCellCustomDrawEventArgs cd = new RowCellCustomDrawEventArgs(e.RowIndex, gc, GetRowCellValue(e.RowIndex, gc), Convert.ToString(e.FormattedValue), ap, e.Graphics, e.CellBounds, new GridCellInfo(gc, e.RowIndex, vi));
                CustomDrawCell(this, cd);
                if (ap.Options.UseBackColor) { e.CellStyle.BackColor = ap.BackColor; e.CellStyle.SelectionBackColor = ap.BackColor; }
                if (ap.Options.UseForeColor) e.CellStyle.ForeColor = ap.ForeColor;
                if (ap.Options.UseFont && ap.Font != null) e.CellStyle.Font = ap.Font;
                if (cd.Handled) { e.Handled = true; return; }
            }
            if (OptionsView.AllowCellMerge && gc.OptionsColumn.AllowMerge != DefaultBoolean.False)
            {
                bool withPrev = MergesWith(e.RowIndex - 1, e.RowIndex, gc), withNext = MergesWith(e.RowIndex, e.RowIndex + 1, gc);
                if (withNext) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                if (withPrev)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
                    e.Handled = true;
                    return;
                }
            }
            if (vi != null) PaintButtons(e, vi);
        }

        /// <summary>Whether two neighbouring rows show one merged cell in the column (CellMerge may decide).</summary>
        bool MergesWith(int row1, int row2, GridColumn gc)
        {
            if (row1 < 0 || row2 >= DataRowCount) return false;
            object v1 = GetRowCellValue(row1, gc), v2 = GetRowCellValue(row2, gc);
            CellMergeEventArgs me = new CellMergeEventArgs(row1, row2, gc, v1, v2);
            CellMerge?.Invoke(this, me);
            if (me.Handled) return me.Merge;
            return Convert.ToString(v1) == Convert.ToString(v2);
        }

        void PaintButtons(DataGridViewCellPaintingEventArgs e, ButtonEditViewInfo vi)
        {
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Rectangle cell = e.CellBounds;
            int x = cell.Right - 1;
            for (int i = vi.RightButtons.Count - 1; i >= 0; i--)
            {
                EditorButtonObjectInfoArgs b = vi.RightButtons[i];
                if (!b.Button.Visible) continue;
                int w = b.Button.Width > 0 ? b.Button.Width : 20;
                Rectangle r = new Rectangle(x - w, cell.Top + 1, w, cell.Height - 3);
                x -= w;
                bool disabled = b.State == DevExpress.Utils.Drawing.ObjectState.Disabled || !b.Button.Enabled;
                ControlPaint.DrawButton(e.Graphics, r, disabled ? ButtonState.Inactive : ButtonState.Normal);
                string cap = b.Button.DisplayCaption;
                Rectangle tr = r;
                if (b.Button.Image != null)
                {
                    Rectangle ir = new Rectangle(r.Left + 2, r.Top + (r.Height - Math.Min(16, r.Height)) / 2, Math.Min(16, r.Height), Math.Min(16, r.Height));
                    if (disabled) ControlPaint.DrawImageDisabled(e.Graphics, b.Button.Image, ir.X, ir.Y, Color.Transparent);
                    else e.Graphics.DrawImage(b.Button.Image, ir);
                    tr = new Rectangle(ir.Right, r.Top, r.Right - ir.Right, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, cap, e.CellStyle.Font, tr, disabled ? SystemColors.GrayText : (b.Button.Appearance.Options.UseForeColor ? b.Button.Appearance.ForeColor : SystemColors.ControlText), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            Rectangle textRect = new Rectangle(cell.Left + 2, cell.Top, Math.Max(0, x - cell.Left - 2), cell.Height);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, textRect, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }
        #endregion

        #region DataGridView event handlers
        void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (activeEditor != null && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != editorRow || ColumnOf(grid.CurrentCell.OwningColumn) != editorColumn)) RemoveEditor(true);
            CheckFocusedRow();
        }

        void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) { CheckFocusedRow(); }

        void Grid_Scroll(object sender, ScrollEventArgs e) { RemoveEditor(true); PlaceDetail(); }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || syncing) return;
            GridColumn gc = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (gc == null) return;
            object v = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            int row = e.RowIndex;
            Action raise = () =>
            {
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, gc, v));
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, gc, v));
            };
            // A typed value is posted while the grid ends its edit: the handlers run once the editor has closed (a
            // CloseEditor of theirs would post it again, and a list reset of theirs would pull the cell from under the edit).
            if (grid.IsCurrentCellInEditMode) grid.BeginInvoke(raise);
            else raise();
        }

        void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn gc = e.ColumnIndex >= 0 ? ColumnOf(grid.Columns[e.ColumnIndex]) : null;
            if (!CanEdit(gc)) { e.Cancel = true; return; }
            if (UsesOverlayEditor(gc))
            {
                e.Cancel = true;
                int row = e.RowIndex;
                grid.BeginInvoke(new Action(() => ShowOverlayEditor(row, gc)));
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
        }

        void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn gc = ColumnOf(grid.Columns[e.ColumnIndex]);
            if (gc != null && (UsesOverlayEditor(gc) || gc.ColumnEdit is RepositoryItemComboBox)) StartEdit(e.RowIndex, gc);
        }

        /// <summary>A check box clicked (or toggled with Space) is posted at once: Mono toggles it after CellClick and keeps the tick in
        /// the cell's edit until the cell is left.</summary>
        void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            GridColumn gc = e.ColumnIndex >= 0 ? ColumnOf(grid.Columns[e.ColumnIndex]) : null;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, gc, gc == null ? null : GetRowCellValue(e.RowIndex, gc)));
            GridHitInfo hi = CalcHitInfoCore(grid.PointToClient(Control.MousePosition));
            RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex, hi));
        }

        void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            GridColumn gc = ColumnOf(e.Column);
            if (gc == null) return;
            gc.SetWidthSilently(e.Column.Width);
            ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(gc));
        }

        void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            RaiseMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hi = CalcHitInfoCore(e.Location);
            DevExpress.XtraGrid.Menu.GridViewMenu menu = null;
            DevExpress.XtraGrid.Menu.GridMenuType type = DevExpress.XtraGrid.Menu.GridMenuType.Row;
            if (hi.InColumn && hi.Column != null && OptionsMenu.EnableColumnMenu && this is GridView gv)
            {
                type = DevExpress.XtraGrid.Menu.GridMenuType.Column;
                menu = BuildColumnMenu(gv, hi.Column);
            }
            GridMenuEventArgs me = new GridMenuEventArgs(menu, hi, type);
            ShowGridMenu?.Invoke(this, me);
            if (me.Allow && me.Menu != null) me.Menu.Show(grid, e.Location);
        }

        DevExpress.XtraGrid.Menu.GridViewMenu BuildColumnMenu(GridView gv, GridColumn gc)
        {
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(gv);
            bool sortable = gc.GridCol != null && gc.GridCol.SortMode != DataGridViewColumnSortMode.NotSortable;
            // The column menu here has only these five items, with fixed English captions.
            // DevExpress's column menu is localized and also offers grouping, the column chooser
            // and filtering.
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Sort Ascending", (s, a) => SortBy(gc, ColumnSortOrder.Ascending)) { Enabled = sortable });
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Sort Descending", (s, a) => SortBy(gc, ColumnSortOrder.Descending)) { Enabled = sortable });
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Clear Sorting", (s, a) => ClearSorting()) { Enabled = SortInfo.Count > 0 });
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hide This Column", (s, a) => gc.Visible = false) { BeginGroup = true });
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Best Fit", (s, a) => grid.AutoResizeColumn(gc.GridCol.Index)));
            return menu;
        }

        void SortBy(GridColumn gc, ColumnSortOrder order)
        {
            SortInfo.Clear();
            SortInfo.Add(gc, order);
        }

        void Grid_Click(object sender, EventArgs e) { RaiseClick(e); }
        void Grid_DoubleClick(object sender, EventArgs e) { RaiseDoubleClick(e); }
        void Grid_KeyDown(object sender, KeyEventArgs e) { RaiseKeyDown(e); }
        void Grid_KeyUp(object sender, KeyEventArgs e) { RaiseKeyUp(e); }
        void Grid_KeyPress(object sender, KeyPressEventArgs e) { RaiseKeyPress(e); }
        void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            RaiseMouseDown(e);
            DataGridView.HitTestInfo h = grid.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && h.Type == DataGridViewHitTestType.RowHeader) ToggleDetail(h.RowIndex);
        }
        void Grid_MouseMove(object sender, MouseEventArgs e) { RaiseMouseMove(e); }
        void Grid_SelectionChanged(object sender, EventArgs e) { SelectionChanged?.Invoke(this, e); }
        #endregion

        #region hit test and export
        internal GridHitInfo CalcHitInfoCore(Point pt)
        {
            GridHitInfo hi = new GridHitInfo { HitPoint = pt, View = this as GridView };
            if (grid == null) return hi;
            DataGridView.HitTestInfo h = grid.HitTest(pt.X, pt.Y);
            hi.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            hi.Column = h.ColumnIndex >= 0 ? ColumnOf(grid.Columns[h.ColumnIndex]) : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        /// <summary>Writes the visible columns (under their bands) and rows, as shown, to an Excel workbook (.xls or .xlsx by extension).</summary>
        public void ExportToXls(string filePath)
        {
            List<GridColumn> cols;
            object[][] rows = ExportRows(out cols);
            XlsWriter.Write(filePath, cols, OptionsView.ShowColumnHeaders, rows, (r, c) => MergedInView(r, cols[c]));
        }

        /// <summary>The same as an .xls workbook written to the stream.</summary>
        public void ExportToXls(System.IO.Stream stream, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            List<GridColumn> cols;
            object[][] rows = ExportRows(out cols);
            // The options argument is never read, so its settings, such as the sheet name or text
            // export mode, have no effect here, unlike DevExpress, which applies them to the
            // workbook.
            XlsWriter.Write(stream, false, cols, OptionsView.ShowColumnHeaders, rows, (r, c) => MergedInView(r, cols[c]));
        }

        /// <summary>Whether the row's cell is shown merged with the one above (the view's merge settings, as drawn).</summary>
        bool MergedInView(int row, GridColumn gc)
        {
            return OptionsView.AllowCellMerge && gc.OptionsColumn.AllowMerge != DefaultBoolean.False && MergesWith(row - 1, row, gc);
        }

        private object[][] ExportRows(out List<GridColumn> cols)
        {
            CloseEditor();
            cols = GetVisibleColumns();
            int n = DataRowCount;
            object[][] rows = new object[n][];
            for (int r = 0; r < n; r++)
            {
                rows[r] = new object[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = GetRowCellValue(r, cols[c]);
                    bool plain = string.IsNullOrEmpty(cols[c].DisplayFormat.FormatString) && CustomColumnDisplayText == null && !(cols[c].ColumnEdit is RepositoryItemLookUpEdit);
                    rows[r][c] = plain && (v is decimal || v is double || v is int || v is long || v is float || v is short) ? v : DisplayText(cols[c], v, r);
                }
            }
            return rows;
        }

        public void ExportToXlsx(string filePath) { ExportToXls(filePath); }
        #endregion
    }
}
