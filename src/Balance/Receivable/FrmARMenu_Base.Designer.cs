// Designer piece of FrmARMenu_Base (missing from the first commit): the controls the code uses and their layout.
namespace Services.UI.Balance.Receivable
{
    partial class FrmARMenu_Base
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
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
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtWbNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.com_BK_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TextBox_BK_BillCustCode = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRTNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod_FM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod_To = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Com_OptSel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.Com_BusinessType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_AR_Status = new DevExpress.XtraEditors.CheckEdit();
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
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtRecorder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtBK_Sales = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtSignName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtPC_NO = new DevExpress.XtraEditors.TextEdit();
            this.g2 = new DevExpress.XtraEditors.GroupControl();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.gc_Main = new DevExpress.XtraGrid.GridControl();
            this._gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn144 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BusinessType_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn146 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Add_Free = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colBK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RT_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RT_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Type_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Rec_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Rec_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Rec_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CcyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Cal_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Chg_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_TaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Cal_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.binding_Fee = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).BeginInit();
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
            this.btn_SaveGV,
            this.btnExit});
            this.barManager1.MaxItemId = 14;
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
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 10;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "退出";
            this.btnExit.Id = 11;
            this.btnExit.ImageIndex = 0;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.labelControl1);
            this.g1.Controls.Add(this.StartDate);
            this.g1.Controls.Add(this.labelControl2);
            this.g1.Controls.Add(this.EndDate);
            this.g1.Controls.Add(this.labelControl3);
            this.g1.Controls.Add(this.txtWbNO);
            this.g1.Controls.Add(this.labelControl4);
            this.g1.Controls.Add(this.com_BK_BillCustName);
            this.g1.Controls.Add(this.labelControl5);
            this.g1.Controls.Add(this.TextBox_BK_BillCustCode);
            this.g1.Controls.Add(this.labelControl6);
            this.g1.Controls.Add(this.txtRTNAME);
            this.g1.Controls.Add(this.labelControl7);
            this.g1.Controls.Add(this.cboPeriod_FM);
            this.g1.Controls.Add(this.labelControl8);
            this.g1.Controls.Add(this.cboPeriod_To);
            this.g1.Controls.Add(this.labelControl10);
            this.g1.Controls.Add(this.Com_OptSel);
            this.g1.Controls.Add(this.labelControl11);
            this.g1.Controls.Add(this.txtSettUserName);
            this.g1.Controls.Add(this.labelControl12);
            this.g1.Controls.Add(this.Com_BusinessType);
            this.g1.Controls.Add(this.chk_AR_Status);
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
            this.g1.Controls.Add(this.labelControl18);
            this.g1.Controls.Add(this.txtRecorder);
            this.g1.Controls.Add(this.labelControl19);
            this.g1.Controls.Add(this.txtBK_Sales);
            this.g1.Controls.Add(this.labelControl20);
            this.g1.Controls.Add(this.txtSignName);
            this.g1.Controls.Add(this.labelControl21);
            this.g1.Controls.Add(this.txtInvNo);
            this.g1.Controls.Add(this.labelControl38);
            this.g1.Controls.Add(this.txtPC_NO);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 26);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(1200, 140);
            this.g1.Text = "查询条件";
            this.labelControl1.Location = new System.Drawing.Point(10, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "开单日期";
            // 
            // StartDate
            // 
            this.StartDate.EditValue = null;
            this.StartDate.Location = new System.Drawing.Point(80, 28);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new System.Drawing.Size(115, 21);
            this.labelControl2.Location = new System.Drawing.Point(205, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "至";
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.Location = new System.Drawing.Point(275, 28);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(115, 21);
            this.labelControl3.Location = new System.Drawing.Point(400, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "运单号";
            // 
            // txtWbNO
            // 
            this.txtWbNO.Location = new System.Drawing.Point(470, 28);
            this.txtWbNO.Name = "txtWbNO";
            this.txtWbNO.Size = new System.Drawing.Size(115, 21);
            this.labelControl4.Location = new System.Drawing.Point(595, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "结算客户";
            // 
            // com_BK_BillCustName
            // 
            this.com_BK_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BillCustName.Location = new System.Drawing.Point(665, 28);
            this.com_BK_BillCustName.Name = "com_BK_BillCustName";
            this.com_BK_BillCustName.Size = new System.Drawing.Size(115, 21);
            this.labelControl5.Location = new System.Drawing.Point(790, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "客户编码";
            // 
            // TextBox_BK_BillCustCode
            // 
            this.TextBox_BK_BillCustCode.Location = new System.Drawing.Point(860, 28);
            this.TextBox_BK_BillCustCode.Name = "TextBox_BK_BillCustCode";
            this.TextBox_BK_BillCustCode.Size = new System.Drawing.Size(115, 21);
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
            this.labelControl7.Text = "账单期间";
            // 
            // cboPeriod_FM
            // 
            this.cboPeriod_FM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod_FM.Location = new System.Drawing.Point(80, 56);
            this.cboPeriod_FM.Name = "cboPeriod_FM";
            this.cboPeriod_FM.Size = new System.Drawing.Size(115, 21);
            this.labelControl8.Location = new System.Drawing.Point(205, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "至";
            // 
            // cboPeriod_To
            // 
            this.cboPeriod_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod_To.Location = new System.Drawing.Point(275, 56);
            this.cboPeriod_To.Name = "cboPeriod_To";
            this.cboPeriod_To.Size = new System.Drawing.Size(115, 21);
            this.labelControl10.Location = new System.Drawing.Point(400, 59);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "操作方式";
            // 
            // Com_OptSel
            // 
            this.Com_OptSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_OptSel.Location = new System.Drawing.Point(470, 56);
            this.Com_OptSel.Name = "Com_OptSel";
            this.Com_OptSel.Size = new System.Drawing.Size(115, 21);
            this.labelControl11.Location = new System.Drawing.Point(595, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "结算员";
            // 
            // txtSettUserName
            // 
            this.txtSettUserName.Location = new System.Drawing.Point(665, 56);
            this.txtSettUserName.Name = "txtSettUserName";
            this.txtSettUserName.Size = new System.Drawing.Size(115, 21);
            this.labelControl12.Location = new System.Drawing.Point(790, 59);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "业务类型";
            // 
            // Com_BusinessType
            // 
            this.Com_BusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Com_BusinessType.Location = new System.Drawing.Point(860, 56);
            this.Com_BusinessType.Name = "Com_BusinessType";
            this.Com_BusinessType.Size = new System.Drawing.Size(115, 21);
            // 
            // chk_AR_Status
            // 
            this.chk_AR_Status.Properties.Caption = "应收已审核";
            this.chk_AR_Status.Location = new System.Drawing.Point(985, 56);
            this.chk_AR_Status.Name = "chk_AR_Status";
            this.chk_AR_Status.Size = new System.Drawing.Size(185, 21);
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
            this.labelControl18.Location = new System.Drawing.Point(985, 87);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "创建人";
            // 
            // txtRecorder
            // 
            this.txtRecorder.Location = new System.Drawing.Point(1055, 84);
            this.txtRecorder.Name = "txtRecorder";
            this.txtRecorder.Size = new System.Drawing.Size(115, 21);
            this.labelControl19.Location = new System.Drawing.Point(10, 115);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "开单员";
            // 
            // txtBK_Sales
            // 
            this.txtBK_Sales.Location = new System.Drawing.Point(80, 112);
            this.txtBK_Sales.Name = "txtBK_Sales";
            this.txtBK_Sales.Size = new System.Drawing.Size(115, 21);
            this.labelControl20.Location = new System.Drawing.Point(205, 115);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "签收人";
            // 
            // txtSignName
            // 
            this.txtSignName.Location = new System.Drawing.Point(275, 112);
            this.txtSignName.Name = "txtSignName";
            this.txtSignName.Size = new System.Drawing.Size(115, 21);
            this.labelControl21.Location = new System.Drawing.Point(400, 115);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "发票号";
            // 
            // txtInvNo
            // 
            this.txtInvNo.Location = new System.Drawing.Point(470, 112);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(115, 21);
            this.labelControl38.Location = new System.Drawing.Point(595, 115);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "派车单号";
            // 
            // txtPC_NO
            // 
            this.txtPC_NO.Location = new System.Drawing.Point(665, 112);
            this.txtPC_NO.Name = "txtPC_NO";
            this.txtPC_NO.Size = new System.Drawing.Size(115, 21);
            // 
            // g2
            // 
            this.g2.Controls.Add(this.popupContainerEdit1);
            this.g2.Controls.Add(this.gc_Main);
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
            // gc_Main
            // 
            this.gc_Main.DataSource = this.binding_M;
            this.gc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Main.MainView = this._gv;
            this.gc_Main.Name = "gc_Main";
            this.gc_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gv});
            // 
            // _gv
            // 
            this._gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn67,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.bandedGridColumn1,
            this.gridColumn20,
            this.gridColumn6,
            this.gridColumn63,
            this.gridColumn104,
            this.gridColumn105,
            this.gridColumn8,
            this.gridColumn144,
            this.colBK_BusinessType_S,
            this.gridColumn15,
            this.gridColumn109,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.bandedGridColumn2,
            this.bandedGridColumn34,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.bandedGridColumn19,
            this.bandedGridColumn35,
            this.colBK_TOT_PCS,
            this.gridColumn17,
            this.gridColumn102,
            this.bandedGridColumn37,
            this.bandedGridColumn36,
            this.bandedGridColumn40,
            this.gridColumn103,
            this.bandedGridColumn39,
            this.bandedGridColumn38,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn110,
            this.gridColumn146,
            this.gridColumn29,
            this.gridColumn28,
            this.bandedGridColumn21,
            this.Add_Free});
            this._gv.GridControl = this.gc_Main;
            this._gv.Name = "_gv";
            this._gv.OptionsView.AllowCellMerge = true;
            this._gv.OptionsView.ColumnAutoWidth = false;
            this._gv.OptionsView.ShowFooter = true;
            this._gv.OptionsView.ShowGroupPanel = false;
            this._gv.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView1_CellMerge);
            this._gv.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this._gv_ShowGridMenu);
            this.gridColumn2.Caption = "选择";
            this.gridColumn2.FieldName = "Selected";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 40;
            this.gridColumn3.Caption = "运费审核";
            this.gridColumn3.FieldName = "AR_TRUCK_STATUS";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 60;
            this.gridColumn67.Caption = "操作审核";
            this.gridColumn67.FieldName = "AR_OPT_STATUS";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.ReadOnly = true;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 2;
            this.gridColumn67.Width = 60;
            this.gridColumn4.Caption = "系统锁定";
            this.gridColumn4.FieldName = "System_LockStatus";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 60;
            this.gridColumn5.Caption = "客户提货";
            this.gridColumn5.FieldName = "CUST_TRUCKIN_STATUS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 60;
            this.gridColumn7.Caption = "客户送货";
            this.gridColumn7.FieldName = "CUST_TRUCKOUT_STATUS";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 60;
            this.bandedGridColumn1.Caption = "客户操作";
            this.bandedGridColumn1.FieldName = "CUST_OPT_STATUS";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.VisibleIndex = 6;
            this.bandedGridColumn1.Width = 60;
            this.gridColumn20.Caption = "账单期间";
            this.gridColumn20.FieldName = "AR_PERIOD";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 7;
            this.gridColumn20.Width = 70;
            this.gridColumn6.Caption = "日期";
            this.gridColumn6.FieldName = "PC_DATE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 80;
            this.gridColumn63.Caption = "运单号";
            this.gridColumn63.FieldName = "BK_WB_NO";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 9;
            this.gridColumn63.Width = 100;
            this.gridColumn104.Caption = "头程计费单号";
            this.gridColumn104.FieldName = "BK_CHG_WB_NO";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.ReadOnly = true;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 10;
            this.gridColumn104.Width = 100;
            this.gridColumn105.Caption = "二程计费单号";
            this.gridColumn105.FieldName = "BK_CHG_WB_NO_S";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.ReadOnly = true;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 11;
            this.gridColumn105.Width = 100;
            this.gridColumn8.Caption = "结算客户";
            this.gridColumn8.FieldName = "BK_BillCode";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 12;
            this.gridColumn8.Width = 70;
            this.gridColumn144.Caption = "业务类型";
            this.gridColumn144.FieldName = "BK_BusinessType";
            this.gridColumn144.Name = "gridColumn144";
            this.gridColumn144.OptionsColumn.ReadOnly = true;
            this.gridColumn144.Visible = true;
            this.gridColumn144.VisibleIndex = 13;
            this.gridColumn144.Width = 80;
            this.colBK_BusinessType_S.Caption = "二程业务类型";
            this.colBK_BusinessType_S.FieldName = "BK_BusinessType_S";
            this.colBK_BusinessType_S.Name = "colBK_BusinessType_S";
            this.colBK_BusinessType_S.OptionsColumn.ReadOnly = true;
            this.colBK_BusinessType_S.Visible = true;
            this.colBK_BusinessType_S.VisibleIndex = 14;
            this.colBK_BusinessType_S.Width = 80;
            this.gridColumn15.Caption = "头程线路";
            this.gridColumn15.FieldName = "BK_RTNAME_F";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 15;
            this.gridColumn15.Width = 120;
            this.gridColumn109.Caption = "二程线路";
            this.gridColumn109.FieldName = "BK_RTNAME_S";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.ReadOnly = true;
            this.gridColumn109.Visible = true;
            this.gridColumn109.VisibleIndex = 16;
            this.gridColumn109.Width = 120;
            this.gridColumn9.Caption = "头程操作方式";
            this.gridColumn9.FieldName = "BK_RP_OptSel";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 17;
            this.gridColumn9.Width = 80;
            this.gridColumn10.Caption = "二程操作方式";
            this.gridColumn10.FieldName = "BK_RP_OptSel_S";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 18;
            this.gridColumn10.Width = 80;
            this.gridColumn11.Caption = "头程计费单位";
            this.gridColumn11.FieldName = "BK_CHGUNIT_F";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 19;
            this.gridColumn11.Width = 70;
            this.bandedGridColumn2.Caption = "二程计费单位";
            this.bandedGridColumn2.FieldName = "BK_CHGUNIT_S";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 20;
            this.bandedGridColumn2.Width = 70;
            this.bandedGridColumn34.Caption = "头程报价时间";
            this.bandedGridColumn34.FieldName = "BK_RP_Time_F";
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn34.Visible = true;
            this.bandedGridColumn34.VisibleIndex = 21;
            this.bandedGridColumn34.Width = 80;
            this.gridColumn12.Caption = "二程报价时间";
            this.gridColumn12.FieldName = "BK_RP_Time_S";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 22;
            this.gridColumn12.Width = 80;
            this.gridColumn13.Caption = "订舱号(起)";
            this.gridColumn13.FieldName = "BK_BKD_NO_Q";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 23;
            this.gridColumn13.Width = 80;
            this.gridColumn14.Caption = "订舱号(回)";
            this.gridColumn14.FieldName = "BK_BKD_NO_R";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 24;
            this.gridColumn14.Width = 80;
            this.bandedGridColumn19.Caption = "船名航次";
            this.bandedGridColumn19.FieldName = "BK_SHIP_NO";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn19.Visible = true;
            this.bandedGridColumn19.VisibleIndex = 25;
            this.bandedGridColumn19.Width = 80;
            this.bandedGridColumn35.Caption = "起讫";
            this.bandedGridColumn35.FieldName = "BK_FROMTO";
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn35.Visible = true;
            this.bandedGridColumn35.VisibleIndex = 26;
            this.bandedGridColumn35.Width = 80;
            this.colBK_TOT_PCS.Caption = "件数";
            this.colBK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.colBK_TOT_PCS.Name = "colBK_TOT_PCS";
            this.colBK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.colBK_TOT_PCS.Visible = true;
            this.colBK_TOT_PCS.VisibleIndex = 27;
            this.colBK_TOT_PCS.Width = 50;
            this.gridColumn17.Caption = "入仓派车单";
            this.gridColumn17.FieldName = "PC_IN_NO";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 28;
            this.gridColumn17.Width = 90;
            this.gridColumn102.Caption = "入仓车牌";
            this.gridColumn102.FieldName = "PC_IN_CarNo";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.ReadOnly = true;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 29;
            this.gridColumn102.Width = 80;
            this.bandedGridColumn37.Caption = "出仓派车单";
            this.bandedGridColumn37.FieldName = "PC_OUT_NO";
            this.bandedGridColumn37.Name = "bandedGridColumn37";
            this.bandedGridColumn37.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn37.Visible = true;
            this.bandedGridColumn37.VisibleIndex = 30;
            this.bandedGridColumn37.Width = 90;
            this.bandedGridColumn36.Caption = "出仓车牌";
            this.bandedGridColumn36.FieldName = "PC_Out_CarNo";
            this.bandedGridColumn36.Name = "bandedGridColumn36";
            this.bandedGridColumn36.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn36.Visible = true;
            this.bandedGridColumn36.VisibleIndex = 31;
            this.bandedGridColumn36.Width = 80;
            this.bandedGridColumn40.Caption = "头程运费";
            this.bandedGridColumn40.FieldName = "TINF_AMT";
            this.bandedGridColumn40.Name = "bandedGridColumn40";
            this.bandedGridColumn40.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn40.Visible = true;
            this.bandedGridColumn40.VisibleIndex = 32;
            this.bandedGridColumn40.Width = 70;
            this.gridColumn103.Caption = "二程运费";
            this.gridColumn103.FieldName = "TINS_AMT";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.ReadOnly = true;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 33;
            this.gridColumn103.Width = 70;
            this.bandedGridColumn39.Caption = "客户提货";
            this.bandedGridColumn39.FieldName = "BK_Pick_Cust_Flag";
            this.bandedGridColumn39.Name = "bandedGridColumn39";
            this.bandedGridColumn39.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn39.Visible = true;
            this.bandedGridColumn39.VisibleIndex = 34;
            this.bandedGridColumn39.Width = 60;
            this.bandedGridColumn38.Caption = "客户送货";
            this.bandedGridColumn38.FieldName = "BK_Deli_Cust_Flag";
            this.bandedGridColumn38.Name = "bandedGridColumn38";
            this.bandedGridColumn38.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn38.Visible = true;
            this.bandedGridColumn38.VisibleIndex = 35;
            this.bandedGridColumn38.Width = 60;
            this.gridColumn21.Caption = "结算员";
            this.gridColumn21.FieldName = "BK_SettUserName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 36;
            this.gridColumn21.Width = 70;
            this.gridColumn22.Caption = "开单员";
            this.gridColumn22.FieldName = "BK_Sales";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 37;
            this.gridColumn22.Width = 70;
            this.gridColumn23.Caption = "创建人";
            this.gridColumn23.FieldName = "Recorder";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 38;
            this.gridColumn23.Width = 70;
            this.gridColumn24.Caption = "运费审核人";
            this.gridColumn24.FieldName = "AR_TRUCK_NAME";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 39;
            this.gridColumn24.Width = 70;
            this.gridColumn25.Caption = "运费审核时间";
            this.gridColumn25.FieldName = "AR_TRUCK_DATE";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 40;
            this.gridColumn25.Width = 110;
            this.gridColumn26.Caption = "运费反审人";
            this.gridColumn26.FieldName = "AR_UnTRUCK_NAME";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 41;
            this.gridColumn26.Width = 70;
            this.gridColumn27.Caption = "运费反审时间";
            this.gridColumn27.FieldName = "AR_UnTRUCK_DATE";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 42;
            this.gridColumn27.Width = 110;
            this.gridColumn110.Caption = "操作审核人";
            this.gridColumn110.FieldName = "AR_OPT_NAME";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.ReadOnly = true;
            this.gridColumn110.Visible = true;
            this.gridColumn110.VisibleIndex = 43;
            this.gridColumn110.Width = 70;
            this.gridColumn146.Caption = "操作审核时间";
            this.gridColumn146.FieldName = "AR_OPT_DATE";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.OptionsColumn.ReadOnly = true;
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 44;
            this.gridColumn146.Width = 110;
            this.gridColumn29.Caption = "操作反审人";
            this.gridColumn29.FieldName = "AR_UnOPT_NAME";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 45;
            this.gridColumn29.Width = 70;
            this.gridColumn28.Caption = "操作反审时间";
            this.gridColumn28.FieldName = "AR_UnOPT_DATE";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 46;
            this.gridColumn28.Width = 110;
            this.bandedGridColumn21.Caption = "反锁时间";
            this.bandedGridColumn21.FieldName = "System_LockDate";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.VisibleIndex = 47;
            this.bandedGridColumn21.Width = 110;
            this.Add_Free.Caption = "附加费";
            this.Add_Free.FieldName = "Add_Free";
            this.Add_Free.Name = "Add_Free";
            this.Add_Free.OptionsColumn.ReadOnly = true;
            this.Add_Free.Visible = false;
            this.Add_Free.Width = 70;
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "V_TB_AR_Info_Base";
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
            this.colBK_NO,
            this.colBK_RT_Code,
            this.colBK_RT_Name,
            this.colBK_Type_Name,
            this.colBK_Rec_Code,
            this.colBK_Rec_Name,
            this.colBK_Rec_Unit,
            this.colBK_CcyCode,
            this.colBK_Cal_Rate,
            this.colBK_Chg_Qty,
            this.gridColumn1,
            this.colBK_AMT,
            this.colBK_TaxRate,
            this.colBK_RMK,
            this.colBK_Cal_Date});
            this.gridView_Dtl.GridControl = this.gridControl1;
            this.gridView_Dtl.Name = "gridView_Dtl";
            this.gridView_Dtl.OptionsBehavior.Editable = false;
            this.gridView_Dtl.OptionsView.ShowGroupPanel = false;
            this.colBK_NO.Caption = "单据编号";
            this.colBK_NO.FieldName = "BK_NO";
            this.colBK_NO.Name = "colBK_NO";
            this.colBK_NO.Visible = true;
            this.colBK_NO.VisibleIndex = 0;
            this.colBK_RT_Code.Caption = "线路编码";
            this.colBK_RT_Code.FieldName = "BK_RT_Code";
            this.colBK_RT_Code.Name = "colBK_RT_Code";
            this.colBK_RT_Code.Visible = true;
            this.colBK_RT_Code.VisibleIndex = 1;
            this.colBK_RT_Name.Caption = "线路";
            this.colBK_RT_Name.FieldName = "BK_RT_Name";
            this.colBK_RT_Name.Name = "colBK_RT_Name";
            this.colBK_RT_Name.Visible = true;
            this.colBK_RT_Name.VisibleIndex = 2;
            this.colBK_Type_Name.Caption = "类别";
            this.colBK_Type_Name.FieldName = "BK_Type_Name";
            this.colBK_Type_Name.Name = "colBK_Type_Name";
            this.colBK_Type_Name.Visible = true;
            this.colBK_Type_Name.VisibleIndex = 3;
            this.colBK_Rec_Code.Caption = "费用编码";
            this.colBK_Rec_Code.FieldName = "BK_Rec_Code";
            this.colBK_Rec_Code.Name = "colBK_Rec_Code";
            this.colBK_Rec_Code.Visible = true;
            this.colBK_Rec_Code.VisibleIndex = 4;
            this.colBK_Rec_Name.Caption = "费用名称";
            this.colBK_Rec_Name.FieldName = "BK_Rec_Name";
            this.colBK_Rec_Name.Name = "colBK_Rec_Name";
            this.colBK_Rec_Name.Visible = true;
            this.colBK_Rec_Name.VisibleIndex = 5;
            this.colBK_Rec_Unit.Caption = "计费单位";
            this.colBK_Rec_Unit.FieldName = "BK_Rec_Unit";
            this.colBK_Rec_Unit.Name = "colBK_Rec_Unit";
            this.colBK_Rec_Unit.Visible = true;
            this.colBK_Rec_Unit.VisibleIndex = 6;
            this.colBK_CcyCode.Caption = "币别";
            this.colBK_CcyCode.FieldName = "BK_CcyCode";
            this.colBK_CcyCode.Name = "colBK_CcyCode";
            this.colBK_CcyCode.Visible = true;
            this.colBK_CcyCode.VisibleIndex = 7;
            this.colBK_Cal_Rate.Caption = "费率";
            this.colBK_Cal_Rate.FieldName = "BK_Cal_Rate";
            this.colBK_Cal_Rate.Name = "colBK_Cal_Rate";
            this.colBK_Cal_Rate.Visible = true;
            this.colBK_Cal_Rate.VisibleIndex = 8;
            this.colBK_Chg_Qty.Caption = "数量";
            this.colBK_Chg_Qty.FieldName = "BK_Chg_Qty";
            this.colBK_Chg_Qty.Name = "colBK_Chg_Qty";
            this.colBK_Chg_Qty.Visible = true;
            this.colBK_Chg_Qty.VisibleIndex = 9;
            this.gridColumn1.Caption = "单价";
            this.gridColumn1.FieldName = "BK_Price";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.colBK_AMT.Caption = "金额";
            this.colBK_AMT.FieldName = "BK_AMT";
            this.colBK_AMT.Name = "colBK_AMT";
            this.colBK_AMT.Visible = true;
            this.colBK_AMT.VisibleIndex = 11;
            this.colBK_TaxRate.Caption = "税率";
            this.colBK_TaxRate.FieldName = "BK_TaxRate";
            this.colBK_TaxRate.Name = "colBK_TaxRate";
            this.colBK_TaxRate.Visible = true;
            this.colBK_TaxRate.VisibleIndex = 12;
            this.colBK_RMK.Caption = "备注";
            this.colBK_RMK.FieldName = "BK_RMK";
            this.colBK_RMK.Name = "colBK_RMK";
            this.colBK_RMK.Visible = true;
            this.colBK_RMK.VisibleIndex = 13;
            this.colBK_Cal_Date.Caption = "计费日期";
            this.colBK_Cal_Date.FieldName = "BK_Cal_Date";
            this.colBK_Cal_Date.Name = "colBK_Cal_Date";
            this.colBK_Cal_Date.Visible = true;
            this.colBK_Cal_Date.VisibleIndex = 14;
            // 
            // binding_Fee
            // 
            this.binding_Fee.DataMember = "TB_BillReceiptForDetailAll";
            this.binding_Fee.DataSource = this._dsMain;
            // 
            // FrmARMenu_Base
            // 
            this.ClientSize = new System.Drawing.Size(1200, 666);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmARMenu_Base";
            this.Text = "应收运费信息";
            this.Load += new System.EventHandler(this.FrmARMenu_prilelin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Main)).EndInit();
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
    }
}
