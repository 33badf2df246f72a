// Designer piece of FrmARMenu_B0809 (missing from the first commit): the controls the code uses and their layout.
namespace Services.UI.Balance.Receivable
{
    partial class FrmARMenu_B0809
    {
        private System.Windows.Forms.BindingSource binding_M;
        private System.Windows.Forms.BindingSource binding_Fee;
        private Services.MODEL.Balance.Receivable.DataSet_TB_AR_Info _dsMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnSignInOPT;
        private DevExpress.XtraBars.BarButtonItem btnSignOutOPT;
        private DevExpress.XtraBars.BarButtonItem btnSys_Lock;
        private DevExpress.XtraBars.BarButtonItem btnOPTSearch;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnRefreight;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btn_Excel_Merge;
        private DevExpress.XtraBars.BarButtonItem btn_Excel_UnMerge;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Sea_Date_Frm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_Sea_Date_To;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_Pick_Date_Frm;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_Pick_Date_To;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtWbNO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtRTNAME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BillCustName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod_FM;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod_To;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit Com_OptSel;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtSettUserName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comTrucksignIn;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comTrucksignOut;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comSign_In;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comSign_Out;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit comSign_OPT;
        private DevExpress.XtraEditors.CheckEdit chk_AR_Status;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtRecorder;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtBK_Sales;
        private DevExpress.XtraEditors.GroupControl g2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraGrid.GridControl _gc;
        private DevExpress.XtraGrid.Views.Grid.GridView _gv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_TRUCK_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_OPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colSystem_LockStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_TRUCKIN_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_TRUCKOUT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colCUST_OPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_PERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colPick;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BillCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BusinessType_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RTNAME_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHGUNIT_F;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHGUNIT_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_Time_F;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_Time_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BKD_NO_Q;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BKD_NO_R;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_SHIP_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_FROMTO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_IN_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_IN_CarNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_OUT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Out_CarNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTINF_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colTINS_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Pick_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Deli_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_SettUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_TRUCK_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_UnTRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_UnTRUCK_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_OPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_OPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_UnOPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colAR_UnOPT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSystem_LockDate;
        private DevExpress.XtraEditors.PanelControl P5;
        private DevExpress.XtraEditors.SimpleButton btnSelAll;
        private DevExpress.XtraEditors.SimpleButton btnUnSelAll;
        private MyselfFormsControl.PageControls pageControls1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label_Title;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Dtl;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_RT_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_RT_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Type_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Rec_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Rec_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Rec_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Cal_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Chg_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_RMK;
        private DevExpress.XtraGrid.Columns.GridColumn colDtl_BK_Cal_Date;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignInOPT = new DevExpress.XtraBars.BarButtonItem();
            this.btnSignOutOPT = new DevExpress.XtraBars.BarButtonItem();
            this.btnSys_Lock = new DevExpress.XtraBars.BarButtonItem();
            this.btnOPTSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreight = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Excel_Merge = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Excel_UnMerge = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Sea_Date_Frm = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Sea_Date_To = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_Pick_Date_Frm = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.date_Pick_Date_To = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWbNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRTNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.com_BK_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TextBox_BK_BillCustCode = new System.Windows.Forms.TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod_FM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod_To = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.Com_OptSel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comTrucksignIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comTrucksignOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comSign_In = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.comSign_Out = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comSign_OPT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_AR_Status = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtRecorder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtBK_Sales = new DevExpress.XtraEditors.TextEdit();
            this.g2 = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this._gc = new DevExpress.XtraGrid.GridControl();
            this._gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_TRUCK_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_OPT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystem_LockStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_TRUCKIN_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_TRUCKOUT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUST_OPT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_PERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPick = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BusinessType_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHGUNIT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHGUNIT_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_Time_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_Time_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BKD_NO_Q = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BKD_NO_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_SHIP_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_FROMTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_IN_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_IN_CarNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_OUT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Out_CarNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTINF_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTINS_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Pick_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Deli_Cust_Flag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_SettUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Sales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_TRUCK_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_UnTRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_UnTRUCK_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_OPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_OPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_UnOPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAR_UnOPT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystem_LockDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this._dsMain = new Services.MODEL.Balance.Receivable.DataSet_TB_AR_Info();
            this.P5 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnSelAll = new DevExpress.XtraEditors.SimpleButton();
            this.pageControls1 = new MyselfFormsControl.PageControls();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label_Title = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_Dtl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDtl_BK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_RT_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_RT_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Type_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Rec_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Rec_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Rec_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_CcyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Cal_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Chg_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_RMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtl_BK_Cal_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.binding_Fee = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Fee)).BeginInit();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.P5.SuspendLayout();
            this.popupContainerControl1.SuspendLayout();
            this.SuspendLayout();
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
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSearch,
            this.btnSignIn,
            this.btnSignOut,
            this.btnSignInOPT,
            this.btnSignOutOPT,
            this.btnSys_Lock,
            this.btnOPTSearch,
            this.btnUpdate,
            this.btnRefreight,
            this.btnExport,
            this.barSubItem1,
            this.btn_SaveGV,
            this.btnExit,
            this.btn_Excel_Merge,
            this.btn_Excel_UnMerge});
            this.barManager1.MaxItemId = 15;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSignIn, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSignOut, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSignInOPT, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSignOutOPT, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSys_Lock, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnOPTSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnRefreight, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.Text = "Tools";
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "查询";
            this.btnSearch.Id = 0;
            this.btnSearch.ImageIndex = 18;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // btnSignIn
            // 
            this.btnSignIn.Caption = "运费审核";
            this.btnSignIn.Id = 1;
            this.btnSignIn.ImageIndex = 13;
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignIn_ItemClick);
            // 
            // btnSignOut
            // 
            this.btnSignOut.Caption = "运费反审";
            this.btnSignOut.Id = 2;
            this.btnSignOut.ImageIndex = 12;
            this.btnSignOut.Name = "btnSignOut";
            this.btnSignOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignOut_ItemClick);
            // 
            // btnSignInOPT
            // 
            this.btnSignInOPT.Caption = "操作审核";
            this.btnSignInOPT.Id = 3;
            this.btnSignInOPT.ImageIndex = 13;
            this.btnSignInOPT.Name = "btnSignInOPT";
            this.btnSignInOPT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignInOPT_ItemClick);
            // 
            // btnSignOutOPT
            // 
            this.btnSignOutOPT.Caption = "操作反审";
            this.btnSignOutOPT.Id = 4;
            this.btnSignOutOPT.ImageIndex = 12;
            this.btnSignOutOPT.Name = "btnSignOutOPT";
            this.btnSignOutOPT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSignOutOPT_ItemClick);
            // 
            // btnSys_Lock
            // 
            this.btnSys_Lock.Caption = "系统反锁";
            this.btnSys_Lock.Id = 5;
            this.btnSys_Lock.ImageIndex = 21;
            this.btnSys_Lock.Name = "btnSys_Lock";
            this.btnSys_Lock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSys_Lock_ItemClick);
            // 
            // btnOPTSearch
            // 
            this.btnOPTSearch.Caption = "客服查询";
            this.btnOPTSearch.Id = 6;
            this.btnOPTSearch.ImageIndex = 8;
            this.btnOPTSearch.Name = "btnOPTSearch";
            this.btnOPTSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOPTSearch_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "修改明细";
            this.btnUpdate.Id = 7;
            this.btnUpdate.ImageIndex = 14;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnRefreight
            // 
            this.btnRefreight.Caption = "运费重算";
            this.btnRefreight.Id = 8;
            this.btnRefreight.ImageIndex = 17;
            this.btnRefreight.Name = "btnRefreight";
            this.btnRefreight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreight_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "导出Excel";
            this.btnExport.Id = 9;
            this.btnExport.ImageIndex = 6;
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "导出";
            this.barSubItem1.Id = 10;
            this.barSubItem1.ImageIndex = 6;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Excel_Merge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Excel_UnMerge)});
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 11;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "退出";
            this.btnExit.Id = 12;
            this.btnExit.ImageIndex = 0;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btn_Excel_Merge
            // 
            this.btn_Excel_Merge.Caption = "导出(合并单元格)";
            this.btn_Excel_Merge.Id = 13;
            this.btn_Excel_Merge.Name = "btn_Excel_Merge";
            this.btn_Excel_Merge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Excel_Merge_ItemClick);
            // 
            // btn_Excel_UnMerge
            // 
            this.btn_Excel_UnMerge.Caption = "导出";
            this.btn_Excel_UnMerge.Id = 14;
            this.btn_Excel_UnMerge.Name = "btn_Excel_UnMerge";
            this.btn_Excel_UnMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Excel_Merge_ItemClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.labelControl1);
            this.g1.Controls.Add(this.date_Sea_Date_Frm);
            this.g1.Controls.Add(this.labelControl2);
            this.g1.Controls.Add(this.date_Sea_Date_To);
            this.g1.Controls.Add(this.labelControl3);
            this.g1.Controls.Add(this.date_Pick_Date_Frm);
            this.g1.Controls.Add(this.labelControl4);
            this.g1.Controls.Add(this.date_Pick_Date_To);
            this.g1.Controls.Add(this.labelControl5);
            this.g1.Controls.Add(this.txtWbNO);
            this.g1.Controls.Add(this.labelControl6);
            this.g1.Controls.Add(this.txtRTNAME);
            this.g1.Controls.Add(this.labelControl7);
            this.g1.Controls.Add(this.com_BK_BillCustName);
            this.g1.Controls.Add(this.labelControl8);
            this.g1.Controls.Add(this.TextBox_BK_BillCustCode);
            this.g1.Controls.Add(this.labelControl9);
            this.g1.Controls.Add(this.cboPeriod_FM);
            this.g1.Controls.Add(this.labelControl10);
            this.g1.Controls.Add(this.cboPeriod_To);
            this.g1.Controls.Add(this.labelControl11);
            this.g1.Controls.Add(this.Com_OptSel);
            this.g1.Controls.Add(this.labelControl12);
            this.g1.Controls.Add(this.txtSettUserName);
            this.g1.Controls.Add(this.labelControl13);
            this.g1.Controls.Add(this.comTrucksignIn);
            this.g1.Controls.Add(this.labelControl14);
            this.g1.Controls.Add(this.comTrucksignOut);
            this.g1.Controls.Add(this.labelControl15);
            this.g1.Controls.Add(this.comSign_In);
            this.g1.Controls.Add(this.labelControl16);
            this.g1.Controls.Add(this.comSign_Out);
            this.g1.Controls.Add(this.labelControl17);
            this.g1.Controls.Add(this.comSign_OPT);
            this.g1.Controls.Add(this.chk_AR_Status);
            this.g1.Controls.Add(this.labelControl18);
            this.g1.Controls.Add(this.txtRecorder);
            this.g1.Controls.Add(this.labelControl19);
            this.g1.Controls.Add(this.txtBK_Sales);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 26);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1200, 140);
            this.g1.Text = "查询条件";
            this.labelControl1.Location = new System.Drawing.Point(10, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "开单日期";
            // 
            // date_Sea_Date_Frm
            // 
            this.date_Sea_Date_Frm.EditValue = null;
            this.date_Sea_Date_Frm.Location = new System.Drawing.Point(80, 28);
            this.date_Sea_Date_Frm.Name = "date_Sea_Date_Frm";
            this.date_Sea_Date_Frm.Size = new System.Drawing.Size(115, 21);
            this.labelControl2.Location = new System.Drawing.Point(205, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "至";
            // 
            // date_Sea_Date_To
            // 
            this.date_Sea_Date_To.EditValue = null;
            this.date_Sea_Date_To.Location = new System.Drawing.Point(275, 28);
            this.date_Sea_Date_To.Name = "date_Sea_Date_To";
            this.date_Sea_Date_To.Size = new System.Drawing.Size(115, 21);
            this.labelControl3.Location = new System.Drawing.Point(400, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "提货日期";
            // 
            // date_Pick_Date_Frm
            // 
            this.date_Pick_Date_Frm.EditValue = null;
            this.date_Pick_Date_Frm.Location = new System.Drawing.Point(470, 28);
            this.date_Pick_Date_Frm.Name = "date_Pick_Date_Frm";
            this.date_Pick_Date_Frm.Size = new System.Drawing.Size(115, 21);
            this.labelControl4.Location = new System.Drawing.Point(595, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "至";
            // 
            // date_Pick_Date_To
            // 
            this.date_Pick_Date_To.EditValue = null;
            this.date_Pick_Date_To.Location = new System.Drawing.Point(665, 28);
            this.date_Pick_Date_To.Name = "date_Pick_Date_To";
            this.date_Pick_Date_To.Size = new System.Drawing.Size(115, 21);
            this.labelControl5.Location = new System.Drawing.Point(790, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "运单号";
            // 
            // txtWbNO
            // 
            this.txtWbNO.Location = new System.Drawing.Point(860, 28);
            this.txtWbNO.Name = "txtWbNO";
            this.txtWbNO.Size = new System.Drawing.Size(115, 21);
            this.labelControl6.Location = new System.Drawing.Point(985, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "线路";
            // 
            // txtRTNAME
            // 
            this.txtRTNAME.Location = new System.Drawing.Point(1055, 28);
            this.txtRTNAME.Name = "txtRTNAME";
            this.txtRTNAME.Size = new System.Drawing.Size(115, 21);
            this.labelControl7.Location = new System.Drawing.Point(10, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "结算客户";
            // 
            // com_BK_BillCustName
            // 
            this.com_BK_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BillCustName.Location = new System.Drawing.Point(80, 56);
            this.com_BK_BillCustName.Name = "com_BK_BillCustName";
            this.com_BK_BillCustName.Size = new System.Drawing.Size(115, 21);
            this.labelControl8.Location = new System.Drawing.Point(205, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "客户编码";
            // 
            // TextBox_BK_BillCustCode
            // 
            this.TextBox_BK_BillCustCode.Location = new System.Drawing.Point(275, 56);
            this.TextBox_BK_BillCustCode.Name = "TextBox_BK_BillCustCode";
            this.TextBox_BK_BillCustCode.Size = new System.Drawing.Size(115, 21);
            this.labelControl9.Location = new System.Drawing.Point(400, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "账单期间";
            // 
            // cboPeriod_FM
            // 
            this.cboPeriod_FM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod_FM.Location = new System.Drawing.Point(470, 56);
            this.cboPeriod_FM.Name = "cboPeriod_FM";
            this.cboPeriod_FM.Size = new System.Drawing.Size(115, 21);
            this.labelControl10.Location = new System.Drawing.Point(595, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "至";
            // 
            // cboPeriod_To
            // 
            this.cboPeriod_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod_To.Location = new System.Drawing.Point(665, 56);
            this.cboPeriod_To.Name = "cboPeriod_To";
            this.cboPeriod_To.Size = new System.Drawing.Size(115, 21);
            this.labelControl11.Location = new System.Drawing.Point(790, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "操作方式";
            // 
            // Com_OptSel
            // 
            this.Com_OptSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_OptSel.Location = new System.Drawing.Point(860, 56);
            this.Com_OptSel.Name = "Com_OptSel";
            this.Com_OptSel.Size = new System.Drawing.Size(115, 21);
            this.labelControl12.Location = new System.Drawing.Point(985, 59);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "结算员";
            // 
            // txtSettUserName
            // 
            this.txtSettUserName.Location = new System.Drawing.Point(1055, 56);
            this.txtSettUserName.Name = "txtSettUserName";
            this.txtSettUserName.Size = new System.Drawing.Size(115, 21);
            this.labelControl13.Location = new System.Drawing.Point(10, 87);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "运费审核";
            // 
            // comTrucksignIn
            // 
            this.comTrucksignIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comTrucksignIn.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comTrucksignIn.Location = new System.Drawing.Point(80, 84);
            this.comTrucksignIn.Name = "comTrucksignIn";
            this.comTrucksignIn.Size = new System.Drawing.Size(115, 21);
            this.labelControl14.Location = new System.Drawing.Point(205, 87);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "操作审核";
            // 
            // comTrucksignOut
            // 
            this.comTrucksignOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comTrucksignOut.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comTrucksignOut.Location = new System.Drawing.Point(275, 84);
            this.comTrucksignOut.Name = "comTrucksignOut";
            this.comTrucksignOut.Size = new System.Drawing.Size(115, 21);
            this.labelControl15.Location = new System.Drawing.Point(400, 87);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "客户提货";
            // 
            // comSign_In
            // 
            this.comSign_In.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSign_In.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comSign_In.Location = new System.Drawing.Point(470, 84);
            this.comSign_In.Name = "comSign_In";
            this.comSign_In.Size = new System.Drawing.Size(115, 21);
            this.labelControl16.Location = new System.Drawing.Point(595, 87);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "客户送货";
            // 
            // comSign_Out
            // 
            this.comSign_Out.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSign_Out.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comSign_Out.Location = new System.Drawing.Point(665, 84);
            this.comSign_Out.Name = "comSign_Out";
            this.comSign_Out.Size = new System.Drawing.Size(115, 21);
            this.labelControl17.Location = new System.Drawing.Point(790, 87);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "客户操作";
            // 
            // comSign_OPT
            // 
            this.comSign_OPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSign_OPT.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.comSign_OPT.Location = new System.Drawing.Point(860, 84);
            this.comSign_OPT.Name = "comSign_OPT";
            this.comSign_OPT.Size = new System.Drawing.Size(115, 21);
            // 
            // chk_AR_Status
            // 
            this.chk_AR_Status.Properties.Caption = "应收已审核";
            this.chk_AR_Status.Location = new System.Drawing.Point(985, 84);
            this.chk_AR_Status.Name = "chk_AR_Status";
            this.chk_AR_Status.Size = new System.Drawing.Size(185, 21);
            this.labelControl18.Location = new System.Drawing.Point(10, 115);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "创建人";
            // 
            // txtRecorder
            // 
            this.txtRecorder.Location = new System.Drawing.Point(80, 112);
            this.txtRecorder.Name = "txtRecorder";
            this.txtRecorder.Size = new System.Drawing.Size(115, 21);
            this.labelControl19.Location = new System.Drawing.Point(205, 115);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "开单员";
            // 
            // txtBK_Sales
            // 
            this.txtBK_Sales.Location = new System.Drawing.Point(275, 112);
            this.txtBK_Sales.Name = "txtBK_Sales";
            this.txtBK_Sales.Size = new System.Drawing.Size(115, 21);
            // 
            // g2
            // 
            this.g2.Controls.Add(this.popupContainerEdit1);
            this.g2.Controls.Add(this._gc);
            this.g2.Controls.Add(this.P5);
            this.g2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g2.Location = new System.Drawing.Point(0, 166);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(1200, 500);
            this.g2.Text = "应收运费信息";
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(4, 22);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Size = new System.Drawing.Size(10, 21);
            // 
            // _gc
            // 
            this._gc.DataSource = this.binding_M;
            this._gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gc.MainView = this._gv;
            this._gc.Name = "_gc";
            this._gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this._gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gv});
            // 
            // _gv
            // 
            this._gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colAR_TRUCK_STATUS,
            this.colAR_OPT_STATUS,
            this.colSystem_LockStatus,
            this.colCUST_TRUCKIN_STATUS,
            this.colCUST_TRUCKOUT_STATUS,
            this.colCUST_OPT_STATUS,
            this.colAR_PERIOD,
            this.colPC_DATE,
            this.colPick,
            this.colBK_WB_NO,
            this.colBK_CHG_WB_NO,
            this.colBK_CHG_WB_NO_S,
            this.colBK_BillCode,
            this.colBK_BusinessType,
            this.colBK_BusinessType_S,
            this.colBK_RTNAME_F,
            this.colBK_RTNAME_S,
            this.colBK_RP_OptSel,
            this.colBK_RP_OptSel_S,
            this.colBK_CHGUNIT_F,
            this.colBK_CHGUNIT_S,
            this.colBK_RP_Time_F,
            this.colBK_RP_Time_S,
            this.colBK_BKD_NO_Q,
            this.colBK_BKD_NO_R,
            this.colBK_SHIP_NO,
            this.colBK_FROMTO,
            this.colBK_TOT_PCS,
            this.colPC_IN_NO,
            this.colPC_IN_CarNo,
            this.colPC_OUT_NO,
            this.colPC_Out_CarNo,
            this.colTINF_AMT,
            this.colTINS_AMT,
            this.colBK_Pick_Cust_Flag,
            this.colBK_Deli_Cust_Flag,
            this.colBK_SettUserName,
            this.colBK_Sales,
            this.colRecorder,
            this.colAR_TRUCK_NAME,
            this.colAR_TRUCK_DATE,
            this.colAR_UnTRUCK_NAME,
            this.colAR_UnTRUCK_DATE,
            this.colAR_OPT_NAME,
            this.colAR_OPT_DATE,
            this.colAR_UnOPT_NAME,
            this.colAR_UnOPT_DATE,
            this.colSystem_LockDate});
            this._gv.GridControl = this._gc;
            this._gv.Name = "_gv";
            this._gv.OptionsView.AllowCellMerge = true;
            this._gv.OptionsView.ColumnAutoWidth = false;
            this._gv.OptionsView.ShowFooter = true;
            this._gv.OptionsView.ShowGroupPanel = false;
            this._gv.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView1_CellMerge);
            this._gv.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this._gv_ShowGridMenu);
            this._gv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this._gv_RowCellStyle);
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 40;
            this.colAR_TRUCK_STATUS.Caption = "运费审核";
            this.colAR_TRUCK_STATUS.FieldName = "AR_TRUCK_STATUS";
            this.colAR_TRUCK_STATUS.Name = "colAR_TRUCK_STATUS";
            this.colAR_TRUCK_STATUS.OptionsColumn.ReadOnly = true;
            this.colAR_TRUCK_STATUS.Visible = true;
            this.colAR_TRUCK_STATUS.VisibleIndex = 1;
            this.colAR_TRUCK_STATUS.Width = 60;
            this.colAR_OPT_STATUS.Caption = "操作审核";
            this.colAR_OPT_STATUS.FieldName = "AR_OPT_STATUS";
            this.colAR_OPT_STATUS.Name = "colAR_OPT_STATUS";
            this.colAR_OPT_STATUS.OptionsColumn.ReadOnly = true;
            this.colAR_OPT_STATUS.Visible = true;
            this.colAR_OPT_STATUS.VisibleIndex = 2;
            this.colAR_OPT_STATUS.Width = 60;
            this.colSystem_LockStatus.Caption = "系统锁定";
            this.colSystem_LockStatus.FieldName = "System_LockStatus";
            this.colSystem_LockStatus.Name = "colSystem_LockStatus";
            this.colSystem_LockStatus.OptionsColumn.ReadOnly = true;
            this.colSystem_LockStatus.Visible = true;
            this.colSystem_LockStatus.VisibleIndex = 3;
            this.colSystem_LockStatus.Width = 60;
            this.colCUST_TRUCKIN_STATUS.Caption = "客户提货";
            this.colCUST_TRUCKIN_STATUS.FieldName = "CUST_TRUCKIN_STATUS";
            this.colCUST_TRUCKIN_STATUS.Name = "colCUST_TRUCKIN_STATUS";
            this.colCUST_TRUCKIN_STATUS.OptionsColumn.ReadOnly = true;
            this.colCUST_TRUCKIN_STATUS.Visible = true;
            this.colCUST_TRUCKIN_STATUS.VisibleIndex = 4;
            this.colCUST_TRUCKIN_STATUS.Width = 60;
            this.colCUST_TRUCKOUT_STATUS.Caption = "客户送货";
            this.colCUST_TRUCKOUT_STATUS.FieldName = "CUST_TRUCKOUT_STATUS";
            this.colCUST_TRUCKOUT_STATUS.Name = "colCUST_TRUCKOUT_STATUS";
            this.colCUST_TRUCKOUT_STATUS.OptionsColumn.ReadOnly = true;
            this.colCUST_TRUCKOUT_STATUS.Visible = true;
            this.colCUST_TRUCKOUT_STATUS.VisibleIndex = 5;
            this.colCUST_TRUCKOUT_STATUS.Width = 60;
            this.colCUST_OPT_STATUS.Caption = "客户操作";
            this.colCUST_OPT_STATUS.FieldName = "CUST_OPT_STATUS";
            this.colCUST_OPT_STATUS.Name = "colCUST_OPT_STATUS";
            this.colCUST_OPT_STATUS.OptionsColumn.ReadOnly = true;
            this.colCUST_OPT_STATUS.Visible = true;
            this.colCUST_OPT_STATUS.VisibleIndex = 6;
            this.colCUST_OPT_STATUS.Width = 60;
            this.colAR_PERIOD.Caption = "账单期间";
            this.colAR_PERIOD.FieldName = "AR_PERIOD";
            this.colAR_PERIOD.Name = "colAR_PERIOD";
            this.colAR_PERIOD.OptionsColumn.ReadOnly = true;
            this.colAR_PERIOD.Visible = true;
            this.colAR_PERIOD.VisibleIndex = 7;
            this.colAR_PERIOD.Width = 70;
            this.colPC_DATE.Caption = "日期";
            this.colPC_DATE.FieldName = "PC_DATE";
            this.colPC_DATE.Name = "colPC_DATE";
            this.colPC_DATE.OptionsColumn.ReadOnly = true;
            this.colPC_DATE.Visible = true;
            this.colPC_DATE.VisibleIndex = 8;
            this.colPC_DATE.Width = 80;
            this.colPick.Caption = "提货日期";
            this.colPick.FieldName = "Pick";
            this.colPick.Name = "colPick";
            this.colPick.OptionsColumn.ReadOnly = true;
            this.colPick.Visible = true;
            this.colPick.VisibleIndex = 9;
            this.colPick.Width = 80;
            this.colBK_WB_NO.Caption = "运单号";
            this.colBK_WB_NO.FieldName = "BK_WB_NO";
            this.colBK_WB_NO.Name = "colBK_WB_NO";
            this.colBK_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_WB_NO.Visible = true;
            this.colBK_WB_NO.VisibleIndex = 10;
            this.colBK_WB_NO.Width = 100;
            this.colBK_CHG_WB_NO.Caption = "头程计费单号";
            this.colBK_CHG_WB_NO.FieldName = "BK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.Name = "colBK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO.Visible = true;
            this.colBK_CHG_WB_NO.VisibleIndex = 11;
            this.colBK_CHG_WB_NO.Width = 100;
            this.colBK_CHG_WB_NO_S.Caption = "二程计费单号";
            this.colBK_CHG_WB_NO_S.FieldName = "BK_CHG_WB_NO_S";
            this.colBK_CHG_WB_NO_S.Name = "colBK_CHG_WB_NO_S";
            this.colBK_CHG_WB_NO_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO_S.Visible = true;
            this.colBK_CHG_WB_NO_S.VisibleIndex = 12;
            this.colBK_CHG_WB_NO_S.Width = 100;
            this.colBK_BillCode.Caption = "结算客户";
            this.colBK_BillCode.FieldName = "BK_BillCode";
            this.colBK_BillCode.Name = "colBK_BillCode";
            this.colBK_BillCode.OptionsColumn.ReadOnly = true;
            this.colBK_BillCode.Visible = true;
            this.colBK_BillCode.VisibleIndex = 13;
            this.colBK_BillCode.Width = 70;
            this.colBK_BusinessType.Caption = "业务类型";
            this.colBK_BusinessType.FieldName = "BK_BusinessType";
            this.colBK_BusinessType.Name = "colBK_BusinessType";
            this.colBK_BusinessType.OptionsColumn.ReadOnly = true;
            this.colBK_BusinessType.Visible = true;
            this.colBK_BusinessType.VisibleIndex = 14;
            this.colBK_BusinessType.Width = 80;
            this.colBK_BusinessType_S.Caption = "二程业务类型";
            this.colBK_BusinessType_S.FieldName = "BK_BusinessType_S";
            this.colBK_BusinessType_S.Name = "colBK_BusinessType_S";
            this.colBK_BusinessType_S.OptionsColumn.ReadOnly = true;
            this.colBK_BusinessType_S.Visible = true;
            this.colBK_BusinessType_S.VisibleIndex = 15;
            this.colBK_BusinessType_S.Width = 80;
            this.colBK_RTNAME_F.Caption = "头程线路";
            this.colBK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.colBK_RTNAME_F.Name = "colBK_RTNAME_F";
            this.colBK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.colBK_RTNAME_F.Visible = true;
            this.colBK_RTNAME_F.VisibleIndex = 16;
            this.colBK_RTNAME_F.Width = 120;
            this.colBK_RTNAME_S.Caption = "二程线路";
            this.colBK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.colBK_RTNAME_S.Name = "colBK_RTNAME_S";
            this.colBK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.colBK_RTNAME_S.Visible = true;
            this.colBK_RTNAME_S.VisibleIndex = 17;
            this.colBK_RTNAME_S.Width = 120;
            this.colBK_RP_OptSel.Caption = "头程操作方式";
            this.colBK_RP_OptSel.FieldName = "BK_RP_OptSel";
            this.colBK_RP_OptSel.Name = "colBK_RP_OptSel";
            this.colBK_RP_OptSel.OptionsColumn.ReadOnly = true;
            this.colBK_RP_OptSel.Visible = true;
            this.colBK_RP_OptSel.VisibleIndex = 18;
            this.colBK_RP_OptSel.Width = 80;
            this.colBK_RP_OptSel_S.Caption = "二程操作方式";
            this.colBK_RP_OptSel_S.FieldName = "BK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.Name = "colBK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.OptionsColumn.ReadOnly = true;
            this.colBK_RP_OptSel_S.Visible = true;
            this.colBK_RP_OptSel_S.VisibleIndex = 19;
            this.colBK_RP_OptSel_S.Width = 80;
            this.colBK_CHGUNIT_F.Caption = "头程计费单位";
            this.colBK_CHGUNIT_F.FieldName = "BK_CHGUNIT_F";
            this.colBK_CHGUNIT_F.Name = "colBK_CHGUNIT_F";
            this.colBK_CHGUNIT_F.OptionsColumn.ReadOnly = true;
            this.colBK_CHGUNIT_F.Visible = true;
            this.colBK_CHGUNIT_F.VisibleIndex = 20;
            this.colBK_CHGUNIT_F.Width = 70;
            this.colBK_CHGUNIT_S.Caption = "二程计费单位";
            this.colBK_CHGUNIT_S.FieldName = "BK_CHGUNIT_S";
            this.colBK_CHGUNIT_S.Name = "colBK_CHGUNIT_S";
            this.colBK_CHGUNIT_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHGUNIT_S.Visible = true;
            this.colBK_CHGUNIT_S.VisibleIndex = 21;
            this.colBK_CHGUNIT_S.Width = 70;
            this.colBK_RP_Time_F.Caption = "头程报价时间";
            this.colBK_RP_Time_F.FieldName = "BK_RP_Time_F";
            this.colBK_RP_Time_F.Name = "colBK_RP_Time_F";
            this.colBK_RP_Time_F.OptionsColumn.ReadOnly = true;
            this.colBK_RP_Time_F.Visible = true;
            this.colBK_RP_Time_F.VisibleIndex = 22;
            this.colBK_RP_Time_F.Width = 80;
            this.colBK_RP_Time_S.Caption = "二程报价时间";
            this.colBK_RP_Time_S.FieldName = "BK_RP_Time_S";
            this.colBK_RP_Time_S.Name = "colBK_RP_Time_S";
            this.colBK_RP_Time_S.OptionsColumn.ReadOnly = true;
            this.colBK_RP_Time_S.Visible = true;
            this.colBK_RP_Time_S.VisibleIndex = 23;
            this.colBK_RP_Time_S.Width = 80;
            this.colBK_BKD_NO_Q.Caption = "订舱号(起)";
            this.colBK_BKD_NO_Q.FieldName = "BK_BKD_NO_Q";
            this.colBK_BKD_NO_Q.Name = "colBK_BKD_NO_Q";
            this.colBK_BKD_NO_Q.OptionsColumn.ReadOnly = true;
            this.colBK_BKD_NO_Q.Visible = true;
            this.colBK_BKD_NO_Q.VisibleIndex = 24;
            this.colBK_BKD_NO_Q.Width = 80;
            this.colBK_BKD_NO_R.Caption = "订舱号(回)";
            this.colBK_BKD_NO_R.FieldName = "BK_BKD_NO_R";
            this.colBK_BKD_NO_R.Name = "colBK_BKD_NO_R";
            this.colBK_BKD_NO_R.OptionsColumn.ReadOnly = true;
            this.colBK_BKD_NO_R.Visible = true;
            this.colBK_BKD_NO_R.VisibleIndex = 25;
            this.colBK_BKD_NO_R.Width = 80;
            this.colBK_SHIP_NO.Caption = "船名航次";
            this.colBK_SHIP_NO.FieldName = "BK_SHIP_NO";
            this.colBK_SHIP_NO.Name = "colBK_SHIP_NO";
            this.colBK_SHIP_NO.OptionsColumn.ReadOnly = true;
            this.colBK_SHIP_NO.Visible = true;
            this.colBK_SHIP_NO.VisibleIndex = 26;
            this.colBK_SHIP_NO.Width = 80;
            this.colBK_FROMTO.Caption = "起讫";
            this.colBK_FROMTO.FieldName = "BK_FROMTO";
            this.colBK_FROMTO.Name = "colBK_FROMTO";
            this.colBK_FROMTO.OptionsColumn.ReadOnly = true;
            this.colBK_FROMTO.Visible = true;
            this.colBK_FROMTO.VisibleIndex = 27;
            this.colBK_FROMTO.Width = 80;
            this.colBK_TOT_PCS.Caption = "件数";
            this.colBK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.colBK_TOT_PCS.Name = "colBK_TOT_PCS";
            this.colBK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.colBK_TOT_PCS.Visible = true;
            this.colBK_TOT_PCS.VisibleIndex = 28;
            this.colBK_TOT_PCS.Width = 50;
            this.colPC_IN_NO.Caption = "入仓派车单";
            this.colPC_IN_NO.FieldName = "PC_IN_NO";
            this.colPC_IN_NO.Name = "colPC_IN_NO";
            this.colPC_IN_NO.OptionsColumn.ReadOnly = true;
            this.colPC_IN_NO.Visible = true;
            this.colPC_IN_NO.VisibleIndex = 29;
            this.colPC_IN_NO.Width = 90;
            this.colPC_IN_CarNo.Caption = "入仓车牌";
            this.colPC_IN_CarNo.FieldName = "PC_IN_CarNo";
            this.colPC_IN_CarNo.Name = "colPC_IN_CarNo";
            this.colPC_IN_CarNo.OptionsColumn.ReadOnly = true;
            this.colPC_IN_CarNo.Visible = true;
            this.colPC_IN_CarNo.VisibleIndex = 30;
            this.colPC_IN_CarNo.Width = 80;
            this.colPC_OUT_NO.Caption = "出仓派车单";
            this.colPC_OUT_NO.FieldName = "PC_OUT_NO";
            this.colPC_OUT_NO.Name = "colPC_OUT_NO";
            this.colPC_OUT_NO.OptionsColumn.ReadOnly = true;
            this.colPC_OUT_NO.Visible = true;
            this.colPC_OUT_NO.VisibleIndex = 31;
            this.colPC_OUT_NO.Width = 90;
            this.colPC_Out_CarNo.Caption = "出仓车牌";
            this.colPC_Out_CarNo.FieldName = "PC_Out_CarNo";
            this.colPC_Out_CarNo.Name = "colPC_Out_CarNo";
            this.colPC_Out_CarNo.OptionsColumn.ReadOnly = true;
            this.colPC_Out_CarNo.Visible = true;
            this.colPC_Out_CarNo.VisibleIndex = 32;
            this.colPC_Out_CarNo.Width = 80;
            this.colTINF_AMT.Caption = "头程运费";
            this.colTINF_AMT.FieldName = "TINF_AMT";
            this.colTINF_AMT.Name = "colTINF_AMT";
            this.colTINF_AMT.OptionsColumn.ReadOnly = true;
            this.colTINF_AMT.Visible = true;
            this.colTINF_AMT.VisibleIndex = 33;
            this.colTINF_AMT.Width = 70;
            this.colTINS_AMT.Caption = "二程运费";
            this.colTINS_AMT.FieldName = "TINS_AMT";
            this.colTINS_AMT.Name = "colTINS_AMT";
            this.colTINS_AMT.OptionsColumn.ReadOnly = true;
            this.colTINS_AMT.Visible = true;
            this.colTINS_AMT.VisibleIndex = 34;
            this.colTINS_AMT.Width = 70;
            this.colBK_Pick_Cust_Flag.Caption = "客户提货";
            this.colBK_Pick_Cust_Flag.FieldName = "BK_Pick_Cust_Flag";
            this.colBK_Pick_Cust_Flag.Name = "colBK_Pick_Cust_Flag";
            this.colBK_Pick_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.colBK_Pick_Cust_Flag.Visible = true;
            this.colBK_Pick_Cust_Flag.VisibleIndex = 35;
            this.colBK_Pick_Cust_Flag.Width = 60;
            this.colBK_Deli_Cust_Flag.Caption = "客户送货";
            this.colBK_Deli_Cust_Flag.FieldName = "BK_Deli_Cust_Flag";
            this.colBK_Deli_Cust_Flag.Name = "colBK_Deli_Cust_Flag";
            this.colBK_Deli_Cust_Flag.OptionsColumn.ReadOnly = true;
            this.colBK_Deli_Cust_Flag.Visible = true;
            this.colBK_Deli_Cust_Flag.VisibleIndex = 36;
            this.colBK_Deli_Cust_Flag.Width = 60;
            this.colBK_SettUserName.Caption = "结算员";
            this.colBK_SettUserName.FieldName = "BK_SettUserName";
            this.colBK_SettUserName.Name = "colBK_SettUserName";
            this.colBK_SettUserName.OptionsColumn.ReadOnly = true;
            this.colBK_SettUserName.Visible = true;
            this.colBK_SettUserName.VisibleIndex = 37;
            this.colBK_SettUserName.Width = 70;
            this.colBK_Sales.Caption = "开单员";
            this.colBK_Sales.FieldName = "BK_Sales";
            this.colBK_Sales.Name = "colBK_Sales";
            this.colBK_Sales.OptionsColumn.ReadOnly = true;
            this.colBK_Sales.Visible = true;
            this.colBK_Sales.VisibleIndex = 38;
            this.colBK_Sales.Width = 70;
            this.colRecorder.Caption = "创建人";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.OptionsColumn.ReadOnly = true;
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 39;
            this.colRecorder.Width = 70;
            this.colAR_TRUCK_NAME.Caption = "运费审核人";
            this.colAR_TRUCK_NAME.FieldName = "AR_TRUCK_NAME";
            this.colAR_TRUCK_NAME.Name = "colAR_TRUCK_NAME";
            this.colAR_TRUCK_NAME.OptionsColumn.ReadOnly = true;
            this.colAR_TRUCK_NAME.Visible = true;
            this.colAR_TRUCK_NAME.VisibleIndex = 40;
            this.colAR_TRUCK_NAME.Width = 70;
            this.colAR_TRUCK_DATE.Caption = "运费审核时间";
            this.colAR_TRUCK_DATE.FieldName = "AR_TRUCK_DATE";
            this.colAR_TRUCK_DATE.Name = "colAR_TRUCK_DATE";
            this.colAR_TRUCK_DATE.OptionsColumn.ReadOnly = true;
            this.colAR_TRUCK_DATE.Visible = true;
            this.colAR_TRUCK_DATE.VisibleIndex = 41;
            this.colAR_TRUCK_DATE.Width = 110;
            this.colAR_UnTRUCK_NAME.Caption = "运费反审人";
            this.colAR_UnTRUCK_NAME.FieldName = "AR_UnTRUCK_NAME";
            this.colAR_UnTRUCK_NAME.Name = "colAR_UnTRUCK_NAME";
            this.colAR_UnTRUCK_NAME.OptionsColumn.ReadOnly = true;
            this.colAR_UnTRUCK_NAME.Visible = true;
            this.colAR_UnTRUCK_NAME.VisibleIndex = 42;
            this.colAR_UnTRUCK_NAME.Width = 70;
            this.colAR_UnTRUCK_DATE.Caption = "运费反审时间";
            this.colAR_UnTRUCK_DATE.FieldName = "AR_UnTRUCK_DATE";
            this.colAR_UnTRUCK_DATE.Name = "colAR_UnTRUCK_DATE";
            this.colAR_UnTRUCK_DATE.OptionsColumn.ReadOnly = true;
            this.colAR_UnTRUCK_DATE.Visible = true;
            this.colAR_UnTRUCK_DATE.VisibleIndex = 43;
            this.colAR_UnTRUCK_DATE.Width = 110;
            this.colAR_OPT_NAME.Caption = "操作审核人";
            this.colAR_OPT_NAME.FieldName = "AR_OPT_NAME";
            this.colAR_OPT_NAME.Name = "colAR_OPT_NAME";
            this.colAR_OPT_NAME.OptionsColumn.ReadOnly = true;
            this.colAR_OPT_NAME.Visible = true;
            this.colAR_OPT_NAME.VisibleIndex = 44;
            this.colAR_OPT_NAME.Width = 70;
            this.colAR_OPT_DATE.Caption = "操作审核时间";
            this.colAR_OPT_DATE.FieldName = "AR_OPT_DATE";
            this.colAR_OPT_DATE.Name = "colAR_OPT_DATE";
            this.colAR_OPT_DATE.OptionsColumn.ReadOnly = true;
            this.colAR_OPT_DATE.Visible = true;
            this.colAR_OPT_DATE.VisibleIndex = 45;
            this.colAR_OPT_DATE.Width = 110;
            this.colAR_UnOPT_NAME.Caption = "操作反审人";
            this.colAR_UnOPT_NAME.FieldName = "AR_UnOPT_NAME";
            this.colAR_UnOPT_NAME.Name = "colAR_UnOPT_NAME";
            this.colAR_UnOPT_NAME.OptionsColumn.ReadOnly = true;
            this.colAR_UnOPT_NAME.Visible = true;
            this.colAR_UnOPT_NAME.VisibleIndex = 46;
            this.colAR_UnOPT_NAME.Width = 70;
            this.colAR_UnOPT_DATE.Caption = "操作反审时间";
            this.colAR_UnOPT_DATE.FieldName = "AR_UnOPT_DATE";
            this.colAR_UnOPT_DATE.Name = "colAR_UnOPT_DATE";
            this.colAR_UnOPT_DATE.OptionsColumn.ReadOnly = true;
            this.colAR_UnOPT_DATE.Visible = true;
            this.colAR_UnOPT_DATE.VisibleIndex = 47;
            this.colAR_UnOPT_DATE.Width = 110;
            this.colSystem_LockDate.Caption = "反锁时间";
            this.colSystem_LockDate.FieldName = "System_LockDate";
            this.colSystem_LockDate.Name = "colSystem_LockDate";
            this.colSystem_LockDate.OptionsColumn.ReadOnly = true;
            this.colSystem_LockDate.Visible = true;
            this.colSystem_LockDate.VisibleIndex = 48;
            this.colSystem_LockDate.Width = 110;
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "V_TB_AR_Info_B0809";
            this.binding_M.DataSource = this._dsMain;
            // 
            // _dsMain
            // 
            this._dsMain.DataSetName = "DataSet_TB_AR_Info";
            // 
            // P5
            // 
            this.P5.Controls.Add(this.pageControls1);
            this.P5.Controls.Add(this.btnUnSelAll);
            this.P5.Controls.Add(this.btnSelAll);
            this.P5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(1196, 30);
            // 
            // btnSelAll
            // 
            this.btnSelAll.Location = new System.Drawing.Point(4, 3);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelAll.Text = "全选";
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // btnUnSelAll
            // 
            this.btnUnSelAll.Location = new System.Drawing.Point(84, 3);
            this.btnUnSelAll.Name = "btnUnSelAll";
            this.btnUnSelAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnSelAll.Text = "全不选";
            this.btnUnSelAll.Click += new System.EventHandler(this.btnUnSelAll_Click);
            // 
            // pageControls1
            // 
            this.pageControls1.CurrentPage = 1;
            this.pageControls1.Location = new System.Drawing.Point(170, 2);
            this.pageControls1.Name = "pageControls1";
            this.pageControls1.RowsInPage = 100;
            this.pageControls1.Size = new System.Drawing.Size(900, 26);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gridControl1);
            this.popupContainerControl1.Controls.Add(this.panelControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(700, 260);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label_Title);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 24);
            // 
            // label_Title
            // 
            this.label_Title.Location = new System.Drawing.Point(4, 5);
            this.label_Title.Name = "label_Title";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Fee;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView_Dtl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Dtl});
            // 
            // gridView_Dtl
            // 
            this.gridView_Dtl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDtl_BK_NO,
            this.colDtl_BK_RT_Code,
            this.colDtl_BK_RT_Name,
            this.colDtl_BK_Type_Name,
            this.colDtl_BK_Rec_Code,
            this.colDtl_BK_Rec_Name,
            this.colDtl_BK_Rec_Unit,
            this.colDtl_BK_CcyCode,
            this.colDtl_BK_Cal_Rate,
            this.colDtl_BK_Chg_Qty,
            this.colDtl_BK_Price,
            this.colDtl_BK_AMT,
            this.colDtl_BK_RMK,
            this.colDtl_BK_Cal_Date});
            this.gridView_Dtl.GridControl = this.gridControl1;
            this.gridView_Dtl.Name = "gridView_Dtl";
            this.gridView_Dtl.OptionsBehavior.Editable = false;
            this.gridView_Dtl.OptionsView.ShowGroupPanel = false;
            this.colDtl_BK_NO.Caption = "单据编号";
            this.colDtl_BK_NO.FieldName = "BK_NO";
            this.colDtl_BK_NO.Name = "colDtl_BK_NO";
            this.colDtl_BK_NO.Visible = true;
            this.colDtl_BK_NO.VisibleIndex = 0;
            this.colDtl_BK_RT_Code.Caption = "线路编码";
            this.colDtl_BK_RT_Code.FieldName = "BK_RT_Code";
            this.colDtl_BK_RT_Code.Name = "colDtl_BK_RT_Code";
            this.colDtl_BK_RT_Code.Visible = true;
            this.colDtl_BK_RT_Code.VisibleIndex = 1;
            this.colDtl_BK_RT_Name.Caption = "线路";
            this.colDtl_BK_RT_Name.FieldName = "BK_RT_Name";
            this.colDtl_BK_RT_Name.Name = "colDtl_BK_RT_Name";
            this.colDtl_BK_RT_Name.Visible = true;
            this.colDtl_BK_RT_Name.VisibleIndex = 2;
            this.colDtl_BK_Type_Name.Caption = "类别";
            this.colDtl_BK_Type_Name.FieldName = "BK_Type_Name";
            this.colDtl_BK_Type_Name.Name = "colDtl_BK_Type_Name";
            this.colDtl_BK_Type_Name.Visible = true;
            this.colDtl_BK_Type_Name.VisibleIndex = 3;
            this.colDtl_BK_Rec_Code.Caption = "费用编码";
            this.colDtl_BK_Rec_Code.FieldName = "BK_Rec_Code";
            this.colDtl_BK_Rec_Code.Name = "colDtl_BK_Rec_Code";
            this.colDtl_BK_Rec_Code.Visible = true;
            this.colDtl_BK_Rec_Code.VisibleIndex = 4;
            this.colDtl_BK_Rec_Name.Caption = "费用名称";
            this.colDtl_BK_Rec_Name.FieldName = "BK_Rec_Name";
            this.colDtl_BK_Rec_Name.Name = "colDtl_BK_Rec_Name";
            this.colDtl_BK_Rec_Name.Visible = true;
            this.colDtl_BK_Rec_Name.VisibleIndex = 5;
            this.colDtl_BK_Rec_Unit.Caption = "计费单位";
            this.colDtl_BK_Rec_Unit.FieldName = "BK_Rec_Unit";
            this.colDtl_BK_Rec_Unit.Name = "colDtl_BK_Rec_Unit";
            this.colDtl_BK_Rec_Unit.Visible = true;
            this.colDtl_BK_Rec_Unit.VisibleIndex = 6;
            this.colDtl_BK_CcyCode.Caption = "币别";
            this.colDtl_BK_CcyCode.FieldName = "BK_CcyCode";
            this.colDtl_BK_CcyCode.Name = "colDtl_BK_CcyCode";
            this.colDtl_BK_CcyCode.Visible = true;
            this.colDtl_BK_CcyCode.VisibleIndex = 7;
            this.colDtl_BK_Cal_Rate.Caption = "费率";
            this.colDtl_BK_Cal_Rate.FieldName = "BK_Cal_Rate";
            this.colDtl_BK_Cal_Rate.Name = "colDtl_BK_Cal_Rate";
            this.colDtl_BK_Cal_Rate.Visible = true;
            this.colDtl_BK_Cal_Rate.VisibleIndex = 8;
            this.colDtl_BK_Chg_Qty.Caption = "数量";
            this.colDtl_BK_Chg_Qty.FieldName = "BK_Chg_Qty";
            this.colDtl_BK_Chg_Qty.Name = "colDtl_BK_Chg_Qty";
            this.colDtl_BK_Chg_Qty.Visible = true;
            this.colDtl_BK_Chg_Qty.VisibleIndex = 9;
            this.colDtl_BK_Price.Caption = "单价";
            this.colDtl_BK_Price.FieldName = "BK_Price";
            this.colDtl_BK_Price.Name = "colDtl_BK_Price";
            this.colDtl_BK_Price.Visible = true;
            this.colDtl_BK_Price.VisibleIndex = 10;
            this.colDtl_BK_AMT.Caption = "金额";
            this.colDtl_BK_AMT.FieldName = "BK_AMT";
            this.colDtl_BK_AMT.Name = "colDtl_BK_AMT";
            this.colDtl_BK_AMT.Visible = true;
            this.colDtl_BK_AMT.VisibleIndex = 11;
            this.colDtl_BK_RMK.Caption = "备注";
            this.colDtl_BK_RMK.FieldName = "BK_RMK";
            this.colDtl_BK_RMK.Name = "colDtl_BK_RMK";
            this.colDtl_BK_RMK.Visible = true;
            this.colDtl_BK_RMK.VisibleIndex = 12;
            this.colDtl_BK_Cal_Date.Caption = "计费日期";
            this.colDtl_BK_Cal_Date.FieldName = "BK_Cal_Date";
            this.colDtl_BK_Cal_Date.Name = "colDtl_BK_Cal_Date";
            this.colDtl_BK_Cal_Date.Visible = true;
            this.colDtl_BK_Cal_Date.VisibleIndex = 13;
            // 
            // binding_Fee
            // 
            this.binding_Fee.DataMember = "TB_BillReceiptForDetailAll";
            this.binding_Fee.DataSource = this._dsMain;
            // 
            // FrmARMenu_B0809
            // 
            this.ClientSize = new System.Drawing.Size(1200, 666);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmARMenu_B0809";
            this.Text = "应收运费信息";
            this.Load += new System.EventHandler(this.FrmARMenu_prilelin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Fee)).EndInit();
            this.g1.ResumeLayout(false);
            this.g2.ResumeLayout(false);
            this.P5.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
