namespace Services.UI.OrderBill
{
    partial class FrmTB_CustBookingInfo
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_CustBookingInfo));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_Cancel = new DevExpress.XtraEditors.GroupControl();
            this.txt_Cancel_Rmk = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Cancel_Cancel = new System.Windows.Forms.Button();
            this.btn_Cancel_OK = new System.Windows.Forms.Button();
            this.cmb_Cancel_items = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBox_wbNo = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Data = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingInfo = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Main = new Services.MODEL.OrderBill.DataSetTB_CustBookingInfo();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Old_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_No_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OrdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ACCT_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTCODE_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_IsHigh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BeginCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Pick_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Pick_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INSTOCK_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickAddrInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickOptInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_EndCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Deli_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Deli_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneePerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliAddrInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_DeliOptInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Insurance_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_InvNo_List = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SUM_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PackType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_VOL_XISHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Value_Ccy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_SPECList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Sales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INOUT_CARGO_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_SEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_OKFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_DateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BROKER_CutDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WB_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OPT_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignRMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SignStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Modifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BusinessType_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CancelState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_OptSel_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_Time_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_Time_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CANGDAN_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txt_BK_RPT_SPECList = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_BK_ToT_WT = new System.Windows.Forms.TextBox();
            this.Label_BK_ToT_WT = new System.Windows.Forms.Label();
            this.txt_BK_ToT_CHG_WT = new System.Windows.Forms.TextBox();
            this.txt_BK_ToT_VOL_WT = new System.Windows.Forms.TextBox();
            this.Label_BK_ToT_CHG_WT = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.Label_BK_ToT_VOL_WT = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.txt_BK_ToT_VOL = new System.Windows.Forms.TextBox();
            this.Label_BK_ToT_VOL = new System.Windows.Forms.Label();
            this.Label56 = new System.Windows.Forms.Label();
            this.txt_BK_INVNO_List2 = new System.Windows.Forms.TextBox();
            this.Label_BK_INVNO_List2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txt_BK_WB_NO = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBox_BK_CHG_WB_NO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_BookingNO = new System.Windows.Forms.TextBox();
            this.Com_ConsigneeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ConSigneeCode = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Com_ShipperName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ShipperCode = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.com_BK_ACCT_COMPANY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_INSTOCK_CODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_OptSel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_BusinessType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.com_BK_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_BK_INSTOCK_CODE = new System.Windows.Forms.Label();
            this.Label_BK_InvNo_List = new System.Windows.Forms.Label();
            this.TextBox_BK_InvNo_List = new System.Windows.Forms.TextBox();
            this.Label_Recorder = new System.Windows.Forms.Label();
            this.TextBox_Recorder = new System.Windows.Forms.TextBox();
            this.Label_BK_TYPE = new System.Windows.Forms.Label();
            this.Label_BK_Date = new System.Windows.Forms.Label();
            this.Date_BK_Date_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_BK_Date_To = new System.Windows.Forms.Label();
            this.Date_BK_Date_To = new DevExpress.XtraEditors.DateEdit();
            this.Label_BK_WB_NO = new System.Windows.Forms.Label();
            this.TextBox_BK_WB_NO = new System.Windows.Forms.TextBox();
            this.Label_BK_BusinessType = new System.Windows.Forms.Label();
            this.Label_BK_OptSel = new System.Windows.Forms.Label();
            this.TextBox_BK_BillCustCode = new System.Windows.Forms.TextBox();
            this.Label_BK_BillCustName = new System.Windows.Forms.Label();
            this.Label_BK_ACCT_COMPANY = new System.Windows.Forms.Label();
            this.pageControls_M = new MyselfFormsControl.PageControls();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.binding_Track = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_CAR_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_BeginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_TransName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_EndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_StartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_TransArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_ArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_User = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingDetail = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_LINENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OLD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PO_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INV_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PACKTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_CcyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TB_CustBookingPacking = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_Line = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PLT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_LH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_WH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_HH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PK_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btns_query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_New2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btn_New = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Add_B10 = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.btns_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.btn_CopyWithGoods = new DevExpress.XtraBars.BarButtonItem();
            this.btns_audit = new DevExpress.XtraBars.BarButtonItem();
            this.btns_ReAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UnionFree = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReUnionFree = new DevExpress.XtraBars.BarButtonItem();
            this.btns_split = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bts_saveGV = new DevExpress.XtraBars.BarButtonItem();
            this.btns_print = new DevExpress.XtraBars.BarSubItem();
            this.btn_print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_preview = new DevExpress.XtraBars.BarButtonItem();
            this.btn_printNoAmt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btn_Kou_Privew = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Kou_Print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_batchExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btn_query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.btn_audit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ReAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_split = new DevExpress.XtraBars.BarButtonItem();
            this.btn_union = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Cancel)).BeginInit();
            this.groupControl_Cancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Cancel_items.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ConsigneeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ShipperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_ACCT_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_INSTOCK_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_OptSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BillCustName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Track)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingPacking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.AppearanceCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.pageControls_M);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1355, 629);
            this.splitContainerControl1.SplitterPosition = 382;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.groupControl_Cancel);
            this.groupControl2.Controls.Add(this.gridControl_Data);
            this.groupControl2.Controls.Add(this.groupControl4);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 114);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1351, 238);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "运单信息";
            // 
            // groupControl_Cancel
            // 
            this.groupControl_Cancel.Controls.Add(this.txt_Cancel_Rmk);
            this.groupControl_Cancel.Controls.Add(this.labelControl3);
            this.groupControl_Cancel.Controls.Add(this.btn_Cancel_Cancel);
            this.groupControl_Cancel.Controls.Add(this.btn_Cancel_OK);
            this.groupControl_Cancel.Controls.Add(this.cmb_Cancel_items);
            this.groupControl_Cancel.Controls.Add(this.textBox_wbNo);
            this.groupControl_Cancel.Controls.Add(this.labelControl2);
            this.groupControl_Cancel.Controls.Add(this.labelControl1);
            this.groupControl_Cancel.Location = new System.Drawing.Point(564, 64);
            this.groupControl_Cancel.Name = "groupControl_Cancel";
            this.groupControl_Cancel.Size = new System.Drawing.Size(426, 186);
            this.groupControl_Cancel.TabIndex = 2;
            this.groupControl_Cancel.Text = "放空收费";
            // 
            // txt_Cancel_Rmk
            // 
            this.txt_Cancel_Rmk.AcceptsReturn = true;
            this.txt_Cancel_Rmk.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Cancel_Rmk.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Cancel_Rmk.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Cancel_Rmk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_Cancel_Rmk.Location = new System.Drawing.Point(71, 71);
            this.txt_Cancel_Rmk.MaxLength = 0;
            this.txt_Cancel_Rmk.Multiline = true;
            this.txt_Cancel_Rmk.Name = "txt_Cancel_Rmk";
            this.txt_Cancel_Rmk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Cancel_Rmk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Cancel_Rmk.Size = new System.Drawing.Size(326, 64);
            this.txt_Cancel_Rmk.TabIndex = 173;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 14);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "备注:";
            // 
            // btn_Cancel_Cancel
            // 
            this.btn_Cancel_Cancel.Location = new System.Drawing.Point(301, 152);
            this.btn_Cancel_Cancel.Name = "btn_Cancel_Cancel";
            this.btn_Cancel_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel_Cancel.TabIndex = 59;
            this.btn_Cancel_Cancel.Text = "取消";
            this.btn_Cancel_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel_Cancel.Click += new System.EventHandler(this.btn_Cancel_Cancel_Click);
            // 
            // btn_Cancel_OK
            // 
            this.btn_Cancel_OK.Location = new System.Drawing.Point(210, 152);
            this.btn_Cancel_OK.Name = "btn_Cancel_OK";
            this.btn_Cancel_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel_OK.TabIndex = 58;
            this.btn_Cancel_OK.Text = "确认";
            this.btn_Cancel_OK.UseVisualStyleBackColor = true;
            this.btn_Cancel_OK.Click += new System.EventHandler(this.btn_Cancel_OK_Click);
            // 
            // cmb_Cancel_items
            // 
            this.cmb_Cancel_items.Location = new System.Drawing.Point(277, 35);
            this.cmb_Cancel_items.Name = "cmb_Cancel_items";
            this.cmb_Cancel_items.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Cancel_items.Properties.Items.AddRange(new object[] {
            "",
            "G03-中港车放空费",
            "G06-境内放空费",
            "G08-境外放空费"});
            this.cmb_Cancel_items.Size = new System.Drawing.Size(120, 21);
            this.cmb_Cancel_items.TabIndex = 57;
            // 
            // textBox_wbNo
            // 
            this.textBox_wbNo.Enabled = false;
            this.textBox_wbNo.Location = new System.Drawing.Point(71, 35);
            this.textBox_wbNo.Name = "textBox_wbNo";
            this.textBox_wbNo.Size = new System.Drawing.Size(120, 21);
            this.textBox_wbNo.TabIndex = 54;
            this.textBox_wbNo.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "收取放空费:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运单号:";
            // 
            // gridControl_Data
            // 
            this.gridControl_Data.DataSource = this.bindingSource_TB_CustBookingInfo;
            this.gridControl_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Data.EmbeddedNavigator.Name = "";
            this.gridControl_Data.Location = new System.Drawing.Point(2, 21);
            this.gridControl_Data.MainView = this.gridView1;
            this.gridControl_Data.Name = "gridControl_Data";
            this.gridControl_Data.Size = new System.Drawing.Size(1347, 215);
            this.gridControl_Data.TabIndex = 1;
            this.gridControl_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl_Data.DoubleClick += new System.EventHandler(this.gridControl_Data_DoubleClick);
            // 
            // bindingSource_TB_CustBookingInfo
            // 
            this.bindingSource_TB_CustBookingInfo.DataMember = "TB_CustBookingInfo";
            this.bindingSource_TB_CustBookingInfo.DataSource = this.dataSet_Main;
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.DataSetName = "DataSetTB_CustBookingInfo";
            this.dataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_WB_NO,
            this.col_BK_TYPE,
            this.col_BK_Date,
            this.col_BK_Old_WB_NO,
            this.colBK_CHG_WB_NO,
            this.colBK_CHG_WB_No_S,
            this.col_BK_OrdNo,
            this.col_BK_BusinessType,
            this.col_BK_OptSel,
            this.col_BK_BillCustCode,
            this.col_BK_BillCustName,
            this.col_BK_PAYMENT,
            this.col_BK_ACCT_COMPANY,
            this.col_BK_PriceType,
            this.col_BK_RTCODE_F,
            this.col_BK_RTNAME_F,
            this.col_BK_RTCODE_S,
            this.col_BK_RTNAME_S,
            this.col_BK_CHGUNIT_F,
            this.col_BK_CHGQTY_F,
            this.col_BK_CHGUNIT_S,
            this.col_BK_CHGQTY_S,
            this.col_BK_IsHigh,
            this.col_BK_BeginCity_Name,
            this.col_BK_PickAllFlag,
            this.col_BK_DeliAllFlag,
            this.col_BK_Pick_Flag,
            this.col_BK_Pick_Cust_Flag,
            this.col_BK_INSTOCK_CODE,
            this.col_BK_PickDateTime,
            this.col_BK_ShipperCode,
            this.col_BK_ShipperName,
            this.col_BK_ShipperPerson,
            this.col_BK_ShipperTel,
            this.col_BK_PickAddrInfo,
            this.col_BK_PickOptInfo,
            this.col_BK_EndCity_Name,
            this.col_BK_ConsigneeCode,
            this.col_BK_ConsigneeName,
            this.col_BK_Deli_Flag,
            this.col_BK_Deli_Cust_Flag,
            this.col_BK_DeliDateTime,
            this.col_BK_ConsigneePerson,
            this.col_BK_ConsigneeTel,
            this.col_BK_DeliAddrInfo,
            this.col_BK_DeliOptInfo,
            this.col_BK_Insurance_Flag,
            this.col_BK_InvNo_List,
            this.col_BK_SUM_ITM_NAME,
            this.col_BK_TOT_PCS,
            this.col_BK_TOT_PLT,
            this.col_BK_TOT_CTN,
            this.col_BK_TOT_QTY,
            this.col_BK_TOT_QTY_UNIT,
            this.col_BK_TOT_PackType,
            this.col_BK_ToT_VOL,
            this.col_BK_ToT_NT,
            this.col_BK_ToT_WT,
            this.col_BK_VOL_XISHU,
            this.col_BK_ToT_VOL_WT,
            this.col_BK_ToT_Value,
            this.col_BK_Value_Ccy,
            this.col_BK_RPT_STATUS,
            this.col_BK_RPT_TOTAL_PCS,
            this.colBK_RPT_SPECList,
            this.col_BK_RPT_TOTAL_VOL,
            this.col_BK_RPT_TOTAL_WT,
            this.gridColumn3,
            this.col_BK_Sales,
            this.col_BK_INOUT_CARGO_NO,
            this.col_BK_BROKER_SEL,
            this.col_BK_BROKER_OKFlag,
            this.col_BK_BROKER_DateTime,
            this.col_BK_BROKER_Num,
            this.col_BK_BROKER_NO,
            this.col_BK_BROKER_NAME,
            this.col_BK_BROKER_CutDateTime,
            this.col_BK_Rmk,
            this.col_BK_WB_FLAG,
            this.col_BK_STATUS,
            this.col_BK_OPT_COMPANY,
            this.col_BK_SignName,
            this.col_BK_SignDesc,
            this.col_BK_SignDateTime,
            this.col_BK_SignRMK,
            this.col_BK_SignStatus,
            this.col_Recorder,
            this.col_RecordDate,
            this.col_Modifier,
            this.col_ModifyDate,
            this.colBK_RPT_TOTAL_VOL_WT,
            this.colBK_BusinessType_S,
            this.colBK_CancelState,
            this.colBK_OptSel_S,
            this.colBK_RP_OptSel,
            this.colBK_RP_OptSel_S,
            this.colBK_RP_Time_F,
            this.colBK_RP_Time_S,
            this.colBK_CANGDAN_NO});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 308, 216, 201);
            this.gridView1.GridControl = this.gridControl_Data;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.AllowCellMerge = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView1_CellMerge);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // col_BK_WB_NO
            // 
            this.col_BK_WB_NO.Caption = "运单号码";
            this.col_BK_WB_NO.FieldName = "BK_WB_NO";
            this.col_BK_WB_NO.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_BK_WB_NO.Name = "col_BK_WB_NO";
            this.col_BK_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_NO.Visible = true;
            this.col_BK_WB_NO.VisibleIndex = 0;
            this.col_BK_WB_NO.Width = 70;
            // 
            // col_BK_TYPE
            // 
            this.col_BK_TYPE.Caption = "运单类型";
            this.col_BK_TYPE.FieldName = "BK_TYPE";
            this.col_BK_TYPE.Name = "col_BK_TYPE";
            this.col_BK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_TYPE.Visible = true;
            this.col_BK_TYPE.VisibleIndex = 1;
            this.col_BK_TYPE.Width = 70;
            // 
            // col_BK_Date
            // 
            this.col_BK_Date.Caption = "运单日期";
            this.col_BK_Date.FieldName = "BK_Date";
            this.col_BK_Date.Name = "col_BK_Date";
            this.col_BK_Date.OptionsColumn.ReadOnly = true;
            this.col_BK_Date.Visible = true;
            this.col_BK_Date.VisibleIndex = 2;
            this.col_BK_Date.Width = 70;
            // 
            // col_BK_Old_WB_NO
            // 
            this.col_BK_Old_WB_NO.Caption = "原运单号";
            this.col_BK_Old_WB_NO.FieldName = "BK_Old_WB_NO";
            this.col_BK_Old_WB_NO.Name = "col_BK_Old_WB_NO";
            this.col_BK_Old_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_Old_WB_NO.Width = 70;
            // 
            // colBK_CHG_WB_NO
            // 
            this.colBK_CHG_WB_NO.Caption = "一程计费单";
            this.colBK_CHG_WB_NO.FieldName = "BK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.Name = "colBK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO.Visible = true;
            this.colBK_CHG_WB_NO.VisibleIndex = 7;
            this.colBK_CHG_WB_NO.Width = 82;
            // 
            // colBK_CHG_WB_No_S
            // 
            this.colBK_CHG_WB_No_S.Caption = "二程计费单";
            this.colBK_CHG_WB_No_S.FieldName = "BK_CHG_WB_NO_S";
            this.colBK_CHG_WB_No_S.Name = "colBK_CHG_WB_No_S";
            this.colBK_CHG_WB_No_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_No_S.Visible = true;
            this.colBK_CHG_WB_No_S.VisibleIndex = 8;
            this.colBK_CHG_WB_No_S.Width = 82;
            // 
            // col_BK_OrdNo
            // 
            this.col_BK_OrdNo.Caption = "BookingNo";
            this.col_BK_OrdNo.FieldName = "BK_OrdNo";
            this.col_BK_OrdNo.Name = "col_BK_OrdNo";
            this.col_BK_OrdNo.OptionsColumn.ReadOnly = true;
            this.col_BK_OrdNo.Visible = true;
            this.col_BK_OrdNo.VisibleIndex = 5;
            this.col_BK_OrdNo.Width = 80;
            // 
            // col_BK_BusinessType
            // 
            this.col_BK_BusinessType.Caption = "业务类型";
            this.col_BK_BusinessType.FieldName = "BK_BusinessType";
            this.col_BK_BusinessType.Name = "col_BK_BusinessType";
            this.col_BK_BusinessType.OptionsColumn.ReadOnly = true;
            this.col_BK_BusinessType.Visible = true;
            this.col_BK_BusinessType.VisibleIndex = 3;
            this.col_BK_BusinessType.Width = 70;
            // 
            // col_BK_OptSel
            // 
            this.col_BK_OptSel.Caption = "操作类型";
            this.col_BK_OptSel.FieldName = "BK_OptSel";
            this.col_BK_OptSel.Name = "col_BK_OptSel";
            this.col_BK_OptSel.OptionsColumn.ReadOnly = true;
            this.col_BK_OptSel.Width = 70;
            // 
            // col_BK_BillCustCode
            // 
            this.col_BK_BillCustCode.Caption = "结算客户编码";
            this.col_BK_BillCustCode.FieldName = "BK_BillCustCode";
            this.col_BK_BillCustCode.Name = "col_BK_BillCustCode";
            this.col_BK_BillCustCode.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustCode.Visible = true;
            this.col_BK_BillCustCode.VisibleIndex = 11;
            this.col_BK_BillCustCode.Width = 94;
            // 
            // col_BK_BillCustName
            // 
            this.col_BK_BillCustName.Caption = "结算客户名称";
            this.col_BK_BillCustName.FieldName = "BK_BillCustName";
            this.col_BK_BillCustName.Name = "col_BK_BillCustName";
            this.col_BK_BillCustName.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustName.Visible = true;
            this.col_BK_BillCustName.VisibleIndex = 12;
            this.col_BK_BillCustName.Width = 94;
            // 
            // col_BK_PAYMENT
            // 
            this.col_BK_PAYMENT.Caption = "付款方式";
            this.col_BK_PAYMENT.FieldName = "BK_PAYMENT";
            this.col_BK_PAYMENT.Name = "col_BK_PAYMENT";
            this.col_BK_PAYMENT.OptionsColumn.ReadOnly = true;
            this.col_BK_PAYMENT.Visible = true;
            this.col_BK_PAYMENT.VisibleIndex = 13;
            this.col_BK_PAYMENT.Width = 70;
            // 
            // col_BK_ACCT_COMPANY
            // 
            this.col_BK_ACCT_COMPANY.Caption = "结算公司";
            this.col_BK_ACCT_COMPANY.FieldName = "BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.Name = "col_BK_ACCT_COMPANY";
            this.col_BK_ACCT_COMPANY.OptionsColumn.ReadOnly = true;
            this.col_BK_ACCT_COMPANY.Visible = true;
            this.col_BK_ACCT_COMPANY.VisibleIndex = 6;
            this.col_BK_ACCT_COMPANY.Width = 70;
            // 
            // col_BK_PriceType
            // 
            this.col_BK_PriceType.Caption = "报价方式";
            this.col_BK_PriceType.FieldName = "BK_PriceType";
            this.col_BK_PriceType.Name = "col_BK_PriceType";
            this.col_BK_PriceType.OptionsColumn.ReadOnly = true;
            this.col_BK_PriceType.Visible = true;
            this.col_BK_PriceType.VisibleIndex = 14;
            this.col_BK_PriceType.Width = 70;
            // 
            // col_BK_RTCODE_F
            // 
            this.col_BK_RTCODE_F.Caption = "业务路线代码1";
            this.col_BK_RTCODE_F.FieldName = "BK_RTCODE_F";
            this.col_BK_RTCODE_F.Name = "col_BK_RTCODE_F";
            this.col_BK_RTCODE_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_F.Visible = true;
            this.col_BK_RTCODE_F.VisibleIndex = 15;
            this.col_BK_RTCODE_F.Width = 101;
            // 
            // col_BK_RTNAME_F
            // 
            this.col_BK_RTNAME_F.Caption = "业务路线名称1";
            this.col_BK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.col_BK_RTNAME_F.Name = "col_BK_RTNAME_F";
            this.col_BK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_F.Visible = true;
            this.col_BK_RTNAME_F.VisibleIndex = 16;
            this.col_BK_RTNAME_F.Width = 101;
            // 
            // col_BK_RTCODE_S
            // 
            this.col_BK_RTCODE_S.Caption = "业务路线代码2";
            this.col_BK_RTCODE_S.FieldName = "BK_RTCODE_S";
            this.col_BK_RTCODE_S.Name = "col_BK_RTCODE_S";
            this.col_BK_RTCODE_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTCODE_S.Visible = true;
            this.col_BK_RTCODE_S.VisibleIndex = 17;
            this.col_BK_RTCODE_S.Width = 101;
            // 
            // col_BK_RTNAME_S
            // 
            this.col_BK_RTNAME_S.Caption = "业务路线名称2";
            this.col_BK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.col_BK_RTNAME_S.Name = "col_BK_RTNAME_S";
            this.col_BK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_S.Visible = true;
            this.col_BK_RTNAME_S.VisibleIndex = 18;
            this.col_BK_RTNAME_S.Width = 101;
            // 
            // col_BK_CHGUNIT_F
            // 
            this.col_BK_CHGUNIT_F.Caption = "单位1";
            this.col_BK_CHGUNIT_F.FieldName = "BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.Name = "col_BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_F.Visible = true;
            this.col_BK_CHGUNIT_F.VisibleIndex = 19;
            this.col_BK_CHGUNIT_F.Width = 53;
            // 
            // col_BK_CHGQTY_F
            // 
            this.col_BK_CHGQTY_F.Caption = "数量1";
            this.col_BK_CHGQTY_F.FieldName = "BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.Name = "col_BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_F.Visible = true;
            this.col_BK_CHGQTY_F.VisibleIndex = 21;
            this.col_BK_CHGQTY_F.Width = 53;
            // 
            // col_BK_CHGUNIT_S
            // 
            this.col_BK_CHGUNIT_S.Caption = "单位2";
            this.col_BK_CHGUNIT_S.FieldName = "BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.Name = "col_BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_S.Visible = true;
            this.col_BK_CHGUNIT_S.VisibleIndex = 20;
            this.col_BK_CHGUNIT_S.Width = 53;
            // 
            // col_BK_CHGQTY_S
            // 
            this.col_BK_CHGQTY_S.Caption = "数量2";
            this.col_BK_CHGQTY_S.FieldName = "BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.Name = "col_BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_S.Visible = true;
            this.col_BK_CHGQTY_S.VisibleIndex = 22;
            this.col_BK_CHGQTY_S.Width = 53;
            // 
            // col_BK_IsHigh
            // 
            this.col_BK_IsHigh.Caption = "是否高速安排";
            this.col_BK_IsHigh.FieldName = "BK_IsHigh";
            this.col_BK_IsHigh.Name = "col_BK_IsHigh";
            this.col_BK_IsHigh.OptionsColumn.ReadOnly = true;
            this.col_BK_IsHigh.Width = 94;
            // 
            // col_BK_BeginCity_Name
            // 
            this.col_BK_BeginCity_Name.Caption = "始发城市";
            this.col_BK_BeginCity_Name.FieldName = "BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.Name = "col_BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_BeginCity_Name.Visible = true;
            this.col_BK_BeginCity_Name.VisibleIndex = 25;
            this.col_BK_BeginCity_Name.Width = 70;
            // 
            // col_BK_PickAllFlag
            // 
            this.col_BK_PickAllFlag.Caption = "含提ALL标识";
            this.col_BK_PickAllFlag.FieldName = "BK_PickAllFlag";
            this.col_BK_PickAllFlag.Name = "col_BK_PickAllFlag";
            this.col_BK_PickAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAllFlag.Visible = true;
            this.col_BK_PickAllFlag.VisibleIndex = 26;
            this.col_BK_PickAllFlag.Width = 90;
            // 
            // col_BK_DeliAllFlag
            // 
            this.col_BK_DeliAllFlag.Caption = "含派ALL标识";
            this.col_BK_DeliAllFlag.FieldName = "BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.Name = "col_BK_DeliAllFlag";
            this.col_BK_DeliAllFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAllFlag.Visible = true;
            this.col_BK_DeliAllFlag.VisibleIndex = 27;
            this.col_BK_DeliAllFlag.Width = 90;
            // 
            // col_BK_Pick_Flag
            // 
            this.col_BK_Pick_Flag.Caption = "安排上门提货";
            this.col_BK_Pick_Flag.FieldName = "BK_Pick_Flag";
            this.col_BK_Pick_Flag.Name = "col_BK_Pick_Flag";
            this.col_BK_Pick_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Flag.Visible = true;
            this.col_BK_Pick_Flag.VisibleIndex = 28;
            this.col_BK_Pick_Flag.Width = 94;
            // 
            // col_BK_Pick_Cust_Flag
            // 
            this.col_BK_Pick_Cust_Flag.Caption = "客户自送入仓";
            this.col_BK_Pick_Cust_Flag.FieldName = "BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.Name = "col_BK_Pick_Cust_Flag";
            this.col_BK_Pick_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Pick_Cust_Flag.Visible = true;
            this.col_BK_Pick_Cust_Flag.VisibleIndex = 29;
            this.col_BK_Pick_Cust_Flag.Width = 94;
            // 
            // col_BK_INSTOCK_CODE
            // 
            this.col_BK_INSTOCK_CODE.Caption = "始发接货仓库";
            this.col_BK_INSTOCK_CODE.FieldName = "BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.Name = "col_BK_INSTOCK_CODE";
            this.col_BK_INSTOCK_CODE.OptionsColumn.ReadOnly = true;
            this.col_BK_INSTOCK_CODE.Visible = true;
            this.col_BK_INSTOCK_CODE.VisibleIndex = 30;
            this.col_BK_INSTOCK_CODE.Width = 94;
            // 
            // col_BK_PickDateTime
            // 
            this.col_BK_PickDateTime.Caption = "要求发货时间";
            this.col_BK_PickDateTime.DisplayFormat.FormatString = "t";
            this.col_BK_PickDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BK_PickDateTime.FieldName = "BK_PickDateTime";
            this.col_BK_PickDateTime.Name = "col_BK_PickDateTime";
            this.col_BK_PickDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_PickDateTime.Visible = true;
            this.col_BK_PickDateTime.VisibleIndex = 31;
            this.col_BK_PickDateTime.Width = 94;
            // 
            // col_BK_ShipperCode
            // 
            this.col_BK_ShipperCode.Caption = "发货客户代码";
            this.col_BK_ShipperCode.FieldName = "BK_ShipperCode";
            this.col_BK_ShipperCode.Name = "col_BK_ShipperCode";
            this.col_BK_ShipperCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperCode.Visible = true;
            this.col_BK_ShipperCode.VisibleIndex = 32;
            this.col_BK_ShipperCode.Width = 94;
            // 
            // col_BK_ShipperName
            // 
            this.col_BK_ShipperName.Caption = "发货客户名称";
            this.col_BK_ShipperName.FieldName = "BK_ShipperName";
            this.col_BK_ShipperName.Name = "col_BK_ShipperName";
            this.col_BK_ShipperName.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperName.Visible = true;
            this.col_BK_ShipperName.VisibleIndex = 33;
            this.col_BK_ShipperName.Width = 94;
            // 
            // col_BK_ShipperPerson
            // 
            this.col_BK_ShipperPerson.Caption = "发货联系人";
            this.col_BK_ShipperPerson.FieldName = "BK_ShipperPerson";
            this.col_BK_ShipperPerson.Name = "col_BK_ShipperPerson";
            this.col_BK_ShipperPerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperPerson.Visible = true;
            this.col_BK_ShipperPerson.VisibleIndex = 34;
            this.col_BK_ShipperPerson.Width = 82;
            // 
            // col_BK_ShipperTel
            // 
            this.col_BK_ShipperTel.Caption = "发货联系人电话";
            this.col_BK_ShipperTel.FieldName = "BK_ShipperTel";
            this.col_BK_ShipperTel.Name = "col_BK_ShipperTel";
            this.col_BK_ShipperTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperTel.Visible = true;
            this.col_BK_ShipperTel.VisibleIndex = 35;
            this.col_BK_ShipperTel.Width = 106;
            // 
            // col_BK_PickAddrInfo
            // 
            this.col_BK_PickAddrInfo.Caption = "提货地址信息";
            this.col_BK_PickAddrInfo.FieldName = "BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.Name = "col_BK_PickAddrInfo";
            this.col_BK_PickAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickAddrInfo.Visible = true;
            this.col_BK_PickAddrInfo.VisibleIndex = 36;
            this.col_BK_PickAddrInfo.Width = 94;
            // 
            // col_BK_PickOptInfo
            // 
            this.col_BK_PickOptInfo.Caption = "提货操作要求";
            this.col_BK_PickOptInfo.FieldName = "BK_PickOptInfo";
            this.col_BK_PickOptInfo.Name = "col_BK_PickOptInfo";
            this.col_BK_PickOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_PickOptInfo.Visible = true;
            this.col_BK_PickOptInfo.VisibleIndex = 37;
            this.col_BK_PickOptInfo.Width = 94;
            // 
            // col_BK_EndCity_Name
            // 
            this.col_BK_EndCity_Name.Caption = "到达城市";
            this.col_BK_EndCity_Name.FieldName = "BK_EndCity_Name";
            this.col_BK_EndCity_Name.Name = "col_BK_EndCity_Name";
            this.col_BK_EndCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_EndCity_Name.Visible = true;
            this.col_BK_EndCity_Name.VisibleIndex = 38;
            this.col_BK_EndCity_Name.Width = 70;
            // 
            // col_BK_ConsigneeCode
            // 
            this.col_BK_ConsigneeCode.Caption = "收货户编码";
            this.col_BK_ConsigneeCode.FieldName = "BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.Name = "col_BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeCode.Visible = true;
            this.col_BK_ConsigneeCode.VisibleIndex = 39;
            this.col_BK_ConsigneeCode.Width = 82;
            // 
            // col_BK_ConsigneeName
            // 
            this.col_BK_ConsigneeName.Caption = "收货客户名称";
            this.col_BK_ConsigneeName.FieldName = "BK_ConsigneeName";
            this.col_BK_ConsigneeName.Name = "col_BK_ConsigneeName";
            this.col_BK_ConsigneeName.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeName.Visible = true;
            this.col_BK_ConsigneeName.VisibleIndex = 40;
            this.col_BK_ConsigneeName.Width = 94;
            // 
            // col_BK_Deli_Flag
            // 
            this.col_BK_Deli_Flag.Caption = "安排送货上门";
            this.col_BK_Deli_Flag.FieldName = "BK_Deli_Flag";
            this.col_BK_Deli_Flag.Name = "col_BK_Deli_Flag";
            this.col_BK_Deli_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Flag.Visible = true;
            this.col_BK_Deli_Flag.VisibleIndex = 41;
            this.col_BK_Deli_Flag.Width = 94;
            // 
            // col_BK_Deli_Cust_Flag
            // 
            this.col_BK_Deli_Cust_Flag.Caption = "客户自提";
            this.col_BK_Deli_Cust_Flag.FieldName = "BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.Name = "col_BK_Deli_Cust_Flag";
            this.col_BK_Deli_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Deli_Cust_Flag.Visible = true;
            this.col_BK_Deli_Cust_Flag.VisibleIndex = 42;
            this.col_BK_Deli_Cust_Flag.Width = 70;
            // 
            // col_BK_DeliDateTime
            // 
            this.col_BK_DeliDateTime.Caption = "要求交货时间";
            this.col_BK_DeliDateTime.DisplayFormat.FormatString = "t";
            this.col_BK_DeliDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BK_DeliDateTime.FieldName = "BK_DeliDateTime";
            this.col_BK_DeliDateTime.Name = "col_BK_DeliDateTime";
            this.col_BK_DeliDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliDateTime.Visible = true;
            this.col_BK_DeliDateTime.VisibleIndex = 43;
            this.col_BK_DeliDateTime.Width = 94;
            // 
            // col_BK_ConsigneePerson
            // 
            this.col_BK_ConsigneePerson.Caption = "收货联系人";
            this.col_BK_ConsigneePerson.FieldName = "BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.Name = "col_BK_ConsigneePerson";
            this.col_BK_ConsigneePerson.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneePerson.Visible = true;
            this.col_BK_ConsigneePerson.VisibleIndex = 44;
            this.col_BK_ConsigneePerson.Width = 82;
            // 
            // col_BK_ConsigneeTel
            // 
            this.col_BK_ConsigneeTel.Caption = "收货联系人电话";
            this.col_BK_ConsigneeTel.FieldName = "BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.Name = "col_BK_ConsigneeTel";
            this.col_BK_ConsigneeTel.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeTel.Visible = true;
            this.col_BK_ConsigneeTel.VisibleIndex = 45;
            this.col_BK_ConsigneeTel.Width = 106;
            // 
            // col_BK_DeliAddrInfo
            // 
            this.col_BK_DeliAddrInfo.Caption = "收货地址信息";
            this.col_BK_DeliAddrInfo.FieldName = "BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.Name = "col_BK_DeliAddrInfo";
            this.col_BK_DeliAddrInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliAddrInfo.Visible = true;
            this.col_BK_DeliAddrInfo.VisibleIndex = 46;
            this.col_BK_DeliAddrInfo.Width = 94;
            // 
            // col_BK_DeliOptInfo
            // 
            this.col_BK_DeliOptInfo.Caption = "收货操作要求";
            this.col_BK_DeliOptInfo.FieldName = "BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.Name = "col_BK_DeliOptInfo";
            this.col_BK_DeliOptInfo.OptionsColumn.ReadOnly = true;
            this.col_BK_DeliOptInfo.Visible = true;
            this.col_BK_DeliOptInfo.VisibleIndex = 47;
            this.col_BK_DeliOptInfo.Width = 94;
            // 
            // col_BK_Insurance_Flag
            // 
            this.col_BK_Insurance_Flag.Caption = "购买货物保险";
            this.col_BK_Insurance_Flag.FieldName = "BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.Name = "col_BK_Insurance_Flag";
            this.col_BK_Insurance_Flag.OptionsColumn.ReadOnly = true;
            this.col_BK_Insurance_Flag.Visible = true;
            this.col_BK_Insurance_Flag.VisibleIndex = 48;
            this.col_BK_Insurance_Flag.Width = 94;
            // 
            // col_BK_InvNo_List
            // 
            this.col_BK_InvNo_List.Caption = "发票号码";
            this.col_BK_InvNo_List.FieldName = "BK_InvNo_List";
            this.col_BK_InvNo_List.Name = "col_BK_InvNo_List";
            this.col_BK_InvNo_List.OptionsColumn.ReadOnly = true;
            this.col_BK_InvNo_List.Visible = true;
            this.col_BK_InvNo_List.VisibleIndex = 49;
            this.col_BK_InvNo_List.Width = 70;
            // 
            // col_BK_SUM_ITM_NAME
            // 
            this.col_BK_SUM_ITM_NAME.Caption = "货物名称";
            this.col_BK_SUM_ITM_NAME.FieldName = "BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.Name = "col_BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_SUM_ITM_NAME.Visible = true;
            this.col_BK_SUM_ITM_NAME.VisibleIndex = 50;
            this.col_BK_SUM_ITM_NAME.Width = 70;
            // 
            // col_BK_TOT_PCS
            // 
            this.col_BK_TOT_PCS.Caption = "总件数";
            this.col_BK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.col_BK_TOT_PCS.Name = "col_BK_TOT_PCS";
            this.col_BK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PCS.Visible = true;
            this.col_BK_TOT_PCS.VisibleIndex = 51;
            this.col_BK_TOT_PCS.Width = 58;
            // 
            // col_BK_TOT_PLT
            // 
            this.col_BK_TOT_PLT.Caption = "总板数";
            this.col_BK_TOT_PLT.FieldName = "BK_TOT_PLT";
            this.col_BK_TOT_PLT.Name = "col_BK_TOT_PLT";
            this.col_BK_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PLT.Visible = true;
            this.col_BK_TOT_PLT.VisibleIndex = 52;
            this.col_BK_TOT_PLT.Width = 58;
            // 
            // col_BK_TOT_CTN
            // 
            this.col_BK_TOT_CTN.Caption = "总箱数";
            this.col_BK_TOT_CTN.FieldName = "BK_TOT_CTN";
            this.col_BK_TOT_CTN.Name = "col_BK_TOT_CTN";
            this.col_BK_TOT_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_CTN.Visible = true;
            this.col_BK_TOT_CTN.VisibleIndex = 53;
            this.col_BK_TOT_CTN.Width = 58;
            // 
            // col_BK_TOT_QTY
            // 
            this.col_BK_TOT_QTY.Caption = "总数量";
            this.col_BK_TOT_QTY.FieldName = "BK_TOT_QTY";
            this.col_BK_TOT_QTY.Name = "col_BK_TOT_QTY";
            this.col_BK_TOT_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY.Visible = true;
            this.col_BK_TOT_QTY.VisibleIndex = 54;
            this.col_BK_TOT_QTY.Width = 58;
            // 
            // col_BK_TOT_QTY_UNIT
            // 
            this.col_BK_TOT_QTY_UNIT.Caption = "总数量单位";
            this.col_BK_TOT_QTY_UNIT.FieldName = "BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.Name = "col_BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY_UNIT.Visible = true;
            this.col_BK_TOT_QTY_UNIT.VisibleIndex = 55;
            this.col_BK_TOT_QTY_UNIT.Width = 82;
            // 
            // col_BK_TOT_PackType
            // 
            this.col_BK_TOT_PackType.Caption = "包装种类";
            this.col_BK_TOT_PackType.FieldName = "BK_TOT_PackType";
            this.col_BK_TOT_PackType.Name = "col_BK_TOT_PackType";
            this.col_BK_TOT_PackType.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PackType.Visible = true;
            this.col_BK_TOT_PackType.VisibleIndex = 56;
            this.col_BK_TOT_PackType.Width = 70;
            // 
            // col_BK_ToT_VOL
            // 
            this.col_BK_ToT_VOL.Caption = "总体积";
            this.col_BK_ToT_VOL.FieldName = "BK_ToT_VOL";
            this.col_BK_ToT_VOL.Name = "col_BK_ToT_VOL";
            this.col_BK_ToT_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL.Visible = true;
            this.col_BK_ToT_VOL.VisibleIndex = 57;
            this.col_BK_ToT_VOL.Width = 58;
            // 
            // col_BK_ToT_NT
            // 
            this.col_BK_ToT_NT.Caption = "总净重";
            this.col_BK_ToT_NT.FieldName = "BK_ToT_NT";
            this.col_BK_ToT_NT.Name = "col_BK_ToT_NT";
            this.col_BK_ToT_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_NT.Visible = true;
            this.col_BK_ToT_NT.VisibleIndex = 58;
            this.col_BK_ToT_NT.Width = 58;
            // 
            // col_BK_ToT_WT
            // 
            this.col_BK_ToT_WT.Caption = "总毛重";
            this.col_BK_ToT_WT.FieldName = "BK_ToT_WT";
            this.col_BK_ToT_WT.Name = "col_BK_ToT_WT";
            this.col_BK_ToT_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_WT.Visible = true;
            this.col_BK_ToT_WT.VisibleIndex = 59;
            this.col_BK_ToT_WT.Width = 58;
            // 
            // col_BK_VOL_XISHU
            // 
            this.col_BK_VOL_XISHU.Caption = "材积系数";
            this.col_BK_VOL_XISHU.FieldName = "BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.Name = "col_BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.OptionsColumn.ReadOnly = true;
            this.col_BK_VOL_XISHU.Visible = true;
            this.col_BK_VOL_XISHU.VisibleIndex = 60;
            this.col_BK_VOL_XISHU.Width = 70;
            // 
            // col_BK_ToT_VOL_WT
            // 
            this.col_BK_ToT_VOL_WT.Caption = "总材重";
            this.col_BK_ToT_VOL_WT.FieldName = "BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.Name = "col_BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL_WT.Visible = true;
            this.col_BK_ToT_VOL_WT.VisibleIndex = 61;
            this.col_BK_ToT_VOL_WT.Width = 58;
            // 
            // col_BK_ToT_Value
            // 
            this.col_BK_ToT_Value.Caption = "总货值";
            this.col_BK_ToT_Value.FieldName = "BK_ToT_Value";
            this.col_BK_ToT_Value.Name = "col_BK_ToT_Value";
            this.col_BK_ToT_Value.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_Value.Visible = true;
            this.col_BK_ToT_Value.VisibleIndex = 62;
            this.col_BK_ToT_Value.Width = 58;
            // 
            // col_BK_Value_Ccy
            // 
            this.col_BK_Value_Ccy.Caption = "货值币种";
            this.col_BK_Value_Ccy.FieldName = "BK_Value_Ccy";
            this.col_BK_Value_Ccy.Name = "col_BK_Value_Ccy";
            this.col_BK_Value_Ccy.OptionsColumn.ReadOnly = true;
            this.col_BK_Value_Ccy.Visible = true;
            this.col_BK_Value_Ccy.VisibleIndex = 63;
            this.col_BK_Value_Ccy.Width = 70;
            // 
            // col_BK_RPT_STATUS
            // 
            this.col_BK_RPT_STATUS.Caption = "收货状态";
            this.col_BK_RPT_STATUS.FieldName = "BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.Name = "col_BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_STATUS.Visible = true;
            this.col_BK_RPT_STATUS.VisibleIndex = 64;
            this.col_BK_RPT_STATUS.Width = 70;
            // 
            // col_BK_RPT_TOTAL_PCS
            // 
            this.col_BK_RPT_TOTAL_PCS.Caption = "收货总件数";
            this.col_BK_RPT_TOTAL_PCS.FieldName = "BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.Name = "col_BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_PCS.Visible = true;
            this.col_BK_RPT_TOTAL_PCS.VisibleIndex = 65;
            this.col_BK_RPT_TOTAL_PCS.Width = 82;
            // 
            // colBK_RPT_SPECList
            // 
            this.colBK_RPT_SPECList.Caption = "收货规格";
            this.colBK_RPT_SPECList.FieldName = "BK_RPT_SPECList";
            this.colBK_RPT_SPECList.Name = "colBK_RPT_SPECList";
            this.colBK_RPT_SPECList.Visible = true;
            this.colBK_RPT_SPECList.VisibleIndex = 67;
            // 
            // col_BK_RPT_TOTAL_VOL
            // 
            this.col_BK_RPT_TOTAL_VOL.Caption = "收货总体积";
            this.col_BK_RPT_TOTAL_VOL.FieldName = "BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.Name = "col_BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_VOL.Visible = true;
            this.col_BK_RPT_TOTAL_VOL.VisibleIndex = 68;
            this.col_BK_RPT_TOTAL_VOL.Width = 82;
            // 
            // col_BK_RPT_TOTAL_WT
            // 
            this.col_BK_RPT_TOTAL_WT.Caption = "收货总重量";
            this.col_BK_RPT_TOTAL_WT.FieldName = "BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.Name = "col_BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_WT.Visible = true;
            this.col_BK_RPT_TOTAL_WT.VisibleIndex = 66;
            this.col_BK_RPT_TOTAL_WT.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "计费总重量";
            this.gridColumn3.FieldName = "BK_RPT_CHG_WT";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 70;
            this.gridColumn3.Width = 92;
            // 
            // col_BK_Sales
            // 
            this.col_BK_Sales.Caption = "销售员";
            this.col_BK_Sales.FieldName = "BK_Sales";
            this.col_BK_Sales.Name = "col_BK_Sales";
            this.col_BK_Sales.OptionsColumn.ReadOnly = true;
            this.col_BK_Sales.Visible = true;
            this.col_BK_Sales.VisibleIndex = 71;
            this.col_BK_Sales.Width = 58;
            // 
            // col_BK_INOUT_CARGO_NO
            // 
            this.col_BK_INOUT_CARGO_NO.Caption = "进/出境载单号";
            this.col_BK_INOUT_CARGO_NO.FieldName = "BK_INOUT_CARGO_NO";
            this.col_BK_INOUT_CARGO_NO.Name = "col_BK_INOUT_CARGO_NO";
            this.col_BK_INOUT_CARGO_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_INOUT_CARGO_NO.Width = 99;
            // 
            // col_BK_BROKER_SEL
            // 
            this.col_BK_BROKER_SEL.Caption = "香港报关选择";
            this.col_BK_BROKER_SEL.FieldName = "BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.Name = "col_BK_BROKER_SEL";
            this.col_BK_BROKER_SEL.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_SEL.Width = 82;
            // 
            // col_BK_BROKER_OKFlag
            // 
            this.col_BK_BROKER_OKFlag.Caption = "报关完成标记(Y/N)";
            this.col_BK_BROKER_OKFlag.FieldName = "BK_BROKER_OKFlag";
            this.col_BK_BROKER_OKFlag.Name = "col_BK_BROKER_OKFlag";
            this.col_BK_BROKER_OKFlag.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_OKFlag.Width = 125;
            // 
            // col_BK_BROKER_DateTime
            // 
            this.col_BK_BROKER_DateTime.Caption = "报关完成时间";
            this.col_BK_BROKER_DateTime.FieldName = "BK_BROKER_DateTime";
            this.col_BK_BROKER_DateTime.Name = "col_BK_BROKER_DateTime";
            this.col_BK_BROKER_DateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_DateTime.Width = 94;
            // 
            // col_BK_BROKER_Num
            // 
            this.col_BK_BROKER_Num.Caption = "报关票数";
            this.col_BK_BROKER_Num.FieldName = "BK_BROKER_Num";
            this.col_BK_BROKER_Num.Name = "col_BK_BROKER_Num";
            this.col_BK_BROKER_Num.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_Num.Width = 70;
            // 
            // col_BK_BROKER_NO
            // 
            this.col_BK_BROKER_NO.Caption = "报关单号";
            this.col_BK_BROKER_NO.FieldName = "BK_BROKER_NO";
            this.col_BK_BROKER_NO.Name = "col_BK_BROKER_NO";
            this.col_BK_BROKER_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_NO.Width = 70;
            // 
            // col_BK_BROKER_NAME
            // 
            this.col_BK_BROKER_NAME.Caption = "报关行名称";
            this.col_BK_BROKER_NAME.FieldName = "BK_BROKER_NAME";
            this.col_BK_BROKER_NAME.Name = "col_BK_BROKER_NAME";
            this.col_BK_BROKER_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_NAME.Width = 82;
            // 
            // col_BK_BROKER_CutDateTime
            // 
            this.col_BK_BROKER_CutDateTime.Caption = "报关截单时间";
            this.col_BK_BROKER_CutDateTime.FieldName = "BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.Name = "col_BK_BROKER_CutDateTime";
            this.col_BK_BROKER_CutDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_BROKER_CutDateTime.Width = 94;
            // 
            // col_BK_Rmk
            // 
            this.col_BK_Rmk.Caption = "备注";
            this.col_BK_Rmk.FieldName = "BK_Rmk";
            this.col_BK_Rmk.Name = "col_BK_Rmk";
            this.col_BK_Rmk.OptionsColumn.ReadOnly = true;
            this.col_BK_Rmk.Visible = true;
            this.col_BK_Rmk.VisibleIndex = 72;
            this.col_BK_Rmk.Width = 46;
            // 
            // col_BK_WB_FLAG
            // 
            this.col_BK_WB_FLAG.Caption = "运单标识";
            this.col_BK_WB_FLAG.FieldName = "BK_WB_FLAG";
            this.col_BK_WB_FLAG.Name = "col_BK_WB_FLAG";
            this.col_BK_WB_FLAG.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_FLAG.Width = 70;
            // 
            // col_BK_STATUS
            // 
            this.col_BK_STATUS.Caption = "运单状态";
            this.col_BK_STATUS.FieldName = "BK_STATUS";
            this.col_BK_STATUS.Name = "col_BK_STATUS";
            this.col_BK_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_STATUS.Visible = true;
            this.col_BK_STATUS.VisibleIndex = 73;
            this.col_BK_STATUS.Width = 70;
            // 
            // col_BK_OPT_COMPANY
            // 
            this.col_BK_OPT_COMPANY.Caption = "操作公司";
            this.col_BK_OPT_COMPANY.FieldName = "BK_OPT_COMPANY";
            this.col_BK_OPT_COMPANY.Name = "col_BK_OPT_COMPANY";
            this.col_BK_OPT_COMPANY.OptionsColumn.ReadOnly = true;
            this.col_BK_OPT_COMPANY.Visible = true;
            this.col_BK_OPT_COMPANY.VisibleIndex = 76;
            this.col_BK_OPT_COMPANY.Width = 70;
            // 
            // col_BK_SignName
            // 
            this.col_BK_SignName.Caption = "签收人";
            this.col_BK_SignName.FieldName = "BK_SignName";
            this.col_BK_SignName.Name = "col_BK_SignName";
            this.col_BK_SignName.OptionsColumn.ReadOnly = true;
            this.col_BK_SignName.Width = 58;
            // 
            // col_BK_SignDesc
            // 
            this.col_BK_SignDesc.Caption = "签收状态";
            this.col_BK_SignDesc.FieldName = "BK_SignDesc";
            this.col_BK_SignDesc.Name = "col_BK_SignDesc";
            this.col_BK_SignDesc.OptionsColumn.ReadOnly = true;
            this.col_BK_SignDesc.Width = 70;
            // 
            // col_BK_SignDateTime
            // 
            this.col_BK_SignDateTime.Caption = "签收时间";
            this.col_BK_SignDateTime.FieldName = "BK_SignDateTime";
            this.col_BK_SignDateTime.Name = "col_BK_SignDateTime";
            this.col_BK_SignDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_SignDateTime.Width = 70;
            // 
            // col_BK_SignRMK
            // 
            this.col_BK_SignRMK.Caption = "签收备注";
            this.col_BK_SignRMK.FieldName = "BK_SignRMK";
            this.col_BK_SignRMK.Name = "col_BK_SignRMK";
            this.col_BK_SignRMK.OptionsColumn.ReadOnly = true;
            this.col_BK_SignRMK.Width = 70;
            // 
            // col_BK_SignStatus
            // 
            this.col_BK_SignStatus.Caption = "签收状态";
            this.col_BK_SignStatus.FieldName = "BK_SignStatus";
            this.col_BK_SignStatus.Name = "col_BK_SignStatus";
            this.col_BK_SignStatus.OptionsColumn.ReadOnly = true;
            this.col_BK_SignStatus.Width = 70;
            // 
            // col_Recorder
            // 
            this.col_Recorder.Caption = "录入人";
            this.col_Recorder.FieldName = "Recorder";
            this.col_Recorder.Name = "col_Recorder";
            this.col_Recorder.OptionsColumn.ReadOnly = true;
            this.col_Recorder.Visible = true;
            this.col_Recorder.VisibleIndex = 77;
            this.col_Recorder.Width = 58;
            // 
            // col_RecordDate
            // 
            this.col_RecordDate.Caption = "录入时间";
            this.col_RecordDate.FieldName = "RecordDate";
            this.col_RecordDate.Name = "col_RecordDate";
            this.col_RecordDate.OptionsColumn.ReadOnly = true;
            this.col_RecordDate.Visible = true;
            this.col_RecordDate.VisibleIndex = 78;
            this.col_RecordDate.Width = 70;
            // 
            // col_Modifier
            // 
            this.col_Modifier.Caption = "修改人";
            this.col_Modifier.FieldName = "Modifier";
            this.col_Modifier.Name = "col_Modifier";
            this.col_Modifier.OptionsColumn.ReadOnly = true;
            this.col_Modifier.Visible = true;
            this.col_Modifier.VisibleIndex = 79;
            this.col_Modifier.Width = 58;
            // 
            // col_ModifyDate
            // 
            this.col_ModifyDate.Caption = "修改时间";
            this.col_ModifyDate.FieldName = "ModifyDate";
            this.col_ModifyDate.Name = "col_ModifyDate";
            this.col_ModifyDate.OptionsColumn.ReadOnly = true;
            this.col_ModifyDate.Visible = true;
            this.col_ModifyDate.VisibleIndex = 80;
            this.col_ModifyDate.Width = 70;
            // 
            // colBK_RPT_TOTAL_VOL_WT
            // 
            this.colBK_RPT_TOTAL_VOL_WT.Caption = "收货总材重";
            this.colBK_RPT_TOTAL_VOL_WT.FieldName = "BK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Name = "colBK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Visible = true;
            this.colBK_RPT_TOTAL_VOL_WT.VisibleIndex = 69;
            this.colBK_RPT_TOTAL_VOL_WT.Width = 82;
            // 
            // colBK_BusinessType_S
            // 
            this.colBK_BusinessType_S.Caption = "二程业务类型";
            this.colBK_BusinessType_S.FieldName = "BK_BusinessType_S";
            this.colBK_BusinessType_S.Name = "colBK_BusinessType_S";
            this.colBK_BusinessType_S.Visible = true;
            this.colBK_BusinessType_S.VisibleIndex = 4;
            this.colBK_BusinessType_S.Width = 98;
            // 
            // colBK_CancelState
            // 
            this.colBK_CancelState.Caption = "放空标志";
            this.colBK_CancelState.FieldName = "BK_CancelState";
            this.colBK_CancelState.Name = "colBK_CancelState";
            this.colBK_CancelState.Visible = true;
            this.colBK_CancelState.VisibleIndex = 75;
            // 
            // colBK_OptSel_S
            // 
            this.colBK_OptSel_S.Caption = "操作类型2";
            this.colBK_OptSel_S.FieldName = "BK_OptSel_S";
            this.colBK_OptSel_S.Name = "colBK_OptSel_S";
            // 
            // colBK_RP_OptSel
            // 
            this.colBK_RP_OptSel.Caption = "报价操作类型";
            this.colBK_RP_OptSel.FieldName = "BK_RP_OptSel";
            this.colBK_RP_OptSel.Name = "colBK_RP_OptSel";
            this.colBK_RP_OptSel.Visible = true;
            this.colBK_RP_OptSel.VisibleIndex = 9;
            this.colBK_RP_OptSel.Width = 103;
            // 
            // colBK_RP_OptSel_S
            // 
            this.colBK_RP_OptSel_S.Caption = "报价操作类型2";
            this.colBK_RP_OptSel_S.FieldName = "BK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.Name = "colBK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.Visible = true;
            this.colBK_RP_OptSel_S.VisibleIndex = 10;
            this.colBK_RP_OptSel_S.Width = 100;
            // 
            // colBK_RP_Time_F
            // 
            this.colBK_RP_Time_F.Caption = "报价时效1";
            this.colBK_RP_Time_F.FieldName = "BK_RP_Time_F";
            this.colBK_RP_Time_F.Name = "colBK_RP_Time_F";
            this.colBK_RP_Time_F.Visible = true;
            this.colBK_RP_Time_F.VisibleIndex = 23;
            // 
            // colBK_RP_Time_S
            // 
            this.colBK_RP_Time_S.Caption = "报价时效2";
            this.colBK_RP_Time_S.FieldName = "BK_RP_Time_S";
            this.colBK_RP_Time_S.Name = "colBK_RP_Time_S";
            this.colBK_RP_Time_S.Visible = true;
            this.colBK_RP_Time_S.VisibleIndex = 24;
            // 
            // colBK_CANGDAN_NO
            // 
            this.colBK_CANGDAN_NO.Caption = "贸易条款";
            this.colBK_CANGDAN_NO.FieldName = "BK_CANGDAN_NO";
            this.colBK_CANGDAN_NO.Name = "colBK_CANGDAN_NO";
            this.colBK_CANGDAN_NO.Visible = true;
            this.colBK_CANGDAN_NO.VisibleIndex = 74;
            // 
            // groupControl4
            // 
            this.groupControl4.AllowDrop = true;
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl4.Controls.Add(this.txt_BK_RPT_SPECList);
            this.groupControl4.Controls.Add(this.label3);
            this.groupControl4.Controls.Add(this.label23);
            this.groupControl4.Controls.Add(this.txt_BK_ToT_WT);
            this.groupControl4.Controls.Add(this.Label_BK_ToT_WT);
            this.groupControl4.Controls.Add(this.txt_BK_ToT_CHG_WT);
            this.groupControl4.Controls.Add(this.txt_BK_ToT_VOL_WT);
            this.groupControl4.Controls.Add(this.Label_BK_ToT_CHG_WT);
            this.groupControl4.Controls.Add(this.Label40);
            this.groupControl4.Controls.Add(this.Label_BK_ToT_VOL_WT);
            this.groupControl4.Controls.Add(this.Label44);
            this.groupControl4.Controls.Add(this.txt_BK_ToT_VOL);
            this.groupControl4.Controls.Add(this.Label_BK_ToT_VOL);
            this.groupControl4.Controls.Add(this.Label56);
            this.groupControl4.Controls.Add(this.txt_BK_INVNO_List2);
            this.groupControl4.Controls.Add(this.Label_BK_INVNO_List2);
            this.groupControl4.Controls.Add(this.button1);
            this.groupControl4.Controls.Add(this.button2);
            this.groupControl4.Controls.Add(this.txt_BK_WB_NO);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Location = new System.Drawing.Point(564, 10);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Padding = new System.Windows.Forms.Padding(2);
            this.groupControl4.Size = new System.Drawing.Size(497, 240);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "调整收费重量等货物信息";
            this.groupControl4.Visible = false;
            // 
            // txt_BK_RPT_SPECList
            // 
            this.txt_BK_RPT_SPECList.AcceptsReturn = true;
            this.txt_BK_RPT_SPECList.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_RPT_SPECList.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_RPT_SPECList.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_RPT_SPECList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_RPT_SPECList.Location = new System.Drawing.Point(96, 104);
            this.txt_BK_RPT_SPECList.MaxLength = 500;
            this.txt_BK_RPT_SPECList.Multiline = true;
            this.txt_BK_RPT_SPECList.Name = "txt_BK_RPT_SPECList";
            this.txt_BK_RPT_SPECList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_RPT_SPECList.Size = new System.Drawing.Size(374, 41);
            this.txt_BK_RPT_SPECList.TabIndex = 198;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(28, 104);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 199;
            this.label3.Text = "货物规格:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.label23.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(447, 40);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label23.Size = new System.Drawing.Size(23, 13);
            this.label23.TabIndex = 197;
            this.label23.Text = "Kg";
            // 
            // txt_BK_ToT_WT
            // 
            this.txt_BK_ToT_WT.AcceptsReturn = true;
            this.txt_BK_ToT_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_WT.Location = new System.Drawing.Point(379, 35);
            this.txt_BK_ToT_WT.MaxLength = 12;
            this.txt_BK_ToT_WT.Name = "txt_BK_ToT_WT";
            this.txt_BK_ToT_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_WT.Size = new System.Drawing.Size(66, 22);
            this.txt_BK_ToT_WT.TabIndex = 195;
            // 
            // Label_BK_ToT_WT
            // 
            this.Label_BK_ToT_WT.AutoSize = true;
            this.Label_BK_ToT_WT.BackColor = System.Drawing.SystemColors.Control;
            this.Label_BK_ToT_WT.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label_BK_ToT_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BK_ToT_WT.ForeColor = System.Drawing.Color.Red;
            this.Label_BK_ToT_WT.Location = new System.Drawing.Point(320, 40);
            this.Label_BK_ToT_WT.Name = "Label_BK_ToT_WT";
            this.Label_BK_ToT_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_BK_ToT_WT.Size = new System.Drawing.Size(53, 13);
            this.Label_BK_ToT_WT.TabIndex = 196;
            this.Label_BK_ToT_WT.Text = "总毛重:";
            // 
            // txt_BK_ToT_CHG_WT
            // 
            this.txt_BK_ToT_CHG_WT.AcceptsReturn = true;
            this.txt_BK_ToT_CHG_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_CHG_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_CHG_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_CHG_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_CHG_WT.Location = new System.Drawing.Point(388, 68);
            this.txt_BK_ToT_CHG_WT.MaxLength = 12;
            this.txt_BK_ToT_CHG_WT.Name = "txt_BK_ToT_CHG_WT";
            this.txt_BK_ToT_CHG_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_CHG_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_CHG_WT.TabIndex = 189;
            // 
            // txt_BK_ToT_VOL_WT
            // 
            this.txt_BK_ToT_VOL_WT.AcceptsReturn = true;
            this.txt_BK_ToT_VOL_WT.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL_WT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL_WT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL_WT.Location = new System.Drawing.Point(234, 68);
            this.txt_BK_ToT_VOL_WT.MaxLength = 12;
            this.txt_BK_ToT_VOL_WT.Name = "txt_BK_ToT_VOL_WT";
            this.txt_BK_ToT_VOL_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL_WT.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL_WT.TabIndex = 193;
            // 
            // Label_BK_ToT_CHG_WT
            // 
            this.Label_BK_ToT_CHG_WT.AutoSize = true;
            this.Label_BK_ToT_CHG_WT.BackColor = System.Drawing.SystemColors.Control;
            this.Label_BK_ToT_CHG_WT.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label_BK_ToT_CHG_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BK_ToT_CHG_WT.ForeColor = System.Drawing.Color.Red;
            this.Label_BK_ToT_CHG_WT.Location = new System.Drawing.Point(313, 73);
            this.Label_BK_ToT_CHG_WT.Name = "Label_BK_ToT_CHG_WT";
            this.Label_BK_ToT_CHG_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_BK_ToT_CHG_WT.Size = new System.Drawing.Size(79, 13);
            this.Label_BK_ToT_CHG_WT.TabIndex = 191;
            this.Label_BK_ToT_CHG_WT.Text = "收费总重量:";
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.BackColor = System.Drawing.SystemColors.Control;
            this.Label40.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label40.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label40.ForeColor = System.Drawing.Color.Blue;
            this.Label40.Location = new System.Drawing.Point(290, 73);
            this.Label40.Name = "Label40";
            this.Label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label40.Size = new System.Drawing.Size(23, 13);
            this.Label40.TabIndex = 194;
            this.Label40.Text = "Kg";
            // 
            // Label_BK_ToT_VOL_WT
            // 
            this.Label_BK_ToT_VOL_WT.AutoSize = true;
            this.Label_BK_ToT_VOL_WT.BackColor = System.Drawing.SystemColors.Control;
            this.Label_BK_ToT_VOL_WT.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label_BK_ToT_VOL_WT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BK_ToT_VOL_WT.ForeColor = System.Drawing.Color.Red;
            this.Label_BK_ToT_VOL_WT.Location = new System.Drawing.Point(180, 73);
            this.Label_BK_ToT_VOL_WT.Name = "Label_BK_ToT_VOL_WT";
            this.Label_BK_ToT_VOL_WT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_BK_ToT_VOL_WT.Size = new System.Drawing.Size(53, 13);
            this.Label_BK_ToT_VOL_WT.TabIndex = 192;
            this.Label_BK_ToT_VOL_WT.Text = "总材重:";
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.BackColor = System.Drawing.SystemColors.Control;
            this.Label44.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label44.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label44.ForeColor = System.Drawing.Color.Blue;
            this.Label44.Location = new System.Drawing.Point(447, 73);
            this.Label44.Name = "Label44";
            this.Label44.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label44.Size = new System.Drawing.Size(23, 13);
            this.Label44.TabIndex = 190;
            this.Label44.Text = "Kg";
            // 
            // txt_BK_ToT_VOL
            // 
            this.txt_BK_ToT_VOL.AcceptsReturn = true;
            this.txt_BK_ToT_VOL.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_ToT_VOL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_ToT_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_ToT_VOL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_ToT_VOL.Location = new System.Drawing.Point(96, 68);
            this.txt_BK_ToT_VOL.MaxLength = 12;
            this.txt_BK_ToT_VOL.Name = "txt_BK_ToT_VOL";
            this.txt_BK_ToT_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_ToT_VOL.Size = new System.Drawing.Size(54, 22);
            this.txt_BK_ToT_VOL.TabIndex = 184;
            // 
            // Label_BK_ToT_VOL
            // 
            this.Label_BK_ToT_VOL.AutoSize = true;
            this.Label_BK_ToT_VOL.BackColor = System.Drawing.SystemColors.Control;
            this.Label_BK_ToT_VOL.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label_BK_ToT_VOL.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BK_ToT_VOL.ForeColor = System.Drawing.Color.Red;
            this.Label_BK_ToT_VOL.Location = new System.Drawing.Point(41, 73);
            this.Label_BK_ToT_VOL.Name = "Label_BK_ToT_VOL";
            this.Label_BK_ToT_VOL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_BK_ToT_VOL.Size = new System.Drawing.Size(53, 13);
            this.Label_BK_ToT_VOL.TabIndex = 186;
            this.Label_BK_ToT_VOL.Text = "总体积:";
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.BackColor = System.Drawing.SystemColors.Control;
            this.Label56.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label56.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label56.ForeColor = System.Drawing.Color.Blue;
            this.Label56.Location = new System.Drawing.Point(154, 73);
            this.Label56.Name = "Label56";
            this.Label56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label56.Size = new System.Drawing.Size(23, 13);
            this.Label56.TabIndex = 185;
            this.Label56.Text = "M3";
            // 
            // txt_BK_INVNO_List2
            // 
            this.txt_BK_INVNO_List2.AcceptsReturn = true;
            this.txt_BK_INVNO_List2.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_INVNO_List2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_INVNO_List2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_INVNO_List2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_INVNO_List2.Location = new System.Drawing.Point(96, 154);
            this.txt_BK_INVNO_List2.MaxLength = 500;
            this.txt_BK_INVNO_List2.Multiline = true;
            this.txt_BK_INVNO_List2.Name = "txt_BK_INVNO_List2";
            this.txt_BK_INVNO_List2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_INVNO_List2.Size = new System.Drawing.Size(374, 41);
            this.txt_BK_INVNO_List2.TabIndex = 182;
            // 
            // Label_BK_INVNO_List2
            // 
            this.Label_BK_INVNO_List2.AutoSize = true;
            this.Label_BK_INVNO_List2.BackColor = System.Drawing.SystemColors.Control;
            this.Label_BK_INVNO_List2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label_BK_INVNO_List2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_BK_INVNO_List2.ForeColor = System.Drawing.Color.Black;
            this.Label_BK_INVNO_List2.Location = new System.Drawing.Point(15, 154);
            this.Label_BK_INVNO_List2.Name = "Label_BK_INVNO_List2";
            this.Label_BK_INVNO_List2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_BK_INVNO_List2.Size = new System.Drawing.Size(79, 13);
            this.Label_BK_INVNO_List2.TabIndex = 183;
            this.Label_BK_INVNO_List2.Text = "发票号清单:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(362, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 59;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(271, 202);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 58;
            this.button2.Text = "确认";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txt_BK_WB_NO
            // 
            this.txt_BK_WB_NO.Enabled = false;
            this.txt_BK_WB_NO.Location = new System.Drawing.Point(96, 36);
            this.txt_BK_WB_NO.Name = "txt_BK_WB_NO";
            this.txt_BK_WB_NO.Size = new System.Drawing.Size(156, 21);
            this.txt_BK_WB_NO.TabIndex = 54;
            this.txt_BK_WB_NO.Tag = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(54, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "运单号:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.TextBox_BK_CHG_WB_NO);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.TextBox_BookingNO);
            this.groupControl1.Controls.Add(this.Com_ConsigneeName);
            this.groupControl1.Controls.Add(this.txt_ConSigneeCode);
            this.groupControl1.Controls.Add(this.Label5);
            this.groupControl1.Controls.Add(this.Com_ShipperName);
            this.groupControl1.Controls.Add(this.txt_ShipperCode);
            this.groupControl1.Controls.Add(this.Label4);
            this.groupControl1.Controls.Add(this.com_BK_ACCT_COMPANY);
            this.groupControl1.Controls.Add(this.com_BK_INSTOCK_CODE);
            this.groupControl1.Controls.Add(this.com_BK_OptSel);
            this.groupControl1.Controls.Add(this.com_BK_BusinessType);
            this.groupControl1.Controls.Add(this.com_BK_TYPE);
            this.groupControl1.Controls.Add(this.com_BK_BillCustName);
            this.groupControl1.Controls.Add(this.Label_BK_INSTOCK_CODE);
            this.groupControl1.Controls.Add(this.Label_BK_InvNo_List);
            this.groupControl1.Controls.Add(this.TextBox_BK_InvNo_List);
            this.groupControl1.Controls.Add(this.Label_Recorder);
            this.groupControl1.Controls.Add(this.TextBox_Recorder);
            this.groupControl1.Controls.Add(this.Label_BK_TYPE);
            this.groupControl1.Controls.Add(this.Label_BK_Date);
            this.groupControl1.Controls.Add(this.Date_BK_Date_Frm);
            this.groupControl1.Controls.Add(this.Label_BK_Date_To);
            this.groupControl1.Controls.Add(this.Date_BK_Date_To);
            this.groupControl1.Controls.Add(this.Label_BK_WB_NO);
            this.groupControl1.Controls.Add(this.TextBox_BK_WB_NO);
            this.groupControl1.Controls.Add(this.Label_BK_BusinessType);
            this.groupControl1.Controls.Add(this.Label_BK_OptSel);
            this.groupControl1.Controls.Add(this.TextBox_BK_BillCustCode);
            this.groupControl1.Controls.Add(this.Label_BK_BillCustName);
            this.groupControl1.Controls.Add(this.Label_BK_ACCT_COMPANY);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1351, 114);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 203;
            this.label2.Tag = "BK_WB_NO";
            this.label2.Text = "计费单号:";
            // 
            // TextBox_BK_CHG_WB_NO
            // 
            this.TextBox_BK_CHG_WB_NO.Location = new System.Drawing.Point(77, 87);
            this.TextBox_BK_CHG_WB_NO.Name = "TextBox_BK_CHG_WB_NO";
            this.TextBox_BK_CHG_WB_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BK_CHG_WB_NO.TabIndex = 204;
            this.TextBox_BK_CHG_WB_NO.Tag = "BK_CHG_WB_NO";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(794, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 14);
            this.label1.TabIndex = 201;
            this.label1.Tag = "BookingNO";
            this.label1.Text = "BookingNO:";
            // 
            // TextBox_BookingNO
            // 
            this.TextBox_BookingNO.Location = new System.Drawing.Point(870, 87);
            this.TextBox_BookingNO.Name = "TextBox_BookingNO";
            this.TextBox_BookingNO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BookingNO.TabIndex = 202;
            this.TextBox_BookingNO.Tag = "Recorder";
            // 
            // Com_ConsigneeName
            // 
            this.Com_ConsigneeName.Location = new System.Drawing.Point(856, 56);
            this.Com_ConsigneeName.Name = "Com_ConsigneeName";
            this.Com_ConsigneeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_ConsigneeName.Size = new System.Drawing.Size(174, 21);
            this.Com_ConsigneeName.TabIndex = 200;
            this.Com_ConsigneeName.Tag = "Name";
            // 
            // txt_ConSigneeCode
            // 
            this.txt_ConSigneeCode.AcceptsReturn = true;
            this.txt_ConSigneeCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ConSigneeCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ConSigneeCode.Enabled = false;
            this.txt_ConSigneeCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ConSigneeCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ConSigneeCode.Location = new System.Drawing.Point(764, 55);
            this.txt_ConSigneeCode.MaxLength = 0;
            this.txt_ConSigneeCode.Name = "txt_ConSigneeCode";
            this.txt_ConSigneeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ConSigneeCode.Size = new System.Drawing.Size(81, 22);
            this.txt_ConSigneeCode.TabIndex = 198;
            this.txt_ConSigneeCode.Tag = "Code";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(694, 60);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 199;
            this.Label5.Text = "收货客户:";
            // 
            // Com_ShipperName
            // 
            this.Com_ShipperName.Location = new System.Drawing.Point(502, 56);
            this.Com_ShipperName.Name = "Com_ShipperName";
            this.Com_ShipperName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_ShipperName.Size = new System.Drawing.Size(174, 21);
            this.Com_ShipperName.TabIndex = 197;
            this.Com_ShipperName.Tag = "Name";
            // 
            // txt_ShipperCode
            // 
            this.txt_ShipperCode.AcceptsReturn = true;
            this.txt_ShipperCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_ShipperCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ShipperCode.Enabled = false;
            this.txt_ShipperCode.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ShipperCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ShipperCode.Location = new System.Drawing.Point(425, 55);
            this.txt_ShipperCode.MaxLength = 0;
            this.txt_ShipperCode.Name = "txt_ShipperCode";
            this.txt_ShipperCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ShipperCode.Size = new System.Drawing.Size(73, 22);
            this.txt_ShipperCode.TabIndex = 195;
            this.txt_ShipperCode.Tag = "Code";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(351, 60);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 196;
            this.Label4.Text = "发货客户:";
            // 
            // com_BK_ACCT_COMPANY
            // 
            this.com_BK_ACCT_COMPANY.Location = new System.Drawing.Point(272, 87);
            this.com_BK_ACCT_COMPANY.Name = "com_BK_ACCT_COMPANY";
            this.com_BK_ACCT_COMPANY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_ACCT_COMPANY.Size = new System.Drawing.Size(100, 21);
            this.com_BK_ACCT_COMPANY.TabIndex = 59;
            // 
            // com_BK_INSTOCK_CODE
            // 
            this.com_BK_INSTOCK_CODE.Location = new System.Drawing.Point(479, 87);
            this.com_BK_INSTOCK_CODE.Name = "com_BK_INSTOCK_CODE";
            this.com_BK_INSTOCK_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_INSTOCK_CODE.Size = new System.Drawing.Size(100, 21);
            this.com_BK_INSTOCK_CODE.TabIndex = 58;
            // 
            // com_BK_OptSel
            // 
            this.com_BK_OptSel.Location = new System.Drawing.Point(1077, 26);
            this.com_BK_OptSel.Name = "com_BK_OptSel";
            this.com_BK_OptSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_OptSel.Properties.Items.AddRange(new object[] {
            "",
            "集拼",
            "整车",
            "专车"});
            this.com_BK_OptSel.Size = new System.Drawing.Size(100, 21);
            this.com_BK_OptSel.TabIndex = 57;
            // 
            // com_BK_BusinessType
            // 
            this.com_BK_BusinessType.Location = new System.Drawing.Point(881, 26);
            this.com_BK_BusinessType.Name = "com_BK_BusinessType";
            this.com_BK_BusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BusinessType.Size = new System.Drawing.Size(100, 21);
            this.com_BK_BusinessType.TabIndex = 56;
            // 
            // com_BK_TYPE
            // 
            this.com_BK_TYPE.Location = new System.Drawing.Point(337, 26);
            this.com_BK_TYPE.Name = "com_BK_TYPE";
            this.com_BK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_TYPE.Properties.Items.AddRange(new object[] {
            "",
            "M",
            "S"});
            this.com_BK_TYPE.Size = new System.Drawing.Size(61, 21);
            this.com_BK_TYPE.TabIndex = 55;
            // 
            // com_BK_BillCustName
            // 
            this.com_BK_BillCustName.Location = new System.Drawing.Point(155, 56);
            this.com_BK_BillCustName.Name = "com_BK_BillCustName";
            this.com_BK_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BillCustName.Size = new System.Drawing.Size(174, 21);
            this.com_BK_BillCustName.TabIndex = 54;
            this.com_BK_BillCustName.Tag = "Name";
            // 
            // Label_BK_INSTOCK_CODE
            // 
            this.Label_BK_INSTOCK_CODE.AutoSize = true;
            this.Label_BK_INSTOCK_CODE.Location = new System.Drawing.Point(388, 90);
            this.Label_BK_INSTOCK_CODE.Name = "Label_BK_INSTOCK_CODE";
            this.Label_BK_INSTOCK_CODE.Size = new System.Drawing.Size(83, 14);
            this.Label_BK_INSTOCK_CODE.TabIndex = 48;
            this.Label_BK_INSTOCK_CODE.Tag = "BK_INSTOCK_CODE";
            this.Label_BK_INSTOCK_CODE.Text = "始发接货仓库:";
            // 
            // Label_BK_InvNo_List
            // 
            this.Label_BK_InvNo_List.AutoSize = true;
            this.Label_BK_InvNo_List.Location = new System.Drawing.Point(615, 90);
            this.Label_BK_InvNo_List.Name = "Label_BK_InvNo_List";
            this.Label_BK_InvNo_List.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_InvNo_List.TabIndex = 50;
            this.Label_BK_InvNo_List.Tag = "BK_InvNo_List";
            this.Label_BK_InvNo_List.Text = "发票号码:";
            // 
            // TextBox_BK_InvNo_List
            // 
            this.TextBox_BK_InvNo_List.Location = new System.Drawing.Point(678, 87);
            this.TextBox_BK_InvNo_List.Name = "TextBox_BK_InvNo_List";
            this.TextBox_BK_InvNo_List.Size = new System.Drawing.Size(103, 21);
            this.TextBox_BK_InvNo_List.TabIndex = 51;
            this.TextBox_BK_InvNo_List.Tag = "BK_InvNo_List";
            // 
            // Label_Recorder
            // 
            this.Label_Recorder.AutoSize = true;
            this.Label_Recorder.Location = new System.Drawing.Point(1002, 90);
            this.Label_Recorder.Name = "Label_Recorder";
            this.Label_Recorder.Size = new System.Drawing.Size(47, 14);
            this.Label_Recorder.TabIndex = 52;
            this.Label_Recorder.Tag = "Recorder";
            this.Label_Recorder.Text = "录入人:";
            // 
            // TextBox_Recorder
            // 
            this.TextBox_Recorder.Location = new System.Drawing.Point(1051, 87);
            this.TextBox_Recorder.Name = "TextBox_Recorder";
            this.TextBox_Recorder.Size = new System.Drawing.Size(120, 21);
            this.TextBox_Recorder.TabIndex = 53;
            this.TextBox_Recorder.Tag = "Recorder";
            // 
            // Label_BK_TYPE
            // 
            this.Label_BK_TYPE.AutoSize = true;
            this.Label_BK_TYPE.Location = new System.Drawing.Point(225, 29);
            this.Label_BK_TYPE.Name = "Label_BK_TYPE";
            this.Label_BK_TYPE.Size = new System.Drawing.Size(106, 14);
            this.Label_BK_TYPE.TabIndex = 26;
            this.Label_BK_TYPE.Tag = "BK_TYPE";
            this.Label_BK_TYPE.Text = "运单类型(M:主单):";
            // 
            // Label_BK_Date
            // 
            this.Label_BK_Date.AutoSize = true;
            this.Label_BK_Date.Location = new System.Drawing.Point(455, 29);
            this.Label_BK_Date.Name = "Label_BK_Date";
            this.Label_BK_Date.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_Date.TabIndex = 28;
            this.Label_BK_Date.Tag = "BK_Date";
            this.Label_BK_Date.Text = "运单日期:";
            // 
            // Date_BK_Date_Frm
            // 
            this.Date_BK_Date_Frm.EditValue = null;
            this.Date_BK_Date_Frm.Location = new System.Drawing.Point(518, 26);
            this.Date_BK_Date_Frm.Name = "Date_BK_Date_Frm";
            this.Date_BK_Date_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BK_Date_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BK_Date_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_BK_Date_Frm.TabIndex = 29;
            this.Date_BK_Date_Frm.Tag = "BK_Date";
            // 
            // Label_BK_Date_To
            // 
            this.Label_BK_Date_To.AutoSize = true;
            this.Label_BK_Date_To.Location = new System.Drawing.Point(638, 29);
            this.Label_BK_Date_To.Name = "Label_BK_Date_To";
            this.Label_BK_Date_To.Size = new System.Drawing.Size(15, 14);
            this.Label_BK_Date_To.TabIndex = 30;
            this.Label_BK_Date_To.Tag = "BK_Date";
            this.Label_BK_Date_To.Text = "--";
            // 
            // Date_BK_Date_To
            // 
            this.Date_BK_Date_To.EditValue = null;
            this.Date_BK_Date_To.Location = new System.Drawing.Point(657, 26);
            this.Date_BK_Date_To.Name = "Date_BK_Date_To";
            this.Date_BK_Date_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BK_Date_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BK_Date_To.Size = new System.Drawing.Size(120, 21);
            this.Date_BK_Date_To.TabIndex = 31;
            this.Date_BK_Date_To.Tag = "BK_Date";
            // 
            // Label_BK_WB_NO
            // 
            this.Label_BK_WB_NO.AutoSize = true;
            this.Label_BK_WB_NO.Location = new System.Drawing.Point(14, 29);
            this.Label_BK_WB_NO.Name = "Label_BK_WB_NO";
            this.Label_BK_WB_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_WB_NO.TabIndex = 32;
            this.Label_BK_WB_NO.Tag = "BK_WB_NO";
            this.Label_BK_WB_NO.Text = "运单号码:";
            // 
            // TextBox_BK_WB_NO
            // 
            this.TextBox_BK_WB_NO.Location = new System.Drawing.Point(77, 26);
            this.TextBox_BK_WB_NO.Name = "TextBox_BK_WB_NO";
            this.TextBox_BK_WB_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BK_WB_NO.TabIndex = 33;
            this.TextBox_BK_WB_NO.Tag = "BK_WB_NO";
            // 
            // Label_BK_BusinessType
            // 
            this.Label_BK_BusinessType.AutoSize = true;
            this.Label_BK_BusinessType.Location = new System.Drawing.Point(818, 29);
            this.Label_BK_BusinessType.Name = "Label_BK_BusinessType";
            this.Label_BK_BusinessType.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_BusinessType.TabIndex = 34;
            this.Label_BK_BusinessType.Tag = "BK_BusinessType";
            this.Label_BK_BusinessType.Text = "业务类型:";
            // 
            // Label_BK_OptSel
            // 
            this.Label_BK_OptSel.AutoSize = true;
            this.Label_BK_OptSel.Location = new System.Drawing.Point(1015, 29);
            this.Label_BK_OptSel.Name = "Label_BK_OptSel";
            this.Label_BK_OptSel.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_OptSel.TabIndex = 36;
            this.Label_BK_OptSel.Tag = "BK_OptSel";
            this.Label_BK_OptSel.Text = "操作类型:";
            // 
            // TextBox_BK_BillCustCode
            // 
            this.TextBox_BK_BillCustCode.Enabled = false;
            this.TextBox_BK_BillCustCode.Location = new System.Drawing.Point(77, 56);
            this.TextBox_BK_BillCustCode.Name = "TextBox_BK_BillCustCode";
            this.TextBox_BK_BillCustCode.Size = new System.Drawing.Size(70, 21);
            this.TextBox_BK_BillCustCode.TabIndex = 39;
            this.TextBox_BK_BillCustCode.Tag = "Code";
            // 
            // Label_BK_BillCustName
            // 
            this.Label_BK_BillCustName.AutoSize = true;
            this.Label_BK_BillCustName.Location = new System.Drawing.Point(14, 59);
            this.Label_BK_BillCustName.Name = "Label_BK_BillCustName";
            this.Label_BK_BillCustName.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_BillCustName.TabIndex = 40;
            this.Label_BK_BillCustName.Tag = "BK_BillCustName";
            this.Label_BK_BillCustName.Text = "结算客户:";
            // 
            // Label_BK_ACCT_COMPANY
            // 
            this.Label_BK_ACCT_COMPANY.AutoSize = true;
            this.Label_BK_ACCT_COMPANY.Location = new System.Drawing.Point(206, 90);
            this.Label_BK_ACCT_COMPANY.Name = "Label_BK_ACCT_COMPANY";
            this.Label_BK_ACCT_COMPANY.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_ACCT_COMPANY.TabIndex = 44;
            this.Label_BK_ACCT_COMPANY.Tag = "BK_ACCT_COMPANY";
            this.Label_BK_ACCT_COMPANY.Text = "结算公司:";
            // 
            // pageControls_M
            // 
            this.pageControls_M.CurrentPage = 1;
            this.pageControls_M.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_M.Location = new System.Drawing.Point(0, 352);
            this.pageControls_M.Name = "pageControls_M";
            this.pageControls_M.Remark = "";
            this.pageControls_M.RowsInPage = 100;
            this.pageControls_M.RowsTotal = 1;
            this.pageControls_M.Size = new System.Drawing.Size(1351, 26);
            this.pageControls_M.TabIndex = 2;
            this.pageControls_M.PagerChanged += new MyselfFormsControl.PageControls.ChangePagerEvent(this.pageControls_PagerChanged);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(761, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 237);
            this.splitterControl2.TabIndex = 2;
            this.splitterControl2.TabStop = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControl3);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(761, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(590, 237);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "运单货物运送踪迹";
            // 
            // gridControl3
            // 
            this.gridControl3.DataSource = this.binding_Track;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Name = "";
            this.gridControl3.Location = new System.Drawing.Point(2, 21);
            this.gridControl3.MainView = this.gridView4;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(586, 214);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // binding_Track
            // 
            this.binding_Track.DataMember = "V_WbGoodsTrack";
            this.binding_Track.DataSource = this.dataSet_Main;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colPC_NO,
            this.colPC_TYPE,
            this.colPC_STATUS,
            this.colPC_CAR_NO,
            this.gridColumn2,
            this.colPC_BeginName,
            this.colPC_TransName,
            this.colPC_EndName,
            this.colPC_StartDateTime,
            this.colPC_TransArriveDateTime,
            this.colPC_ArriveDateTime,
            this.colPC_User});
            this.gridView4.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 316, 216, 201);
            this.gridView4.GridControl = this.gridControl3;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRowNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "序号";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 0;
            this.colRowNo.Width = 59;
            // 
            // colPC_NO
            // 
            this.colPC_NO.Caption = "派车单号";
            this.colPC_NO.FieldName = "PC_NO";
            this.colPC_NO.Name = "colPC_NO";
            this.colPC_NO.Visible = true;
            this.colPC_NO.VisibleIndex = 1;
            this.colPC_NO.Width = 70;
            // 
            // colPC_TYPE
            // 
            this.colPC_TYPE.Caption = "派车类型";
            this.colPC_TYPE.FieldName = "PC_TYPE";
            this.colPC_TYPE.Name = "colPC_TYPE";
            this.colPC_TYPE.Visible = true;
            this.colPC_TYPE.VisibleIndex = 2;
            this.colPC_TYPE.Width = 70;
            // 
            // colPC_STATUS
            // 
            this.colPC_STATUS.Caption = "派车状态";
            this.colPC_STATUS.FieldName = "PC_STATUS";
            this.colPC_STATUS.Name = "colPC_STATUS";
            this.colPC_STATUS.Visible = true;
            this.colPC_STATUS.VisibleIndex = 3;
            this.colPC_STATUS.Width = 70;
            // 
            // colPC_CAR_NO
            // 
            this.colPC_CAR_NO.Caption = "车牌号码";
            this.colPC_CAR_NO.FieldName = "PC_CAR_NO";
            this.colPC_CAR_NO.Name = "colPC_CAR_NO";
            this.colPC_CAR_NO.Visible = true;
            this.colPC_CAR_NO.VisibleIndex = 4;
            this.colPC_CAR_NO.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "车型";
            this.gridColumn2.FieldName = "PC_CARTYPE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // colPC_BeginName
            // 
            this.colPC_BeginName.Caption = "始发地";
            this.colPC_BeginName.FieldName = "PC_BeginName";
            this.colPC_BeginName.Name = "colPC_BeginName";
            this.colPC_BeginName.Visible = true;
            this.colPC_BeginName.VisibleIndex = 6;
            this.colPC_BeginName.Width = 58;
            // 
            // colPC_TransName
            // 
            this.colPC_TransName.Caption = "中转地";
            this.colPC_TransName.FieldName = "PC_TransName";
            this.colPC_TransName.Name = "colPC_TransName";
            this.colPC_TransName.Visible = true;
            this.colPC_TransName.VisibleIndex = 7;
            this.colPC_TransName.Width = 58;
            // 
            // colPC_EndName
            // 
            this.colPC_EndName.Caption = "目的地";
            this.colPC_EndName.FieldName = "PC_EndName";
            this.colPC_EndName.Name = "colPC_EndName";
            this.colPC_EndName.Visible = true;
            this.colPC_EndName.VisibleIndex = 8;
            this.colPC_EndName.Width = 58;
            // 
            // colPC_StartDateTime
            // 
            this.colPC_StartDateTime.Caption = "发车时间";
            this.colPC_StartDateTime.FieldName = "PC_StartDateTime";
            this.colPC_StartDateTime.Name = "colPC_StartDateTime";
            this.colPC_StartDateTime.Visible = true;
            this.colPC_StartDateTime.VisibleIndex = 9;
            this.colPC_StartDateTime.Width = 70;
            // 
            // colPC_TransArriveDateTime
            // 
            this.colPC_TransArriveDateTime.Caption = "到达中转地时间";
            this.colPC_TransArriveDateTime.FieldName = "PC_TransArriveDateTime";
            this.colPC_TransArriveDateTime.Name = "colPC_TransArriveDateTime";
            this.colPC_TransArriveDateTime.Visible = true;
            this.colPC_TransArriveDateTime.VisibleIndex = 10;
            this.colPC_TransArriveDateTime.Width = 106;
            // 
            // colPC_ArriveDateTime
            // 
            this.colPC_ArriveDateTime.Caption = "到达时间";
            this.colPC_ArriveDateTime.FieldName = "PC_ArriveDateTime";
            this.colPC_ArriveDateTime.Name = "colPC_ArriveDateTime";
            this.colPC_ArriveDateTime.Visible = true;
            this.colPC_ArriveDateTime.VisibleIndex = 11;
            this.colPC_ArriveDateTime.Width = 70;
            // 
            // colPC_User
            // 
            this.colPC_User.Caption = "调度员";
            this.colPC_User.FieldName = "PC_User";
            this.colPC_User.Name = "colPC_User";
            this.colPC_User.OptionsColumn.ReadOnly = true;
            this.colPC_User.Visible = true;
            this.colPC_User.VisibleIndex = 12;
            this.colPC_User.Width = 58;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel1.ShowCaption = true;
            this.splitContainerControl2.Panel1.Text = "货物详细信息";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl2.Panel2.ShowCaption = true;
            this.splitContainerControl2.Panel2.Text = "PackingList";
            this.splitContainerControl2.Size = new System.Drawing.Size(761, 237);
            this.splitContainerControl2.SplitterPosition = 438;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource_TB_CustBookingDetail;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(434, 214);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // bindingSource_TB_CustBookingDetail
            // 
            this.bindingSource_TB_CustBookingDetail.DataMember = "TB_CustBookingDetail";
            this.bindingSource_TB_CustBookingDetail.DataSource = this.dataSet_Main;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.col_BK_LINENO,
            this.col_BK_OLD_NO,
            this.col_BK_ITM_NO,
            this.col_BK_ITM_NAME,
            this.col_BK_PO_NO,
            this.col_BK_INV_NO,
            this.col_BK_PACKTYPE,
            this.col_BK_ITM_QTY,
            this.col_BK_ITM_QTY_UNIT,
            this.col_BK_ITM_PRICE,
            this.col_BK_ITM_AMT,
            this.col_BK_ITM_CcyCode,
            this.col_BK_ITM_PCS,
            this.col_BK_ITM_PLT,
            this.col_BK_ITM_CTN,
            this.col_BK_ITM_WT,
            this.col_BK_ITM_NT,
            this.col_BK_ITM_VOL});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "运单号码";
            this.gridColumn1.FieldName = "BK_WB_NO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // col_BK_LINENO
            // 
            this.col_BK_LINENO.Caption = "行号ID";
            this.col_BK_LINENO.FieldName = "BK_LINENO";
            this.col_BK_LINENO.Name = "col_BK_LINENO";
            this.col_BK_LINENO.OptionsColumn.ReadOnly = true;
            this.col_BK_LINENO.Visible = true;
            this.col_BK_LINENO.VisibleIndex = 1;
            this.col_BK_LINENO.Width = 58;
            // 
            // col_BK_OLD_NO
            // 
            this.col_BK_OLD_NO.Caption = "原运单号码";
            this.col_BK_OLD_NO.FieldName = "BK_OLD_NO";
            this.col_BK_OLD_NO.Name = "col_BK_OLD_NO";
            this.col_BK_OLD_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_OLD_NO.Visible = true;
            this.col_BK_OLD_NO.VisibleIndex = 2;
            this.col_BK_OLD_NO.Width = 82;
            // 
            // col_BK_ITM_NO
            // 
            this.col_BK_ITM_NO.Caption = "料号";
            this.col_BK_ITM_NO.FieldName = "BK_ITM_NO";
            this.col_BK_ITM_NO.Name = "col_BK_ITM_NO";
            this.col_BK_ITM_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NO.Visible = true;
            this.col_BK_ITM_NO.VisibleIndex = 3;
            this.col_BK_ITM_NO.Width = 46;
            // 
            // col_BK_ITM_NAME
            // 
            this.col_BK_ITM_NAME.Caption = "货物名称";
            this.col_BK_ITM_NAME.FieldName = "BK_ITM_NAME";
            this.col_BK_ITM_NAME.Name = "col_BK_ITM_NAME";
            this.col_BK_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NAME.Visible = true;
            this.col_BK_ITM_NAME.VisibleIndex = 4;
            this.col_BK_ITM_NAME.Width = 70;
            // 
            // col_BK_PO_NO
            // 
            this.col_BK_PO_NO.Caption = "客户订单号";
            this.col_BK_PO_NO.FieldName = "BK_PO_NO";
            this.col_BK_PO_NO.Name = "col_BK_PO_NO";
            this.col_BK_PO_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_PO_NO.Visible = true;
            this.col_BK_PO_NO.VisibleIndex = 5;
            this.col_BK_PO_NO.Width = 82;
            // 
            // col_BK_INV_NO
            // 
            this.col_BK_INV_NO.Caption = "发票号";
            this.col_BK_INV_NO.FieldName = "BK_INV_NO";
            this.col_BK_INV_NO.Name = "col_BK_INV_NO";
            this.col_BK_INV_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_INV_NO.Visible = true;
            this.col_BK_INV_NO.VisibleIndex = 6;
            this.col_BK_INV_NO.Width = 58;
            // 
            // col_BK_PACKTYPE
            // 
            this.col_BK_PACKTYPE.Caption = "包装种类";
            this.col_BK_PACKTYPE.FieldName = "BK_PACKTYPE";
            this.col_BK_PACKTYPE.Name = "col_BK_PACKTYPE";
            this.col_BK_PACKTYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_PACKTYPE.Visible = true;
            this.col_BK_PACKTYPE.VisibleIndex = 7;
            this.col_BK_PACKTYPE.Width = 70;
            // 
            // col_BK_ITM_QTY
            // 
            this.col_BK_ITM_QTY.Caption = "数量";
            this.col_BK_ITM_QTY.FieldName = "BK_ITM_QTY";
            this.col_BK_ITM_QTY.Name = "col_BK_ITM_QTY";
            this.col_BK_ITM_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_QTY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_QTY.Visible = true;
            this.col_BK_ITM_QTY.VisibleIndex = 8;
            this.col_BK_ITM_QTY.Width = 46;
            // 
            // col_BK_ITM_QTY_UNIT
            // 
            this.col_BK_ITM_QTY_UNIT.Caption = "数量单位";
            this.col_BK_ITM_QTY_UNIT.FieldName = "BK_ITM_QTY_UNIT";
            this.col_BK_ITM_QTY_UNIT.Name = "col_BK_ITM_QTY_UNIT";
            this.col_BK_ITM_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_QTY_UNIT.Visible = true;
            this.col_BK_ITM_QTY_UNIT.VisibleIndex = 9;
            this.col_BK_ITM_QTY_UNIT.Width = 70;
            // 
            // col_BK_ITM_PRICE
            // 
            this.col_BK_ITM_PRICE.Caption = "单价";
            this.col_BK_ITM_PRICE.FieldName = "BK_ITM_PRICE";
            this.col_BK_ITM_PRICE.Name = "col_BK_ITM_PRICE";
            this.col_BK_ITM_PRICE.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_PRICE.Visible = true;
            this.col_BK_ITM_PRICE.VisibleIndex = 10;
            this.col_BK_ITM_PRICE.Width = 46;
            // 
            // col_BK_ITM_AMT
            // 
            this.col_BK_ITM_AMT.Caption = "金额";
            this.col_BK_ITM_AMT.FieldName = "BK_ITM_AMT";
            this.col_BK_ITM_AMT.Name = "col_BK_ITM_AMT";
            this.col_BK_ITM_AMT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_AMT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_AMT.Visible = true;
            this.col_BK_ITM_AMT.VisibleIndex = 11;
            this.col_BK_ITM_AMT.Width = 46;
            // 
            // col_BK_ITM_CcyCode
            // 
            this.col_BK_ITM_CcyCode.Caption = "币种";
            this.col_BK_ITM_CcyCode.FieldName = "BK_ITM_CcyCode";
            this.col_BK_ITM_CcyCode.Name = "col_BK_ITM_CcyCode";
            this.col_BK_ITM_CcyCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_CcyCode.Visible = true;
            this.col_BK_ITM_CcyCode.VisibleIndex = 12;
            this.col_BK_ITM_CcyCode.Width = 46;
            // 
            // col_BK_ITM_PCS
            // 
            this.col_BK_ITM_PCS.Caption = "件数";
            this.col_BK_ITM_PCS.FieldName = "BK_ITM_PCS";
            this.col_BK_ITM_PCS.Name = "col_BK_ITM_PCS";
            this.col_BK_ITM_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_PCS.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_PCS.Visible = true;
            this.col_BK_ITM_PCS.VisibleIndex = 13;
            this.col_BK_ITM_PCS.Width = 46;
            // 
            // col_BK_ITM_PLT
            // 
            this.col_BK_ITM_PLT.Caption = "板数";
            this.col_BK_ITM_PLT.FieldName = "BK_ITM_PLT";
            this.col_BK_ITM_PLT.Name = "col_BK_ITM_PLT";
            this.col_BK_ITM_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_PLT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_PLT.Visible = true;
            this.col_BK_ITM_PLT.VisibleIndex = 14;
            this.col_BK_ITM_PLT.Width = 46;
            // 
            // col_BK_ITM_CTN
            // 
            this.col_BK_ITM_CTN.Caption = "箱数";
            this.col_BK_ITM_CTN.FieldName = "BK_ITM_CTN";
            this.col_BK_ITM_CTN.Name = "col_BK_ITM_CTN";
            this.col_BK_ITM_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_CTN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_CTN.Visible = true;
            this.col_BK_ITM_CTN.VisibleIndex = 15;
            this.col_BK_ITM_CTN.Width = 46;
            // 
            // col_BK_ITM_WT
            // 
            this.col_BK_ITM_WT.Caption = "毛重";
            this.col_BK_ITM_WT.FieldName = "BK_ITM_WT";
            this.col_BK_ITM_WT.Name = "col_BK_ITM_WT";
            this.col_BK_ITM_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_WT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_WT.Visible = true;
            this.col_BK_ITM_WT.VisibleIndex = 16;
            this.col_BK_ITM_WT.Width = 46;
            // 
            // col_BK_ITM_NT
            // 
            this.col_BK_ITM_NT.Caption = "净重";
            this.col_BK_ITM_NT.FieldName = "BK_ITM_NT";
            this.col_BK_ITM_NT.Name = "col_BK_ITM_NT";
            this.col_BK_ITM_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_NT.Visible = true;
            this.col_BK_ITM_NT.VisibleIndex = 17;
            this.col_BK_ITM_NT.Width = 46;
            // 
            // col_BK_ITM_VOL
            // 
            this.col_BK_ITM_VOL.Caption = "体积";
            this.col_BK_ITM_VOL.FieldName = "BK_ITM_VOL";
            this.col_BK_ITM_VOL.Name = "col_BK_ITM_VOL";
            this.col_BK_ITM_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_VOL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_BK_ITM_VOL.Visible = true;
            this.col_BK_ITM_VOL.VisibleIndex = 18;
            this.col_BK_ITM_VOL.Width = 46;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource_TB_CustBookingPacking;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(313, 214);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource_TB_CustBookingPacking
            // 
            this.bindingSource_TB_CustBookingPacking.DataMember = "TB_CustBookingPacking";
            this.bindingSource_TB_CustBookingPacking.DataSource = this.dataSet_Main;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_Line,
            this.col_BK_PK_TYPE,
            this.col_BK_PLT_NO,
            this.col_BK_PK_LH,
            this.col_BK_PK_WH,
            this.col_BK_PK_HH,
            this.col_BK_PK_QTY,
            this.col_BK_PK_VOL});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_Line
            // 
            this.col_BK_Line.Caption = "行号";
            this.col_BK_Line.FieldName = "BK_Line";
            this.col_BK_Line.Name = "col_BK_Line";
            this.col_BK_Line.OptionsColumn.ReadOnly = true;
            this.col_BK_Line.Visible = true;
            this.col_BK_Line.VisibleIndex = 0;
            this.col_BK_Line.Width = 46;
            // 
            // col_BK_PK_TYPE
            // 
            this.col_BK_PK_TYPE.Caption = "包装类型";
            this.col_BK_PK_TYPE.FieldName = "BK_PK_TYPE";
            this.col_BK_PK_TYPE.Name = "col_BK_PK_TYPE";
            this.col_BK_PK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_TYPE.Visible = true;
            this.col_BK_PK_TYPE.VisibleIndex = 1;
            this.col_BK_PK_TYPE.Width = 70;
            // 
            // col_BK_PLT_NO
            // 
            this.col_BK_PLT_NO.Caption = "板号ID";
            this.col_BK_PLT_NO.FieldName = "BK_PLT_NO";
            this.col_BK_PLT_NO.Name = "col_BK_PLT_NO";
            this.col_BK_PLT_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_PLT_NO.Visible = true;
            this.col_BK_PLT_NO.VisibleIndex = 2;
            this.col_BK_PLT_NO.Width = 58;
            // 
            // col_BK_PK_LH
            // 
            this.col_BK_PK_LH.Caption = "货长";
            this.col_BK_PK_LH.FieldName = "BK_PK_LH";
            this.col_BK_PK_LH.Name = "col_BK_PK_LH";
            this.col_BK_PK_LH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_LH.Visible = true;
            this.col_BK_PK_LH.VisibleIndex = 3;
            this.col_BK_PK_LH.Width = 46;
            // 
            // col_BK_PK_WH
            // 
            this.col_BK_PK_WH.Caption = "货宽";
            this.col_BK_PK_WH.FieldName = "BK_PK_WH";
            this.col_BK_PK_WH.Name = "col_BK_PK_WH";
            this.col_BK_PK_WH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_WH.Visible = true;
            this.col_BK_PK_WH.VisibleIndex = 4;
            this.col_BK_PK_WH.Width = 46;
            // 
            // col_BK_PK_HH
            // 
            this.col_BK_PK_HH.Caption = "货高";
            this.col_BK_PK_HH.FieldName = "BK_PK_HH";
            this.col_BK_PK_HH.Name = "col_BK_PK_HH";
            this.col_BK_PK_HH.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_HH.Visible = true;
            this.col_BK_PK_HH.VisibleIndex = 5;
            this.col_BK_PK_HH.Width = 46;
            // 
            // col_BK_PK_QTY
            // 
            this.col_BK_PK_QTY.Caption = "数量";
            this.col_BK_PK_QTY.FieldName = "BK_PK_QTY";
            this.col_BK_PK_QTY.Name = "col_BK_PK_QTY";
            this.col_BK_PK_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_QTY.Visible = true;
            this.col_BK_PK_QTY.VisibleIndex = 6;
            this.col_BK_PK_QTY.Width = 46;
            // 
            // col_BK_PK_VOL
            // 
            this.col_BK_PK_VOL.Caption = "体积";
            this.col_BK_PK_VOL.FieldName = "BK_PK_VOL";
            this.col_BK_PK_VOL.Name = "col_BK_PK_VOL";
            this.col_BK_PK_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_PK_VOL.Visible = true;
            this.col_BK_PK_VOL.VisibleIndex = 7;
            this.col_BK_PK_VOL.Width = 46;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_query,
            this.btn_New2,
            this.btn_Edit,
            this.btn_Delete,
            this.btn_Copy,
            this.btn_audit,
            this.btn_ReAudit,
            this.btn_split,
            this.btn_union,
            this.btns_query,
            this.btns_Edit,
            this.btns_Delete,
            this.btns_Copy,
            this.btns_audit,
            this.btns_ReAudit,
            this.btns_split,
            this.bts_saveGV,
            this.btns_print,
            this.btn_print,
            this.btn_preview,
            this.btn_New,
            this.btn_UnionFree,
            this.btn_CopyWithGoods,
            this.barButtonItem2,
            this.btn_printNoAmt,
            this.barButtonItem4,
            this.btn_ReUnionFree,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.btn_Kou_Print,
            this.btn_Kou_Privew,
            this.barSubItem1,
            this.btn_batchExport,
            this.barSubItem2,
            this.btn_Add_B10,
            this.barSubItem3,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9});
            this.barManager1.MaxItemId = 52;
            // 
            // bar3
            // 
            this.bar3.Appearance.Options.UseImage = true;
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_query, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_New2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Edit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Delete, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_Copy, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_CopyWithGoods, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_audit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_ReAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_UnionFree, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_ReUnionFree, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_split, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem6, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bts_saveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btns_print, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar3.OptionsBar.AllowRename = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // btns_query
            // 
            this.btns_query.Caption = "查询";
            this.btns_query.Id = 10;
            this.btns_query.ImageIndex = 1;
            this.btns_query.Name = "btns_query";
            this.btns_query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btn_New2
            // 
            this.btn_New2.Caption = "新增";
            this.btn_New2.Id = 49;
            this.btn_New2.ImageIndex = 13;
            this.btn_New2.Name = "btn_New2";
            this.btn_New2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_New_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "新增";
            this.barSubItem2.Id = 45;
            this.barSubItem2.ImageIndex = 13;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_New, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Add_B10, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_New
            // 
            this.btn_New.Caption = "新增(陆运运单)";
            this.btn_New.Id = 29;
            this.btn_New.ImageIndex = 13;
            this.btn_New.Name = "btn_New";
            this.btn_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_New_ItemClick);
            // 
            // btn_Add_B10
            // 
            this.btn_Add_B10.Caption = "新增(国际货代)";
            this.btn_Add_B10.Id = 46;
            this.btn_Add_B10.ImageIndex = 14;
            this.btn_Add_B10.Name = "btn_Add_B10";
            this.btn_Add_B10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Add_B10_ItemClick);
            // 
            // btns_Edit
            // 
            this.btns_Edit.Caption = "修改";
            this.btns_Edit.Id = 12;
            this.btns_Edit.ImageIndex = 6;
            this.btns_Edit.Name = "btns_Edit";
            this.btns_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Edit_ItemClick);
            // 
            // btns_Delete
            // 
            this.btns_Delete.Caption = "删除";
            this.btns_Delete.Id = 13;
            this.btns_Delete.ImageIndex = 5;
            this.btns_Delete.Name = "btns_Delete";
            this.btns_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // btns_Copy
            // 
            this.btns_Copy.Caption = "复制";
            this.btns_Copy.Id = 14;
            this.btns_Copy.ImageIndex = 11;
            this.btns_Copy.Name = "btns_Copy";
            this.btns_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Copy_ItemClick);
            // 
            // btn_CopyWithGoods
            // 
            this.btn_CopyWithGoods.Caption = "复制(带货物)";
            this.btn_CopyWithGoods.Id = 33;
            this.btn_CopyWithGoods.ImageIndex = 11;
            this.btn_CopyWithGoods.Name = "btn_CopyWithGoods";
            this.btn_CopyWithGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_CopyWithGoods_ItemClick);
            // 
            // btns_audit
            // 
            this.btns_audit.Caption = "审核";
            this.btns_audit.Id = 15;
            this.btns_audit.ImageIndex = 0;
            this.btns_audit.Name = "btns_audit";
            this.btns_audit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_audit_ItemClick);
            // 
            // btns_ReAudit
            // 
            this.btns_ReAudit.Caption = "反审";
            this.btns_ReAudit.Id = 16;
            this.btns_ReAudit.ImageIndex = 16;
            this.btns_ReAudit.Name = "btns_ReAudit";
            this.btns_ReAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReAudit_ItemClick);
            // 
            // btn_UnionFree
            // 
            this.btn_UnionFree.Caption = "合并计费";
            this.btn_UnionFree.Id = 30;
            this.btn_UnionFree.ImageIndex = 20;
            this.btn_UnionFree.Name = "btn_UnionFree";
            this.btn_UnionFree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_UnionFree_ItemClick);
            // 
            // btn_ReUnionFree
            // 
            this.btn_ReUnionFree.Caption = "取消合并计费";
            this.btn_ReUnionFree.Id = 37;
            this.btn_ReUnionFree.ImageIndex = 19;
            this.btn_ReUnionFree.Name = "btn_ReUnionFree";
            this.btn_ReUnionFree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReUnionFree_ItemClick);
            // 
            // btns_split
            // 
            this.btns_split.Caption = "拆单";
            this.btns_split.Id = 17;
            this.btns_split.ImageIndex = 17;
            this.btns_split.Name = "btns_split";
            this.btns_split.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_split_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "放空";
            this.barButtonItem3.Id = 38;
            this.barButtonItem3.ImageIndex = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "调整收费重量";
            this.barButtonItem6.Id = 40;
            this.barButtonItem6.ImageIndex = 6;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // bts_saveGV
            // 
            this.bts_saveGV.Caption = "保存网格设置";
            this.bts_saveGV.Id = 20;
            this.bts_saveGV.ImageIndex = 18;
            this.bts_saveGV.Name = "bts_saveGV";
            this.bts_saveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bts_saveGV_ItemClick);
            // 
            // btns_print
            // 
            this.btns_print.Caption = "打印派送单";
            this.btns_print.Id = 26;
            this.btns_print.ImageIndex = 15;
            this.btns_print.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_print),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_preview),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_printNoAmt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem9, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.btns_print.Name = "btns_print";
            // 
            // btn_print
            // 
            this.btn_print.Caption = "打印";
            this.btn_print.Id = 27;
            this.btn_print.ImageIndex = 15;
            this.btn_print.Name = "btn_print";
            this.btn_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_print_ItemClick);
            // 
            // btn_preview
            // 
            this.btn_preview.Caption = "预览";
            this.btn_preview.Id = 28;
            this.btn_preview.ImageIndex = 9;
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_print_ItemClick);
            // 
            // btn_printNoAmt
            // 
            this.btn_printNoAmt.Caption = "预览(无金额)";
            this.btn_printNoAmt.Id = 35;
            this.btn_printNoAmt.ImageIndex = 9;
            this.btn_printNoAmt.Name = "btn_printNoAmt";
            this.btn_printNoAmt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_print_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "批量导出派送单";
            this.barButtonItem5.Id = 39;
            this.barButtonItem5.ImageIndex = 18;
            this.barButtonItem5.Name = "barButtonItem5";
            toolTipTitleItem1.Text = "功能提示";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "请先查询出运单，系统会将列表中的所有运单以图片的格式导出派送单。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem5.SuperTip = superToolTip1;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchExport_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "批量导出(无金额)";
            this.barButtonItem9.Id = 51;
            this.barButtonItem9.ImageIndex = 18;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchExport_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "村田Q座派送单";
            this.barSubItem1.Id = 43;
            this.barSubItem1.ImageIndex = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Kou_Privew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Kou_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_batchExport)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btn_Kou_Privew
            // 
            this.btn_Kou_Privew.Caption = "预览";
            this.btn_Kou_Privew.Id = 42;
            this.btn_Kou_Privew.ImageIndex = 9;
            this.btn_Kou_Privew.Name = "btn_Kou_Privew";
            this.btn_Kou_Privew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_print_KOU_ItemClick);
            // 
            // btn_Kou_Print
            // 
            this.btn_Kou_Print.Caption = "打印";
            this.btn_Kou_Print.Id = 41;
            this.btn_Kou_Print.ImageIndex = 15;
            this.btn_Kou_Print.Name = "btn_Kou_Print";
            this.btn_Kou_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btns_print_KOU_ItemClick);
            // 
            // btn_batchExport
            // 
            this.btn_batchExport.Caption = "批量导出";
            this.btn_batchExport.Id = 44;
            this.btn_batchExport.ImageIndex = 18;
            this.btn_batchExport.Name = "btn_batchExport";
            this.btn_batchExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_batchExport_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "导出";
            this.barButtonItem2.Id = 34;
            this.barButtonItem2.ImageIndex = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "特殊功能";
            this.barSubItem3.Id = 47;
            this.barSubItem3.ImageIndex = 6;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem7, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "生成村田上传数据";
            this.barButtonItem7.Id = 48;
            this.barButtonItem7.ImageIndex = 12;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "海空运操作费用";
            this.barButtonItem8.Id = 50;
            this.barButtonItem8.ImageIndex = 13;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.ico");
            this.imageList.Images.SetKeyName(1, "afind.ico");
            this.imageList.Images.SetKeyName(2, "cancel.ico");
            this.imageList.Images.SetKeyName(3, "CheckMark.ico");
            this.imageList.Images.SetKeyName(4, "close.ico");
            this.imageList.Images.SetKeyName(5, "delete.ico");
            this.imageList.Images.SetKeyName(6, "edit.ico");
            this.imageList.Images.SetKeyName(7, "exit.ICO");
            this.imageList.Images.SetKeyName(8, "export.ico");
            this.imageList.Images.SetKeyName(9, "find.ico");
            this.imageList.Images.SetKeyName(10, "help.ico");
            this.imageList.Images.SetKeyName(11, "import.ico");
            this.imageList.Images.SetKeyName(12, "Loading.gif");
            this.imageList.Images.SetKeyName(13, "new.ico");
            this.imageList.Images.SetKeyName(14, "open.ico");
            this.imageList.Images.SetKeyName(15, "print.ico");
            this.imageList.Images.SetKeyName(16, "reaccept.ico");
            this.imageList.Images.SetKeyName(17, "redo.ico");
            this.imageList.Images.SetKeyName(18, "save.ico");
            this.imageList.Images.SetKeyName(19, "redo.png");
            this.imageList.Images.SetKeyName(20, "undo.png");
            // 
            // btn_query
            // 
            this.btn_query.Caption = "查询";
            this.btn_query.Id = 0;
            this.btn_query.ImageIndex = 1;
            this.btn_query.Name = "btn_query";
            this.btn_query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Caption = "修改";
            this.btn_Edit.Id = 3;
            this.btn_Edit.ImageIndex = 6;
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Edit_ItemClick);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Caption = "删除";
            this.btn_Delete.Id = 4;
            this.btn_Delete.ImageIndex = 5;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Delete_ItemClick);
            // 
            // btn_Copy
            // 
            this.btn_Copy.Caption = "复制";
            this.btn_Copy.Id = 5;
            this.btn_Copy.ImageIndex = 11;
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Copy_ItemClick);
            // 
            // btn_audit
            // 
            this.btn_audit.Caption = "审核";
            this.btn_audit.Id = 6;
            this.btn_audit.ImageIndex = 16;
            this.btn_audit.Name = "btn_audit";
            this.btn_audit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_audit_ItemClick);
            // 
            // btn_ReAudit
            // 
            this.btn_ReAudit.Caption = "反审";
            this.btn_ReAudit.Id = 7;
            this.btn_ReAudit.ImageIndex = 17;
            this.btn_ReAudit.Name = "btn_ReAudit";
            this.btn_ReAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ReAudit_ItemClick);
            // 
            // btn_split
            // 
            this.btn_split.Caption = "拆单";
            this.btn_split.Id = 8;
            this.btn_split.ImageIndex = 19;
            this.btn_split.Name = "btn_split";
            // 
            // btn_union
            // 
            this.btn_union.Caption = "拼单";
            this.btn_union.Id = 9;
            this.btn_union.ImageIndex = 20;
            this.btn_union.Name = "btn_union";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 36;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnSelect
            // 
            this.btnSelect.Caption = "查询";
            this.btnSelect.Id = 3;
            this.btnSelect.ImageIndex = 9;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Tag = "btnSelect";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "查询";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(755, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 138);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // FrmTB_CustBookingInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1355, 655);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTB_CustBookingInfo";
            this.Text = "运单管理";
            this.Load += new System.EventHandler(this.FrmTB_CustBookingInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Cancel)).EndInit();
            this.groupControl_Cancel.ResumeLayout(false);
            this.groupControl_Cancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Cancel_items.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ConsigneeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ShipperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_ACCT_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_INSTOCK_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_OptSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BK_BillCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BK_Date_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Track)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TB_CustBookingPacking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
