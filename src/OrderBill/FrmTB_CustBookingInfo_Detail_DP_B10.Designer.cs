namespace Services.UI.OrderBill
{
    partial class FrmTB_CustBookingInfo_Detail_DP_B10
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_CustBookingInfo_Detail_DP_B10));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl_M = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_BK = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup_Balance = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl_BussinType = new DevExpress.XtraEditors.PanelControl();
            this.Com_BusinessType_S = new System.Windows.Forms.ComboBox();
            this.binding_Main = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetTB_Main = new Services.MODEL.OrderBill.DataSetTB_CustBookingInfo();
            this.label68 = new System.Windows.Forms.Label();
            this.Label46 = new System.Windows.Forms.Label();
            this.Com_BK_PriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.txt_BK_RP_NO_S = new System.Windows.Forms.TextBox();
            this.Com_AcctCompyCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_isHigh = new System.Windows.Forms.CheckBox();
            this.Com_BusinessType = new System.Windows.Forms.ComboBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.ChkDeliALL = new System.Windows.Forms.CheckBox();
            this.ChkPickALL = new System.Windows.Forms.CheckBox();
            this.txt_BK_Sales_Name = new System.Windows.Forms.TextBox();
            this.txt_BK_RP_NO = new System.Windows.Forms.TextBox();
            this.Chk_High_Flag = new System.Windows.Forms.CheckBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.radio_BK_BROKER_SEL = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl_Cust = new DevExpress.XtraEditors.PanelControl();
            this.txt_BK_RP_Time_S = new System.Windows.Forms.TextBox();
            this.txt_BK_RP_Time_F = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.Com_RT_Code2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_RT_Code1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BK_RP_OptSel = new System.Windows.Forms.TextBox();
            this.txt_BK_RP_OptSel_S = new System.Windows.Forms.TextBox();
            this.Com_BillCustName = new System.Windows.Forms.ComboBox();
            this.Com_Unit1 = new System.Windows.Forms.ComboBox();
            this.txt_RT_Name1 = new System.Windows.Forms.TextBox();
            this.txt_RT_Name2 = new System.Windows.Forms.TextBox();
            this.Com_Unit2 = new System.Windows.Forms.ComboBox();
            this.txt_BillCustCode = new System.Windows.Forms.TextBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label59 = new System.Windows.Forms.Label();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl_End = new DevExpress.XtraEditors.PanelControl();
            this.txt_ConsigneePerson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_ConsigneeName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_ECity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_BK_Deli_Cust_Flag = new System.Windows.Forms.CheckBox();
            this.check_BK_Deli_Flag = new System.Windows.Forms.CheckBox();
            this.date_BK_DeliDateTime = new DevExpress.XtraEditors.DateEdit();
            this.txt_DeliOptInfo = new System.Windows.Forms.TextBox();
            this.txt_DeliAddrInfo = new System.Windows.Forms.TextBox();
            this.txt_ConsigneeTel = new System.Windows.Forms.TextBox();
            this.txt_ConSigneeCode = new System.Windows.Forms.TextBox();
            this.Label51 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.panelControl_Begin = new DevExpress.XtraEditors.PanelControl();
            this.txt_PickOptInfo = new System.Windows.Forms.RichTextBox();
            this.txt_ShipperPerson = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_ShipperName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_Stock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Com_SCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_BK_Pick_Cust_Flag = new System.Windows.Forms.CheckBox();
            this.check_BK_Pick_Flag = new System.Windows.Forms.CheckBox();
            this.txt_ShipperCode = new System.Windows.Forms.TextBox();
            this.date_BK_PickDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.txt_ShipperTel = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_PickAddrInfo = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.panelControl_BkNo = new DevExpress.XtraEditors.PanelControl();
            this.txt_BK_OrdNo = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.com_OPT_COMPANY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.date_BK_Date = new DevExpress.XtraEditors.DateEdit();
            this.txt_BK_NO = new System.Windows.Forms.TextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupControl_GoodsDtl = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.binding_dtl = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBK_LINENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_PO_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_INV_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_FBA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_DeliTo_WhCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_DeliTo_Wh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_DeliType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_PostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Deli_ExpreNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ITM_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_PACKTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_SpecList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.txt_BK_ITM_NAME = new System.Windows.Forms.TextBox();
            this.binding_dtl_Add = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Add = new Services.MODEL.OrderBill.DataSetTB_CustBookingInfo();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.combox_BK_ITM_NO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label32 = new System.Windows.Forms.Label();
            this.combo_BK_PACKTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BK_ITM_PCS = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Com_BK_ITM_QTY_UNIT = new System.Windows.Forms.ComboBox();
            this.txt_BK_ITM_QTY = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cmb_DeliWH = new System.Windows.Forms.ComboBox();
            this.cmb_DeliWH_Code = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.LabelDeliWH = new System.Windows.Forms.Label();
            this.LabelDeliType = new System.Windows.Forms.Label();
            this.cmb_DeliType = new System.Windows.Forms.ComboBox();
            this.txt_BK_ITM_PLT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_FBA = new System.Windows.Forms.TextBox();
            this.LabelFBA = new System.Windows.Forms.Label();
            this.CmdSubFindWB = new System.Windows.Forms.Button();
            this.CmdSubDelete = new System.Windows.Forms.Button();
            this.CmdSubAdd = new System.Windows.Forms.Button();
            this.CmdSubEdit = new System.Windows.Forms.Button();
            this.CmdSubInport = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_BK_ITM_CTN = new System.Windows.Forms.TextBox();
            this.txt_BK_INV_NO = new System.Windows.Forms.TextBox();
            this.txt_BK_ITM_VOL = new System.Windows.Forms.TextBox();
            this.txt_BK_PO_NO = new System.Windows.Forms.TextBox();
            this.txt_BK_ITM_WT = new System.Windows.Forms.TextBox();
            this.LabelBK_ITM_CTN = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.LabelBK_ITM_VOL = new System.Windows.Forms.Label();
            this.LabelBK_PO_NO = new System.Windows.Forms.Label();
            this.LabelBK_ITM_WT = new System.Windows.Forms.Label();
            this.Label64 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_BK_ITM_AMT = new System.Windows.Forms.TextBox();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_BK_ITM_PRICE = new System.Windows.Forms.TextBox();
            this.txt_BK_ITM_NT = new System.Windows.Forms.TextBox();
            this.Com_BK_ITM_CcyCode = new System.Windows.Forms.ComboBox();
            this.Label65 = new System.Windows.Forms.Label();
            this.Label58 = new System.Windows.Forms.Label();
            this.txt_BK_ToT_NT = new System.Windows.Forms.TextBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.txt_BK_ToT_Value = new System.Windows.Forms.TextBox();
            this.Com_TotCcyCode = new System.Windows.Forms.ComboBox();
            this.Label50 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.groupControl_TotalGoods = new DevExpress.XtraEditors.GroupControl();
            this.Label56 = new System.Windows.Forms.Label();
            this.com_BK_TOT_QTY_UNIT = new System.Windows.Forms.ComboBox();
            this.Label53 = new System.Windows.Forms.Label();
            this.txt_BK_SUM_ITM_NAME = new System.Windows.Forms.TextBox();
            this.txt_BK_ToT_VOL_WT = new System.Windows.Forms.TextBox();
            this.Txt_BK_TOT_QTY = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_BK_INVNO_List = new System.Windows.Forms.TextBox();
            this.txt_BK_TOT_PLT = new System.Windows.Forms.TextBox();
            this.txt_BK_TOT_CTN = new System.Windows.Forms.TextBox();
            this.txt_BK_TOT_PCS = new System.Windows.Forms.TextBox();
            this.txt_BK_ToT_CHG_WT = new System.Windows.Forms.TextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txt_BK_ToT_WT = new System.Windows.Forms.TextBox();
            this.txt_BK_ToT_VOL = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this.txt_BK_VOL_XISHU = new System.Windows.Forms.TextBox();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.groupBox_D = new System.Windows.Forms.GroupBox();
            this.Combox_TC_RTNAME_D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.binding_D = new System.Windows.Forms.BindingSource(this.components);
            this.TextBox_TC_CHGUNIT_D = new System.Windows.Forms.TextBox();
            this.Label_TC_RTCODE_D = new System.Windows.Forms.Label();
            this.TextBox_TC_RTCODE_D = new System.Windows.Forms.TextBox();
            this.Label_BlanceMode_D = new DevExpress.XtraEditors.LabelControl();
            this.Combox_BlanceMode_D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_TC_BillCustCode_D = new System.Windows.Forms.TextBox();
            this.Combox_TC_BillCustName_D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_BillCustName_D = new System.Windows.Forms.Label();
            this.Label_TC_TYPE_D = new System.Windows.Forms.Label();
            this.Combox_TC_TYPE_D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_IN_STOCK_D = new System.Windows.Forms.Label();
            this.Combox_TC_IN_STOCK_D = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_Plan_ArriveDateTime_D = new System.Windows.Forms.Label();
            this.Date_TC_Plan_ArriveDateTime_D = new DevExpress.XtraEditors.DateEdit();
            this.checkBox_D = new System.Windows.Forms.CheckBox();
            this.groupBox_P = new System.Windows.Forms.GroupBox();
            this.Label_TC_IN_STOCK_P = new System.Windows.Forms.Label();
            this.Combox_TC_IN_STOCK_P = new DevExpress.XtraEditors.ComboBoxEdit();
            this.binding_P = new System.Windows.Forms.BindingSource(this.components);
            this.Label_TC_TYPE_P = new System.Windows.Forms.Label();
            this.Combox_TC_TYPE_P = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_Plan_StartDateTime_P = new System.Windows.Forms.Label();
            this.Date_TC_Plan_StartDateTime_P = new DevExpress.XtraEditors.DateEdit();
            this.Combox_TC_RTNAME_P = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_TC_CHGUNIT_P = new System.Windows.Forms.TextBox();
            this.Label_TC_RTCODE_P = new System.Windows.Forms.Label();
            this.TextBox_TC_RTCODE_P = new System.Windows.Forms.TextBox();
            this.Label_BlanceMode_P = new DevExpress.XtraEditors.LabelControl();
            this.Combox_BlanceMode_P = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_TC_BillCustCode_P = new System.Windows.Forms.TextBox();
            this.Combox_TC_BillCustName_P = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_BillCustName_P = new System.Windows.Forms.Label();
            this.checkBox_P = new System.Windows.Forms.CheckBox();
            this.navBarGroup_Infor = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup_DP = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup_Goods = new DevExpress.XtraNavBar.NavBarGroup();
            this.binding_pl = new System.Windows.Forms.BindingSource(this.components);
            this.binding_pl_Add = new System.Windows.Forms.BindingSource(this.components);
            this.binding_price = new System.Windows.Forms.BindingSource(this.components);
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_M)).BeginInit();
            this.xtraTabControl_M.SuspendLayout();
            this.xtraTabPage_BK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BussinType)).BeginInit();
            this.panelControl_BussinType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTB_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_BK_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_AcctCompyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_BK_BROKER_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Cust)).BeginInit();
            this.panelControl_Cust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Com_RT_Code2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_RT_Code1.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_End)).BeginInit();
            this.panelControl_End.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ConsigneePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ConsigneeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ECity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_DeliDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_DeliDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Begin)).BeginInit();
            this.panelControl_Begin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ShipperPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_ShipperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_Stock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Com_SCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_PickDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_PickDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BkNo)).BeginInit();
            this.panelControl_BkNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_OPT_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BK_Date.Properties)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GoodsDtl)).BeginInit();
            this.groupControl_GoodsDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_dtl_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_BK_ITM_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_BK_PACKTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.navBarGroupControlContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TotalGoods)).BeginInit();
            this.groupControl_TotalGoods.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.groupBox_D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_RTNAME_D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BlanceMode_D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BillCustName_D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE_D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_ArriveDateTime_D.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_ArriveDateTime_D.Properties)).BeginInit();
            this.groupBox_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime_P.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_RTNAME_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BlanceMode_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BillCustName_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_pl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_pl_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_price)).BeginInit();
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
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Save,
            this.btn_Cancel});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Id = 0;
            this.btn_Save.ImageIndex = 18;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Caption = "取消";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 7;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            // 
            // xtraTabControl_M
            // 
            this.xtraTabControl_M.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl_M.Location = new System.Drawing.Point(0, 26);
            this.xtraTabControl_M.Name = "xtraTabControl_M";
            this.xtraTabControl_M.SelectedTabPage = this.xtraTabPage_BK;
            this.xtraTabControl_M.Size = new System.Drawing.Size(1189, 716);
            this.xtraTabControl_M.TabIndex = 4;
            this.xtraTabControl_M.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_BK});
            this.xtraTabControl_M.Text = "运单";
            // 
            // xtraTabPage_BK
            // 
            this.xtraTabPage_BK.AutoScroll = true;
            this.xtraTabPage_BK.Controls.Add(this.navBarControl1);
            this.xtraTabPage_BK.Name = "xtraTabPage_BK";
            this.xtraTabPage_BK.Size = new System.Drawing.Size(1180, 684);
            this.xtraTabPage_BK.Text = "运单主信息";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup_Balance;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup_Balance,
            this.navBarGroup_Infor,
            this.navBarGroup_DP,
            this.navBarGroup_Goods});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 1144;
            this.navBarControl1.Size = new System.Drawing.Size(1180, 684);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.ExplorerBarViewInfoRegistrator();
            this.navBarControl1.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupExpanded);
            this.navBarControl1.GroupCollapsed += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl1_GroupCollapsed);
            // 
            // navBarGroup_Balance
            // 
            this.navBarGroup_Balance.Appearance.Options.UseTextOptions = true;
            this.navBarGroup_Balance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.navBarGroup_Balance.AppearanceBackground.BackColor = System.Drawing.Color.White;
            this.navBarGroup_Balance.AppearanceBackground.Options.UseBackColor = true;
            this.navBarGroup_Balance.AppearanceHotTracked.Options.UseTextOptions = true;
            this.navBarGroup_Balance.AppearanceHotTracked.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.navBarGroup_Balance.Caption = "结算信息";
            this.navBarGroup_Balance.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup_Balance.GroupClientHeight = 89;
            this.navBarGroup_Balance.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup_Balance.Name = "navBarGroup_Balance";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl_BussinType);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl_Cust);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(1158, 88);
            this.navBarGroupControlContainer1.TabIndex = 0;
            //
            // panelControl_BussinType
            //
            this.panelControl_BussinType.Controls.Add(this.Com_BusinessType_S);
            this.panelControl_BussinType.Controls.Add(this.label68);
            this.panelControl_BussinType.Controls.Add(this.Label46);
            this.panelControl_BussinType.Controls.Add(this.Com_BK_PriceType);
            this.panelControl_BussinType.Controls.Add(this.label62);
            this.panelControl_BussinType.Controls.Add(this.txt_BK_RP_NO_S);
            this.panelControl_BussinType.Controls.Add(this.Com_AcctCompyCode);
            this.panelControl_BussinType.Controls.Add(this.chk_isHigh);
            this.panelControl_BussinType.Controls.Add(this.Com_BusinessType);
            this.panelControl_BussinType.Controls.Add(this.Label28);
            this.panelControl_BussinType.Controls.Add(this.ChkDeliALL);
            this.panelControl_BussinType.Controls.Add(this.ChkPickALL);
            this.panelControl_BussinType.Controls.Add(this.txt_BK_Sales_Name);
            this.panelControl_BussinType.Controls.Add(this.txt_BK_RP_NO);
            this.panelControl_BussinType.Controls.Add(this.Chk_High_Flag);
            this.panelControl_BussinType.Controls.Add(this.Label52);
            this.panelControl_BussinType.Controls.Add(this.Label41);
            this.panelControl_BussinType.Controls.Add(this.radio_BK_BROKER_SEL);
            this.panelControl_BussinType.Controls.Add(this.label1);
            this.panelControl_BussinType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_BussinType.Location = new System.Drawing.Point(655, 0);
            this.panelControl_BussinType.Name = "panelControl_BussinType";
            this.panelControl_BussinType.Size = new System.Drawing.Size(503, 88);
            this.panelControl_BussinType.TabIndex = 1;
            //
            // Com_BusinessType_S (二程业务类型)
            //
            this.Com_BusinessType_S.BackColor = System.Drawing.SystemColors.Window;
            this.Com_BusinessType_S.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_BusinessType_S.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_BusinessType_S", true));
            this.Com_BusinessType_S.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_BusinessType_S.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_BusinessType_S.Location = new System.Drawing.Point(99, 65);
            this.Com_BusinessType_S.Name = "Com_BusinessType_S";
            this.Com_BusinessType_S.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_BusinessType_S.Size = new System.Drawing.Size(139, 21);
            this.Com_BusinessType_S.TabIndex = 198;
            //
            // binding_Main
            //
            this.binding_Main.DataMember = "TB_CustBookingInfo";
            this.binding_Main.DataSource = this.dataSetTB_Main;
            //
            // dataSetTB_Main
            //
            this.dataSetTB_Main.DataSetName = "DataSetTB_CustBookingInfo";
            this.dataSetTB_Main.EnforceConstraints = false;
            this.dataSetTB_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.SystemColors.Control;
            this.label68.Cursor = System.Windows.Forms.Cursors.Default;
            this.label68.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label68.Location = new System.Drawing.Point(6, 69);
            this.label68.Name = "label68";
            this.label68.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label68.Size = new System.Drawing.Size(92, 13);
            this.label68.TabIndex = 199;
            this.label68.Text = "二程业务类型:";
            //
            // Label46
            //
            this.Label46.AutoSize = true;
            this.Label46.BackColor = System.Drawing.SystemColors.Control;
            this.Label46.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label46.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label46.ForeColor = System.Drawing.Color.Red;
            this.Label46.Location = new System.Drawing.Point(264, 69);
            this.Label46.Name = "Label46";
            this.Label46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label46.Size = new System.Drawing.Size(66, 13);
            this.Label46.TabIndex = 171;
            this.Label46.Text = "结算公司:";
            //
            // Com_BK_PriceType
            //
            this.Com_BK_PriceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_PriceType", true));
            this.Com_BK_PriceType.Location = new System.Drawing.Point(366, 3);
            this.Com_BK_PriceType.Name = "Com_BK_PriceType";
            this.Com_BK_PriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_BK_PriceType.Properties.Items.AddRange(new object[] {
            "",
            "月结",
            "现金"});
            this.Com_BK_PriceType.Size = new System.Drawing.Size(105, 21);
            this.Com_BK_PriceType.TabIndex = 195;
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.SystemColors.Control;
            this.label62.Cursor = System.Windows.Forms.Cursors.Default;
            this.label62.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(293, 7);
            this.label62.Name = "label62";
            this.label62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label62.Size = new System.Drawing.Size(72, 13);
            this.label62.TabIndex = 194;
            this.label62.Text = "结算方式：";
            //
            // txt_BK_RP_NO_S
            //
            this.txt_BK_RP_NO_S.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_NO_S", true));
            this.txt_BK_RP_NO_S.Location = new System.Drawing.Point(385, 106);
            this.txt_BK_RP_NO_S.Name = "txt_BK_RP_NO_S";
            this.txt_BK_RP_NO_S.Size = new System.Drawing.Size(74, 21);
            this.txt_BK_RP_NO_S.TabIndex = 191;
            this.txt_BK_RP_NO_S.Tag = "BK_RP_NO_S";
            //
            // Com_AcctCompyCode
            //
            this.Com_AcctCompyCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_ACCT_COMPANY", true));
            this.Com_AcctCompyCode.Location = new System.Drawing.Point(331, 65);
            this.Com_AcctCompyCode.Name = "Com_AcctCompyCode";
            this.Com_AcctCompyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_AcctCompyCode.Size = new System.Drawing.Size(140, 21);
            this.Com_AcctCompyCode.TabIndex = 190;
            //
            // chk_isHigh
            //
            this.chk_isHigh.BackColor = System.Drawing.SystemColors.Control;
            this.chk_isHigh.Cursor = System.Windows.Forms.Cursors.Default;
            this.chk_isHigh.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_IsHigh", true));
            this.chk_isHigh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_isHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_isHigh.Location = new System.Drawing.Point(371, 7);
            this.chk_isHigh.Name = "chk_isHigh";
            this.chk_isHigh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_isHigh.Size = new System.Drawing.Size(100, 17);
            this.chk_isHigh.TabIndex = 189;
            this.chk_isHigh.Text = "是否走高速";
            this.chk_isHigh.UseVisualStyleBackColor = false;
            this.chk_isHigh.Visible = false;
            //
            // Com_BusinessType
            //
            this.Com_BusinessType.BackColor = System.Drawing.SystemColors.Window;
            this.Com_BusinessType.Cursor = System.Windows.Forms.Cursors.Default;
            this.Com_BusinessType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_BusinessType", true));
            this.Com_BusinessType.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Com_BusinessType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Com_BusinessType.Location = new System.Drawing.Point(99, 35);
            this.Com_BusinessType.Name = "Com_BusinessType";
            this.Com_BusinessType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Com_BusinessType.Size = new System.Drawing.Size(139, 21);
            this.Com_BusinessType.TabIndex = 185;
            //
            // Label28
            //
            this.Label28.AutoSize = true;
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Location = new System.Drawing.Point(32, 39);
            this.Label28.Name = "Label28";
            this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label28.Size = new System.Drawing.Size(66, 13);
            this.Label28.TabIndex = 186;
            this.Label28.Text = "业务类型:";
            //
            // ChkDeliALL
            //
            this.ChkDeliALL.BackColor = System.Drawing.SystemColors.Control;
            this.ChkDeliALL.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChkDeliALL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_DeliAllFlag", true));
            this.ChkDeliALL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkDeliALL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkDeliALL.Location = new System.Drawing.Point(117, 7);
            this.ChkDeliALL.Name = "ChkDeliALL";
            this.ChkDeliALL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChkDeliALL.Size = new System.Drawing.Size(53, 17);
            this.ChkDeliALL.TabIndex = 178;
            this.ChkDeliALL.Text = "含派";
            this.ChkDeliALL.UseVisualStyleBackColor = false;
            //
            // ChkPickALL
            //
            this.ChkPickALL.BackColor = System.Drawing.SystemColors.Control;
            this.ChkPickALL.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChkPickALL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_PickAllFlag", true));
            this.ChkPickALL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPickALL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPickALL.Location = new System.Drawing.Point(66, 7);
            this.ChkPickALL.Name = "ChkPickALL";
            this.ChkPickALL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChkPickALL.Size = new System.Drawing.Size(48, 17);
            this.ChkPickALL.TabIndex = 177;
            this.ChkPickALL.Text = "含提";
            this.ChkPickALL.UseVisualStyleBackColor = false;
            //
            // txt_BK_Sales_Name
            //
            this.txt_BK_Sales_Name.AcceptsReturn = true;
            this.txt_BK_Sales_Name.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_Sales_Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_Sales_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_Sales", true));
            this.txt_BK_Sales_Name.Enabled = false;
            this.txt_BK_Sales_Name.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_Sales_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_Sales_Name.Location = new System.Drawing.Point(331, 34);
            this.txt_BK_Sales_Name.MaxLength = 50;
            this.txt_BK_Sales_Name.Name = "txt_BK_Sales_Name";
            this.txt_BK_Sales_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_Sales_Name.Size = new System.Drawing.Size(140, 22);
            this.txt_BK_Sales_Name.TabIndex = 176;
            //
            // txt_BK_RP_NO
            //
            this.txt_BK_RP_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_NO", true));
            this.txt_BK_RP_NO.Location = new System.Drawing.Point(385, 130);
            this.txt_BK_RP_NO.Name = "txt_BK_RP_NO";
            this.txt_BK_RP_NO.Size = new System.Drawing.Size(74, 21);
            this.txt_BK_RP_NO.TabIndex = 104;
            this.txt_BK_RP_NO.Tag = "BK_RP_NO";
            //
            // Chk_High_Flag
            //
            this.Chk_High_Flag.BackColor = System.Drawing.SystemColors.Control;
            this.Chk_High_Flag.Cursor = System.Windows.Forms.Cursors.Default;
            this.Chk_High_Flag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binding_Main, "BK_IsHigh", true));
            this.Chk_High_Flag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_High_Flag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Chk_High_Flag.Location = new System.Drawing.Point(176, 7);
            this.Chk_High_Flag.Name = "Chk_High_Flag";
            this.Chk_High_Flag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Chk_High_Flag.Size = new System.Drawing.Size(100, 17);
            this.Chk_High_Flag.TabIndex = 174;
            this.Chk_High_Flag.Text = "要求国内高速";
            this.Chk_High_Flag.UseVisualStyleBackColor = false;
            //
            // Label52
            //
            this.Label52.AutoSize = true;
            this.Label52.BackColor = System.Drawing.SystemColors.Control;
            this.Label52.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label52.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label52.Location = new System.Drawing.Point(1, 9);
            this.Label52.Name = "Label52";
            this.Label52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label52.Size = new System.Drawing.Size(66, 13);
            this.Label52.TabIndex = 179;
            this.Label52.Text = "提派报价:";
            //
            // Label41
            //
            this.Label41.AutoSize = true;
            this.Label41.BackColor = System.Drawing.SystemColors.Control;
            this.Label41.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label41.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label41.Location = new System.Drawing.Point(264, 39);
            this.Label41.Name = "Label41";
            this.Label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label41.Size = new System.Drawing.Size(66, 13);
            this.Label41.TabIndex = 175;
            this.Label41.Text = "销售人员:";
            //
            // radio_BK_BROKER_SEL
            //
            this.radio_BK_BROKER_SEL.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "BK_BROKER_SEL", true));
            this.radio_BK_BROKER_SEL.EditValue = "S";
            this.radio_BK_BROKER_SEL.Location = new System.Drawing.Point(371, 39);
            this.radio_BK_BROKER_SEL.Name = "radio_BK_BROKER_SEL";
            this.radio_BK_BROKER_SEL.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)("S")), "软通报关"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)("C")), "客户报关"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)("N")), "不需要报关")});
            this.radio_BK_BROKER_SEL.Size = new System.Drawing.Size(241, 25);
            this.radio_BK_BROKER_SEL.TabIndex = 193;
            this.radio_BK_BROKER_SEL.Visible = false;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(301, 52);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "香港报关：";
            this.label1.Visible = false;
            //
            // panelControl_Cust
            //
            this.panelControl_Cust.Controls.Add(this.txt_BK_RP_Time_S);
            this.panelControl_Cust.Controls.Add(this.txt_BK_RP_Time_F);
            this.panelControl_Cust.Controls.Add(this.label67);
            this.panelControl_Cust.Controls.Add(this.label66);
            this.panelControl_Cust.Controls.Add(this.Com_RT_Code2);
            this.panelControl_Cust.Controls.Add(this.Com_RT_Code1);
            this.panelControl_Cust.Controls.Add(this.txt_BK_RP_OptSel);
            this.panelControl_Cust.Controls.Add(this.txt_BK_RP_OptSel_S);
            this.panelControl_Cust.Controls.Add(this.Com_BillCustName);
            this.panelControl_Cust.Controls.Add(this.Com_Unit1);
            this.panelControl_Cust.Controls.Add(this.txt_RT_Name1);
            this.panelControl_Cust.Controls.Add(this.txt_RT_Name2);
            this.panelControl_Cust.Controls.Add(this.Com_Unit2);
            this.panelControl_Cust.Controls.Add(this.txt_BillCustCode);
            this.panelControl_Cust.Controls.Add(this.Label45);
            this.panelControl_Cust.Controls.Add(this.Label7);
            this.panelControl_Cust.Controls.Add(this.Label59);
            this.panelControl_Cust.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_Cust.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Cust.Name = "panelControl_Cust";
            this.panelControl_Cust.Size = new System.Drawing.Size(655, 88);
            this.panelControl_Cust.TabIndex = 0;
            //
            // txt_BK_RP_Time_S
            //
            this.txt_BK_RP_Time_S.AcceptsReturn = true;
            this.txt_BK_RP_Time_S.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_RP_Time_S.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_RP_Time_S.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_Time_S", true));
            this.txt_BK_RP_Time_S.Enabled = false;
            this.txt_BK_RP_Time_S.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_RP_Time_S.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_RP_Time_S.Location = new System.Drawing.Point(618, 64);
            this.txt_BK_RP_Time_S.MaxLength = 50;
            this.txt_BK_RP_Time_S.Name = "txt_BK_RP_Time_S";
            this.txt_BK_RP_Time_S.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_RP_Time_S.Size = new System.Drawing.Size(28, 22);
            this.txt_BK_RP_Time_S.TabIndex = 199;
            //
            // txt_BK_RP_Time_F
            //
            this.txt_BK_RP_Time_F.AcceptsReturn = true;
            this.txt_BK_RP_Time_F.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BK_RP_Time_F.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BK_RP_Time_F.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "BK_RP_Time_F", true));
            this.txt_BK_RP_Time_F.Enabled = false;
            this.txt_BK_RP_Time_F.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BK_RP_Time_F.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_BK_RP_Time_F.Location = new System.Drawing.Point(618, 34);
            this.txt_BK_RP_Time_F.MaxLength = 50;
            this.txt_BK_RP_Time_F.Name = "txt_BK_RP_Time_F";
            this.txt_BK_RP_Time_F.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BK_RP_Time_F.Size = new System.Drawing.Size(28, 22);
            this.txt_BK_RP_Time_F.TabIndex = 198;
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.SystemColors.Control;
            this.label67.Cursor = System.Windows.Forms.Cursors.Default;
            this.label67.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label67.Location = new System.Drawing.Point(581, 69);
            this.label67.Name = "label67";
            this.label67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label67.Size = new System.Drawing.Size(46, 13);
            this.label67.TabIndex = 197;
            this.label67.Text = "时效：";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
