// Designer piece of Frm_CustPlan_Dtl_D (missing from the first commit): creates and lays out the controls that the form's code uses.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.OrderBill
{
    partial class Frm_CustPlan_Dtl_D
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSet_M = new Services.MODEL.OrderBill.DataSet_CustPlan_Lable();
            this.dataSet_QryBK = new Services.MODEL.OrderBill.DataSet_CustPlan_Lable();
            this.binding_Main = new BindingSource(this.components) { DataSource = this.dataSet_M, DataMember = "TB_CustPlan_TruckInfo" };
            this.binding_Price = new BindingSource(this.components) { DataSource = this.dataSet_M, DataMember = "V_SalesPriceLine" };
            this.binding_bk = new BindingSource(this.components) { DataSource = this.dataSet_M, DataMember = "TB_CustBookingInfo" };
            this.binding_lb = new BindingSource(this.components) { DataSource = this.dataSet_M, DataMember = "TB_LabelList" };
            this.binding_qry_bk = new BindingSource(this.components) { DataSource = this.dataSet_QryBK, DataMember = "TB_CustBookingInfo" };
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar { BarName = "Tools", Text = "Tools", DockStyle = BarDockStyle.Top };
            this.btn_Save = new BarButtonItem { Caption = "保存", Id = 0 };
            this.btn_Cancel = new BarButtonItem { Caption = "取消", Id = 1 };
            this.barDockControlTop = new BarDockControl { Dock = DockStyle.Top };
            this.barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom };
            this.barDockControlLeft = new BarDockControl { Dock = DockStyle.Left };
            this.barDockControlRight = new BarDockControl { Dock = DockStyle.Right };
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage { Text = "派送安排" };
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage { Text = "运单信息" };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Fill };
            this.groupControl_Main = new GroupControl { Text = "派送订车信息", Dock = DockStyle.Top, Height = 158 };
            this.groupControl_Account = new GroupControl { Text = "结算信息", Dock = DockStyle.Top, Height = 80 };
            this.panelControl2 = new PanelControl { Dock = DockStyle.Top, Height = 34 };
            this.panelControl_Summary = new PanelControl { Dock = DockStyle.Top, Height = 86 };
            this.groupControl7 = new GroupControl { Text = "标签明细", Dock = DockStyle.Fill };
            this.groupControl1 = new GroupControl { Text = "运单信息", Dock = DockStyle.Top, Height = 158 };
            this.groupControl4 = new GroupControl { Text = "运单", Dock = DockStyle.Fill };
            this.popupContainerControl_PriceLine2 = new PopupContainerControl { Size = new Size(640, 320) };
            this.groupControl6 = new GroupControl { Text = "报价查询", Dock = DockStyle.Top, Height = 52 };
            this.groupControl5 = new GroupControl { Text = "报价明细（双击选择）", Dock = DockStyle.Fill };
            this.radioGroup1 = new RadioGroup();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.gridView1 = new GridView();
            this.gridControl_Label = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.gridView_lable = new GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.gridView3 = new GridView();
            this.barManager1.BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Items.AddRange(new BarItem[] { this.btn_Save, this.btn_Cancel });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.MaxItemId = 2;
            this.barManager1.Form = this;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btn_Save), new LinkPersistInfo(this.btn_Cancel) });
            this.btn_Save.ItemClick += new ItemClickEventHandler(this.btn_Save_ItemClick);
            this.btn_Cancel.ItemClick += new ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // groupControl_Main: 派送订车
            // 
            Put(this.groupControl_Main, 0, 0, this.Label_TC_NO = new Label(), "订车单号:", this.TextBox_TC_NO = new TextBox(), this.binding_Main, "TC_NO");
            Put(this.groupControl_Main, 1, 0, this.Label_TC_TYPE = new Label(), "派送类型:", this.Combox_TC_TYPE = new ComboBoxEdit(), this.binding_Main, "TC_TYPE");
            Put(this.groupControl_Main, 2, 0, this.Label_TC_TRUCK_TYPE = new Label(), "运输类型:", this.Combox_TC_TRUCK_TYPE = new ComboBoxEdit(), this.binding_Main, "TC_TRUCK_TYPE");
            Put(this.groupControl_Main, 3, 0, this.Label_TC_OPT_CODE = new Label(), "操作公司:", this.Combox_TC_OPT_CODE = new ComboBoxEdit(), this.binding_Main, "TC_OPT_CODE");
            Put(this.groupControl_Main, 0, 1, this.Label_TC_Plan_StartDateTime_ = new Label(), "要求发车时间:", this.Date_TC_Plan_StartDateTime_ = new DateEdit(), this.binding_Main, "TC_Plan_StartDateTime");
            Put(this.groupControl_Main, 1, 1, this.Label_TC_Plan_ArriveDateTime = new Label(), "要求到达时间:", this.Date_TC_Plan_ArriveDateTime = new DateEdit(), this.binding_Main, "TC_Plan_ArriveDateTime");
            Put(this.groupControl_Main, 2, 1, this.Label_TC_PLAN_CARTYPE = new Label(), "车型:", this.Combox_TC_PLAN_CARTYPE = new ComboBoxEdit(), this.binding_Main, "TC_PLAN_CARTYPE");
            Put(this.groupControl_Main, 3, 1, this.Label_TC_IN_STOCK = new Label(), "出库仓库:", this.Combox_TC_IN_STOCK = new ComboBoxEdit(), this.binding_Main, "TC_OUT_STOCK");
            Put(this.groupControl_Main, 0, 2, this.Label_TC_BeginName = new Label(), "起点:", this.Combox_TC_BeginName = new ComboBoxEdit(), this.binding_Main, "TC_BeginName");
            Put(this.groupControl_Main, 1, 2, null, "终点:", this.Combox_TC_EndName = new ComboBoxEdit(), this.binding_Main, "TC_EndName");
            Put(this.groupControl_Main, 2, 2, this.Label_TC_ConsigneeName = new Label(), "收货客户:", this.Combox_TC_ConsigneeName = new ComboBoxEdit(), this.binding_Main, "TC_ConsigneeName");
            Put(this.groupControl_Main, 3, 2, null, "客户编码:", this.TextBox_TC_ConsigneeCode = new TextBox(), this.binding_Main, "TC_ConsigneeCode");
            Put(this.groupControl_Main, 0, 3, this.Label_TC_Pick_Person = new Label(), "收货联系人:", this.Combox_TC_Deli_Person = new ComboBoxEdit(), this.binding_Main, "TC_Deli_Person");
            Put(this.groupControl_Main, 1, 3, this.Label_TC_Pick_Tel = new Label(), "联系电话:", this.TextBox_TC_Deli_Tel = new TextBox(), this.binding_Main, "TC_Deli_Tel");
            Put(this.groupControl_Main, 2, 3, this.Label_TC_PickAddrInfo = new Label(), "派送地址:", this.TextBox_TC_DeliAddrInfo = new TextBox(), this.binding_Main, "TC_DeliAddrInfo", 2);
            Put(this.groupControl_Main, 0, 4, this.Label_TC_OPT_Info = new Label(), "操作要求:", this.TextBox_TC_OPT_Info = new TextBox(), this.binding_Main, "TC_OPT_Info", 4);
            this.Combox_TC_TYPE.Properties.Items.AddRange(new object[] { "DS-软通派送", "DC-客户自提" });
            this.Combox_TC_TRUCK_TYPE.Properties.Items.AddRange(new object[] { "CN-国内车", "HH-港车" });
            this.Combox_TC_TYPE.EditValueChanged += new System.EventHandler(this.Combox_TC_TYPE_EditValueChanged);
            // 参照选择按 Tag 取所选行的列：客户 Code、Name，联系人 Name、Link_Phone、Cust_Address
            this.Combox_TC_ConsigneeName.Tag = this.Combox_TC_Deli_Person.Tag = "Name";
            this.TextBox_TC_ConsigneeCode.Tag = "Code";
            this.TextBox_TC_Deli_Tel.Tag = "Link_Phone";
            this.TextBox_TC_DeliAddrInfo.Tag = "Cust_Address";
            // 
            // groupControl_Account: 结算
            // 
            Put(this.groupControl_Account, 0, 0, this.Label_TC_BillCustName = new Label(), "结算客户:", this.Combox_TC_BillCustName = new ComboBoxEdit(), this.binding_Main, "TC_BillCustName");
            Put(this.groupControl_Account, 1, 0, null, "客户编码:", this.TextBox_TC_BillCustCode = new TextBox(), this.binding_Main, "TC_BillCustCode");
            Put(this.groupControl_Account, 2, 0, this.Label_BlanceMode = new LabelControl(), "结算方式:", this.Combox_BlanceMode = new ComboBoxEdit(), this.binding_Main, "BlanceMode");
            Put(this.groupControl_Account, 0, 1, this.Label_TC_RTCODE = new Label(), "报价线路:", this.TextBox_TC_RTCODE = new TextBox(), this.binding_Main, "TC_RTCODE");
            Put(this.groupControl_Account, 1, 1, null, "线路名称:", this.Combox_TC_RTNAME = new ComboBoxEdit(), this.binding_Main, "TC_RTNAME", 2);
            Put(this.groupControl_Account, 3, 1, null, "计费单位:", this.TextBox_TC_CHGUNIT = new TextBox(), this.binding_Main, "TC_CHGUNIT");
            this.Combox_BlanceMode.Properties.Items.AddRange(new object[] { "", "月结", "现金" });
            this.Combox_BlanceMode.TextChanged += new System.EventHandler(this.Combox_Payment_TextChanged);
            this.Combox_TC_BillCustName.TextChanged += new System.EventHandler(this.Combox_Payment_TextChanged);
            this.Combox_TC_BillCustName.Tag = "Name";
            this.TextBox_TC_BillCustCode.Tag = "Code";
            this.Combox_TC_RTNAME.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.Combox_TC_RTNAME_QueryPopUp);
            // 
            // panelControl2: 派送方式
            // 
            this.labelControl3 = new LabelControl { Text = "派送方式:", Location = new Point(8, 9), AutoSize = true };
            this.radioGroup1.SetBounds(98, 4, 420, 24);
            this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "全派送"), new RadioGroupItem(1, "部分派送"), new RadioGroupItem(2, "综合派送") });
            this.radioGroup1.DataBindings.Add(new Binding("EditValue", this.binding_Main, "TC_DeliType", true, DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
            this.panelControl2.Controls.AddRange(new Control[] { this.labelControl3, this.radioGroup1 });
            // 
            // panelControl_Summary: 货量
            // 
            Put(this.panelControl_Summary, 0, 0, this.Label_TC_TOT_PLT = new Label(), "板数:", this.TextBox_TC_TOT_PLT = new TextBox(), this.binding_Main, "TC_TOT_PLT");
            Put(this.panelControl_Summary, 1, 0, this.Label_TC_TOT_CTN = new Label(), "箱数:", this.TextBox_TC_TOT_CTN = new TextBox(), this.binding_Main, "TC_TOT_CTN");
            Put(this.panelControl_Summary, 2, 0, this.label1 = new Label(), "数量:", this.TextBox_TC_TOT_QTY = new TextBox(), this.binding_Main, "TC_TOT_QTY");
            Put(this.panelControl_Summary, 3, 0, null, "数量单位:", this.Com_BK_ITM_QTY_UNIT = new ComboBox(), this.binding_Main, "TC_TOT_QTY_UNIT");
            Put(this.panelControl_Summary, 0, 1, this.Label_TC_TOT_VOL = new Label(), "体积(CBM):", this.TextBox_TC_TOT_VOL = new TextBox(), this.binding_Main, "TC_TOT_VOL");
            Put(this.panelControl_Summary, 1, 1, this.Label_TC_TOT_WT = new Label(), "毛重(KG):", this.TextBox_TC_TOT_WT = new TextBox(), this.binding_Main, "TC_TOT_WT");
            Put(this.panelControl_Summary, 2, 1, this.Label_TC_TOT_VOL_WT = new Label(), "材积重:", this.TextBox_TC_TOT_VOL_WT = new TextBox(), this.binding_Main, "TC_TOT_VOL_WT");
            Put(this.panelControl_Summary, 3, 1, this.Label_TC_TOT_CHG_WT = new Label(), "计费重量:", this.TextBox_TC_TOT_CHG_WT = new TextBox(), this.binding_Main, "TC_TOT_CHG_WT");
            Put(this.panelControl_Summary, 0, 2, this.Label_TC_InvNo_List = new Label(), "发票号码:", this.TextBox_TC_InvNo_List = new TextBox(), this.binding_Main, "TC_InvNo_List", 2);
            Put(this.panelControl_Summary, 2, 2, this.Label_TC_TOTAL_SUMMARY = new Label(), "货量描述:", this.TextBox_TC_TOTAL_SUMMARY = new TextBox(), this.binding_Main, "TC_TOTAL_SUMMARY", 2);
            this.Com_BK_ITM_QTY_UNIT.Items.AddRange(new object[] { "", "个", "板", "箱", "捆", "扎", "包", "托", "条", "千克", "台", "米", "Oth" });
            foreach (Control c in new Control[] { this.TextBox_TC_TOT_PLT, this.TextBox_TC_TOT_CTN, this.TextBox_TC_TOT_QTY, this.Com_BK_ITM_QTY_UNIT, this.TextBox_TC_TOT_VOL, this.TextBox_TC_TOT_WT, this.TextBox_TC_TOT_VOL_WT })
                c.TextChanged += new System.EventHandler(this.TOTAL_SUMMARY_TextChanged);
            foreach (Label l in new Label[] { this.Label_TC_TYPE, this.Label_TC_OPT_CODE, this.Label_TC_Plan_StartDateTime_, this.Label_TC_IN_STOCK, this.Label_TC_ConsigneeName })
                l.ForeColor = Color.Red;
            // 
            // groupControl7: 标签
            // 
            this.gridControl_Label.MainView = this.gridView_lable;
            this.gridView_lable.OptionsView.ShowGroupPanel = false;
            this.gridColumn1 = Col(this.gridView_lable, "Selected", "选择"); this.col_BK_CARGO_ID = Col(this.gridView_lable, "BK_CARGO_ID", "货件号");
            this.col_BK_WB_NO = Col(this.gridView_lable, "BK_WB_NO", "运单号码"); this.col_BK_PLT_NO = Col(this.gridView_lable, "BK_PLT_NO", "板号");
            this.col_BK_PLT_TYPE = Col(this.gridView_lable, "BK_PLT_TYPE", "卡板类型"); this.col_BK_ITM_NO = Col(this.gridView_lable, "BK_ITM_NO", "料号");
            this.col_BK_PCS = Col(this.gridView_lable, "BK_PCS", "件数"); this.col_BK_PLT = Col(this.gridView_lable, "BK_PLT", "板数");
            this.col_BK_CTN = Col(this.gridView_lable, "BK_CTN", "箱数"); this.col_BK_INNER_CTN = Col(this.gridView_lable, "BK_INNER_CTN", "内箱数");
            this.col_BK_LH = Col(this.gridView_lable, "BK_LH", "长度"); this.col_BK_WH = Col(this.gridView_lable, "BK_WH", "宽度");
            this.col_BK_HH = Col(this.gridView_lable, "BK_HH", "高度"); this.col_BK_Vol = Col(this.gridView_lable, "BK_Vol", "体积");
            this.col_BK_Vol_WT = Col(this.gridView_lable, "BK_Vol_WT", "材重"); this.col_BK_WT = Col(this.gridView_lable, "BK_WT", "毛重");
            this.col_BK_Label_Status = Col(this.gridView_lable, "BK_Label_Status", "标签状态");
            this.gridControl_Label.DataSource = this.binding_lb;
            this.gridView_lable.CellValueChanging += new CellValueChangedEventHandler(this.gridView_lable_CellValueChanging);
            this.groupControl7.Controls.Add(this.gridControl_Label);
            this.panelControl1.Controls.AddRange(new Control[] { this.groupControl7, this.panelControl_Summary, this.panelControl2, this.groupControl_Account, this.groupControl_Main });
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            // 
            // groupControl1: 运单（只读）
            // 
            Put(this.groupControl1, 0, 0, this.Label37 = new Label(), "运单号:", this.txt_BK_NO = new TextBox(), this.binding_bk, "BK_WB_NO");
            Put(this.groupControl1, 1, 0, this.Label7 = new Label(), "结算客户:", this.Com_BillCustName = new ComboBox(), this.binding_bk, "BK_BillCustName");
            Put(this.groupControl1, 2, 0, null, "客户编码:", this.txt_BillCustCode = new TextBox(), this.binding_bk, "BK_BillCustCode");
            Put(this.groupControl1, 0, 1, this.Label45 = new Label(), "业务路线1:", this.popupContainerEdit_RT_Code1 = new PopupContainerEdit(), this.binding_bk, "BK_RTCODE_F");
            Put(this.groupControl1, 1, 1, null, "路线名称1:", this.txt_RT_Name1 = new TextBox(), this.binding_bk, "BK_RTNAME_F");
            Put(this.groupControl1, 2, 1, null, "单位1:", this.Com_Unit1 = new ComboBox(), this.binding_bk, "BK_CHGUNIT_F");
            Put(this.groupControl1, 3, 1, this.Label42 = new Label(), "总板数:", this.txt_BK_TOT_PLT = new TextBox(), this.binding_bk, "BK_TOT_PLT");
            Put(this.groupControl1, 0, 2, this.Label59 = new Label(), "业务路线2:", this.popupContainerEdit_RT_Code2 = new PopupContainerEdit(), this.binding_bk, "BK_RTCODE_S");
            Put(this.groupControl1, 1, 2, null, "路线名称2:", this.txt_RT_Name2 = new TextBox(), this.binding_bk, "BK_RTNAME_S");
            Put(this.groupControl1, 2, 2, null, "单位2:", this.Com_Unit2 = new ComboBox(), this.binding_bk, "BK_CHGUNIT_S");
            Put(this.groupControl1, 3, 2, this.Label47 = new Label(), "总毛重:", this.txt_BK_ToT_WT = new TextBox(), this.binding_bk, "BK_ToT_WT");
            Put(this.groupControl1, 0, 3, this.Label10 = new Label(), "提货要求:", this.txt_PickOptInfo = new TextBox(), this.binding_bk, "BK_PickOptInfo", 2);
            Put(this.groupControl1, 2, 3, this.Label52 = new Label(), "提派标识:", this.ChkPickALL = new CheckBox { Text = "含提ALL" }, this.binding_bk, "BK_PickAllFlag");
            Put(this.groupControl1, 3, 3, null, "", this.ChkDeliALL = new CheckBox { Text = "含派ALL" }, this.binding_bk, "BK_DeliAllFlag");
            Put(this.groupControl1, 0, 4, null, "派送:", this.check_BK_Deli_Flag = new CheckBox { Text = "安排送货上门" }, this.binding_bk, "BK_Deli_Flag");
            Put(this.groupControl1, 1, 4, null, "", this.check_BK_Deli_Cust_Flag = new CheckBox { Text = "客户自提" }, this.binding_bk, "BK_Deli_Cust_Flag");
            this.popupContainerEdit_RT_Code2.Properties.PopupControl = this.popupContainerControl_PriceLine2;
            this.ChkPickALL.CheckStateChanged += new System.EventHandler(this.ChkPickALL_CheckStateChanged);
            this.ChkDeliALL.CheckStateChanged += new System.EventHandler(this.ChkPickALL_CheckStateChanged);
            // 
            // groupControl4: 运单列表
            // 
            this.gridControl1.MainView = this.gridView3;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridColumn95 = Col(this.gridView3, "BK_WB_NO", "运单号码"); this.gridColumn2 = Col(this.gridView3, "BK_CancelState", "取消状态");
            this.col_BK_TYPE = Col(this.gridView3, "BK_TYPE", "运单类型"); this.col_BK_Date = Col(this.gridView3, "BK_Date", "运单日期");
            this.col_BK_Old_WB_NO = Col(this.gridView3, "BK_Old_WB_NO", "原运单号"); this.col_BK_OrdNo = Col(this.gridView3, "BK_OrdNo", "BookingNo");
            this.col_BK_BusinessType = Col(this.gridView3, "BK_BusinessType", "业务类型"); this.col_BK_OptSel = Col(this.gridView3, "BK_OptSel", "操作类型");
            this.col_BK_BillCustCode = Col(this.gridView3, "BK_BillCustCode", "结算客户编码"); this.col_BK_BillCustName = Col(this.gridView3, "BK_BillCustName", "结算客户名称");
            this.col_BK_PAYMENT = Col(this.gridView3, "BK_PAYMENT", "付款方式"); this.col_BK_ACCT_COMPANY = Col(this.gridView3, "BK_ACCT_COMPANY", "结算公司");
            this.col_BK_RP_NO = Col(this.gridView3, "BK_RP_NO", "报价单号"); this.col_BK_RP_OptSel = Col(this.gridView3, "BK_RP_OptSel", "报价操作类型");
            this.col_BK_PriceType = Col(this.gridView3, "BK_PriceType", "报价方式"); this.col_BK_RTCODE_F = Col(this.gridView3, "BK_RTCODE_F", "业务路线代码1");
            this.col_BK_RTNAME_F = Col(this.gridView3, "BK_RTNAME_F", "业务路线名称1"); this.col_BK_RTCODE_S = Col(this.gridView3, "BK_RTCODE_S", "业务路线代码2");
            this.col_BK_RTNAME_S = Col(this.gridView3, "BK_RTNAME_S", "业务路线名称2"); this.col_BK_CHGUNIT_F = Col(this.gridView3, "BK_CHGUNIT_F", "单位1");
            this.col_BK_CHGQTY_F = Col(this.gridView3, "BK_CHGQTY_F", "数量1"); this.col_BK_CHGUNIT_S = Col(this.gridView3, "BK_CHGUNIT_S", "单位2");
            this.col_BK_CHGQTY_S = Col(this.gridView3, "BK_CHGQTY_S", "数量2"); this.col_BK_IsHigh = Col(this.gridView3, "BK_IsHigh", "是否高速安排");
            this.col_BK_BeginCity_Name = Col(this.gridView3, "BK_BeginCity_Name", "始发城市"); this.col_BK_PickAllFlag = Col(this.gridView3, "BK_PickAllFlag", "含提ALL标识");
            this.col_BK_DeliAllFlag = Col(this.gridView3, "BK_DeliAllFlag", "含派ALL标识"); this.col_BK_Pick_Flag = Col(this.gridView3, "BK_Pick_Flag", "安排上门提货");
            this.col_BK_Pick_Cust_Flag = Col(this.gridView3, "BK_Pick_Cust_Flag", "客户自送入仓"); this.col_BK_INSTOCK_CODE = Col(this.gridView3, "BK_INSTOCK_CODE", "始发接货仓库");
            this.col_BK_PickDateTime = Col(this.gridView3, "BK_PickDateTime", "要求发货时间"); this.col_BK_ShipperCode = Col(this.gridView3, "BK_ShipperCode", "发货客户代码");
            this.col_BK_ShipperName = Col(this.gridView3, "BK_ShipperName", "发货客户名称"); this.col_BK_ShipperPerson = Col(this.gridView3, "BK_ShipperPerson", "发货联系人");
            this.col_BK_ShipperTel = Col(this.gridView3, "BK_ShipperTel", "发货联系人电话"); this.col_BK_PickAddrInfo = Col(this.gridView3, "BK_PickAddrInfo", "提货地址信息");
            this.col_BK_PickOptInfo = Col(this.gridView3, "BK_PickOptInfo", "提货操作要求"); this.col_BK_EndCity_Name = Col(this.gridView3, "BK_EndCity_Name", "到达城市");
            this.col_BK_ConsigneeCode = Col(this.gridView3, "BK_ConsigneeCode", "收货户编码"); this.col_BK_ConsigneeName = Col(this.gridView3, "BK_ConsigneeName", "收货客户名称");
            this.col_BK_Deli_Flag = Col(this.gridView3, "BK_Deli_Flag", "安排送货上门"); this.col_BK_Deli_Cust_Flag = Col(this.gridView3, "BK_Deli_Cust_Flag", "客户自提");
            this.col_BK_DeliDateTime = Col(this.gridView3, "BK_DeliDateTime", "要求交货时间"); this.col_BK_ConsigneePerson = Col(this.gridView3, "BK_ConsigneePerson", "收货联系人");
            this.col_BK_ConsigneeTel = Col(this.gridView3, "BK_ConsigneeTel", "收货联系人电话"); this.col_BK_DeliAddrInfo = Col(this.gridView3, "BK_DeliAddrInfo", "收货地址信息");
            this.col_BK_DeliOptInfo = Col(this.gridView3, "BK_DeliOptInfo", "收货操作要求"); this.col_BK_Insurance_Flag = Col(this.gridView3, "BK_Insurance_Flag", "购买货物保险");
            this.col_BK_InvNo_List = Col(this.gridView3, "BK_InvNo_List", "发票号码"); this.col_BK_SUM_ITM_NAME = Col(this.gridView3, "BK_SUM_ITM_NAME", "货物名称");
            this.col_BK_TOT_PCS = Col(this.gridView3, "BK_TOT_PCS", "总件数"); this.col_BK_TOT_PLT = Col(this.gridView3, "BK_TOT_PLT", "总板数");
            this.col_BK_TOT_CTN = Col(this.gridView3, "BK_TOT_CTN", "总箱数"); this.col_BK_TOT_QTY = Col(this.gridView3, "BK_TOT_QTY", "总数量");
            this.col_BK_TOT_QTY_UNIT = Col(this.gridView3, "BK_TOT_QTY_UNIT", "总数量单位"); this.col_BK_TOT_PackType = Col(this.gridView3, "BK_TOT_PackType", "包装种类");
            this.col_BK_ToT_VOL = Col(this.gridView3, "BK_ToT_VOL", "总体积"); this.col_BK_ToT_NT = Col(this.gridView3, "BK_ToT_NT", "总净重");
            this.col_BK_ToT_WT = Col(this.gridView3, "BK_ToT_WT", "总毛重"); this.col_BK_VOL_XISHU = Col(this.gridView3, "BK_VOL_XISHU", "材积系数");
            this.col_BK_ToT_VOL_WT = Col(this.gridView3, "BK_ToT_VOL_WT", "总材重"); this.col_BK_ToT_CHG_WT = Col(this.gridView3, "BK_ToT_CHG_WT", "收费总重量");
            this.col_BK_ToT_Value = Col(this.gridView3, "BK_ToT_Value", "总货值"); this.col_BK_Value_Ccy = Col(this.gridView3, "BK_Value_Ccy", "货值币种");
            this.col_BK_RPT_STATUS = Col(this.gridView3, "BK_RPT_STATUS", "收货状态"); this.col_BK_RPT_KRNO = Col(this.gridView3, "BK_RPT_KRNO", "收货KR号");
            this.col_BK_RPT_TOTAL_PLT = Col(this.gridView3, "BK_RPT_TOTAL_PLT", "收货总板数"); this.col_BK_RPT_TOTAL_CTN = Col(this.gridView3, "BK_RPT_TOTAL_CTN", "收货总箱数");
            this.col_BK_RPT_TOTAL_PCS = Col(this.gridView3, "BK_RPT_TOTAL_PCS", "收货总件数"); this.col_BK_RPT_TOTAL_VOL = Col(this.gridView3, "BK_RPT_TOTAL_VOL", "收货总体积");
            this.col_BK_RPT_TOTAL_VOL_WT = Col(this.gridView3, "BK_RPT_TOTAL_VOL_WT", "收货总材重"); this.col_BK_RPT_TOTAL_WT = Col(this.gridView3, "BK_RPT_TOTAL_WT", "收货总重量");
            this.col_BK_Sales = Col(this.gridView3, "BK_Sales", "销售员"); this.col_BK_INOUT_CARGO_NO = Col(this.gridView3, "BK_INOUT_CARGO_NO", "进/出境载单号");
            this.col_BK_CANGDAN_NO = Col(this.gridView3, "BK_CANGDAN_NO", "仓舱号码"); this.col_BK_BROKER_SEL = Col(this.gridView3, "BK_BROKER_SEL", "报关行选择");
            this.col_BK_BROKER_OKFlag = Col(this.gridView3, "BK_BROKER_OKFlag", "报关完成标记(Y/N)"); this.col_BK_BROKER_DateTime = Col(this.gridView3, "BK_BROKER_DateTime", "报关完成时间");
            this.col_BK_BROKER_Num = Col(this.gridView3, "BK_BROKER_Num", "报关票数"); this.col_BK_BROKER_NO = Col(this.gridView3, "BK_BROKER_NO", "报关单号");
            this.col_BK_BROKER_NAME = Col(this.gridView3, "BK_BROKER_NAME", "报关行名称"); this.col_BK_BROKER_CutDateTime = Col(this.gridView3, "BK_BROKER_CutDateTime", "报关截单时间");
            this.col_BK_Rmk = Col(this.gridView3, "BK_Rmk", "备注"); this.col_BK_WB_FLAG = Col(this.gridView3, "BK_WB_FLAG", "运单标识");
            this.col_BK_STATUS = Col(this.gridView3, "BK_STATUS", "运单状态"); this.col_BK_OPT_COMPANY = Col(this.gridView3, "BK_OPT_COMPANY", "操作公司");
            this.col_BK_SignName = Col(this.gridView3, "BK_SignName", "签收人"); this.col_BK_SignDesc = Col(this.gridView3, "BK_SignDesc", "签收状态");
            this.col_BK_SignDateTime = Col(this.gridView3, "BK_SignDateTime", "签收时间"); this.col_BK_SignRMK = Col(this.gridView3, "BK_SignRMK", "签收备注");
            this.col_BK_SignStatus = Col(this.gridView3, "BK_SignStatus", "签收状态"); this.col_Recorder = Col(this.gridView3, "Recorder", "录入人");
            this.col_RecordDate = Col(this.gridView3, "RecordDate", "录入时间"); this.col_Modifier = Col(this.gridView3, "Modifier", "修改人");
            this.col_ModifyDate = Col(this.gridView3, "ModifyDate", "修改时间");
            this.gridControl1.DataSource = this.binding_bk;
            this.groupControl4.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Controls.AddRange(new Control[] { this.groupControl4, this.groupControl1 });
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            // 
            // popupContainerControl_PriceLine2: 报价
            // 
            Put(this.groupControl6, 0, 0, this.labelControl2 = new LabelControl(), "业务类型:", this.comboBoxEdit2 = new ComboBoxEdit(), null, null);
            Put(this.groupControl6, 1, 0, this.labelControl1 = new LabelControl(), "计费单位:", this.comboBoxEdit1 = new ComboBoxEdit(), null, null);
            this.simpleButton2 = new SimpleButton { Text = "查询", Bounds = new Rectangle(500, 21, 60, 23) };
            this.simpleButton1 = new SimpleButton { Text = "清空", Bounds = new Rectangle(566, 21, 60, 23) };
            this.simpleButton2.Click += new System.EventHandler(this.btnFilterPrice_Click);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.groupControl6.Controls.AddRange(new Control[] { this.simpleButton2, this.simpleButton1 });
            this.gridControl3.MainView = this.gridView1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridColumn72 = Col(this.gridView1, "RP_NO", "报价单号"); this.gridColumn73 = Col(this.gridView1, "RP_Cust_Code", "客户编码");
            this.gridColumn74 = Col(this.gridView1, "RP_Cust_Name", "客户名称"); this.gridColumn75 = Col(this.gridView1, "RP_BusinessType", "业务类型");
            this.gridColumn76 = Col(this.gridView1, "RT_Code", "线路代码"); this.gridColumn77 = Col(this.gridView1, "RT_NAME", "线路名称");
            this.gridColumn78 = Col(this.gridView1, "RP_Rec_Code", "费用代码"); this.gridColumn79 = Col(this.gridView1, "RP_Rec_Name", "费用名称");
            this.gridColumn80 = Col(this.gridView1, "RP_Rec_Unit", "计费单位"); this.gridColumn81 = Col(this.gridView1, "RP_OptSel", "操作类型");
            this.gridColumn82 = Col(this.gridView1, "RP_Time", "报价时间"); this.gridColumn83 = Col(this.gridView1, "RP_SalesName", "销售员");
            this.gridColumn84 = Col(this.gridView1, "VolumeWeightRate", "材积系数");
            this.gridControl3.DataSource = this.binding_Price;
            this.gridView1.DoubleClick += new System.EventHandler(this.groupControl5_DoubleClick);
            this.groupControl5.DoubleClick += new System.EventHandler(this.groupControl5_DoubleClick);
            this.groupControl5.Controls.Add(this.gridControl3);
            this.popupContainerControl_PriceLine2.Controls.AddRange(new Control[] { this.groupControl5, this.groupControl6 });
            // 
            // Frm_CustPlan_Dtl_D
            // 
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.popupContainerControl_PriceLine2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_CustPlan_Dtl_D";
            this.Text = "派送安排";
            this.Load += new System.EventHandler(this.Frm_CustPlan_Dtl_D_Load);
            NameFields();
            this.barManager1.EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 在 parent 的第 col 列、第 row 行放标签（label 为 null 时新建，text 为空时不放）和编辑控件 edit（占 span 列）；
        /// bs 不为 null 时把 edit 绑定到 bs 的 field 列，Tag 记列名
        /// </summary>
        private void Put(Control parent, int col, int row, Label label, string text, Control edit, BindingSource bs, string field, int span = 1)
        {
            int x = 6 + col * 245, y = (parent is GroupBox ? 22 : 6) + row * 26;
            if (!string.IsNullOrEmpty(text))
            {
                label = label ?? new Label();
                label.Text = text;
                label.AutoSize = false;
                label.TextAlign = ContentAlignment.MiddleRight;
                label.SetBounds(x, y, 90, 21);
                parent.Controls.Add(label);
            }
            edit.SetBounds(x + 92, y, 150 + (span - 1) * 245, 21);
            if (edit is PopupBaseEdit) ((PopupBaseEdit)edit).Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            if (bs != null)
            {
                edit.Tag = field;
                string prop = edit is BaseEdit ? "EditValue" : edit is CheckBox ? "CheckState" : "Text";
                edit.DataBindings.Add(new Binding(prop, bs, field, true, DataSourceUpdateMode.OnPropertyChanged));
            }
            parent.Controls.Add(edit);
        }

        /// <summary>给视图 gv 加一列可见的列；只有“Selected”列可以编辑</summary>
        private GridColumn Col(GridView gv, string field, string caption)
        {
            GridColumn c = new GridColumn { FieldName = field, Caption = caption, Visible = true, VisibleIndex = gv.Columns.Count };
            c.OptionsColumn.AllowEdit = field == "Selected";
            gv.Columns.Add(c);
            return c;
        }

        /// <summary>控件、视图、列和按钮的 Name 取其字段名</summary>
        private void NameFields()
        {
            foreach (FieldInfo f in typeof(Frm_CustPlan_Dtl_D).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                object o = f.GetValue(this);
                if (o is Control) { if (((Control)o).Name == "") ((Control)o).Name = f.Name; }
                else if (o is GridColumn) ((GridColumn)o).Name = f.Name;
                else if (o is BaseView) ((BaseView)o).Name = f.Name;
                else if (o is BarItem) ((BarItem)o).Name = f.Name;
            }
        }
    }
}
