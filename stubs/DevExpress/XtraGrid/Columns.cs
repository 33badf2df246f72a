// Stand-in for DevExpress.XtraGrid.Columns and DevExpress.Data enums: grid columns (by FieldName), their options,
// summaries and sort info; a column change is passed on to its view.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A filter on one column, as a filter expression text.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }
        public static ColumnFilterInfo Empty => new ColumnFilterInfo();
    }

    /// <summary>Footer summary settings of a column.</summary>
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    /// <summary>One grid column: FieldName names the data member (case-insensitive), Caption the header.</summary>
    public class GridColumn : Component
    {
        string caption = "", fieldName = "", name = "";
        bool visible;
        int visibleIndex = -1, width = 75, groupIndex = -1;
        RepositoryItem columnEdit;
        FixedStyle fixedStyle;
        ColumnSortOrder sortOrder;

        internal ColumnView view;
        internal System.Windows.Forms.DataGridViewColumn GridCol;

        public ColumnView View => view;
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; } = 20;
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int VisibleWidth => Visible ? width : 0;

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = view == null ? 0 : view.NextVisibleIndex();
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                view?.OnVisibleIndexChanged(this);
                Changed();
            }
        }

        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        public int GroupIndex { get { return groupIndex; } set { groupIndex = value; view?.OnSortChanged(); } }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; view?.OnSortChanged(); } }
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        /// <summary>Type of the data behind the column (object when unknown).</summary>
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor pd = view?.FindProperty(fieldName);
                return pd != null ? pd.PropertyType : typeof(object);
            }
        }

        void Changed() { view?.OnColumnChanged(this); }
        internal void SetVisibleIndexSilently(int index) { visibleIndex = index; visible = index >= 0; }
        internal void SetWidthSilently(int w) { width = w; }

        public override string ToString() { return caption.Length > 0 ? caption : fieldName; }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn Add() { GridColumn c = view.CreateColumn(); List.Add(c); return c; }
        public GridColumn AddField(string fieldName) { GridColumn c = view.CreateColumn(); c.FieldName = fieldName; List.Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) List.Add(c); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.view = view;
            view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).view = null;
            view.OnColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn c in List) c.view = null;
        }

        protected override void OnClearComplete() { view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
        public int Add(GridColumnSortInfo info) { return List.Add(info); }
        public int Add(GridColumn column, ColumnSortOrder sortOrder) { return List.Add(new GridColumnSortInfo(column, sortOrder)); }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (GridColumnSortInfo i in infos) List.Add(i); }
        public int IndexOf(GridColumn column)
        {
            for (int i = 0; i < Count; i++) if (this[i].Column == column) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) { view.OnSortChanged(); }
        protected override void OnRemoveComplete(int index, object value) { view.OnSortChanged(); }
        protected override void OnClearComplete() { view.OnSortChanged(); }
    }
}

