/*
 * Data classes for saved grid column settings. GvSetupCls ties a grid name and a custCode to two
 * column lists, sets and setsDft. Each item, a GvSetupCls2, carries a column's field name, column
 * name, visibility, sort number, width, alignment and fixed style. The _V2 classes add a group
 * index per column. GvSetupCls_V2.convert rebuilds a GvSetupCls in the V2 shape, copying each item
 * through the GvSetupCls2_V2 copy constructor.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Services.DAL;
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using Services.PUBLIC;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// Only holds data. Both lists stay null until a caller assigns them.
    /// </summary>
    class GvSetupCls
    {
        private string _gvName;
        public string gvName
        {
            get { return _gvName; }
            set { _gvName = value; }
        }
        private string _custCode;
        public string custCode
        {
            get { return _custCode; }
            set { _custCode = value; }
        }
        private List<GvSetupCls2> _sets;
        public List<GvSetupCls2> sets
        {
            get { return _sets; }
            set { _sets = value; }
        }
        //永久性默认设置
        private List <GvSetupCls2> _setsDft;
        public List<GvSetupCls2> setsDft
        {
            get { return _setsDft; }
            set { _setsDft = value; }
        }
    }
    class GvSetupCls2
    {
        private string _clmName;
        public string clmName
        {
            get { return _clmName; }
            set { _clmName = value; }
        }
        private string _fieldName;
        public string fieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }
        /// <summary>
        /// Visibility defaults to false here, while defaultSet makes columns visible.
        /// </summary>
        private bool _isVisible=false;
        public bool isVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
        private int _sortNo = 0;
        public int sortNo
        {
            get { return _sortNo; }
            set { _sortNo = value; }
        }
        private int _width;
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }
        private int _align=0;
        public int align
        {
            get { return _align; }
            set { _align = value; }
        }
        private FixedStyle _fix=FixedStyle.None;
        public FixedStyle fix
        {
            get { return _fix; }
            set { _fix = value; }
        }
        /// <summary>
        /// 获取默认GridView列设置值
        /// </summary>
        /// <returns></returns>
        public static GvSetupCls2 defaultSet()
        {
            // Returns a new object on every call: visible, sortNo 0, width 80, align 0, not fixed.
            // fieldName and clmName stay null, so the caller must fill them.
            return new GvSetupCls2()
            {
                isVisible = true,
                sortNo = 0,
                width = 80,
                align = 0,
                fix = FixedStyle.None
            };
        }
    }

    class GvSetupCls_V2
    {
        private string _gvName;
        public string gvName
        {
            get { return _gvName; }
            set { _gvName = value; }
        }
        private string _custCode;
        public string custCode
        {
            get { return _custCode; }
            set { _custCode = value; }
        }
        private List<GvSetupCls2_V2> _sets;
        public List<GvSetupCls2_V2> sets
        {
            get { return _sets; }
            set { _sets = value; }
        }
        //永久性默认设置
        private List<GvSetupCls2_V2> _setsDft;
        public List<GvSetupCls2_V2> setsDft
        {
            get { return _setsDft; }
            set { _setsDft = value; }
        }

        /// <summary>
        /// set must not be null. A null or empty source list stays null in the result, not empty.
        /// Items are new objects, so changing the result leaves the source untouched.
        /// </summary>
        public static GvSetupCls_V2 convert(GvSetupCls set)
        {
            GvSetupCls_V2 nSet = new GvSetupCls_V2();
            nSet.custCode = set.custCode;
            nSet.gvName = set.gvName;
            // The Count check means an empty source sets list gives a null nSet.sets.
            if (set.sets != null && set.sets.Count > 0)
            {
                nSet.sets = new List<GvSetupCls2_V2>();
                set.sets.ForEach(s =>
                {
                    nSet.sets.Add(new GvSetupCls2_V2(s));
                });
            }
            if (set.setsDft != null && set.setsDft.Count > 0)
            {
                nSet.setsDft = new List<GvSetupCls2_V2>();
                set.setsDft.ForEach(s =>
                {
                    nSet.setsDft.Add(new GvSetupCls2_V2(s));
                });
            }

            return nSet;
        }
    }
    class GvSetupCls2_V2 : GvSetupCls2
    {
        /// <summary>
        /// Starts at -1 and stays -1 unless copied from a GvSetupCls2_V2.
        /// </summary>
        private int _groupIdx = -1;
        public int groupIdx{
            get { return _groupIdx; }
            set { _groupIdx = value; }
        }

        public GvSetupCls2_V2(GvSetupCls2 g2)
        {
            // Exact runtime type match. groupIdx is copied only when the source is exactly
            // GvSetupCls2_V2; a plain GvSetupCls2 leaves it at -1.
            if (g2.GetType().Equals(this.GetType()))
                groupIdx=((GvSetupCls2_V2)g2).groupIdx;
            
            // Every base property is copied by value, so the new item does not share state with
            // g2.
            isVisible = g2.isVisible;
            sortNo = g2.sortNo;
            width = g2.width;
            align = g2.align;
            fix = g2.fix;
            fieldName = g2.fieldName;
            clmName = g2.clmName;
        }

        /// <summary>
        /// Leaves every property at its field default, including groupIdx -1.
        /// </summary>
        public GvSetupCls2_V2()
        {
        }

        /// <summary>
        /// 获取默认GridView列设置值
        /// </summary>
        /// <returns></returns>
        public static new GvSetupCls2_V2 defaultSet()
        {
            // Hides the base defaultSet. It builds the base default and copies it, so the result
            // has the base values plus groupIdx -1.
            GvSetupCls2_V2 gs_v2 = new GvSetupCls2_V2(GvSetupCls2.defaultSet());
            return gs_v2;
        }
    }
}
