/*
 * Holds one grid column's display settings and copies them between a DevExpress GridColumn and
 * itself. These settings are caption, field, visibility, left fixing, visible index, width,
 * alignment, and sort and group levels. One constructor reads a column's current state, and
 * SetGridColumn and its two variants write settings back, each touching a different subset of
 * properties. CompVisIdx folds visibility, fixing and VisibleIdx into one number that
 * Comparion_Main sorts on. FrontQueue stores the predecessor link used by List_GridViewSetup, and
 * the static vIdx counter, shared by all instances, hands out indexes to dynamic columns.
 */
using System;
using DevExpress.XtraGrid.Columns;
namespace Services.UI.CommonFunction
{
    /// <summary>
    /// Mdl_GridViewSetup
    /// </summary>
    public class Mdl_GridViewSetup :ICloneable
    {
        /// <summary>
        /// 动态列的可视序号起始值，每创建一个动态列递增
        /// </summary>
        public static int vIdx = 1000;
        /// <summary>
        /// Passes itself to getDefault, so the defaults are written onto this object and no second
        /// one is made.
        /// </summary>
        public Mdl_GridViewSetup()
        {
            getDefault(this);
        }
        public Mdl_GridViewSetup(string captain, string fieldName)
            : this()
        {
            Captain = captain;
            FieldName = fieldName;
            // Setting IsDynamic to true also forces Visible to true.
            IsDynamic = true;

                // Takes the shared counter and advances it, so the first two dynamic columns
                // created get 1000 and 1001.
                VisibleIdx = vIdx++;
        }
        /// <summary>
        /// 初始化,
        /// 在有排序，groupby等信息时，需要另外分析gv的设置，另外再赋值
        /// </summary>
        /// <param name="gc"></param>
        public Mdl_GridViewSetup(GridColumn gc)
        {
            // This constructor does not chain to this(), so getDefault is not run; Selected stays
            // false and FrontQueue stays null until the list links entries.
            Captain = gc.Caption;
            FieldName = gc.FieldName;
            Visible = gc.Visible;
            FixLeft = gc.Fixed == FixedStyle.Left;
            VisibleIdx = gc.VisibleIndex;
            Wdith = gc.VisibleWidth;
            // Any HAlignment other than Center or Far is stored as left.
            Align = "左";

            if (gc.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center)
                Align = "中";
            else if (gc.AppearanceCell.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far)
                Align = "右";
            GroupIdx = gc.GroupIndex;
            // Sort order is not read from the column; Tools_GridViewSetup.GetSetupFrmGV fills
            // OrderNo from the view's SortInfo.
            OrderNo = -1;
            OrderAsc = true;
            IsDynamic = false;
        }
        /// <summary>
        /// 格式化gridcolumn
        /// </summary>
        /// <param name="gc"></param>
        public void SetGridColumn(GridColumn gc)
        {
            gc.Visible = Visible;
            gc.VisibleIndex = VisibleIdx;
            gc.Fixed = FixLeft ? FixedStyle.Left : FixedStyle.None;
            // Width is never set below 50; a stored 30 becomes 50.
            gc.Width = Wdith < 50 ? 50 : Wdith;
            // An Align value other than the three known strings leaves the column's alignment
            // unchanged.
            if (Align == "左")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            else if (Align == "中")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            else if (Align == "右")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

        }
        /// <summary>
        /// 格式化gridcolumn并设为不可见
        /// </summary>
        /// <param name="gc"></param>
        public void SetGridColumnUnVisible(GridColumn gc)
        {
            // Like SetGridColumn, except that VisibleIndex is not written, fixing is always
            // cleared, and the column is hidden at the end.
            gc.Fixed = FixedStyle.None;
            gc.Width = Wdith < 50 ? 50 : Wdith;
            if (Align == "左")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            else if (Align == "中")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            else if (Align == "右")
                gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            gc.Visible = false;
        }

