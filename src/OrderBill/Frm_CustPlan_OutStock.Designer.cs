// Designer piece of Frm_CustPlan_OutStock (missing from the first commit): creates and lays out the controls declared in Frm_CustPlan_OutStock.cs.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.OrderBill
{
    partial class Frm_CustPlan_OutStock
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dataset_out = new Services.MODEL.OrderBill.DataSet_CustPlan_Lable();
            this.dataSet_Truck = new Services.MODEL.Truck.DataSet_TransTruckInfo();
            this.binding_out_dc = new System.Windows.Forms.BindingSource(this.components);
            this.binding_out_dtl = new System.Windows.Forms.BindingSource(this.components);
            this.binding_Truck_dc = new System.Windows.Forms.BindingSource(this.components);
            this.binding_truck_dtl = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_OutStk = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Truck = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.pageControls_dc = new MyselfFormsControl.PageControls();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.pageControls_out = new MyselfFormsControl.PageControls();
            this.groupControl_HoldVehicle = new DevExpress.XtraEditors.GroupControl();
            this.btn_hold_OK = new System.Windows.Forms.Button();
            this.btn_hold_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1 / bar1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            LinksInfo links = this.bar1.LinksPersistInfo;
            this.AddItem(links, out this.bar_Select, "bar_Select", "查询", 18, this.bar_Select_ItemClick);
            this.AddItem(links, out this.bar_New, "bar_New", "新增", 4, this.bar_New_ItemClick);
            this.AddItem(links, out this.barDC_Edit, "barDC_Edit", "修改", 10, this.bar_DC_Edit_ItemClick);
            this.AddItem(links, out this.barDC_Copy, "barDC_Copy", "复制", 9, this.bar_DC_Copy_ItemClick);
            this.AddItem(links, out this.barDC_Next, "barDC_Next", "下一程", 16, this.barDC_Next_ItemClick);
            this.AddItem(links, out this.barDC_Del, "barDC_Del", "删除", 5, this.bar_DC_Del_ItemClick);
            this.AddItem(links, out this.barDC_ReFresh, "barDC_ReFresh", "刷新计划", 17, this.barDC_ReFresh_ItemClick);
            this.AddItem(links, out this.bar_bath_D, "bar_bath_D", "批量派送订车", 14, this.bar_bath_D_ItemClick);
            this.AddItem(links, out this.barPC_holdVehicle, "barPC_holdVehicle", "压车", 21, this.barPC_holdVehicle_ItemClick);
            this.AddItem(links, out this.barPC_Start, "barPC_Start", "发车", 13, this.barPC_Start_ItemClick);
            this.AddItem(links, out this.barSubItem1, "barSubItem1", "导出", 6, null);
            this.AddItem(links, out this.btn_saveGV, "btn_saveGV", "保存网格设置", 7, this.btn_saveGV_ItemClick);
            this.AddItem(null, out this.barDC_PlanNew, "barDC_PlanNew", "新增计划", -1, this.barDC_PlanNew_ItemClick);
            this.barDC_PlanNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            links = this.barSubItem1.LinksPersistInfo;
            this.AddItem(links, out this.barDC_Export, "barDC_Export", "导出结算单", 6, this.barDC_Export_ItemClick);
            this.AddItem(links, out this.barDC_Export_Eng, "barDC_Export_Eng", "导出结算单(英文)", 6, this.barDC_Export_ItemClick);
            this.AddItem(links, out this.barButtonItem1, "barButtonItem1", "导出结算单(个人)", 6, this.barButtonItem1_ItemClick);
            this.AddItem(links, out this.barDC_Export_HK, "barDC_Export_HK", "导出车次明细", 6, this.barDC_Export_HK_ItemClick);
            this.AddItem(links, out this.barDC_Export_HN_I, "barDC_Export_HN_I", "导出入库单", 6, this.barDC_Export_HN_I_ItemClick);
            this.AddItem(links, out this.barDC_Export_HN_O, "barDC_Export_HN_O", "导出出库单", 6, this.barDC_Export_HN_O_ItemClick);
            this.AddItem(links, out this.btn_Export_Rocars, "btn_Export_Rocars", "导出计划单", 6, this.btn_Export_Rocars_ItemClick);
            this.AddItem(links, out this.barButtonItem2, "barButtonItem2", "批量下载运单图片", 15, this.barButtonItem2_ItemClick);
            this.barManager1.MaxItemId = this.barManager1.Items.Count;
            // 
            // data sets and binding sources
            // 
            this.dataset_out.DataSetName = "DataSet_CustPlan_Lable";
            this.dataSet_Truck.DataSetName = "DataSet_TransTruckInfo";
            this.binding_out_dc.DataSource = this.dataset_out;
            this.binding_out_dc.DataMember = "TB_CustPlan_TruckInfo";
            this.binding_out_dtl.DataSource = this.dataset_out;
            this.binding_out_dtl.DataMember = "V_CustPlan_TruckDetail_RPT";
            this.binding_Truck_dc.DataSource = this.dataSet_Truck;
            this.binding_Truck_dc.DataMember = "TB_TransTruckInfo";
            this.binding_truck_dtl.DataSource = this.dataSet_Truck;
            this.binding_truck_dtl.DataMember = "V_TransTruckDet_RPT";
            // 
            // xtraTabControl1: 0 出库订车 (TC), 1 订车 (PC)
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage_OutStk, this.xtraTabPage_Truck });
            this.xtraTabPage_OutStk.Name = "xtraTabPage_OutStk";
            this.xtraTabPage_OutStk.Text = "出库订车";
            this.xtraTabPage_Truck.Name = "xtraTabPage_Truck";
            this.xtraTabPage_Truck.Text = "订车";
            // 
            // groupControl4: 出库订车查询条件
            // 
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Height = 110;
            this.groupControl4.Text = "查询条件";
            Field(this.groupControl4, out this.Label_TC_NO, "订车单号", out this.TextBox_TC_NO, 0, 0);
            Field(this.groupControl4, out this.label3, "运单号", out this.TextBox_TC_WB_NO, 1, 0);
            Field(this.groupControl4, out this.Label_TC_Date, "订车日期", out this.Date_TC_Date_Frm, 2, 0);
            Field(this.groupControl4, out this.Label_TC_Date_To, "至", out this.Date_TC_Date_To, 3, 0);
            Field(this.groupControl4, out this.label1, "业务类型", out this.Combox_TC_BussinType, 4, 0);
            Field(this.groupControl4, out this.label7, "操作公司", out this.Combox_TC_OPT_CODE, 0, 1);
            Field(this.groupControl4, out this.Label_TC_BeginName, "起点", out this.Combox_TC_BeginName, 1, 1);
            Field(this.groupControl4, out this.Label_TC_EndName, "终点", out this.Combox_TC_EndName, 2, 1);
            Field(this.groupControl4, out this.Label_TC_IN_STOCK, "入库仓", out this.Combox_TC_IN_STOCK, 3, 1);
            Field(this.groupControl4, out this.Label_TC_OUT_STOCK, "出库仓", out this.Combox_TC_OUT_STOCK, 4, 1);
            Field(this.groupControl4, out this.Label_TC_Plan_StartDateTime, "计划发车", out this.Date_TC_Plan_StartDateTime_Frm, 0, 2);
            Field(this.groupControl4, out this.Label_TC_Plan_StartDateTime_To, "至", out this.Date_TC_Plan_StartDateTime_To, 1, 2);
            Field(this.groupControl4, out this.label4, "录入人", out this.TextBox_Recorder_T, 2, 2);
            // 
            // groupControl5 / groupControl6: 出库订车与其明细
            // 
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Text = "出库订车";
            Grid(this.groupControl5, out this.gridControl_out_dc, out this.gridView_out_dc, this.binding_out_dc,
                Col(out this.col_TC_NO, "TC_NO", "订车单号"), Col(out this.col_TC_Date, "TC_Date", "订车日期"),
                Col(out this.col_TC_STATUS, "TC_STATUS", "状态"), Col(out this.gridColumn15, "TC_NEXT_STATE", "连程状态"),
                Col(out this.colTC_BussinType, "TC_BussinType", "业务类型"), Col(out this.col_TC_Long_Short, "TC_Long_Short", "长短途"),
                Col(out this.col_TC_OPT_TYPE, "TC_OPT_TYPE", "操作类型"), Col(out this.col_TC_TRUCK_TYPE, "TC_TRUCK_TYPE", "用车类型"),
                Col(out this.col_TC_TYPE, "TC_TYPE", "订车类型"), Col(out this.col_TC_HIGH_TYPE, "TC_HIGH_TYPE", "高栏类型"),
                Col(out this.col_TC_Next_NO, "TC_Next_NO", "下一程单号"), Col(out this.col_TC_PC_NO, "TC_PC_NO", "派车单号"),
                Col(out this.col_TC_BeginName, "TC_BeginName", "起点"), Col(out this.col_TC_TransName, "TC_TransName", "中转地"),
                Col(out this.col_TC_EndName, "TC_EndName", "终点"), Col(out this.col_TC_IN_STOCK, "TC_IN_STOCK", "入库仓"),
                Col(out this.col_TC_OUT_STOCK, "TC_OUT_STOCK", "出库仓"), Col(out this.colTC_Trans_STOCK, "TC_Trans_STOCK", "中转仓"),
                Col(out this.col_TC_Plan_StartDateTime, "TC_Plan_StartDateTime", "计划发车时间"), Col(out this.col_TC_Plan_ArriveDateTime, "TC_Plan_ArriveDateTime", "计划到达时间"),
                Col(out this.col_TC_PLAN_CARTYPE, "TC_PLAN_CARTYPE", "计划车型"), Col(out this.col_TC_BillCustCode, "TC_BillCustCode", "结算客户代码"),
                Col(out this.col_TC_BillCustName, "TC_BillCustName", "结算客户"), Col(out this.col_TC_RP_NO, "TC_RP_NO", "报价单号"),
                Col(out this.col_TC_RTCODE, "TC_RTCODE", "线路代码"), Col(out this.col_TC_RTNAME, "TC_RTNAME", "线路"),
                Col(out this.col_TC_REC_CODE, "TC_REC_CODE", "收费项目"), Col(out this.col_TC_CHGUNIT, "TC_CHGUNIT", "计费单位"),
                Col(out this.col_TC_ShipperCode, "TC_ShipperCode", "发货人代码"), Col(out this.col_TC_ShipperName, "TC_ShipperName", "发货人"),
                Col(out this.col_TC_ConsigneeCode, "TC_ConsigneeCode", "收货人代码"), Col(out this.col_TC_ConsigneeName, "TC_ConsigneeName", "收货人"),
                Col(out this.col_TC_OPT_Info, "TC_OPT_Info", "操作要求"), Col(out this.col_TC_PickAddrInfo, "TC_PickAddrInfo", "提货地址"),
                Col(out this.col_TC_Pick_Person, "TC_Pick_Person", "提货联系人"), Col(out this.col_TC_Pick_Tel, "TC_Pick_Tel", "提货电话"),
                Col(out this.col_TC_DeliAddrInfo, "TC_DeliAddrInfo", "送货地址"), Col(out this.col_TC_Deli_Person, "TC_Deli_Person", "送货联系人"),
                Col(out this.col_TC_Deli_Tel, "TC_Deli_Tel", "送货电话"), Col(out this.col_TC_REGIST_NO, "TC_REGIST_NO", "登记号"),
                Col(out this.col_TC_InvNo_List, "TC_InvNo_List", "发票号"), Col(out this.col_TC_TOTAL_SUMMARY, "TC_TOTAL_SUMMARY", "货物摘要"),
                Col(out this.col_TC_TOT_PCS, "TC_TOT_PCS", "件数"), Col(out this.col_TC_TOT_PLT, "TC_TOT_PLT", "板数"),
                Col(out this.col_TC_TOT_CTN, "TC_TOT_CTN", "箱数"), Col(out this.col_TC_TOT_QTY, "TC_TOT_QTY", "数量"),
                Col(out this.col_TC_TOT_VOL, "TC_TOT_VOL", "体积"), Col(out this.col_TC_TOT_VOL_WT, "TC_TOT_VOL_WT", "体积重"),
                Col(out this.col_TC_TOT_WT, "TC_TOT_WT", "毛重"), Col(out this.col_TC_TOT_NT, "TC_TOT_NT", "净重"),
                Col(out this.col_TC_TOT_CHG_WT, "TC_TOT_CHG_WT", "计费重"), Col(out this.col_TC_TOT_VALUE, "TC_TOT_VALUE", "货值"),
                Col(out this.col_TC_CCY_CODE, "TC_CCY_CODE", "币别"), Col(out this.col_TC_RMK, "TC_RMK", "备注"),
                Col(out this.col_TC_OPT_CODE, "TC_OPT_CODE", "操作公司"), Col(out this.gridColumn2, "Recorder", "录入人"),
                Col(out this.gridColumn3, "RecordDate", "录入时间"), Col(out this.gridColumn4, "Modifier", "修改人"),
                Col(out this.gridColumn9, "ModifyDate", "修改时间"));
            this.gridView_out_dc.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_out_dc_FocusedRowChanged);
            this.gridControl_out_dc.DoubleClick += new System.EventHandler(this.gridControl_out_dc_DoubleClick);
            this.pageControls_out.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_out.PagerValueChangedEvent += new MyselfFormsControl.PageControls.PagerValueChanged(this.pageControls2_PagerValueChangedEvent);
            this.groupControl5.Controls.Add(this.pageControls_out);
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl6.Height = 200;
            this.groupControl6.Text = "出库明细";
            Grid(this.groupControl6, out this.gridControl_out_dtl, out this.gridView1, this.binding_out_dtl,
                Col(out this.gridColumn7, "TC_NO", "订车单号"), Col(out this.col_TC_WB_NO, "TC_WB_NO", "运单号"),
                Col(out this.col_TC_WB_BusinessType, "TC_WB_BusinessType", "业务类型"), Col(out this.col_TC_WB_OptSel, "TC_WB_OptSel", "运输方式"),
                Col(out this.col_TC_WB_BeginDate, "TC_WB_BeginDate", "提货日期"), Col(out this.col_TC_WB_EndDate, "TC_WB_EndDate", "送货日期"),
                Col(out this.gridColumn8, "TC_ShipperName", "发货人"), Col(out this.gridColumn10, "TC_ConsigneeName", "收货人"),
                Col(out this.col_TC_BeginCity_Name, "TC_BeginCity_Name", "起运城市"), Col(out this.col_TC_DestCity_Name, "TC_DestCity_Name", "目的城市"),
                Col(out this.col_TC_InvoiceNumber, "TC_InvoiceNumber", "发票号"), Col(out this.col_TC_GoodsName, "TC_GoodsName", "货名"),
                Col(out this.col_TC_WB_KRNO, "TC_WB_KRNO", "客户单号"), Col(out this.gridColumn11, "TC_IN_STOCK", "入库仓"),
                Col(out this.gridColumn12, "TC_OUT_STOCK", "出库仓"), Col(out this.col_TC_PCS, "TC_PCS", "件数"),
                Col(out this.col_TC_PLT, "TC_PLT", "板数"), Col(out this.col_TC_CTN, "TC_CTN", "箱数"),
                Col(out this.col_TC_QTY, "TC_QTY", "数量"), Col(out this.col_TC_QTY_UNIT, "TC_QTY_UNIT", "单位"),
                Col(out this.col_TC_VOL, "TC_VOL", "体积"), Col(out this.col_TC_VOL_WT, "TC_VOL_WT", "体积重"),
                Col(out this.col_TC_WT, "TC_WT", "毛重"), Col(out this.col_TC_NT, "TC_NT", "净重"),
                Col(out this.col_TC_CHG_WT, "TC_CHG_WT", "计费重"), Col(out this.col_TC_Value, "TC_Value", "货值"),
                Col(out this.gridColumn13, "TC_CCY_Code", "币别"), Col(out this.gridColumn14, "TC_SPECList", "规格"),
                Col(out this.colBK_RPT_STATUS, "BK_RPT_STATUS", "实测状态"), Col(out this.colBK_RPT_TOTAL_PLT, "BK_RPT_TOTAL_PLT", "实测板数"),
                Col(out this.colBK_RPT_TOTAL_CTN, "BK_RPT_TOTAL_CTN", "实测箱数"), Col(out this.colBK_RPT_TOTAL_PCS, "BK_RPT_TOTAL_PCS", "实测件数"),
                Col(out this.colBK_RPT_TOTAL_VOL, "BK_RPT_TOTAL_VOL", "实测体积"), Col(out this.colBK_RPT_TOTAL_VOL_WT, "BK_RPT_TOTAL_VOL_WT", "实测体积重"),
                Col(out this.colBK_RPT_TOTAL_WT, "BK_RPT_TOTAL_WT", "实测重量"), Col(out this.col_TC_CD_NO, "TC_CD_NO", "报关单号"),
                Col(out this.col_TC_BK_NO, "TC_BK_NO", "订舱号"), Col(out this.col_TC_BK_Status, "TC_BK_Status", "订舱状态"),
                Col(out this.col_TC_Cust_Rmk, "TC_Cust_Rmk", "客户备注"));
            this.gridControl_out_dtl.DoubleClick += new System.EventHandler(this.gridControl_out_dtl_DoubleClick);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Controls.Add(this.groupControl5);
            this.panelControl1.Controls.Add(this.splitterControl2);
            this.panelControl1.Controls.Add(this.groupControl6);
            this.xtraTabPage_OutStk.Controls.Add(this.panelControl1);
            this.xtraTabPage_OutStk.Controls.Add(this.groupControl4);
            // 
            // groupControl1: 订车查询条件
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Height = 110;
            this.groupControl1.Text = "查询条件";
            Field(this.groupControl1, out this.Label_PC_NO, "订车单号", out this.TextBox_PC_NO, 0, 0);
            Field(this.groupControl1, out this.label2, "运单号", out this.TextBox_BK_WB_NO, 1, 0);
            Field(this.groupControl1, out this.Label_PC_DATE, "订车日期", out this.Date_PC_DATE_Frm, 2, 0);
            Field(this.groupControl1, out this.Label_PC_DATE_To, "至", out this.Date_PC_DATE_To, 3, 0);
            Field(this.groupControl1, out this.Label_TC_PC_CAR_NO, "车牌号", out this.TextBox_TC_PC_CAR_NO, 4, 0);
            Field(this.groupControl1, out this.Label_TC_PC_CAR_TYPE, "车型", out this.Combox_TC_PC_CAR_TYPE, 5, 0);
            Field(this.groupControl1, out this.label6, "操作公司", out this.Combox_PC_OPT_CODE, 0, 1);
            Field(this.groupControl1, out this.Label_PC_BussinType, "业务类型", out this.Combox_PC_BussinType, 1, 1);
            Field(this.groupControl1, out this.Label_PC_OPT_TYPE, "订车类型", out this.Combox_PC_OPT_TYPE, 2, 1);
            Field(this.groupControl1, out this.Label_PC_BeginName, "起点", out this.Combox_PC_BeginName, 3, 1);
            Field(this.groupControl1, out this.Label_PC_TransName, "中转地", out this.Combox_PC_TransName, 4, 1);
            Field(this.groupControl1, out this.Label_PC_EndName, "终点", out this.Combox_PC_EndName, 5, 1);
            Field(this.groupControl1, out this.Label_PC_IN_STOCK, "入库仓", out this.Combox_PC_IN_STOCK, 0, 2);
            Field(this.groupControl1, out this.Label_PC_OUT_STOCK, "出库仓", out this.Combox_PC_OUT_STOCK, 1, 2);
            Field(this.groupControl1, out this.Label_PC_Plan_StartDateTime, "计划发车", out this.Date_PC_Plan_StartDateTime_Frm, 2, 2);
            Field(this.groupControl1, out this.Label_PC_Plan_StartDateTime_To, "至", out this.Date_PC_Plan_StartDateTime_To, 3, 2);
            Field(this.groupControl1, out this.label5, "录入人", out this.TextBox_Recorder_P, 4, 2);
            // 
            // groupControl2 / groupControl3: 订车与其明细
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "订车";
            Grid(this.groupControl2, out this.gridControl_dc_m, out this.gridView_dc_m, this.binding_Truck_dc,
                Col(out this.col_PC_NO, "PC_NO", "订车单号"), Col(out this.col_PC_DATE, "PC_DATE", "订车日期"),
                Col(out this.col_PC_STATUS, "PC_STATUS", "状态"), Col(out this.gridColumn16, "TC_NEXT_STATE", "连程状态"),
                Col(out this.colPC_BussinType, "PC_BussinType", "业务类型"), Col(out this.col_PC_LONG_SHORT, "PC_LONG_SHORT", "长短途"),
                Col(out this.col_PC_OPT_TYPE, "PC_OPT_TYPE", "操作类型"), Col(out this.col_PC_TRUCK_TYPE, "PC_TRUCK_TYPE", "用车类型"),
                Col(out this.col_PC_TYPE, "PC_TYPE", "订车类型"), Col(out this.col_PC_HIGH_TYPE, "PC_HIGH_TYPE", "高栏类型"),
                Col(out this.colPC_Next_NO, "PC_NEXT_NO", "下一程单号"), Col(out this.col_PC_BeginName, "PC_BeginName", "起点"),
                Col(out this.col_PC_TransName, "PC_TransName", "中转地"), Col(out this.col_PC_EndName, "PC_EndName", "终点"),
                Col(out this.col_PC_IN_STOCK, "PC_IN_STOCK", "入库仓"), Col(out this.col_PC_OUT_STOCK, "PC_OUT_STOCK", "出库仓"),
                Col(out this.col_PC_Plan_StartDateTime, "PC_Plan_StartDateTime", "计划发车时间"), Col(out this.col_PC_Plan_ArriveDateTime, "PC_Plan_ArriveDateTime", "计划到达时间"),
                Col(out this.colPC_HoldDays, "PC_HoldDays", "压车天数"), Col(out this.col_PC_PLAN_CarType, "PC_PLAN_CarType", "计划车型"),
                Col(out this.col_PC_StartDateTime, "PC_StartDateTime", "发车时间"), Col(out this.col_PC_ArriveDateTime, "PC_ArriveDateTime", "到达时间"),
                Col(out this.col_PC_CARTYPE, "PC_CARTYPE", "车型"), Col(out this.col_PC_CAR_SYS_CODE, "PC_CAR_SYS_CODE", "车辆编号"),
                Col(out this.col_PC_CAR_NO, "PC_CAR_NO", "车牌号"), Col(out this.gridColumn17, "CarNo2", "第二车牌"),
                Col(out this.col_PC_SJ_NAME, "PC_SJ_NAME", "司机"), Col(out this.col_PC_SJ_PHONE, "PC_SJ_PHONE", "司机电话"),
                Col(out this.colPC_ContNo, "PC_ContNo", "柜号"), Col(out this.colPC_INOUT_CARGO_NO, "PC_INOUT_CARGO_NO", "进出仓单号"),
                Col(out this.col_PC_VENCODE, "PC_VENCODE", "供应商代码"), Col(out this.col_PC_VENNAME, "PC_VENNAME", "供应商"),
                Col(out this.col_PC_QuoteCode, "PC_QuoteCode", "报价编号"), Col(out this.col_PC_PriceType, "PC_PriceType", "计价方式"),
                Col(out this.col_PC_Pay_CarType, "PC_Pay_CarType", "付费车型"), Col(out this.col_PC_AMT, "PC_AMT", "运费"),
                Col(out this.col_PC_AMT_CCY, "PC_AMT_CCY", "运费币别"), Col(out this.col_PC_Addi_Amt, "PC_Addi_Amt", "附加费"),
                Col(out this.col_PC_Addi_Reason, "PC_Addi_Reason", "附加费原因"), Col(out this.col_PC_Unusual_Amt, "PC_Unusual_Amt", "异常费"),
                Col(out this.col_PC_Unusual_Reason, "PC_Unusual_Reason", "异常费原因"), Col(out this.col_PC_Oth_Amt, "PC_Oth_Amt", "其他费用"),
                Col(out this.col_PC_Oth_Reason, "PC_Oth_Reason", "其他费用原因"), Col(out this.col_PC_AMT_RATE, "PC_AMT_RATE", "汇率"),
                Col(out this.col_PC_AMT_RMB, "PC_AMT_RMB", "运费(RMB)"), Col(out this.col_PC_TOTAL_AMT_RMB, "PC_TOTAL_AMT_RMB", "合计(RMB)"),
                Col(out this.col_PC_DriverLoan, "PC_DriverLoan", "司机借款"), Col(out this.col_PC_DriverLoan_Amt, "PC_DriverLoan_Amt", "借款金额"),
                Col(out this.col_PC_DriverLoan_Reason, "PC_DriverLoan_Reason", "借款原因"), Col(out this.col_PC_OPT_Info, "PC_OPT_Info", "操作要求"),
                Col(out this.col_PC_InvNo_List, "PC_InvNo_List", "发票号"), Col(out this.col_PC_TOTAL_SUMMARY, "PC_TOTAL_SUMMARY", "货物摘要"),
                Col(out this.col_PC_TOT_PCS, "PC_TOT_PCS", "件数"), Col(out this.col_PC_TOT_PLT, "PC_TOT_PLT", "板数"),
                Col(out this.col_PC_TOT_CTN, "PC_TOT_CTN", "箱数"), Col(out this.col_PC_TOT_QTY, "PC_TOT_QTY", "数量"),
                Col(out this.col_PC_TOT_VOL, "PC_TOT_VOL", "体积"), Col(out this.col_PC_TOT_VOL_WT, "PC_TOT_VOL_WT", "体积重"),
                Col(out this.col_PC_TOT_WT, "PC_TOT_WT", "毛重"), Col(out this.col_PC_TOT_NT, "PC_TOT_NT", "净重"),
                Col(out this.col_PC_TOT_CHG_WT, "PC_TOT_CHG_WT", "计费重"), Col(out this.col_PC_TOT_VALUE, "PC_TOT_VALUE", "货值"),
                Col(out this.col_PC_CCY_CODE, "PC_CCY_CODE", "币别"), Col(out this.col_PC_RMK, "PC_RMK", "备注"),
                Col(out this.col_PC_REGIST_NO, "PC_REGIST_NO", "登记号"), Col(out this.col_PC_OPT_CODE, "PC_OPT_CODE", "操作公司"),
                Col(out this.colPC_OperatTeam, "PC_OperatTeam", "操作组"), Col(out this.col_AP_SIGN_STATUS, "AP_SIGN_STATUS", "财务签收"),
                Col(out this.col_AP_SIGN_NAME, "AP_SIGN_NAME", "签收人"), Col(out this.col_AP_SIGN_DATE, "AP_SIGN_DATE", "签收时间"),
                Col(out this.col_AP_PERIOD, "AP_PERIOD", "账期"), Col(out this.col_AP_STATUS, "AP_STATUS", "应付状态"),
                Col(out this.col_AP_NO, "AP_NO", "应付单号"), Col(out this.col_Recorder, "Recorder", "录入人"),
                Col(out this.col_RecordDate, "RecordDate", "录入时间"), Col(out this.col_Modifier, "Modifier", "修改人"),
                Col(out this.col_ModifyDate, "ModifyDate", "修改时间"));
            this.gridView_dc_m.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_dc_m_FocusedRowChanged);
            this.gridControl_dc_m.DoubleClick += new System.EventHandler(this.gridControl_dc_m_DoubleClick);
            this.pageControls_dc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_dc.PagerChanged += new MyselfFormsControl.PageControls.ChangePagerEvent(this.pageControls_M_PagerChanged);
            this.groupControl2.Controls.Add(this.pageControls_dc);
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Height = 200;
            this.groupControl3.Text = "订车明细";
            Grid(this.groupControl3, out this.gridControl_dc_dtl, out this.gridView4, this.binding_truck_dtl,
                Col(out this.gridColumn1, "PC_NO", "订车单号"), Col(out this.col_PC_WB_NO, "PC_WB_NO", "运单号"),
                Col(out this.gridColumn5, "PC_WB_OptSel", "运输方式"), Col(out this.col_PC_ShipperName, "PC_ShipperName", "发货人"),
                Col(out this.col_PC_ConsigneeName, "PC_ConsigneeName", "收货人"), Col(out this.col_PC_BeginCity_Name, "PC_BeginCity_Name", "起运城市"),
                Col(out this.col_PC_DestCity_Name, "PC_DestCity_Name", "目的城市"), Col(out this.col_PC_InvoiceNumber, "PC_InvoiceNumber", "发票号"),
                Col(out this.col_PC_GoodsName, "PC_GoodsName", "货名"), Col(out this.col_PC_PCS, "PC_PCS", "件数"),
                Col(out this.col_PC_PLT, "PC_PLT", "板数"), Col(out this.col_PC_CTN, "PC_CTN", "箱数"),
                Col(out this.col_PC_QTY, "PC_QTY", "数量"), Col(out this.col_PC_QTY_UNIT, "PC_QTY_UNIT", "单位"),
                Col(out this.col_PC_VOL, "PC_VOL", "体积"), Col(out this.col_PC_VOL_WT, "PC_VOL_WT", "体积重"),
                Col(out this.col_PC_WT, "PC_WT", "毛重"), Col(out this.col_PC_NT, "PC_NT", "净重"),
                Col(out this.col_PC_CHG_WT, "PC_CHG_WT", "计费重"), Col(out this.col_PC_Value, "PC_Value", "货值"),
                Col(out this.gridColumn6, "PC_CCY_Code", "币别"), Col(out this.colBK_RPT_STATUS1, "BK_RPT_STATUS", "实测状态"),
                Col(out this.colBK_RPT_TOTAL_PLT1, "BK_RPT_TOTAL_PLT", "实测板数"), Col(out this.colBK_RPT_TOTAL_CTN1, "BK_RPT_TOTAL_CTN", "实测箱数"),
                Col(out this.colBK_RPT_TOTAL_PCS1, "BK_RPT_TOTAL_PCS", "实测件数"), Col(out this.colBK_RPT_TOTAL_VOL1, "BK_RPT_TOTAL_VOL", "实测体积"),
                Col(out this.colBK_RPT_TOTAL_VOL_WT1, "BK_RPT_TOTAL_VOL_WT", "实测体积重"), Col(out this.colBK_RPT_TOTAL_WT1, "BK_RPT_TOTAL_WT", "实测重量"));
            this.gridControl_dc_dtl.DoubleClick += new System.EventHandler(this.gridControl_dc_dtl_DoubleClick);
            // 
            // groupControl_HoldVehicle: 压车
            // 
            this.groupControl_HoldVehicle.SetBounds(300, 160, 330, 110);
            this.groupControl_HoldVehicle.Text = "压车";
            Field(this.groupControl_HoldVehicle, out this.label9, "订车单号", out this.textBox_HoldDays_PcNo, 0, 0);
            Field(this.groupControl_HoldVehicle, out this.label8, "压车天数", out this.textEdit_HoldDays, 0, 1);
            this.textBox_HoldDays_PcNo.ReadOnly = true;
            this.btn_hold_OK.SetBounds(150, 78, 75, 23);
            this.btn_hold_OK.Text = "确定";
            this.btn_hold_OK.Click += new System.EventHandler(this.btn_hold_OK_Click);
            this.btn_hold_Cancel.SetBounds(235, 78, 75, 23);
            this.btn_hold_Cancel.Text = "取消";
            this.btn_hold_Cancel.Click += new System.EventHandler(this.btn_hold_Cancel_Click);
            this.groupControl_HoldVehicle.Controls.Add(this.btn_hold_OK);
            this.groupControl_HoldVehicle.Controls.Add(this.btn_hold_Cancel);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl_HoldVehicle);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl2);
            this.xtraTabPage_Truck.Controls.Add(this.splitterControl1);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl3);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl1);
            // 
            // Frm_CustPlan_OutStock
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_CustPlan_OutStock";
            this.Text = "订车管理";
            this.Load += new System.EventHandler(this.Frm_CustPlan_OutStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 建立工具栏按钮，登记到 barManager1，挂到 links(为 null 时不显示)并接上单击事件
        /// </summary>
        private void AddItem<T>(LinksInfo links, out T item, string name, string caption, int imageIndex, ItemClickEventHandler click) where T : BarItem, new()
        {
            item = new T();
            item.Name = name;
            item.Caption = caption;
            item.ImageIndex = imageIndex;
            item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            item.Id = this.barManager1.Items.Count;
            this.barManager1.Items.Add(item);
            if (links != null) links.Add(new LinkPersistInfo(item));
            if (click != null) item.ItemClick += click;
        }

        /// <summary>
        /// 在查询面板第 row 行第 col 格放一个标签和它的编辑框
        /// </summary>
        private static void Field<T>(Control parent, out Label label, string text, out T editor, int col, int row) where T : Control, new()
        {
            label = new Label();
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(4 + col * 190, 24 + row * 26, 62, 21);
            editor = new T();
            editor.SetBounds(68 + col * 190, 24 + row * 26, 118, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(editor);
        }

        /// <summary>
        /// 建立网格列
        /// </summary>
        private static GridColumn Col(out GridColumn col, string fieldName, string caption)
        {
            col = new GridColumn();
            col.FieldName = fieldName;
            col.Caption = caption;
            col.Name = "col" + fieldName;
            return col;
        }

        /// <summary>
        /// 在 parent 中建立充满的网格：视图、数据源及依次显示的列
        /// </summary>
        private static void Grid(Control parent, out GridControl grid, out GridView view, BindingSource source, params GridColumn[] columns)
        {
            grid = new GridControl();
            view = new GridView();
            grid.BeginInit();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.DataSource = source;
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsBehavior.Editable = false;
            view.Columns.AddRange(columns);
            for (int i = 0; i < columns.Length; i++) columns[i].VisibleIndex = i;
            grid.EndInit();
            parent.Controls.Add(grid);
        }
    }
}
