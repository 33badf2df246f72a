/*
 * Shared base form for DevExpress XtraForm windows. Its helpers copy values between tagged
 * controls and models, set up grids (date formats, odd-row styling, code-to-text display, row
 * numbers, menus, saved layouts), fill combo boxes from fixed lists or from lookup queries cached
 * in static arrays, wire lookup and autofill through BaseRecordsHandler, switch controls on or
 * off, check entered values and build SQL WHERE fragments from control text. Most helpers walk
 * Control.Controls recursively and pick controls by substring tests on the runtime type's full
 * name. Grids and data sets are found by reflecting over a form's fields. A derived form must
 * assign _form, _binds and _pageControls before the parameterless overloads (InitDGViewByForm(),
 * SaveDGViewByForm(), setDataSetsEnfore(), getSelectedRow(), SetPagers(ds)) have anything to work
 * on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using MyselfFormsControl;
using System.Drawing;
using Services.MODEL;
using Services.PUBLIC;
using Services.MODEL.Models;
using Services.UI.WebClient;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// Instance helpers act either on a form passed in or on the _form, _binds and _pageControls
    /// fields a derived form sets. KeyPreview is turned on in InitializeComponent, so form-level
    /// KeyDown handlers see keys before the focused child control does.
    /// </summary>
    public class XtraFormSuper : DevExpress.XtraEditors.XtraForm
    {
        #region 公共变量
        /// <summary>
        /// Lookup arrays shared by every form in the process. Each InitComboxList_* method fills
        /// its own array from a query on first use and reuses it after that, so database changes
        /// made later only show once the array is set back to null.
        /// </summary>
        public static object[] _stockList = null;
        public static object[] _carTypeList = null;
        public static object[] _settleUnitList = null;
        public static object[] _optComList = null;
        public static object[] _settleComList = null;
        #endregion

        public static bool ExitSign = false;

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.ToolTip toolTip_super;
        public PageControls _pageControls;
        /// <summary>
        /// Set by the Ctrl+V KeyDown handler in EnterCtrlVforQuery and cleared by the KeyPress that
        /// follows. One flag is shared by every control wired on this form instance.
        /// </summary>
        private bool _pressCtrlV = false;
        /// <summary>
        /// Service entry point used by the autofill lookups (through
        /// MainWebService.GetDataSetbysql) and by FbaAddressList to load models.
        /// </summary>
        public ServiceFactory WebService = ServiceFactory.getInstance();
        /// <summary>窗口的打开来源，关闭时记入使用日志</summary>
        public string _funcSource = "";
        /// <summary>
        /// Target of the parameterless InitDGViewByForm, SaveDGViewByForm and setDataSetsEnfore
        /// overloads. While it is null those calls do nothing.
        /// </summary>
        public System.Windows.Forms.Form _form = null;
        /// <summary>
        /// Read by getSelectedRow. Its Current item must be a DataRowView, because the cast there
        /// assumes it.
        /// </summary>
        public System.Windows.Forms.BindingSource _binds = null;
        /// <summary>
        /// Cache behind the FbaAddressList property. It is filled on first read and kept for the
        /// life of this form instance.
        /// </summary>
        List<Mdl_BaseAddressInfo> _FbaAddressList = null;

        /// <summary>
        /// Designer-style disposal: releases the components container, which owns imageList1 and
        /// toolTip_super, before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Loads the image list and form icon from resources and makes
        /// toolTip_super a balloon tip with an info icon. It also sets KeyPreview so the form's own
        /// KeyDown fires before the focused control's.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSuper));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip_super = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "back.png");
            this.imageList1.Images.SetKeyName(1, "blank.gif");
            this.imageList1.Images.SetKeyName(2, "cancel.png");
            this.imageList1.Images.SetKeyName(3, "cut.png");
            this.imageList1.Images.SetKeyName(4, "edit_add.png");
            this.imageList1.Images.SetKeyName(5, "edit_remove.png");
            this.imageList1.Images.SetKeyName(6, "Excel.png");
            this.imageList1.Images.SetKeyName(7, "filesave.png");
            this.imageList1.Images.SetKeyName(8, "help.png");
            this.imageList1.Images.SetKeyName(9, "mini_add.png");
            this.imageList1.Images.SetKeyName(10, "mini_edit.png");
            this.imageList1.Images.SetKeyName(11, "mini_refresh.png");
            this.imageList1.Images.SetKeyName(12, "no.png");
            this.imageList1.Images.SetKeyName(13, "ok.png");
            this.imageList1.Images.SetKeyName(14, "pencil.png");
            this.imageList1.Images.SetKeyName(15, "print.png");
            this.imageList1.Images.SetKeyName(16, "redo.png");
            this.imageList1.Images.SetKeyName(17, "reload.png");
            this.imageList1.Images.SetKeyName(18, "search.png");
            this.imageList1.Images.SetKeyName(19, "sum.png");
            this.imageList1.Images.SetKeyName(20, "tip.png");
            this.imageList1.Images.SetKeyName(21, "undo.png");
            this.imageList1.Images.SetKeyName(22, "gvDragAndDropArrowDown.gif");
            this.imageList1.Images.SetKeyName(23, "gvDragAndDropArrowUp.gif");
            this.imageList1.Images.SetKeyName(24, "down.png");
            this.imageList1.Images.SetKeyName(25, "up.png");
            // 
            // toolTip_super
            // 
            this.toolTip_super.IsBalloon = true;
            this.toolTip_super.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip_super.ToolTipTitle = "操作提示";
            // 
            // XtraFormSuper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 297);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "XtraFormSuper";
            this.ShowInTaskbar = false;
            this.Text = "XtraFormSuper";
            this.ResumeLayout(false);

        }

        public XtraFormSuper()
        {
            InitializeComponent();
        }

        #region 基本数据处理

        /// <summary>
        /// 某个窗口的文本控件与model对象绑定
        /// </summary>
        /// <param name="model">model对象</param>
        /// <param name="ctls">控件数组</param>
        public static void SetDataFrmMdl(BaseModel model, params Control[] ctls)
        {
            // Leaf controls are filled from the model field whose name is the control's Tag.
            // Containers are recursed, so passing a form or panel fills every tagged descendant.
            foreach(Control ctl in ctls)
            {
                // A null entry ends the whole loop, not just that element, so any controls after
                // it in the array are not processed.
                if(null == ctl) break;
                // A control with children is never assigned itself, even when tagged. Only its
                // descendants are visited.
                if(ctl.Controls.Count < 1)
                {
                    // Untagged leaves and leaves with an empty Tag are skipped, so only controls
                    // explicitly tied to a field are touched.
                    if(null == ctl.Tag || 
                        string.IsNullOrEmpty(ctl.Tag.ToString())) continue;

                    // Reads the value by field name through the model. The result is converted
                    // with ToString below for text-like controls.
                    object vl = model.getFiledVl(ctl.Tag.ToString());
                    string ctlType = ctl.GetType().FullName;

                    // Matching works on substrings of the full type name. RadioButton is excluded
                    // first because its name also contains "Button". DateEdit matches "Date" and
                    // ComboBoxEdit matches "ComboBox". CheckBox and CheckEdit match none of the
                    // listed substrings, so they fall to the boolean branch.
                    if(!ctlType.Contains("RadioButton") && (ctlType.Contains("TextBox") ||
                        ctlType.Contains("Label") ||
                        ctlType.Contains("ComboBox") ||
                        ctlType.Contains("Button") ||
                        ctlType.Contains("ButtonItem") ||
                        ctlType.Contains("PopupContainerEdit") ||
                        ctlType.Contains("LinkLabel") ||
                        ctlType.Contains("Date")))
                    {
                        ctl.Text = vl.ToString();
                    }
                    else
                    {
                        // A numeric value also counts as checked. TryParse leaves ni at 0 on
                        // failure, so "1" or 5 checks the control, while "Y", "N" or "" leave it
                        // unchecked unless the value is the boolean true.
                        int ni = 0;
                        int.TryParse(vl.ToString(), out ni);
                        if(ctlType.Contains("RadioButton"))
                        {
                            RadioButton rb = (RadioButton)ctl;
                            // Example: the value true or "2" makes Checked true; false, "0" or
                            // "abc" makes it false.
                            if(vl.Equals(true) || ni > 0)
                                rb.Checked = true;
                            else
                                rb.Checked = false;
                        }
                        else if(ctlType.Contains("CheckBox"))
                        {
                            // CheckBox and CheckEdit follow the same rule as RadioButton: a
                            // boolean true or a positive integer means checked.
                            CheckBox rb = (CheckBox)ctl;
                            if(vl.Equals(true) || ni > 0)
                                rb.Checked = true;
                            else
                                rb.Checked = false;
                        }
                        else if(ctlType.Contains("CheckEdit"))
                        {
                            CheckEdit rb = (CheckEdit)ctl;
                            if(vl.Equals(true) || ni > 0)
                                rb.Checked = true;
                            else
                                rb.Checked = false;
                        }
                    }
                }
                else
                {
                    foreach(Control ct in ctl.Controls)
                        SetDataFrmMdl(model, ct);
                }
            }
        }

        /// <summary>
        /// 某个窗口的文本控件与model对象绑定
        /// </summary>
        /// <param name="model">model对象</param>
        /// <param name="ctls">控件数组</param>
        public static void GetDataFrmMdl(BaseModel model, params Control[] ctls)
        {
            // Reverse of SetDataFrmMdl with the same walk. Leaf controls write their state into
            // the model field named by their Tag, and containers are recursed.
            foreach(Control ctl in ctls)
            {
                // As in SetDataFrmMdl, a null entry stops processing of the remaining array
                // elements.
                if(null == ctl) break;
                if(ctl.Controls.Count < 1)
                {
                    if(null == ctl.Tag ||
                        string.IsNullOrEmpty(ctl.Tag.ToString())) continue;

                    string ctlType = ctl.GetType().FullName;
                    // Uses the same type-name test as SetDataFrmMdl, so a control type is read
                    // back through the same branch it was filled through.
                    if(!ctlType.Contains("RadioButton") && (ctlType.Contains("TextBox") ||
                        ctlType.Contains("Label") ||
                        ctlType.Contains("ComboBox") ||
                        ctlType.Contains("Button") ||
                        ctlType.Contains("ButtonItem") ||
                        ctlType.Contains("PopupContainerEdit") ||
                        ctlType.Contains("LinkLabel") ||
                        ctlType.Contains("Date")))
                    {
                        // Text-like controls always store their text as a string, whatever type
                        // the model field has.
                        model.setFiledVl(ctl.Tag.ToString(), ctl.Text);
                    }
                    else
                    {
                        // Any tagged leaf in this branch writes a bool. It starts as false, so a
                        // leaf that matches none of the three checkable types still writes false
                        // to its field.
                        bool vl = false;
                        if(ctlType.Contains("RadioButton"))
                        {
                            RadioButton rb = (RadioButton)ctl;
                            vl = rb.Checked;
                        }
                        else if(ctlType.Contains("CheckBox"))
                        {
                            CheckBox rb = (CheckBox)ctl;
                            vl = rb.Checked;
                        }
                        else if(ctlType.Contains("CheckEdit"))
                        {
                            CheckEdit rb = (CheckEdit)ctl;
                            vl = rb.Checked;
                        }
                        // The write happens after the type checks, once per control, with whatever
                        // value the matching branch produced.
                        model.setFiledVl(ctl.Tag.ToString(), vl);
                    }
                }
                else
                {
                    foreach(Control ct in ctl.Controls)
                        GetDataFrmMdl(model, ct);
                }
            }
        }

        /// <summary>
        /// 给DevGridView添加对应值的翻译
        /// </summary>
        /// <param name="gv"></param>
        public void InitGridViewDisplayText(GridView gv)
        {
            // Translation is chosen by the DataMember of a BindingSource data source. The table
            // name is read once here, so a DataMember change made later is not seen by the
            // handler.
            if(null == gv)
                return;
            string tNm = "";
            // Only a BindingSource data source gives a table name. With a DataTable or list as
            // data source tNm stays empty, and only the date blanking below applies.
            if(null != gv.GridControl && null != gv.GridControl.DataSource &&
                gv.GridControl.DataSource.GetType().FullName.Contains("System.Windows.Forms.BindingSource"))
            {
                BindingSource bs = (BindingSource)gv.GridControl.DataSource;
                tNm = bs.DataMember;
            }

            // Runs for every cell drawn. Any exception, such as calling ToString on a null
            // e.Value, is swallowed, so the cell keeps the text the grid would show anyway.
            gv.CustomColumnDisplayText += (sender, e) =>
            {
                try
                {
                    string vl = e.Value.ToString().Trim();
                    // Date columns whose text contains 0001 or 9999, the years of
                    // DateTime.MinValue and MaxValue, are shown blank. This runs before the
                    // table-name check, so it applies to every grid.
                    if(e.Column.ColumnType.FullName.Contains("Date") && (vl.Contains("0001") || vl.Contains("9999")))
                    {
                        e.DisplayText = "";
                        return;
                    }
                    if(string.IsNullOrEmpty(tNm))
                        return;
                    string flNm = e.Column.FieldName;

                    // Outer switch on the table name, inner switch on the column FieldName,
                    // innermost switch on the trimmed cell text. A code not listed keeps its
                    // default display text.
                    switch(tNm)
                    {
                        // Both booking tables share one set of mappings, because C# case labels
                        // stacked without a statement fall through to the same block.
                        case "TB_CustBookingInfo":
                        case "TB_CustBookingInfo_N":
                            switch(flNm)
                            {
                                case "BK_TYPE":
                                    switch(vl)
                                    {
                                        case "M":
                                            e.DisplayText = "主单"; break;
                                        case "S":
                                            e.DisplayText = "子单"; break;
                                    }
                                    break;
                                case "BK_WB_FLAG":
                                    switch(vl)
                                    {
                                        case "O":
                                            e.DisplayText = "临时运单"; break;
                                        case "W":
                                            e.DisplayText = "运单"; break;
                                    }
                                    break;
                                case "BK_STATUS":
                                    switch(vl)
                                    {
                                        case "Y":
                                            e.DisplayText = "已审核"; break;
                                        case "N":
                                            e.DisplayText = "未审核"; break;
                                        case "D":
                                            e.DisplayText = "已删除"; break;
                                    }
                                    break;
                                case "BK_BROKER_SEL":
                                    switch(vl)
                                    {
                                        case "S":
                                            e.DisplayText = "软通报关"; break;
                                        case "C":
                                            e.DisplayText = "客户报关"; break;
                                        case "N":
                                            e.DisplayText = "不需报关"; break;
                                    }
                                    break;
                            }
                            break;
                        case "TB_CustPlan_TruckInfo":
                            switch(flNm)
                            {
                                case "TC_Long_Short":
                                    // A prefix test rather than equality, so any value starting
                                    // with S or L is translated.
                                    if(vl.StartsWith("S")) e.DisplayText = "短途";
                                    else if(vl.StartsWith("L")) e.DisplayText = "长途";
                                    break;
                                case "TC_STATUS":
                                    switch(vl)
                                    {
                                        case "Y":
                                            e.DisplayText = "已派车"; break;
                                        // An empty status is shown the same as N, so rows that
                                        // never got a status read as not dispatched.
                                        case "":
                                        case "N":
                                            e.DisplayText = "未派车"; break;
                                    }
                                    break;
                                case "TC_NEXT_STATE":
                                    switch(vl)
                                    {
                                        case "Y":
                                            e.DisplayText = "连程已订"; break;
                                        case "E":
                                            e.DisplayText = "连程后段"; break;
                                        case "UnNeed":
                                            e.DisplayText = "无连程"; break;
                                        case "N":
                                            e.DisplayText = "连程未订"; break;
                                    }
                                    break;
                                case "TC_DeliType":
                                    switch(vl)
                                    {
                                        case "0":
                                            e.DisplayText = "整车"; break;
                                        case "1":
                                            e.DisplayText = "多车(挑板)"; break;
                                        case "2":
                                            e.DisplayText = "多车(不挑板)"; break;
                                        case "3":
                                            e.DisplayText = "多票一车提派"; break;
                                    }
                                    break;
                            }
                            break;
                        case "TB_TransTruckInfo":
                        // The truck table and this view share the mappings below through stacked
                        // case labels.
                        case "V_WbGoodsTrack":
                            switch(flNm)
                            {
                                case "PC_LONG_SHORT":
                                    if(vl.StartsWith("S")) e.DisplayText = "短途";
                                    else if(vl.StartsWith("L")) e.DisplayText = "长途";
                                    break;
                                case "PC_PickCont_Flag":
                                    switch(vl)
                                    {
                                        case "1":
                                            e.DisplayText = "吊柜"; break;
                                        case "2":
                                            e.DisplayText = "过驳"; break;
                                        case "0":
                                            // Code 0 is mapped to an empty display, so rows with
                                            // that flag show a blank cell.
                                            e.DisplayText = ""; break;
                                    }
                                    break;
                                case "PC_STATUS":
                                    switch(vl)
                                    {
                                        case "0":
                                            e.DisplayText = "未派车"; break;
                                        case "1":
                                            e.DisplayText = "已派车"; break;
                                        case "2":
                                            e.DisplayText = "已发车"; break;
                                        case "3":
                                            e.DisplayText = "已到达"; break;
                                        case "6":
                                            e.DisplayText = "已转拼车"; break;
                                        case "9":
                                            e.DisplayText = "虚拟订车"; break;
                                    }
                                    break;
                                // Uses the same codes as the TC_NEXT_STATE mapping for
                                // TB_CustPlan_TruckInfo, but UnNeed gets slightly different
                                // wording here.
                                case "TC_NEXT_STATE":
                                    switch(vl)
                                    {
                                        case "Y":
                                            e.DisplayText = "连程已订"; break;
                                        case "E":
                                            e.DisplayText = "连程后段"; break;
                                        case "UnNeed":
                                            e.DisplayText = "无需连程"; break;
                                        case "N":
                                            e.DisplayText = "连程未订"; break;
                                    }
                                    break;
                                case "VisitedState":
                                    switch(vl)
                                    {
                                        // The value is compared as text, so a numeric -1 matches
                                        // through its string form "-1".
                                        case "-1":
                                            e.DisplayText = "未询价"; break;
                                        case "0":
                                            e.DisplayText = "已询价无报价"; break;
                                        case "1":
                                            e.DisplayText = "已报价"; break;
                                        case "2":
                                            e.DisplayText = "已成交"; break;
                                        case "9":
                                            e.DisplayText = "询价已作废"; break;
                                    }
                                    break;
                                case "PC_CoreLine":
                                    switch(vl)
                                    {
                                        case "0":
                                            e.DisplayText = "非核心"; break;
                                        case "1":
                                            e.DisplayText = "核心"; break;
                                        // Codes 1 and 2 both display the same text.
                                        case "2":
                                            e.DisplayText = "核心"; break;
                                    }
                                    break;
                            }
                            break;
                        case "V_TransTruckDet_RPT":
                        case "V_CustPlan_TruckDetail_RPT":
                            switch(flNm)
                            {
                                case "BK_RPT_STATUS":
                                    switch(vl)
                                    {
                                        case "Y":
                                            e.DisplayText = "已收货"; break;
                                        case "N":
                                        // An empty status is treated like N.
                                        case "":
                                            e.DisplayText = "未收货"; break;
                                        case "U":
                                            e.DisplayText = "收货异常"; break;
                                        case "R":
                                            e.DisplayText = "入仓登记"; break;
                                    }
                                    break;
                            }
                            break;
                        case "TB_InvitTruck_Quote":
                            switch(flNm)
                            {
                                case "Qstatus":
                                    switch(vl)
                                    {
                                        case "0":
                                            e.DisplayText = "未成交"; break;
                                        case "1":
                                            e.DisplayText = "已成交"; break;
                                    }
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch(Exception)
                { }
            };
        }

        /// <summary>
        /// DevGridView设为只读
        /// </summary>
        /// <param name="gv"></param>
        public void InitGridViewSetReadOnly(GridView gv)
        {
            // Only columns currently shown are made read-only. Hidden columns (VisibleIndex below
            // 0) keep their setting, so a column shown later can still be edited.
            foreach(GridColumn gc in gv.Columns)
            {
                if(gc.VisibleIndex < 0)
                    continue;
                gc.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// 设置gridView的行号
        /// </summary>
        /// <param name="gridView"></param>
        public void InitGridViewIndicator(GridView gridView)
        {
            if(null == gridView) return;
            // Widens the indicator column to 40 pixels to make room for the numbers drawn by the
            // handler below.
            gridView.IndicatorWidth = 40;
            // Subscribes again on every call, so calling this twice for one view attaches the
            // handler twice.
            gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
        }

        /// <summary>
        /// Writes a 1-based row number into the indicator cell. Negative handles, such as group
        /// rows, keep their default drawing. Example: handle 0 shows "1" and handle 41 shows "42".
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if(e.Info.IsRowIndicator)
            {
                if(e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 显示菜单中文提示 改写原来的网格弹出菜单
        /// </summary>
        /// <param name="form"></param>
        public void ShowChinesGridMenu(Form form)
        {
            if(null == form) return;
            // Finds grid views by reflecting over the form's fields (see GetDGViewFrmForm), so
            // views created only as locals are not covered.
            List<GridView> gvs = GetDGViewFrmForm(form);
            foreach(GridView gv in gvs)
            {
                ShowChinesGridMenu(gv);
            }
        }

        /// <summary>
        /// 显示菜单中文提示 改写原来的网格弹出菜单
        /// </summary>
        /// <param name="gv"></param>
        public void ShowChinesGridMenu(params GridView[] gvs)
        {
            if(null == gvs) return;
            foreach(GridView gv in gvs)
            {
                // Adds a handler per call, so wiring the same view twice runs the menu replacement
                // twice.
                gv.ShowGridMenu += (o, e) =>
                {
                    // A new MyGridView is created for each menu event and handed the event
                    // arguments.
                    new MyGridView().ShowChinesGridMenu(e);
                };
            }
        }

        /// <summary>
        /// 分页控件与方法的绑定
        /// </summary>
        /// <param name="query">方法名</param>
        /// <param name="pCtls">分页控件数组</param>
        public void PagerControlBindingQuery(Action query, params PageControls[] pCtls)
        {
            foreach(PageControls pCtl in pCtls)
            {
                // Every pager value change runs the query again. Each call here adds another
                // subscription, so binding the same pager twice runs the query twice per change.
                pCtl.PagerValueChangedEvent += (s, e) =>
                {
                    query();
                };
            }
        }

        /// <summary>
        /// dataTime格式(yyyy-MM-dd HH:mm)
        /// </summary>
        /// <param name="form"></param>
        public void InitDGViewDateTimeFormat(Form form)
        {
            // Collects the instance fields of the concrete form type and of its direct base type
            // into one array. Fields declared higher up the hierarchy are not scanned.
            FieldInfo[] fis1 = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
            FieldInfo[] fis2 = form.GetType().BaseType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);

            FieldInfo[] fis = new FieldInfo[fis1.Length + fis2.Length];
            fis1.CopyTo(fis, 0);
            fis2.CopyTo(fis, fis1.Length);
            foreach(FieldInfo fi in fis)
            {
                // Exact type equality: only fields declared as GridView are formatted.
                // BandedGridView fields are skipped here, unlike in GetDGViewFrmForm.
                if(typeof(GridView).Equals(fi.FieldType))
                {
                    GridView gv = (GridView)fi.GetValue(form);
                    foreach(GridColumn gc in gv.Columns)
                    {
                        // Columns whose caption contains the characters 时间 ("time") get a
                        // minute-level format.
                        if(gc.Caption.Contains("时间"))
                            gc.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                    }
                }
            }
        }

        /// <summary>
        /// 设置网格奇数行样式
        /// </summary>
        /// <param name="form"></param>
        public void InitDGViewOddRowStyle(Form form)
        {
            // Same field scan as InitDGViewDateTimeFormat, with the same exact-GridView
            // restriction.
            FieldInfo[] fis1 = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
            FieldInfo[] fis2 = form.GetType().BaseType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);

            FieldInfo[] fis = new FieldInfo[fis1.Length + fis2.Length];
            fis1.CopyTo(fis, 0);
            fis2.CopyTo(fis, fis1.Length);
            foreach(FieldInfo fi in fis)
            {
                if(typeof(GridView).Equals(fi.FieldType))
                {
                    GridView gv = (GridView)fi.GetValue(form);
                    // Enables odd-row appearance. The actual colors come from the view's
                    // appearance settings.
                    gv.OptionsView.EnableAppearanceOddRow = true;
                }
            }
        }
        #endregion

        #region 公用事件

        /// <summary>
        /// 获得窗体上所有的网格
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public List<GridView> GetDGViewFrmForm(Form form)
        {
            // Gathers views from fields of the concrete form type plus its direct base type, in
            // declaration order as reflection returns them.
            List<GridView> re = new List<GridView>();
            FieldInfo[] fis1 = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
            FieldInfo[] fis2 = form.GetType().BaseType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
            FieldInfo[] fis = new FieldInfo[fis1.Length + fis2.Length];
            fis1.CopyTo(fis, 0);
            fis2.CopyTo(fis, fis1.Length);
            foreach(FieldInfo fi in fis)
            {
                // Matches fields declared exactly as GridView or BandedGridView. A field typed as
                // some other subclass is not returned.
                if(typeof(GridView).Equals(fi.FieldType) ||
                    typeof(BandedGridView).Equals(fi.FieldType))
                {
                    // BandedGridView derives from GridView, so both kinds can be returned in one
                    // list of GridView.
                    GridView gv = (GridView)fi.GetValue(form);
                    re.Add(gv);
                }
            }
            return re;
        }

        /// <summary>
        /// 某个窗体初始网格
        /// </summary>
        /// <param name="form"></param>
        public void InitDGViewByForm(Form form)
        {
            // One-stop grid setup per form. The order of steps matters only in that each
            // handler-attaching step (display text, indicator, menu) subscribes anew, so running
            // this twice on a form attaches everything twice.
            List<GridView> re = GetDGViewFrmForm(form);
            foreach(GridView gv in re)
            {
                foreach(GridColumn gc in gv.Columns)
                {
                    // The same caption rule as InitDGViewDateTimeFormat, applied here to banded
                    // views as well.
                    if(gc.Caption.Contains("时间"))
                        gc.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                }
                gv.OptionsView.EnableAppearanceOddRow = true;

                // Grid-layout handling through DGviewSave runs before the display-text and
                // indicator handlers are attached.
                DGviewSave.InitDGViewXtra(gv, form);
                InitGridViewDisplayText(gv);
                // Groups start fully expanded whenever the view is grouped.
                gv.OptionsBehavior.AutoExpandAllGroups = true;
                InitGridViewIndicator(gv);
                ShowChinesGridMenu(gv);
            }
        }

        /// <summary>
        /// 保存某个窗体网格
        /// </summary>
        /// <param name="form"></param>
        public void SaveDGViewByForm(Form form)
        {
            // The success message follows the call unconditionally. If saving throws, the
            // exception propagates and no message appears.
            DGviewSave.SaveDGViewByForm(form);
            MessageBox.Show("网格设置保存成功。");
        }

        /// <summary>
        /// 某个窗体初始网格
        /// </summary>
        public void InitDGViewByForm()
        {
            // Does nothing until a derived form assigns _form.
            if(null != _form)
                InitDGViewByForm(_form);
        }

        /// <summary>
        /// 保存某个窗体网格
        /// </summary>
        public void SaveDGViewByForm()
        {
            if(null != _form)
                SaveDGViewByForm(_form);
        }

        /// <summary>
        /// 保存网格到Excel文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="gv">网格视图</param>
        /// <returns></returns>
        public bool SaveExcel(string fileName, GridView gv)
        {
            // FileDialogHelper.SaveExcel returns the chosen path, proposing fileName. An empty
            // result is treated as cancel and the method returns false.
            string openfileName = "";
            openfileName = FileDialogHelper.SaveExcel(fileName);
            if(!string.IsNullOrEmpty(openfileName))
            {
                bool isExSelected = false;
                // A visible column bound to the field "Selected" is hidden during export, so it
                // does not appear in the spreadsheet. It is shown again only if it was visible
                // before.
                DevExpress.XtraGrid.Columns.GridColumn gcSys = gv.Columns.ColumnByFieldName("Selected");
                if(gcSys != null && gcSys.Visible)
                {
                    gcSys.Visible = false;
                    isExSelected = true;
                }
                // Turning off print auto-width lets exported columns keep their own widths instead
                // of being squeezed to one page.
                gv.OptionsPrint.AutoWidth = false;
                gv.ExportToXls(openfileName);
                if(isExSelected)
                {
                    gcSys.Visible = true;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// checkBox 映射到 Y/N
        /// </summary>
        /// <param name="control"></param>
        public void SetCheckBoxValueWithString(Control control)
        {
            // Lower-cased type-name test. A control whose name contains "check" but is neither
            // checkbox nor checkedit ends at the null test below without recursing.
            if(null != control && control.GetType().FullName.ToLower().Contains("check"))
            {
                Control cb = null;
                // The two tests are independent. The second one replaces cb only for CheckEdit
                // type names, and each "as" cast yields null if the type does not match.
                if(control.GetType().FullName.ToLower().Contains("checkbox")) cb = control as CheckBox;
                if(control.GetType().FullName.ToLower().Contains("checkedit")) cb = control as CheckEdit;
                // Only the first data binding is adapted. A check control without bindings is left
                // alone.
                if(null == cb || cb.DataBindings.Count < 1) return;

                var db = cb.DataBindings[0];
                // Format runs when data flows to the control. The string "Y" in any case becomes
                // true or Checked, and anything else, including null, becomes false or Unchecked,
                // depending on the property type being bound.
                db.Format += (sender, e) =>
                {
                    if(e.DesiredType == typeof(bool))
                    {
                        if(null != e.Value && e.Value.ToString().ToUpper() == "Y")
                        {
                            e.Value = true;
                        }
                        else
                        {
                            e.Value = false;
                        }
                    }
                    else if(e.DesiredType == typeof(CheckState))
                    {
                        if(null != e.Value && e.Value.ToString().ToUpper() == "Y")
                        {
                            e.Value = CheckState.Checked;
                        }
                        else
                        {
                            e.Value = CheckState.Unchecked;
                        }
                    }
                };
                // Parse runs when the control writes back. Checked or true is stored as "Y",
                // anything else as "N", so the column only ever receives these two strings.
                db.Parse += (sender, e) =>
                {
                    if(e.Value.GetType() == typeof(CheckState) && e.Value.Equals(CheckState.Checked) ||
                       e.Value is bool && (bool)e.Value)
                    {
                        e.Value = "Y";
                    }
                    else
                    {
                        e.Value = "N";
                    }
                };
            }
            else if(control.Controls.Count > 0)
            {
                foreach(Control ct in control.Controls)
                {
                    SetCheckBoxValueWithString(ct);
                }
            }
        }

        /// <summary>
        /// 数据集结束编辑状态
        /// </summary>
        public void setDataSetsEnfore()
        {
            setDataSetsEnfore(_form);
        }

        /// <summary>
        /// 数据集结束编辑状态
        /// </summary>
        /// <param name="form">传入窗体</param>
        public void setDataSetsEnfore(Form form)
        {
            if(null == form)
                return;
            // Only fields of the concrete form type are scanned; base-type fields are not, unlike
            // the grid helpers.
            FieldInfo[] fis = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
            foreach(FieldInfo fi in fis)
            {
                // IsSubclassOf excludes fields declared as plain DataSet. Only typed data-set
                // fields are affected.
                if(fi.FieldType.IsSubclassOf(typeof(DataSet)))
                {
                    DataSet ds = (DataSet)fi.GetValue(form);
                    if(null == ds)
                        continue;
                    // With constraints off, rows can be loaded or edited without
                    // ConstraintException for keys, uniqueness or relations.
                    ds.EnforceConstraints = false;
                }
            }
        }

        /// <summary>
        /// 设置时间选择控件的格式
        /// </summary>
        /// <param name="control"></param>
        /// <param name="showTime"></param>
        public void setDateEditFormat(Control control, bool showTime, DateTime dt)
        {
            if(null == control)
                return;

            // Matches the lower-cased type name, so any type whose name contains "dateedit" takes
            // the DateEdit cast.
            if(control.GetType().FullName.ToLower().Contains("dateedit"))
            {
                DateEdit de = (DateEdit)control;
                de.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                de.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Assigns dt only when its year is neither 1 nor 9999. Passing DateTime.MinValue
                // therefore keeps the editor's current value and just applies the formats.
                if(DateTime.MinValue.Year != dt.Year && DateTime.MaxValue.Year != dt.Year)
                    de.DateTime = dt;
                if(showTime)
                {
                    // Display format, edit format and mask are set together so typing and display
                    // agree at minute precision.
                    de.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
                    de.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
                    de.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
                    de.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
                    de.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    de.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
                    de.Properties.EditFormat.FormatString = "yyyy-MM-dd";
                    de.Properties.Mask.EditMask = "yyyy-MM-dd";
                    // Without time, the Vista time editor is switched off; VistaDisplayMode is
                    // left as it was.
                    de.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.False;
                }
                // Checked after the formats are applied. An editor still holding year 1 or 9999
                // shows empty text instead of that placeholder date.
                if(DateTime.MinValue.Year == de.DateTime.Year || DateTime.MaxValue.Year == de.DateTime.Year)
                {
                    de.Text = "";
                }
            }
            else if(control.Controls.Count > 0)
            {
                // Non-date controls are recursed, so one call formats every DateEdit under a form
                // or panel with the same dt.
                foreach(Control ctl in control.Controls)
                {
                    this.setDateEditFormat(ctl, showTime, dt);
                }
            }
        }

        /// <summary>
        /// 设置时间选择控件的格式
        /// </summary>
        /// <param name="control"></param>
        /// <param name="showTime"></param>
        public void setDateEditFormat(Control control, bool showTime, int dayDiffNow, int hourTime)
        {
            // Builds a date dayDiffNow days from today at hourTime o'clock sharp. Example:
            // dayDiffNow -1 and hourTime 8 give yesterday at 08:00:00. hourTime must be 0 to 23,
            // or the DateTime constructor throws.
            DateTime sd = DateTime.Now;
            sd = sd.AddDays(dayDiffNow);
            DateTime dt = sd.Date;
            dt = new DateTime(dt.Year, dt.Month, dt.Day, hourTime, 0, 0);
            setDateEditFormat(control, showTime, dt);
        }

        /// <summary>
        /// 设置时间选择控件的格式
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="showTime">是否展示小时和分钟</param>
        /// <param name="dayDiffNow">时间与现在的时间差 年月天和时分秒都是取当天的数据</param>
        public void setDateEditFormat(Control control, bool showTime, int dayDiffNow)
        {
            // Keeps the current time of day. Example: -7 gives the same clock time seven days ago.
            setDateEditFormat(control, showTime, DateTime.Now.AddDays(dayDiffNow));
        }

        /// <summary>
        /// 设置时间选择控件的格式
        /// </summary>
        /// <param name="form"></param>
        public void setDateEditFormat(Control form, bool showTime)
        {
            // DateTime.MinValue means no value is assigned: only formats are applied and empty
            // placeholder dates are blanked.
            setDateEditFormat(form, showTime, DateTime.MinValue);
        }

        /// <summary>
        /// 设置操作公司对应的编码与名称
        /// </summary>
        /// <param name="cont">对应的控件</param>
        public void setOptCompany(Control cont)
        {
            // Shows the current company code-name and locks the control so it cannot be changed.
            cont.Text = CommonData.CompanyCodeName;
            cont.Enabled = false;
        }

        /// <summary>
        /// 设置操作库房对应的编码与名称
        /// </summary>
        /// <param name="cont">对应的控件</param>
        public void setStockText(Control cont)
        {
            setStockText(cont, true);
        }

        /// <summary>
        /// 设置操作库房对应的编码与名称
        /// </summary>
        /// <param name="cont">对应的控件</param>
        public void setStockText(Control cont, bool enable)
        {
            // Shows the user's stock code-name. The one-argument overload leaves the control
            // enabled.
            cont.Text = CommonData.UserStkCodeName;
            cont.Enabled = enable;
        }

        /// <summary>
        /// 通过默认库房带入城市
        /// </summary>
        /// <param name="stock"></param>
        /// <param name="city"></param>
        public void setCityFrmStock(Control stock, Control city)
        {
            if(null == stock || null == city)
                return;
            // From now on every text change in the stock control refreshes the city text. An empty
            // stock clears the city without a query.
            stock.TextChanged += (sender, e) =>
             {
                 string stkCode = stock.Text;
                 if(string.IsNullOrEmpty(stkCode))
                 {
                     city.Text = "";
                 }
                 else
                 {
                     city.Text = CommonQuery.getCityAddrInfoFrmWH(stkCode);
                 }
             };
            // Fills the city once immediately. Unlike the handler, this call queries even when the
            // stock text is empty.
            city.Text = CommonQuery.getCityAddrInfoFrmWH(stock.Text);
        }

        /// <summary>
        /// 填充控件中的下拉列表项目
        /// </summary>
        /// <param name="conts">父控件或相关的控件</param>
        /// <param name="type">项目类型</param>
        public void setTypeComboxItems(Control conts, string type)
        {
            string[] st = null;
            // Each test is independent, so if type contains more than one key the last matching
            // list wins. If none match, st stays null.
            if(type.Contains("业务类型"))
            {
                st = new string[] {"","B01-普货", 
                                "B02-结转", 
                                "B03-一体化",
                                "B05-中港",
                                "B06-仓储",
                                "B07-东盟",
                                "B08-海运",
                                "B09-空运",
								"B10-国际货代"
                            };
            }

            if(type.Contains("操作类型"))
            {
                st = new string[] {"","集拼", 
                                "整车",
                                "专车"
                            };
            }
            if(type.Contains("车辆类型"))
            {
                st = new string[] {"","CN-国内车", 
                                "CH-中港车",
                                "HH-港车"
                            };
            }

            Control ctrl = null;
            // A combo passed in directly is filled as-is. Otherwise a label whose text starts with
            // type is searched for, and its partner control is found by name.
            if(conts.GetType().FullName.ToLower().Contains("combobox"))
            {
                ctrl = conts;
            }
            else
            {
                Control lbl = findLabelFrmName(conts, type);
                if(null == lbl)
                    return;
                // The partner is the non-label control whose name ends with the label's name minus
                // "Label_". Example: label "Label_BizType" leads to the first control named like
                // "...BizType".
                ctrl = findControlFrmName(conts, lbl.Name.Replace("Label_", ""));
            }

            if(null == ctrl)
                return;
            // Exact type comparison: subclasses of ComboBoxEdit or ComboBox are not filled.
            if(ctrl.GetType().Equals(typeof(ComboBoxEdit)))
            {
                ComboBoxEdit cbe = (ComboBoxEdit)ctrl;
                cbe.Properties.Items.Clear();
                cbe.Properties.Items.AddRange(st);
                // Locking the text editor means only listed items, including the leading blank,
                // can be chosen.
                cbe.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            else if(ctrl.GetType().Equals(typeof(ComboBox)))
            {
                ComboBox cbe = (ComboBox)ctrl;
                cbe.Items.Clear();
                cbe.Items.AddRange(st);
                cbe.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// textHasValue requires non-empty text. isDigital requires text that parses as decimal.
        /// isNullOrDigital also accepts empty text. digitalThanZero requires a number of 0 or more.
        /// digitalGreaterZero requires a number above 0.
        /// </summary>
        public enum ControlJudgeType
        {
            textHasValue, isDigital, isNullOrDigital, digitalThanZero, digitalGreaterZero
        }

        /// <summary>
        /// 判断控件上的数据的正确性、对应的标签
        /// </summary>
        /// <param name="c"></param>
        /// <param name="judgeTp"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool JudgeControlHasValue(Control c, ControlJudgeType judgeTp, string errMsg)
        {
            // errMsg works as a field label: a failure appends a reason and shows one message box,
            // and a null or empty errMsg stays silent. Example: errMsg "数量", digitalGreaterZero
            // and text "0" show "数量值必须大于0".
            bool re = true;
            decimal vl = 0;
            switch(judgeTp)
            {
                case ControlJudgeType.textHasValue:
                    if(null == c || null == c.Text)
                    {
                        re = false;
                    }
                    else
                    {
                        if(string.IsNullOrEmpty(c.Text))
                            re = false;
                    }
                    if(!re && !string.IsNullOrEmpty(errMsg))
                        errMsg += "必须填写。";
                    break;
                case ControlJudgeType.isDigital:
                    // The nested check passes null, so it shows nothing. This case shows only its
                    // own combined message.
                    if(!JudgeControlHasValue(c, ControlJudgeType.textHasValue, null))
                    {
                        re = false;
                    }
                    else
                    {
                        vl = 0;
                        if(!decimal.TryParse(c.Text, out vl))
                            re = false;
                    }
                    if(!re && !string.IsNullOrEmpty(errMsg))
                        errMsg += "必须为数字。";
                    break;
                case ControlJudgeType.isNullOrDigital:
                    if(!JudgeControlHasValue(c, ControlJudgeType.textHasValue, null))
                    {
                        // Empty text counts as valid; only non-empty text must parse.
                        re = true;
                    }
                    else
                    {
                        vl = 0;
                        if(!decimal.TryParse(c.Text, out vl))
                            re = false;
                    }
                    if(!re && !string.IsNullOrEmpty(errMsg))
                        errMsg += "必须为数字。";
                    break;
                case ControlJudgeType.digitalThanZero:
                    // The nested isDigital check gets errMsg, so a non-numeric value shows the
                    // "must be numeric" message there and returns at once. The sign message below
                    // is then never added.
                    if(!JudgeControlHasValue(c, ControlJudgeType.isDigital, errMsg))
                        return false;
                    vl = 0;
                    // Parsing is known to succeed here because the nested check already passed.
                    decimal.TryParse(c.Text, out vl);
                    if(vl < 0)
                        re = false;
                    if(!re && !string.IsNullOrEmpty(errMsg))
                        errMsg += "值不能小于0";
                    break;
                case ControlJudgeType.digitalGreaterZero:
                    if(!JudgeControlHasValue(c, ControlJudgeType.isDigital, errMsg))
                        return false;
                    vl = 0;
                    decimal.TryParse(c.Text, out vl);
                    if(vl <= 0)
                        re = false;
                    if(!re && !string.IsNullOrEmpty(errMsg))
                        errMsg += "值必须大于0";
                    break;
            }
            // At most one message box per call, built from errMsg plus the reason for the failed
            // case.
            if(!re && !string.IsNullOrEmpty(errMsg))
                MessageBox.Show(errMsg);
            return re;
        }

        /// <summary>
        /// 获取当前选中的行，并转为DataRow类型
        /// </summary>
        /// <returns></returns>
        public DataRow getSelectedRow()
        {
            // An unassigned _binds throws, while having no current row only prompts. Callers must
            // handle both outcomes.
            if(null == _binds)
                throw new Exception("BindingSource is null.");
            if(null != _binds.Current)
                return ((DataRowView)_binds.Current).Row;
            else
            {
                MessageBox.Show("请先选择一行。");
                // Returns null after telling the user to select a row first, so callers need to
                // stop on null.
                return null;
            }
        }

        /// <summary>
        /// 显示分页控件数据  
        /// </summary>
        /// <param name="ds"></param>
        public void SetPagers(DataSet ds)
        {
            SetPagers(ds, _pageControls);
        }

        /// <summary>
        /// 显示分页控件数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="pageControls"></param>
        public void SetPagers(DataSet ds, PageControls pageControls)
        {
            // Paging info travels in the DataSet's ExtendedProperties. A null set or one without
            // properties resets the pager.
            if(ds == null || ds.ExtendedProperties.Count < 1)
            {
                pageControls.Reset();
            }
            else
            {
                if(ds.ExtendedProperties.ContainsKey("CurrentPage"))
                {
                    // int.Parse throws if the stored value is not an integer. A missing key falls
                    // back to page 1.
                    pageControls.CurrentPage = int.Parse(ds.ExtendedProperties["CurrentPage"].ToString());
                }
                else
                {
                    pageControls.CurrentPage = 1;
                }
                if(ds.ExtendedProperties.ContainsKey("RowsTotal"))
                {
                    // A missing total shows 0 rows.
                    pageControls.RowsTotal = int.Parse(ds.ExtendedProperties["RowsTotal"].ToString());
                }
                else
                {
                    pageControls.RowsTotal = 0;
                }
                // The remark starts with the local time of this refresh; the query time is
                // appended below when available.
                pageControls.Remark = "最后更新时间：" + DateTime.Now.ToLongTimeString();

                if(ds.ExtendedProperties.ContainsKey(ServiceFactory.StrQryStartTime))
                {
                    DateTime qryTime = DateTime.MinValue;
                    if(DateTime.TryParse(ds.ExtendedProperties[ServiceFactory.StrQryStartTime].ToString(), out qryTime))
                    {
                        // Elapsed seconds from the start time stored by the query up to now, so it
                        // includes transfer and binding time. Example: a start 2.345 s ago shows
                        // "2.35".
                        double qryd = (DateTime.Now - qryTime).TotalMilliseconds / 1000;
                        pageControls.Remark += "，本次查询用时" + qryd.ToString("#0.00") + "秒。";
                    }
                }
            }
        }

        /// <summary>
        /// 显示MList中的分页数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="mL"></param>
        /// <param name="pageControls"></param>
        public void SetPagers<T>(MList<T> mL, PageControls pageControls) where T : BaseModel, new()
        {
            // Model-list variant. It takes page and total straight from the MList and never
            // appends a query time.
            if(null == mL)
            {
                pageControls.Reset();
            }
            else
            {
                pageControls.CurrentPage = mL.CurrentPage;
                pageControls.RowsTotal = mL.RowsTotal;
                pageControls.Remark = "最后更新时间:" + DateTime.Now.ToLongTimeString();
            }
        }

        /// <summary>
        /// 设置保存 上 下 新增 复制 拆单 是否可用
        /// </summary>
        /// <param name="bars"></param>
        /// <param name="enable"></param>
        public void setControlEnable(BarManager bars, bool enable)
        {
            // Items with "Cancel" in their name always stay enabled, so the user can back out of
            // an edit while everything else is locked.
            foreach(BarItem bi in bars.Items)
            {
                if(bi.Name.Contains("Cancel"))
                    bi.Enabled = true;
                else
                    bi.Enabled = enable;
            }
        }

        /// <summary>
        /// 递归控件集合 设置控件可用性
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="enable"></param>
        public void setControlEnable(Control cont, bool enable)
        {
            if(null == cont)
                return;

            string ctype = cont.GetType().FullName;
            // A form has its BarManager fields found by type-name reflection, then its child
            // controls recursed. The form's own Enabled is never changed.
            if(cont.GetType().IsSubclassOf(typeof(Form)))
            {
                FieldInfo[] fis = cont.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
                foreach(FieldInfo fi in fis)
                {
                    // Matches by type-name substring, so subclasses whose full name contains that
                    // text are included.
                    if(fi.FieldType.FullName.Contains("DevExpress.XtraBars.BarManager"))
                    {
                        BarManager bm = (BarManager)fi.GetValue(cont);
                        if(null != bm)
                        {
                            foreach(BarItem bi in bm.Items)
                            {
                                if(bi.Name.Contains("Cancel"))
                                    bi.Enabled = true;
                                else
                                    bi.Enabled = enable;
                            }
                        }
                    }
                }
                foreach(Control ctl in cont.Controls)
                    setControlEnable(ctl, enable);
            }
            else if(ctype.Contains("TextBox") ||
                ctype.Contains("CheckBox") ||
                ctype.Contains("CheckEdit") ||
                ctype.Contains("ComboBox") ||
                ctype.Contains("Button") ||
                ctype.Contains("ButtonItem") ||
                ctype.Contains("RadioButton"))
            {
                cont.Enabled = enable;
            }
            else if(ctype.Contains("DateEdit") ||
                    ctype.Contains("PopupContainerEdit") ||
                    ctype.Contains("RadioGroup"))
            {
                cont.Enabled = enable;
            }
            else
            {
                // Labels, bar docks and splitters are skipped so they stay readable and usable
                // while inputs are disabled.
                if(ctype.Contains("BarDockControl") || ctype.Contains("Label") || ctype.Contains("SplitterControl"))
                {
                    //已过滤控件
                    return;
                }
                // Other containers are recursed, but their own Enabled is untouched, so disabling
                // a form greys the inputs rather than whole panels.
                if(cont.Controls.Count > 0)
                {
                    foreach(Control ctl in cont.Controls)
                        setControlEnable(ctl, enable);
                }
            }
        }

        /// <summary>
        /// 递归控件集合 设置控件可用性
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="enable">设置可否启用</param>
        /// <param name="exception">要剔除的控件</param>
        public void setControlEnable(Control cont, bool enable, params object[] exception)
        {
            if(null == cont)
                return;

            string ctype = cont.GetType().FullName;
            if(cont.GetType().IsSubclassOf(typeof(Form)))
            {
                FieldInfo[] fis = cont.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
                foreach(FieldInfo fi in fis)
                {
                    if(fi.FieldType.FullName.Contains("DevExpress.XtraBars.BarManager"))
                    {
                        BarManager bm = (BarManager)fi.GetValue(cont);
                        // A BarManager listed in exception is skipped completely, so its items
                        // keep their current state.
                        if(ctrInCtrArr(exception, bm))
                        {
                            continue;
                        }
                        if(null != bm)
                        {
                            foreach(BarItem bi in bm.Items)
                            {
                                if(bi.Name.Contains("Cancel"))
                                    bi.Enabled = true;
                                else
                                {
                                    bi.Enabled = enable;
                                }
                            }
                        }
                    }
                }
                foreach(Control ctl in cont.Controls)
                    setControlEnable(ctl, enable, exception);
            }
            else if(ctype.Contains("TextBox") ||
                ctype.Contains("CheckBox") ||
                ctype.Contains("CheckEdit") ||
                ctype.Contains("ComboBox") ||
                ctype.Contains("Button") ||
                ctype.Contains("ButtonItem") ||
                ctype.Contains("RadioButton"))
            {
                // A listed control gets the opposite state. Example: enable false with the save
                // button in exception disables the inputs but enables that button.
                cont.Enabled = ctrInCtrArr(exception, cont) ? !enable : enable;
            }
            else if(ctype.Contains("DateEdit") ||
                    ctype.Contains("PopupContainerEdit") ||
                    ctype.Contains("RadioGroup"))
            {
                cont.Enabled = ctrInCtrArr(exception, cont) ? !enable : enable;
            }
            else
            {
                if(ctype.Contains("BarDockControl") || ctype.Contains("Label") || ctype.Contains("SplitterControl"))
                {
                    //已过滤控件
                    return;
                }
                if(cont.Controls.Count > 0)
                {
                    // A listed container is not recursed, so everything inside it keeps its
                    // current state rather than being inverted.
                    if(!ctrInCtrArr(exception, cont))
                    {
                        foreach(Control ctl in cont.Controls)
                            setControlEnable(ctl, enable, exception);
                    }
                }
            }
        }

        /// <summary>
        /// 递归控件集合 设置控件可用性
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="enable">设置可否启用</param>
        /// <param name="exception">要剔除的控件</param>
        public void setControlEnable_NoAction(Control cont, bool enable, params object[] exception)
        {
            if(null == cont)
                return;
            // Unlike setControlEnable, an excepted control and its whole subtree are skipped
            // outright, with no inverted state.
            if(ctrInCtrArr(exception, cont))
                return;

            string ctype = cont.GetType().FullName;
            if(cont.GetType().IsSubclassOf(typeof(Form)))
            {
                FieldInfo[] fis = cont.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField | BindingFlags.Public);
                foreach(FieldInfo fi in fis)
                {
                    if(fi.FieldType.FullName.Contains("DevExpress.XtraBars.BarManager"))
                    {
                        BarManager bm = (BarManager)fi.GetValue(cont);
                        // Excepted BarManagers are skipped here too, leaving their items as they
                        // are.
                        if(ctrInCtrArr(exception, bm))
                        {
                            continue;
                        }
                        if(null != bm)
                        {
                            foreach(BarItem bi in bm.Items)
                            {
                                if(bi.Name.Contains("Cancel"))
                                    bi.Enabled = true;
                                else
                                {
                                    bi.Enabled = enable;
                                }
                            }
                        }
                    }
                }
                foreach(Control ctl in cont.Controls)
                    setControlEnable_NoAction(ctl, enable, exception);
            }
            else if(ctype.Contains("TextBox") ||
                ctype.Contains("CheckBox") ||
                ctype.Contains("CheckEdit") ||
                ctype.Contains("ComboBox") ||
                ctype.Contains("Button") ||
                ctype.Contains("ButtonItem") ||
                ctype.Contains("RadioButton"))
            {
                cont.Enabled = enable;
            }
            else if(ctype.Contains("DateEdit") ||
                    ctype.Contains("PopupContainerEdit") ||
                    ctype.Contains("RadioGroup"))
            {
                cont.Enabled = enable;
            }
            else
            {
                if(ctype.Contains("BarDockControl") || ctype.Contains("Label") || ctype.Contains("SplitterControl"))
                {
                    //已过滤控件
                    return;
                }
                if(cont.Controls.Count > 0)
                {
                    foreach(Control ctl in cont.Controls)
                        setControlEnable_NoAction(ctl, enable, exception);
                }
            }
        }

        public void setLabelsForeColor(Control cont, Color color, params object[] exception)
        {
            if(null == cont)
                return;
            if(ctrInCtrArr(exception, cont))
                return;
            string ctype = cont.GetType().FullName;
            // Any type whose full name contains "Label", WinForms or DevExpress, is recolored.
            // Excepted controls and their subtrees keep their color.
            if(ctype.Contains("Label"))
            {
                cont.ForeColor = color;
            }
            else
            {
                if(cont.Controls.Count > 0)
                {
                    if(!ctrInCtrArr(exception, cont))
                    {
                        foreach(Control ctl in cont.Controls)
                            setLabelsForeColor(ctl, color, exception);
                    }
                }
            }
        }

        /// <summary>
        /// 清空某个控件下的文本
        /// </summary>
        /// <param name="conts">父控件</param>
        /// <param name="exceptions">要剔除的控件</param>
        public void cleanTextFrmParentControl(Control conts, params Control[] exceptions)
        {
            if(null == conts)
                return;
            // Only children are cleared; the control passed in is not changed itself, even if it
            // is a text box.
            foreach(Control ctl in conts.Controls)
            {
                bool ex = false;
                // Each child is compared with every exception by Equals, which for controls means
                // the same instance.
                foreach(object e in exceptions)
                {
                    Control c = (Control)e;
                    if(ctl.Equals(c))
                        ex = true;
                }
                if(ex)
                    continue;
                string type = ctl.GetType().FullName;
                // Text-like editors get empty text. For a DateEdit this clears the date as well.
                if(type.Contains("DateEdit") || type.Contains("TextBox") ||
                    type.Contains("ComboBox") || type.Contains("TextEdit"))
                    ctl.Text = "";
                else if(type.Contains("CheckBox"))
                {
                    CheckBox cb = (CheckBox)ctl;
                    cb.Checked = false;
                }
                else if(type.Contains("CheckEdit"))
                {
                    CheckEdit cb = (CheckEdit)ctl;
                    cb.Checked = false;
                }
                else
                {
                    // Excepted containers are skipped before this point, so their contents keep
                    // their values.
                    if(ctl.Controls.Count > 0)
                    {
                        cleanTextFrmParentControl(ctl, exceptions);
                    }
                }
            }
        }

        /// <summary>
        /// 清空某个控件下的文本
        /// </summary>
        /// <param name="conts">父控件</param>
        public void CleanControlText(params Control[] conts)
        {
            if(conts.Length < 1)
                return;
            foreach(Control cont in conts)
            {
                // Passes an empty exception list so every text and check control under each parent
                // is cleared.
                cleanTextFrmParentControl(cont, new Control[] { });
            }
        }

        /// <summary>
        /// 半自动判断非空
        /// 从标签反查上去
        /// </summary>
        /// <param name="cont"></param>
        /// <returns></returns>
        public bool CheckControlsValueFrmLabel(Control cont)
        {
            if(null == cont)
                return true;
            if(null == cont.Controls)
                return true;
            // Labels mark required fields by being drawn red. The partner control's name is the
            // label's name without "Label", searched from the label's parent.
            if(cont.GetType().FullName.ToLower().Contains("label"))
            {
                // Color.Equals also compares the named-color identity, so only a ForeColor set to
                // Color.Red matches. An ARGB-equal color made with FromArgb does not.
                if(cont.ForeColor == Color.Red)
                {
                    Control c = findControlFrmName(cont.Parent, cont.Name.Replace("Label", ""));
                    if(null != c)
                    {
                        // The label's text becomes the message prefix. Checking stops at the first
                        // empty required field, so only one message appears.
                        if(!JudgeControlHasValue(c, ControlJudgeType.textHasValue, cont.Text)) return false;
                    }
                }
            }
            else if(cont.Controls.Count > 0)
            {
                foreach(Control cot in cont.Controls)
                {
                    // Depth-first walk: the first failing descendant ends the check with false.
                    if(!CheckControlsValueFrmLabel(cot)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断对象是否在数组中
        /// </summary>
        /// <param name="arr"></param>
        /// <param name="ctr"></param>
        /// <returns></returns>
        bool ctrInCtrArr(object[] arr, object ctr)
        {
            // Uses each element's Equals, which for controls and BarManagers is reference
            // identity.
            foreach(object o in arr)
            {
                if(o.Equals(ctr))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 获取化验控件集合中带有相应名称的控件
        /// </summary>
        /// <param name="cont">需放查找的控件</param>
        /// <param name="cNm">控件名称部分</param>
        /// <returns></returns>
        Control findControlFrmName(Control cont, string cNm)
        {
            if(null == cont)
                return null;
            if(null == cont.Controls)
                return null;
            // The first control in a depth-first walk whose name ends with cNm wins, the start
            // control included. Any type with "label" in its short name is excluded, so a label
            // never finds itself.
            if(cont.Name.EndsWith(cNm) && !cont.GetType().Name.ToLower().Contains("label"))
            {
                return cont;
            }
            else if(cont.Controls.Count > 0)
            {
                foreach(Control cot in cont.Controls)
                {
                    Control found = findControlFrmName(cot, cNm);
                    if(null != found)
                        return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取化验控件集合中带有相应名称的标签
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="lblTxt"></param>
        /// <returns></returns>
        Control findLabelFrmName(Control cont, string lblTxt)
        {
            if(null == cont)
                return null;
            if(null == cont.Controls)
                return null;
            // Depth-first search for a label whose text starts with lblTxt, such as a caption
            // followed by a colon.
            if(cont.Text.StartsWith(lblTxt) && cont.GetType().Name.ToLower().Contains("label"))
            {
                return cont;
            }
            else if(cont.Controls.Count > 0)
            {
                foreach(Control cot in cont.Controls)
                {
                    Control found = findLabelFrmName(cot, lblTxt);
                    if(null != found)
                        return found;
                }
            }
            return null;
        }

        /// <summary>
        /// 弹出单下拉列表 界定客户
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_SettleComList(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_SettleComList(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 界定客户
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_SettleComList(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            // Loaded once per process into the shared static array; every later combo reuses it.
            if(null == _settleComList)
            {
                _settleComList = CommonQuery.getSingleColumnValuesFrmSqlQry("SELECT Use_Company_Code +'-'+Company_Name_CH CodeName FROM dbo.T_sysUse_Company");
            }
            combobox.Properties.Items.Clear();
            // A leading empty item lets the user clear the selection, since typing is disabled
            // below.
            combobox.Properties.Items.Add("");
            combobox.Properties.Items.AddRange(_settleComList);
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 操作公司(所有操作公司)
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_OptComList(bool setValue, params ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_OptComList(combobox);
                // When setValue is true, the current company is selected after the items are
                // loaded, which requires that text to be in the list.
                if(setValue)
                    combobox.Text = CommonData.CompanyCodeName;
            }
        }
        public void InitComboxList_OptComList(params ComboBoxEdit[] coms)
        {
            // Forwards with setValue false, so the combos are only filled.
            InitComboxList_OptComList(false, coms);
        }

        /// <summary>
        /// 弹出单下拉列表 操作公司(所有操作公司)
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_OptComList(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            if(null == _optComList)
            {
                _optComList = CommonQuery.getSingleColumnValuesFrmSqlQry("SELECT Child_Company_Code +'-'+Company_Name_CH CodeName FROM dbo.T_sysUseCompany_Child");
            }
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.Add("");
            combobox.Properties.Items.AddRange(_optComList);
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 客户分类（分业务类型）
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_TcType(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_TcType(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 客户分类（分业务类型）
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_TcType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            // The leading ';' makes Split produce an empty first item, which serves as the blank
            // choice.
            string tmpStart = ";PC-客户自送;PS-软通提货;DC-客户自提;DS-软通派送;TS-整车;TS-整车(整拼);TZ-整拼;TP-散拼";
            combobox.Properties.Items.AddRange(tmpStart.Split(';'));
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 协助报关类型 U1-放空，U2-返空，U3-还柜，U4-救援，U5-临时提派，U6-拆柜拼车
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_HelpPcType(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_HelpPcType(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 协助报关类型 U1-放空，U2-返空，U3-还柜，U4-救援，U5-临时提派，U6-拆柜拼车
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_HelpPcType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            // Built the same way as the customer-class list: the leading separator supplies the
            // blank first item.
            string tmpStart = ";U1-放空;U2-返空;U3-还柜;U4-救援;U5-临时提派;U6-拆柜拼车;U7-临时调用";
            combobox.Properties.Items.AddRange(tmpStart.Split(';'));
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 提派类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_OptSel(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_OptSel(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 提派类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_OptSel(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.AddRange(new object[] { "", "散拼", "整车", "整拼", "专车", "专拼" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 业务类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_BusinessType(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_BusinessType(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 业务类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_BusinessType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.AddRange(new object[] { "", "B01-普货", "B02-结转", "B03-一体化", "B05-中港", "B06-仓储", "B07-东盟", "B08-海运", "B09-空运", "B10-国际货代", "B11-电商" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
        /// <summary>
        /// 弹出单下拉列表 业务类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_TcBusinessType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            // A separate list from InitComboxList_BusinessType, holding names rather than coded
            // entries.
            combobox.Properties.Items.AddRange(new object[] { "", "普货业务", "中港业务", "结转业务", "出口一体化", "进口一体化", "海运业务", "空运业务" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
          public void InitComboxList_TcBusinessType_ForQry(ComboBoxEdit combobox)
        {
            if(null == combobox) return;
            combobox.Properties.Items.Clear();
            // The query variant adds extra choices to the TcBusinessType list.
            combobox.Properties.Items.AddRange(new object[] { "", "普货业务","普货集拼","铁路集拼", "中港业务", "结转业务", "出口一体化", "进口一体化", "本地提派","海运业务", "空运业务" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 车辆类别
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_TruckType(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_TruckType(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 车辆类别
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_TruckType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.AddRange(new object[] { "", "CN-国内车", "CH-中港车", "HH-港车", "YN-越南车" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
          /// <summary>
        /// 弹出单下拉列表 提运方式
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_PC_Mode(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.AddRange(new object[] { "", "卡车", "铁路", "海运", "空运" });
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }
        /// <summary>
        /// 弹出单下拉列表 车型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_CarType(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_CarType(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 车型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_CarType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            if(null == _carTypeList)
            {
                // Loaded once per process in Trans_Style order and shared by all forms.
                _carTypeList = CommonQuery.getSingleColumnValuesFrmSqlQry("SELECT [Trans_Model] FROM [dbo].[T_baseTrans_Type] ORDER BY Trans_Style");
            }
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.Add("");
            combobox.Properties.Items.AddRange(_carTypeList);
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 结算单位
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_SettleUnit(ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_SettleUnit(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 结算单位
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_SettleUnit(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            if(null == _settleUnitList)
            {
                // Only UOM_TYPE 'R' rows, in UOM_ORDER, cached process-wide.
                _settleUnitList = CommonQuery.getSingleColumnValuesFrmSqlQry("SELECT [UOM_CODE] FROM [SOPDatabase].[dbo].[TB_BaseUOM] WHERE UOM_TYPE='R' ORDER BY UOM_ORDER");
            }
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.Add("");
            combobox.Properties.Items.AddRange(_settleUnitList);
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 库房
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_Stock(params ComboBoxEdit[] coms)
        {
            foreach(ComboBoxEdit combobox in coms)
            {
                InitComboxList_Stock(combobox);
            }
        }

        /// <summary>
        /// 弹出单下拉列表 库房
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_Stock(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            if(null == _stockList)
            {
                // Cached code-name pairs of all warehouses, joined with '-'.
                _stockList = CommonQuery.getSingleColumnValuesFrmSqlQry("SELECT STK_CODE+'-'+STK_DESC CodeName FROM dbo.TB_BaseWareHouseInfo");
            }
            combobox.Properties.Items.Clear();
            combobox.Properties.Items.Add("");
            combobox.Properties.Items.AddRange(_stockList);
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 美国库房的弹出式选择列表
        /// 可以自动填充列表
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        protected void InitComboxList_UsWH(params Control[] conts)
        {
            InitComboxList_UsWH(false, conts);
        }
        /// <summary>
        /// 美国库房的弹出式选择列表
        /// 可以自动填充列表
        /// </summary>
        /// <param name="autoFill">是否自动填写列表</param>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        protected void InitComboxList_UsWH(bool autoFill, params Control[] conts)
        {
            // conts[0] is the input control and is required. All controls are handed to
            // BaseRecordsHandler.BindingControl together.
            if(conts.Length < 1 || conts[0] == null)
                return;
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance();
            inst.BindingControl(BaseRecordsHandler.RecordType.Default, conts);
            // Lookup query for this binding. Its {0} placeholder appears in both LIKE conditions.
            inst.SqlQuery = "SELECT TOP 20  Addr_Code Code,Addr_Name  Name ,City_CodeName PC_EndName ,Addr_Name + ' ' +ISNULL(CityName,'') Cust_Address FROM dbo.TB_BaseAddressInfo WHERE AdminCode='FBA' AND ( Addr_Code LIKE '%{0}%' OR Addr_Name LIKE '%{0}%' )";

            if(autoFill)
            {
                Control pc = conts[0];
                string hintTxt = "可以在下拉框中直接输入客户编码或名称，然后按回车";
                if(pc.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
                {
                    ComboBoxEdit c = (ComboBoxEdit)pc;
                    c.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    setToolTip(c, hintTxt);
                }
                else if(pc.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
                {
                    ComboBox c = (ComboBox)pc;
                    c.DropDownStyle = ComboBoxStyle.DropDownList;
                    toolTip_super.SetToolTip(pc, hintTxt);
                }

                // Every keystroke clears dblClkSign. Enter runs the autofill, and success sets the
                // flag so the following Leave does not look up again.
                pc.KeyDown += (sender, e) =>
                {
                    inst.dblClkSign = false;
                    if(e.KeyCode == Keys.Return)
                    {
                        bool re = autoFill_UsWH(inst, conts);
                        if(re) inst.dblClkSign = true;
                    }
                };
                // On leaving, the lookup runs only if the last Enter or selection did not already
                // fill the controls.
                pc.Leave += (sender, e) =>
                {
                    if(inst.dblClkSign)
                        return;
                    bool re = autoFill_UsWH(inst, conts);
                    if(re) inst.dblClkSign = true;
                };
            }
        }

        /// <summary>
        /// 自动补全，例如errp=m，那么会自动填充
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool autoFill_UsWH(BaseRecordsHandler brh, Control[] conts)
        {
            Control c = conts[0];
            // Empty text counts as success, so no query runs and nothing is changed.
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            // SqlText doubles single quotes in the typed text. TOP 1 takes the first match for
            // either code or name.
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format("SELECT TOP 1  Addr_Code Code,Addr_Name  Name,City_CodeName PC_EndName ,Addr_Name + ' ' +ISNULL(CityName,'') Cust_Address FROM dbo.TB_BaseAddressInfo WHERE AdminCode='FBA' AND ( Addr_Code LIKE '%{0}%' OR Addr_Name LIKE '%{0}%' )", SqlText(c.Text)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                // The first row of the first table is pushed into all bound controls through
                // SetControlsValue.
                brh.SetControlsValue(conts, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 添加checkListBox 库房
        /// </summary>
        /// <param name="clb">checkListBox控件名称</param>
        public void InitStockListWithPower(CheckedListBoxControl clb)
        {
            clb.Items.Clear();
            // Items come from the user's ';'-separated stock list. Only the user's own stock
            // code-name starts checked.
            clb.DataSource = CommonData.StkCodeList.Split(';');
            for(int i = 0; i < clb.ItemCount; i++)
            {
                string stkTxt = clb.GetItemText(i);
                bool sign = stkTxt.Equals(CommonData.UserStkCodeName);
                clb.SetItemChecked(i, sign);
            }
        }

        /// <summary>
        /// 弹出式选择列表，客户资料
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_Address(bool autoFill, params Control[] conts)
        {
            foreach(Control c in conts)
            {
                // Each control gets its own binding with a single control, rather than one binding
                // shared by all of them.
                InitComboxList_Address(autoFill, c);
            }
        }
        public void InitComboxList_Address(bool autoFill, Control c)
        {
            if(null == c) return;
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance();
            // The value pattern is set on the handler before BindingControl is called with the
            // control.
            inst.ValuePattern = BaseRecordsHandler.GetValuePattern.CodeName;
            inst.BindingControl(BaseRecordsHandler.RecordType.TB_BaseAddressInfo, c);

            if(c.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
            {
                ComboBoxEdit cbbox = (ComboBoxEdit)c;
                cbbox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            else if(c.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
            {
                ComboBox cbbox = (ComboBox)c;
                cbbox.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// 根据地址名 判断是否正确
        /// </summary>
        /// <param name="c">地址控件</param>
        /// <returns></returns>
        bool autoFill_Address(BaseRecordsHandler brh, Control cont)
        {
            Control c = cont;
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            string cNm = c.Text.Trim();
            string[] cArr = cNm.Split(new char[] { '-' });
            // Text already shaped like a 3-character code, one '-', and a name counts as resolved
            // without a query. Example: "ABC-Name" returns true, while "AB-Name" or a bare name is
            // looked up.
            if(cArr.Length == 2 && cArr[0].Length == 3) return true;
            // Matches an exact code, a name fragment or an exact NUM_CODE, and takes the first row
            // by LevelNumber.
            DataSet ds = WebService.MainWebService.GetDataSetbysql(
                string.Format(
                    "SELECT TOP 1 Addr_Code Code,Addr_Name Name,NUM_CODE,AdminCode ,STK_Code  FROM dbo.TB_BaseAddressInfo  WHERE   1=1 AND (Addr_Code = '{0}' OR Addr_Name LIKE '%{0}%' or NUM_CODE = '{0}') ORDER BY LevelNumber ", SqlText(cNm)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                brh.SetControlsValue(new Control[] { cont }, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出物租选择列表，客户联系人
        /// </summary>
        public delegate string FilterDelegate();

        /// <summary>
        /// 弹出物租选择列表，客户联系人
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_C_Linkman(FilterDelegate fd, params Control[] conts)
        {
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance();
            // With a filter, the delegate's Invoke is passed so the filter is read fresh by the
            // handler rather than fixed now.
            if(null != fd)
                inst.BindingControl(BaseRecordsHandler.RecordType.T_custExisting_Linkman, conts, fd.Invoke);
            else
                inst.BindingControl(BaseRecordsHandler.RecordType.T_custExisting_Linkman, conts);

            // conts[0] is required here; there is no empty-array or null guard as in the other
            // binders.
            Control c = conts[0];
            if(c.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
            {
                ComboBoxEdit cbbox = (ComboBoxEdit)c;
                // Standard editing lets the user type into the DevExpress combo.
                cbbox.Properties.TextEditStyle = TextEditStyles.Standard;
            }
            else if(c.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
            {
                ComboBox cbbox = (ComboBox)c;
                cbbox.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// 弹出式选择列表 客户业务
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CustBussines(params Control[] conts)
        {
            InitComboxList_CustBussines(false, conts);
        }
        /// <summary>
        /// 弹出式选择列表 客户业务
        /// </summary>
        /// <param name="autoFill">是否自动填写列表</param>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CustBussines(bool autoFill, params Control[] conts)
        {
            if(conts.Length < 1 || conts[0] == null)
                return;
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance();
            inst.BindingControl(BaseRecordsHandler.RecordType.T_custBussines, conts);
            if(autoFill)
            {
                Control pc = conts[0];
                string hintTxt = "可以在下拉框中直接输入客户编码或名称，然后按回车";
                if(pc.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
                {
                    ComboBoxEdit c = (ComboBoxEdit)pc;
                    c.Properties.TextEditStyle = TextEditStyles.Standard;
                    setToolTip(c, hintTxt);
                }
                else if(pc.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
                {
                    ComboBox c = (ComboBox)pc;
                    c.DropDownStyle = ComboBoxStyle.DropDown;
                    toolTip_super.SetToolTip(pc, hintTxt);
                }

                // Same Enter and Leave handshake as InitComboxList_UsWH, with dblClkSign
                // preventing a second lookup on Leave after a successful Enter.
                pc.KeyDown += (sender, e) =>
                {
                    inst.dblClkSign = false;
                    if(e.KeyCode == Keys.Return)
                    {
                        bool re = autoFill_CustBussines(inst, conts);
                        if(re) inst.dblClkSign = true;
                    }
                };
                pc.Leave += (sender, e) =>
                {
                    if(inst.dblClkSign)
                        return;
                    bool re = autoFill_CustBussines(inst, conts);
                    if(re) inst.dblClkSign = true;
                };
            }
        }

        /// <summary>
        /// 自动补全独立客户编码
        /// 补全规则，例如errp=m，那么会自动填充
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool autoFill_CustBussines(BaseRecordsHandler brh, Control[] conts)
        {
            Control c = conts[0];
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            // The code test uses the text left-padded with zeros to six characters, and the name
            // tests use the raw text. Example: "123" matches code "000123" or a name containing
            // "123"; text of six or more characters is unchanged.
            string txt = c.Text.PadLeft(6, '0');
            // Only customers whose System_State is Y or N are searched, lowest code first.
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format("SELECT TOP 1 [Cust_Code] Code, [Cust_Name] Name ,Cust_Name_Eng EngNm FROM [dbo].[T_custExisting] WHERE  1=1  AND  (Cust_Code = '{0}'  OR Cust_Name  LIKE '%{1}%'  OR Cust_Name_Eng LIKE '%{1}%' )  AND System_State IN ('Y','N') ORDER BY Cust_Code", SqlText(txt), SqlText(c.Text)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                brh.SetControlsValue(conts, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出式选择列表 询价客户
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CustExisting_Quote(params Control[] conts)
        {
            InitComboxList_CustExisting_Quote(false, conts);
        }
        /// <summary>
        /// 弹出式选择列表 询价客户
        /// </summary>
        /// <param name="autoFill">是否自动填写列表</param>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CustExisting_Quote(bool autoFill, params Control[] conts)
        {
            if(conts.Length < 1 || conts[0] == null)
                return;
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance();
            inst.BindingControl(BaseRecordsHandler.RecordType.T_custExisting_Quote, conts);
            if(autoFill)
            {
                Control c = conts[0];
                string hintTxt = "可以在下拉框中直接输入客户编码或名称，然后按回车";
                if(c.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
                {
                    ComboBoxEdit cbbox = (ComboBoxEdit)c;
                    cbbox.Properties.TextEditStyle = TextEditStyles.Standard;
                    setToolTip(cbbox, hintTxt);
                }
                else if(c.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
                {
                    ComboBox cbbox = (ComboBox)c;
                    cbbox.DropDownStyle = ComboBoxStyle.DropDown;
                    toolTip_super.SetToolTip(c, hintTxt);
                }
                string altTxt = "录入资料不正确，未找到相关结算客户信息";
                // A failed Enter lookup alerts the user and puts focus back in the control.
                // Success marks the controls as filled.
                c.KeyDown += (sender, e) =>
                {
                    inst.dblClkSign = false;
                    if(e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        if(autoFill_CustExisting_Quote(inst, conts))
                        {
                            inst.dblClkSign = true;
                        }
                        else
                        {
                            MsgMethod.Alert(altTxt);
                            c.Select();
                            inst.dblClkSign = false;
                        }
                    }
                };
                // On Leave a failed lookup refocuses the control silently; the alert is shown only
                // for Enter.
                c.Leave += (sender, e) =>
                {
                    if(inst.dblClkSign) return;
                    if(autoFill_CustExisting_Quote(inst, conts))
                    {
                        inst.dblClkSign = true;
                    }
                    else
                    {
                        c.Select();
                        inst.dblClkSign = false;
                    }
                };
            }
        }

        /// <summary>
        /// 自动补全结算客户编码
        /// 补全规则，例如errp=m，那么会自动填充
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool autoFill_CustExisting_Quote(BaseRecordsHandler brh, Control[] conts)
        {
            Control c = conts[0];
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            // Same zero-padding rule as the business-customer lookup, applied to RP_Cust_Code in
            // the price view. GROUP BY removes duplicate customer rows.
            string txt = c.Text.PadLeft(6, '0');
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format("SELECT TOP 1 [RP_Cust_Code] Code, [RP_Cust_Name] Name ,Cust_Name_Eng EngNm FROM [dbo].[V_SalesPriceLine] WHERE  1=1  AND  (RP_Cust_Code = '{0}'  OR RP_Cust_Name  LIKE '%{1}%'  OR Cust_Name_Eng LIKE '%{1}%')   GROUP BY RP_Cust_Code,RP_Cust_Name,Cust_Name_Eng ORDER BY RP_Cust_Code ", SqlText(txt), SqlText(c.Text)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                brh.SetControlsValue(conts, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出式选择列表 车牌
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CarNo(params Control[] conts)
        {
            InitComboxList_CarNo(false, conts);
        }
        /// <summary>
        /// 弹出式选择列表 车牌
        /// </summary>
        /// <param name="autoFill">是否自动填写列表</param>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_CarNo(bool autoFill, params Control[] conts)
        {
            if(conts.Length < 1 || conts[0] == null)
                return;
            // This binding gets the service's GetDataSetbysql passed to GetInstance and sets
            // _special true before binding.
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance(WebService.MainWebService.GetDataSetbysql);
            // Set before BindingControl is called.
            inst._special = true;
            inst.BindingControl(BaseRecordsHandler.RecordType.T_transVehicle_Info, conts);
            if(autoFill)
            {
                Control c = conts[0];
                string hintTxt = "可以在下拉框中直接输入车牌号码，然后按回车";
                if(c.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
                {
                    ComboBoxEdit cbbox = (ComboBoxEdit)c;
                    cbbox.Properties.TextEditStyle = TextEditStyles.Standard;
                    setToolTip(cbbox, hintTxt);
                }
                else if(c.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
                {
                    ComboBox cbbox = (ComboBox)c;
                    cbbox.DropDownStyle = ComboBoxStyle.DropDown;
                    toolTip_super.SetToolTip(c, hintTxt);
                }
                string altTxt = "录入资料不正确，未找到相关车牌号码";
                // Enter and Leave behave as in InitComboxList_CustExisting_Quote, with a
                // plate-specific alert.
                c.KeyDown += (sender, e) =>
                {
                    inst.dblClkSign = false;
                    if(e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        if(autoFill_CarNo(inst, conts))
                        {
                            inst.dblClkSign = true;
                        }
                        else
                        {
                            MsgMethod.Alert(altTxt);
                            c.Select();
                            inst.dblClkSign = false;
                        }
                    }
                };
                c.Leave += (sender, e) =>
                {
                    if(inst.dblClkSign)
                        return;
                    if(autoFill_CarNo(inst, conts))
                    {
                        inst.dblClkSign = true;
                    }
                    else
                    {
                        c.Select();
                        inst.dblClkSign = false;
                    }
                };
            }
        }

        /// <summary>
        /// 自动补全车牌
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool autoFill_CarNo(BaseRecordsHandler brh, Control[] conts)
        {
            Control c = conts[0];
            // An empty plate counts as success and runs no query.
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            // Fragment match on the plate with SystemState Y, N or empty. The highest plate in
            // descending order comes first when several match.
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format(@"SELECT TOP 1
        RowID ,
        v.Company_Code Code ,
        c.Company_Short Name ,
        Landmass_Mark CarNumber ,
        v.Vehicle_Type ,
        Vehicle_Kind ,
        Vehicle_Manage_Type ,
        Driver_Name ,
        Driver_Phone
FROM    dbo.T_transVehicle_Info v LEFT JOIN dbo.T_TransCompany_Info c ON c.Company_Code = v.Company_Code
WHERE   1 = 1
        AND ISNULL(SystemState,'') IN ('Y','N','')
        AND ( Landmass_Mark LIKE '%{0}%' )
ORDER BY Landmass_Mark DESC", SqlText(c.Text)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                brh.SetControlsValue(conts, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出式选择列表 运输公司
        /// </summary>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_TransCompany(params Control[] conts)
        {
            InitComboxList_TransCompany(false, conts);
        }
        /// <summary>
        /// 弹出式选择列表 运输公司
        /// </summary>
        /// <param name="autoFill">是否自动填写列表</param>
        /// <param name="conts">条码控件，自动第1个控件为查询输入条件</param>
        public void InitComboxList_TransCompany(bool autoFill, params Control[] conts)
        {
            if(conts.Length < 1 || conts[0] == null)
                return;
            BaseRecordsHandler inst = BaseRecordsHandler.GetInstance(WebService.MainWebService.GetDataSetbysql);
            // _special is set to false explicitly for this binding, before BindingControl is
            // called.
            inst._special = false;
            inst.BindingControl(BaseRecordsHandler.RecordType.T_TransCompany_Info, conts);
            if(autoFill)
            {
                Control c = conts[0];
                string hintTxt = "可以在下拉框中直接输入运输公司名称或代码，然后按回车";
                if(c.GetType().FullName.Contains("DevExpress.XtraEditors.ComboBoxEdit"))
                {
                    ComboBoxEdit cbbox = (ComboBoxEdit)c;
                    cbbox.Properties.TextEditStyle = TextEditStyles.Standard;
                    setToolTip(cbbox, hintTxt);
                }
                else if(c.GetType().FullName.Contains("System.Windows.Forms.ComboBox"))
                {
                    ComboBox cbbox = (ComboBox)c;
                    cbbox.DropDownStyle = ComboBoxStyle.DropDown;
                    toolTip_super.SetToolTip(c, hintTxt);
                }
                string altTxt = "录入资料不正确，未找到相关运输公司";
                c.KeyDown += (sender, e) =>
                {
                    inst.dblClkSign = false;
                    if(e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        if(autoFill_TransCompany(inst, conts))
                        {
                            inst.dblClkSign = true;
                        }
                        else
                        {
                            MsgMethod.Alert(altTxt);
                            c.Select();
                            inst.dblClkSign = false;
                        }
                    }
                };
                c.Leave += (sender, e) =>
                {
                    if(inst.dblClkSign)
                        return;
                    if(autoFill_TransCompany(inst, conts))
                    {
                        inst.dblClkSign = true;
                    }
                    else
                    {
                        c.Select();
                        inst.dblClkSign = false;
                    }
                };
            }
        }

        /// <summary>
        /// 自动补全运输公司
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool autoFill_TransCompany(BaseRecordsHandler brh, Control[] conts)
        {
            Control c = conts[0];
            if(c == null || string.IsNullOrEmpty(c.Text)) return true;
            // Only companies with System_State Y are matched, by code or short-name fragment,
            // ordered by full name.
            DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format("SELECT TOP 1  Company_Code Code,Company_Short Name FROM dbo.T_TransCompany_Info WHERE   1=1 and ISNULL(System_State,'')='Y' AND (Company_Code LIKE '%{0}%' OR Company_Short LIKE '%{0}%' )  ORDER BY Company_Name", SqlText(c.Text)));
            if(!DBMethod.IsNullOrEmpty(ds))
            {
                brh.SetControlsValue(conts, ds.Tables[0].DefaultView[0]);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 弹出单下拉列表 审批类型
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_ApproveType(ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            // The leading separator produces the blank first item.
            string tmpStart = ";临时运费审批;薪资单审批";
            combobox.Properties.Items.AddRange(tmpStart.Split(';'));
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 弹出单下拉列表 审批结果
        /// </summary>
        /// <param name="combobox"></param>
        public void InitComboxList_ApproveResultType  (ComboBoxEdit combobox)
        {
            if(null == combobox)
                return;
            combobox.Properties.Items.Clear();
            string tmpStart = ";批准;驳回;归档";
            combobox.Properties.Items.AddRange(tmpStart.Split(';'));
            combobox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// 查询方法委托
        /// </summary>
        public delegate void QueryFunctionDelegate();

        /// <summary>
        /// 多个Control绑定Enter的回车查询
        /// </summary>
        /// <param name="c"></param>
        /// <param name="f"></param>
        public void EnterKeyForQuery(QueryFunctionDelegate f, params Control[] c)
        {
            if(c.Length < 1 || c[0] == null)
                return;
            // F5 anywhere on the form holding the first control runs the query. The form must have
            // KeyPreview on for this to fire while a child has focus.
            c[0].FindForm().KeyDown +=
                    (sender, e) =>
                    {
                        if(e.KeyCode == Keys.F5)
                        {
                            // The wait cursor is shown on this form and restored in finally, even
                            // if the query throws.
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            try
                            {
                                f();
                            }
                            catch(Exception ex)
                            {
                                throw ex;
                            }
                            finally
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                            }
                        }
                    };
            // Enter and F5 are also wired on each listed control and its descendants.
            foreach(Control d in c)
            {
                EnterKeyForQueryWithC(d, f);
            }
        }

        private void EnterKeyForQueryWithC(Control c, QueryFunctionDelegate f)
        {
            string type = c.GetType().FullName;
            string toolTip = "可以直接按回车键或是F5进行查询。";
            // Only types whose full name contains TextBox or ComboBox get the key handler and
            // tooltip. Other controls are recursed into when they have children.
            if(type.Contains("TextBox") || type.Contains("ComboBox"))
            {
                toolTip_super.SetToolTip(c, toolTip);
                c.KeyDown += (sender, e) =>
                    {
                        if(e.KeyCode == Keys.Return || e.KeyCode == Keys.F5)
                        {
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            try
                            {
                                f();
                            }
                            catch(Exception ex)
                            {
                                throw ex;
                            }
                            finally
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                            }
                        }
                    };
            }
            else if(c.Controls.Count > 0)
            {
                foreach(Control cot in c.Controls)
                {
                    EnterKeyForQueryWithC(cot, f);
                }
            }
        }

        /// <summary>
        /// Text框可以粘贴
        /// </summary>
        /// <param name="cs"></param>
        public void EnterCtrlVforQuery(string delemeter, params Control[] cs)
        {
            if(cs.Length < 1 || cs[0] == null)
                return;

            // Reads the clipboard as one line. Line breaks become spaces, the chain of
            // replacements shrinks runs of spaces to one, and spaces become the delimiter.
            // Example: "A\r\nB   C" with ";" gives "A;B;C". Clipboard errors are swallowed.
            Func<string> getTxt = () =>
            {
                string str = "";
                try
                {
                    str = Clipboard.GetText();
                    if(string.IsNullOrEmpty(str))
                        return "";
                    str = str.Replace(Environment.NewLine, " ").Replace("\n", " ").Replace("\r", " ");
                    str = str.Replace("      ", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ");
                    // An empty or single-space delimiter keeps the values space-separated.
                    if(!string.IsNullOrEmpty(delemeter) && !delemeter.Equals(" "))
                        str = str.Replace(" ", delemeter);
                }
                catch
                {
                }
                return str.Trim();
            };
            foreach(Control c in cs)
            {
                c.KeyDown += new KeyEventHandler((s, e) =>
                {
                    // Ctrl+V appends the cleaned text to the end of the existing text, not at the
                    // caret, and moves a TextBox caret to the end.
                    if(e.Control && e.KeyCode == Keys.V)
                    {
                        this._pressCtrlV = true;
                        c.Text += getTxt();
                        if(c.GetType().FullName.Contains("TextBox"))
                        {
                            ((TextBox)c).SelectionStart = c.Text.Length;
                        }
                    }
                    else
                        this._pressCtrlV = false;
                });
                // The KeyPress right after a Ctrl+V is marked handled, so that keystroke's
                // character does not reach the control. The flag is then cleared.
                c.KeyPress += new KeyPressEventHandler((s, e) =>
                {
                    if(_pressCtrlV)
                        e.Handled = true;
                    _pressCtrlV = false;
                });
            }
        }

        private void setToolTip(ComboBoxEdit comb, string tTxt)
        {
            // DevExpress combos carry their own tooltip properties, so they are not registered
            // with toolTip_super.
            comb.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            comb.ToolTipTitle = "操作提示";
            comb.ToolTip = tTxt;
        }

        public int GetMaxHeight(System.Windows.Forms.Control ctls)
        {
            int maxHeight = 0;
            // Height needed to show all direct children: the lowest bottom edge plus a 5-pixel
            // margin. Example: children ending at 120 and 180 give 185; no children gives 5.
            foreach(Control c in ctls.Controls)
            {
                if(c.Top + c.Height > maxHeight)
                    maxHeight = c.Top + c.Height;
            }
            return maxHeight + 5;
        }
        #endregion
        public List<Mdl_BaseAddressInfo> FbaAddressList
        {
            get
            {
                // Loaded on first read per form instance, not shared across forms, and filtered by
                // AdminCode.
                if(null == _FbaAddressList)
                    _FbaAddressList = WebService.GetModelListByQry<Mdl_BaseAddressInfo>("SELECT * FROM dbo.TB_BaseAddressInfo WHERE AdminCode='FBA'").list;
                return _FbaAddressList;
            }
        }

        /// <summary>
        /// 对于新增、复制的时候赋予序号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr">原有的DataRow</param>
        /// <param name="woType">操作窗体类型</param>
        /// <returns></returns>
        public T DisposeEntityUserName<T>(T dr, WinOperateType woType) where T : DataRow
        {
            switch(woType)
            {
                case WinOperateType.Edit:
                case WinOperateType.Oth:
                    // Edit and Oth fill only the first column whose lower-cased name contains
                    // "modifier", then return at once.
                    for(int i = 0; i < dr.Table.Columns.Count; i++)
                    {
                        DataColumn dc = dr.Table.Columns[i];
                        if(dc.ColumnName.ToLower().Contains("modifier"))
                        {
                            dr[i] = CommonData.UserIdName;
                            return dr;
                        }
                    }
                    break;
                case WinOperateType.New:
                case WinOperateType.Copy:
                    // New and Copy fill only the first column whose name contains "recorder".
                    // Other operation types leave the row unchanged.
                    for(int i = 0; i < dr.Table.Columns.Count; i++)
                    {
                        DataColumn dc = dr.Table.Columns[i];
                        if(dc.ColumnName.ToLower().Contains("recorder"))
                        {
                            dr[i] = CommonData.UserIdName;
                            return dr;
                        }
                    }
                    break;
            }
            return dr;
        }

        /// <summary>
        /// 对于新增、复制的时候赋予序号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t">原有的MODEL</param>
        /// <param name="woType">操作窗体类型</param>
        /// <returns></returns>
        public T DisposeMdlUserName<T>(T t, WinOperateType woType) where T : BaseModel
        {
            // A null model is returned as is. Otherwise Modifier is set for Edit or Oth, and
            // Recorder for New or Copy.
            if(null == t)
            {
                return t;
            }
            switch(woType)
            {
                case WinOperateType.Edit:
                case WinOperateType.Oth:
                    t.Modifier = CommonData.UserIdName;
                    break;
                case WinOperateType.New:
                case WinOperateType.Copy:
                    t.Recorder = CommonData.UserIdName;
                    break;
            }
            return t;
        }

        /// <summary>
        /// 传入控件，默认的带入默认的
        /// </summary>
        /// <param name="c">控件</param>
        /// <param name="fieldN">查询字段</param>
        /// <returns></returns>
        public string GetSqlFrmControl(Control c, string fieldN)
        {
            // Empty text returns null; concatenating null onto a string in C# adds nothing, so the
            // result can be appended directly. Example: field Cust_Name and text a'b give " AND
            // Cust_Name LIKE '%a''b%'".
            string vl = c.Text;
            if(string.IsNullOrEmpty(vl))
                return null;
            // Only the value is quote-escaped; the field name is inserted as given.
            return string.Format(" AND {0} LIKE '%{1}%'", fieldN, SqlText(vl));
        }

        /// <summary>
        /// SQL文本中的单引号转义
        /// </summary>
        /// <param name="vl"></param>
        /// <returns></returns>
        private static string SqlText(string vl)
        {
            // Doubles each single quote so it stays inside the literal. Null passes through
            // unchanged.
            return null == vl ? vl : vl.Replace("'", "''");
        }

        /// <summary>
        /// 传入值通过 ；进行分割，再做成 OR 的形式
        /// 多条件查询
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="qryVl"></param>
        /// <returns></returns>
        public string makeSqlQryForMult(string fieldName, string qryVl)
        {
            if(string.IsNullOrEmpty(qryVl) || string.IsNullOrEmpty(qryVl.Trim()))
                return "";
            else
            {
                // Full-width semicolons are normalized so either kind splits terms.
                qryVl = qryVl.Replace("；", ";");
                string[] ns = qryVl.Split(';');
                // The 1=2 seed lets every term start with OR. Example: "A；B; " gives " AND ( 1=2
                // OR f LIKE '%A%' OR f LIKE '%B%')". Input such as ";;" gives " AND ( 1=2 )",
                // which matches nothing.
                string re = string.Format(" AND ( 1=2 ", fieldName);
                foreach(string n in ns)
                {
                    string tmp = n.Trim();
                    if(!string.IsNullOrEmpty(tmp))
                    {
                        re += string.Format(" OR {0} LIKE '%{1}%'", fieldName, SqlText(tmp));
                    }
                }
                re += ")";

                return re;
            }
        }

        /// <summary>
        /// 传入值通过空格或是逗号进行分割，做成 In 的形式
        /// 多条件查询
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        public string makeSqlQryForInValue(string fieldName, Control control)
        {
            string qryVl = control.Text;
            if(string.IsNullOrEmpty(qryVl))
                return "";
            else
            {
                // Tries space, then ';', then ','. The first separator giving two or more parts
                // wins. Example: "A,B C" splits on the space into 'A,B' and 'C'.
                string[] ns = qryVl.Split(' ');
                if(ns.Length < 2)
                    ns = qryVl.Split(';');
                if(ns.Length < 2)
                    ns = qryVl.Split(',');
                if(ns.Length < 2)
                    return string.Format(" AND {0} LIKE '%{1}%'", fieldName, SqlText(qryVl));
                string re = "";
                foreach(string n in ns)
                {
                    if(re != "") re += ",";
                    // Parts are quoted but not trimmed, so two spaces in a row add an empty ''
                    // entry to the list.
                    re += string.Format("'{0}'", SqlText(n));
                }
                return string.Format(" AND {0} IN ({1})", fieldName, re);
            }
        }

        /// <summary>
        /// 遍历子控件，查询tag值
        /// </summary>
        /// <param name="cont">父控件</param>
        /// <returns></returns>
        public string MakeQryByControlTag(Control cont, params Control[] exception)
        {
            StringBuilder sb = new StringBuilder();
            // An excepted control and everything under it add nothing to the query.
            if(!ctrInCtrArr(exception, cont))
            {
                string ctType = cont.GetType().FullName;
                if(ctType.Contains("TextBox") ||
                    ctType.Contains("ComboBox"))
                {
                    // The Tag holds the column name. Only tagged controls with non-empty text add
                    // a LIKE condition, on the trimmed text.
                    if(null != cont.Tag && !string.IsNullOrEmpty(cont.Tag.ToString()))
                    {
                        string vl = cont.Text;
                        if(!string.IsNullOrEmpty(vl))
                        {
                            sb.Append(string.Format(" AND {0} LIKE '%{1}%'", cont.Tag, SqlText(vl.Trim())));
                        }
                    }
                }
                else if(ctType.Contains("DateEdit"))
                {
                    if(null != cont.Tag && !string.IsNullOrEmpty(cont.Tag.ToString()))
                    {
                        DateEdit dt = (DateEdit)cont;
                        string vl = cont.Text;
                        if(!string.IsNullOrEmpty(vl))
                        {
                            // Names ending Frm give a lower bound; names ending End or To give an
                            // upper bound. Other tagged DateEdits add nothing. CONVERT style 120
                            // cut to 10 characters yields yyyy-mm-dd, so the column is compared as
                            // a day-level string.
                            if(cont.Name.EndsWith("Frm"))
                                sb.Append(string.Format(" AND CONVERT(CHAR(10), {0}, 120) >= '{1}'", cont.Tag, DateTimeMethod.GetShortStr(dt)));
                            else if(cont.Name.EndsWith("End") || cont.Name.EndsWith("To"))
                                sb.Append(string.Format(" AND CONVERT(CHAR(10), {0}, 120) <= '{1}'", cont.Tag, DateTimeMethod.GetShortStr(dt)));
                        }
                    }
                }
                else
                {
                    // Other controls contribute the conditions of their descendants in child
                    // order.
                    if(cont.HasChildren)
                    {
                        Control.ControlCollection cCs = cont.Controls;
                        if(null != cCs && cCs.Count > 0)
                        {
                            foreach(Control c in cCs)
                            {
                                sb.Append(MakeQryByControlTag(c, exception));
                            }
                        }
                    }
                }
            }
            return sb.ToString();
        }
    }
}
