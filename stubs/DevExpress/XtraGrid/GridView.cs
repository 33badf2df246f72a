// Stand-in for DevExpress.XtraGrid views and their event args: GridView, BandedGridView/AdvBandedGridView with GridBand,
// LayoutView, CardView (all shown as rows on the DataGridView), hit info and cell view info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle)
        {
            Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = rowHandle;
        }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>What is painted in a grid cell; ViewInfo is set for a cell showing editor buttons.</summary>
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle, DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo viewInfo) { Column = column; RowHandle = rowHandle; ViewInfo = viewInfo; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Graphics graphics, Rectangle bounds, GridCellInfo cell)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Graphics = graphics; Bounds = bounds; Cell = cell;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public object Cell { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds)
        {
            RowHandle = rowHandle; Graphics = graphics; Bounds = bounds;
            Info = new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0, Bounds = bounds };
        }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DevExpress.Utils.Drawing.IndicatorObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2)
        {
            RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2;
        }
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column) : this(rowHandle1, rowHandle2, column, null, null) { }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo, DevExpress.XtraGrid.Menu.GridMenuType menuType)
        {
            Menu = menu; HitInfo = hitInfo; MenuType = menuType;
        }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public DevExpress.XtraGrid.Menu.GridMenuType MenuType { get; }
        public Point Point => HitInfo.HitPoint;
        public bool Allow { get; set; } = true;
    }
    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class MasterRowCanExpandEventArgs : EventArgs
    {
        public MasterRowCanExpandEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; HitInfo = hitInfo; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>A grid view: rows and columns with options, on the GridControl's DataGridView.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public ScrollStyleFlags ScrollStyle { get; set; }

        public GridHitInfo CalcHitInfo(Point pt) { return CalcHitInfoCore(pt); }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfoCore(new Point(x, y)); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnPanel, GroupPanel, EmptyRow, HScrollBar, VScrollBar, Footer, RowFooter, FilterPanel }

    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridView View { get; internal set; }
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public bool IsRowIndicator { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Drawing state of one editor button in a cell.</summary>
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(DevExpress.XtraEditors.Controls.EditorButton button) { Button = button; }
        public DevExpress.XtraEditors.Controls.EditorButton Button { get; }
        public DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo { }

    /// <summary>The buttons of a ButtonEdit cell, whose State a CustomDrawCell handler may set before they are painted.</summary>
    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        public ButtonEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item)
        {
            foreach (DevExpress.XtraEditors.Controls.EditorButton b in item.Buttons)
                if (b.Visible) RightButtons.Add(new DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs(b) { State = b.Enabled ? DevExpress.Utils.Drawing.ObjectState.Normal : DevExpress.Utils.Drawing.ObjectState.Disabled });
        }
        public List<DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs> RightButtons { get; } = new List<DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs>();
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand band;
        public int RowIndex { get; set; }
        public GridBand OwnerBand => band;
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] => (BandedGridColumn)base[index];
        public new BandedGridColumn this[string fieldName] => (BandedGridColumn)base[fieldName];
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return (BandedGridColumn)base.ColumnByFieldName(fieldName); }
        public new BandedGridColumn ColumnByName(string name) { return (BandedGridColumn)base.ColumnByName(name); }
    }

    /// <summary>The columns of one band, in their order.</summary>
    public class GridBandColumnCollection : CollectionBase
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];
        public int Add(BandedGridColumn column)
        {
            if (column.band != null && column.band != band) column.band.Columns.Remove(column);
            return List.Contains(column) ? List.IndexOf(column) : List.Add(column);
        }
        public void Insert(int index, BandedGridColumn column) { List.Insert(index, column); }
        public void Remove(BandedGridColumn column) { List.Remove(column); }
        public int IndexOf(BandedGridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value) { ((BandedGridColumn)value).band = band; band.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((BandedGridColumn)value).band = null; band.Changed(); }
        protected override void OnClearComplete() { band.Changed(); }
    }

    /// <summary>A header band over a group of columns; a hidden band hides its columns.</summary>
    public class GridBand : System.ComponentModel.Component
    {
        bool visible = true;
        internal BandedGridView view;
        internal GridBand parent;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public FixedStyle Fixed { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int VisibleIndex => View == null ? -1 : View.Bands.IndexOf(this);
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public BandedGridView View => view ?? parent?.View;
        public GridBand ParentBand => parent;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();

        internal void Changed() { View?.OnColumnsChanged(); }
        internal bool IsShown => visible && (parent == null || parent.IsShown);
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridBandCollection : CollectionBase
    {
        readonly BandedGridView view;
        readonly GridBand parent;
        public GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }
        public GridBand this[int index] => (GridBand)List[index];
        public GridBand this[string name] { get { foreach (GridBand b in List) if (b.Name == name) return b; return null; } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand Add() { GridBand b = new GridBand(); List.Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) List.Add(b); }
        public void Insert(int index, GridBand band) { List.Insert(index, band); }
        public void Remove(GridBand band) { List.Remove(band); }
        public int IndexOf(GridBand band) { return List.IndexOf(band); }
        public bool Contains(GridBand band) { return List.Contains(band); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridBand b = (GridBand)value;
            b.view = view;
            b.parent = parent;
            b.Changed();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).view = null; (view ?? parent?.View)?.OnColumnsChanged(); }
        protected override void OnClearComplete() { (view ?? parent?.View)?.OnColumnsChanged(); }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(GridBand band) { Band = band; }
        public GridBand Band { get; }
    }

    /// <summary>A grid view whose columns sit under bands: shown in band order, the bands drawn over their column headers.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        internal override GridColumn CreateColumn() { return new BandedGridColumn(); }
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        public GridBandCollection Bands { get; }
        /// <summary>
        /// Nothing in this stub raises BandWidthChanged, and setting GridBand.Width neither raises
        /// it nor relays out the view. In DevExpress, BandedGridView raises this event when a
        /// band's width changes.
        /// </summary>
        public event BandEventHandler BandWidthChanged;

        protected internal override List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> all = base.GetVisibleColumns();
            if (Bands.Count == 0) return all;
            List<GridColumn> result = new List<GridColumn>();
            foreach (GridBand b in Bands) AddBandColumns(b, result);
            foreach (GridColumn c in all) if (!result.Contains(c) && (!(c is BandedGridColumn bc) || bc.band == null)) result.Add(c);
            return result;
        }

        /// <summary>The bands over a column, outermost first.</summary>
        internal static List<GridBand> BandsOf(GridColumn c)
        {
            List<GridBand> chain = new List<GridBand>();
            for (GridBand b = (c as BandedGridColumn)?.band; b != null; b = b.parent) chain.Insert(0, b);
            return chain;
        }

        internal override int BandLevels(List<GridColumn> shown) { return shown.Count == 0 ? 0 : shown.Max(c => BandsOf(c).Count); }

        /// <summary>Draws the bands over the column's header (each band spans its shown columns), then the caption below them.</summary>
        internal override void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn gc = ColumnOf(Grid.Columns[e.ColumnIndex]);
            List<GridBand> chain = gc == null ? new List<GridBand>() : BandsOf(gc);
            int levels = BandLevels(GetVisibleColumns());
            if (chain.Count == 0 || levels <= 0) return;
            Rectangle cell = e.CellBounds;
            e.PaintBackground(e.ClipBounds, false);
            Graphics g = e.Graphics;
            g.SetClip(cell);
            for (int l = 0; l < chain.Count; l++)
            {
                // the band's extent: the widths of its shown columns before and from this one
                int before = 0, width = 0;
                bool seen = false;
                foreach (DataGridViewColumn dc in Grid.Columns)
                {
                    if (!dc.Visible) continue;
                    GridColumn other = ColumnOf(dc);
                    if (other == null || !BandsOf(other).Contains(chain[l])) continue;
                    if (dc == Grid.Columns[e.ColumnIndex]) seen = true;
                    else if (!seen) before += dc.Width;
                    width += dc.Width;
                }
                int rows = l == chain.Count - 1 ? levels - l : 1;
                Rectangle r = new Rectangle(cell.Left - before, cell.Top + l * HeaderRowHeight, width, rows * HeaderRowHeight);
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.Left, r.Top, r.Width - 1, r.Height - 1);
                if (chain[l].OptionsBand.ShowCaption)
                    TextRenderer.DrawText(g, chain[l].Caption, e.CellStyle.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            Rectangle cap = new Rectangle(cell.Left, cell.Top + levels * HeaderRowHeight, cell.Width, cell.Height - levels * HeaderRowHeight);
            if (cap.Height > 0)
            {
                g.DrawRectangle(SystemPens.ControlDark, cap.Left, cap.Top, cap.Width - 1, cap.Height - 1);
                TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), e.CellStyle.Font, cap, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            g.ResetClip();
            e.Handled = true;
        }

        void AddBandColumns(GridBand band, List<GridColumn> result)
        {
            if (!band.IsShown) return;
            foreach (GridBand child in band.Children) AddBandColumns(child, result);
            foreach (BandedGridColumn c in band.Columns.Cast<BandedGridColumn>().Where(c => c.Visible && c.View == this).OrderBy(c => c.VisibleIndex))
                result.Add(c);
        }
    }

    /// <summary>
    /// AdvBandedGridView adds nothing to BandedGridView in this stub, so the shown layout code
    /// places a band's columns side by side in VisibleIndex order and ignores RowIndex. In
    /// DevExpress, this view can stack a band's columns in several rows.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A card layout view; the stand-in shows its records as grid rows.</summary>
    public class LayoutView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>A card view; the stand-in shows its records as grid rows.</summary>
    public class CardView : ColumnView { }
}