        /// <summary>
        /// 格式化gridcolumn --Visible,并保留原有设置
        /// </summary>
        /// <param name="gc"></param>
        public void SetGridColumnVisible(GridColumn gc)
        {
            // Only visibility, index and left fixing are written; width and alignment stay as the
            // column has them, and Fixed is never cleared here.
            gc.Visible = Visible;
            gc.VisibleIndex = VisibleIdx;
            if (FixLeft) gc.Fixed = FixedStyle.Left;
        }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// 表头标题
        /// </summary>
        public string Captain { get; set; }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 表头是否可见
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// 是否左固定
        /// </summary>
        private bool _FixLeft;
        public bool FixLeft 
        {
            get
            {
                // A column named Selected always reports fixed-left, whatever was assigned.
                if (FieldName == "Selected") return true;
                return _FixLeft;
            }
            set { _FixLeft = value; }
        }
        /// <summary>
        /// 可视序号
        /// </summary>
        public int VisibleIdx { get; set; }
        /// <summary>
        /// 对完全不同固定位与排序的列排序之用
        /// </summary>
        public int CompVisIdx 
        {
            get
            {
                // Selected gets 0 so it sorts first. A visible fixed column keeps its index, while
                // a visible unfixed one is scaled by 100: index 2 fixed gives 2, but index 2
                // unfixed gives 200. Hidden columns all get vIdx*10000, which is 10,000,000 while
                // vIdx is at its start of 1000, placing them after visible ones.
                if (FieldName == "Selected") return 0;
                if (Visible && FixLeft) return VisibleIdx;
                if (Visible && !FixLeft) return VisibleIdx * 100;
                if (!Visible) return vIdx * 100 * 100;
                return int.MaxValue;
            }
        }

        /// <summary>
        /// 表头列宽
        /// </summary>
        public int Wdith { get; set; }
        /// <summary>
        /// 表头对齐方式 左中右
        /// </summary>
        public string Align { get; set; }

        /*排序与分组*/
        /// <summary>
        /// 排序级别，-1为不参与排序
        /// </summary>
        public int OrderNo { get; set; }
        /// <summary>
        /// 是否为升序
        /// </summary>
        public bool OrderAsc { get; set; }
        /// <summary>
        /// 分组号-1表示无分组
        /// </summary>
        public int GroupIdx { get; set; }
        /// <summary>
        /// 是否为动态列，即一般不存在的列，为临时生成或是列名更改所有动态
        /// </summary>
        private bool _IsDynamic = false;
        public bool IsDynamic 
        {
            get { return _IsDynamic; }
            set {
                // Turning IsDynamic on also makes the column visible; turning it off leaves
                // Visible as it is.
                _IsDynamic = value;
                if (value == true)
                    Visible = true;
            } 
        }

        /// <summary>
        /// 前置队列，意味自己相对于此列的位置--
        /// 初始此为空，在list中结合后会有值,并且需要重新赋值，是当前列的队列
        /// </summary>
        public string FrontQueue { get; set; }
        /// <summary>
        /// 默认初始化
        /// </summary>
        /// <returns>返回自己</returns>
        public Mdl_GridViewSetup getDefault(Mdl_GridViewSetup mdl)
        {
            // Resets the passed object in place and returns it; given null, it creates a new
            // instance and resets that instead.
            if (null == mdl) mdl = new Mdl_GridViewSetup();

            mdl.Selected = false;
            mdl.Visible = true;
            mdl.FixLeft = false;
            mdl.VisibleIdx = 0;
            mdl.Wdith = 100;
            mdl.Align = "左";
            mdl.OrderNo = mdl.GroupIdx = -1;
            mdl.OrderAsc = true;
            // Assigned false, so this leaves the Visible value set above untouched.
            mdl.IsDynamic = false;

            return mdl;
        }
        /// <summary>
        /// 比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Two objects of the same type are equal when this FieldName is non-empty and both
            // names match; all other fields are ignored.
            if (obj.GetType().Equals(this.GetType()))
            {
                Mdl_GridViewSetup mdl = obj as Mdl_GridViewSetup;
                if (mdl != null && !string.IsNullOrEmpty(this.FieldName) && this.FieldName == mdl.FieldName)
                    return true;
                else return false;
            }
            else return base.Equals(obj);
        }

        /// <summary>
        /// 对主数据表的排序方法
        /// </summary>
        /// <param name="m1"></param>
        /// <param name="m2"></param>
        /// <returns></returns>
        public static int Comparion_Main(Mdl_GridViewSetup m1, Mdl_GridViewSetup m2)
        {
            // Ascending by CompVisIdx; used to sort lists in SortByQueue and GetSetupFrmGV.
            return m1.CompVisIdx.CompareTo(m2.CompVisIdx);
        }
        public object Clone()
        {
            // Shallow copy; every field is a string or a value type, so reassigning a property on
            // the copy leaves the source unchanged.
            return this.MemberwiseClone();
        }
    }
}
