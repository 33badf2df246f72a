namespace Services.UI.Balance.Pay
{
    partial class Frm_PayForFee
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PayForFee));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_audit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_reAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_MakeBill = new DevExpress.XtraBars.BarButtonItem();
            this.btn_export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Label_BK_BusinessType = new System.Windows.Forms.Label();
            this.Combox_BK_BusinessType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combox_PC_VENNAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_VENCODE = new System.Windows.Forms.Label();
            this.TextBox_PC_VENCODE = new System.Windows.Forms.TextBox();
            this.Label_PC_BussinType = new System.Windows.Forms.Label();
            this.Combox_PC_BussinType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TRUCK_TYPE = new System.Windows.Forms.Label();
            this.Combox_PC_TRUCK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TYPE = new System.Windows.Forms.Label();
            this.Combox_PC_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_StartDateTime = new System.Windows.Forms.Label();
            this.Date_PC_StartDateTime_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_StartDateTime_To = new System.Windows.Forms.Label();
            this.Date_PC_StartDateTime_To = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.TextBox_BK_WB_NO_Sche = new System.Windows.Forms.TextBox();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_PC_NO = new System.Windows.Forms.TextBox();
            this.Combox_AP_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combox_AP_SIGN_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Combox_Vehicle_Manage_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSecondCarNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstCarNumber = new DevExpress.XtraEditors.TextEdit();
            this.pageControls1 = new MyselfFormsControl.PageControls();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.groupC_Edit = new DevExpress.XtraEditors.GroupControl();
            this.textBox_Fee = new System.Windows.Forms.TextBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpdateVlaueGuoWai = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_M = new DevExpress.XtraGrid.GridControl();
            this.binding_PC = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Data = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.gridView_M = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand_M = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSelected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDispatchingCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOperationType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTransType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPricesType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFirstCarNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSecondCarNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVehicleManageType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVehicleModel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCarTpye = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceCarTpye = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTransportCompanyCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTransportCompanyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDriver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDriverTEL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsHighWay = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colbeginCity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStartPlaceName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltransferCity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colendcity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEndPlaceName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiaoDuRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_TOTAL_SUMMARY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_TOT_PLT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_TOT_VOL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_TOT_WT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_OPT_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colregRecorder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRecordDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_TrafficFee = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPC_DriverLoan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_DriverLoan_Amt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPC_DriverLoan_Reason = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTransCharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coljsPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceChargeRMB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_Total = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalFee = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalFeeHK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBlanceCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlanceMan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlanceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWayB_AccountFlag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAP_PERIOD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAP_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ColWayB_AccountMan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn74 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn75 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsGoFreeway = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BK_BusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_VENNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BussinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_AP_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_AP_SIGN_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_Vehicle_Manage_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondCarNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCarNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupC_Edit)).BeginInit();
            this.groupC_Edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateVlaueGuoWai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            this.imageList1.Images.SetKeyName(22, "gvDragAndDropArrowDown.gif");
            this.imageList1.Images.SetKeyName(23, "gvDragAndDropArrowUp.gif");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_query,
            this.btn_audit,
            this.btn_reAudit,
            this.btn_export,
            this.btn_SaveGV,
            this.btn_MakeBill,
            this.btn_Edit});
            this.barManager1.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_query, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_audit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_reAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Edit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_MakeBill, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_export, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_query
            // 
            this.btn_query.Caption = "查询";
            this.btn_query.Id = 0;
            this.btn_query.ImageIndex = 18;
            this.btn_query.Name = "btn_query";
            this.btn_query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_query_ItemClick);
            // 
            // btn_audit
            // 
            this.btn_audit.Caption = "审核";
            this.btn_audit.Id = 1;
            this.btn_audit.ImageIndex = 16;
            this.btn_audit.Name = "btn_audit";
            this.btn_audit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_audit_ItemClick);
            // 
            // btn_reAudit
            // 
            this.btn_reAudit.Caption = "反审";
            this.btn_reAudit.Id = 2;
            this.btn_reAudit.ImageIndex = 21;
            this.btn_reAudit.Name = "btn_reAudit";
            this.btn_reAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_reAudit_ItemClick);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Caption = "修改运费";
            this.btn_Edit.Id = 6;
            this.btn_Edit.ImageIndex = 14;
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Edit_ItemClick);
            // 
            // btn_MakeBill
            // 
            this.btn_MakeBill.Caption = "生成对账单";
            this.btn_MakeBill.Id = 5;
            this.btn_MakeBill.ImageIndex = 4;
            this.btn_MakeBill.Name = "btn_MakeBill";
            this.btn_MakeBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_MakeBill_ItemClick);
            // 
            // btn_export
            // 
            this.btn_export.Caption = "导出";
            this.btn_export.Id = 3;
            this.btn_export.ImageIndex = 6;
            this.btn_export.Name = "btn_export";
            this.btn_export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_export_ItemClick);
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 4;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Label_BK_BusinessType);
            this.groupControl1.Controls.Add(this.Combox_BK_BusinessType);
            this.groupControl1.Controls.Add(this.combox_PC_VENNAME);
            this.groupControl1.Controls.Add(this.Label_PC_VENCODE);
            this.groupControl1.Controls.Add(this.TextBox_PC_VENCODE);
            this.groupControl1.Controls.Add(this.Label_PC_BussinType);
            this.groupControl1.Controls.Add(this.Combox_PC_BussinType);
            this.groupControl1.Controls.Add(this.Label_PC_TRUCK_TYPE);
            this.groupControl1.Controls.Add(this.Combox_PC_TRUCK_TYPE);
            this.groupControl1.Controls.Add(this.Label_PC_TYPE);
            this.groupControl1.Controls.Add(this.Combox_PC_TYPE);
            this.groupControl1.Controls.Add(this.Label_PC_StartDateTime);
            this.groupControl1.Controls.Add(this.Date_PC_StartDateTime_Frm);
            this.groupControl1.Controls.Add(this.Label_PC_StartDateTime_To);
            this.groupControl1.Controls.Add(this.Date_PC_StartDateTime_To);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.TextBox_BK_WB_NO_Sche);
            this.groupControl1.Controls.Add(this.Label_PC_NO);
            this.groupControl1.Controls.Add(this.TextBox_PC_NO);
            this.groupControl1.Controls.Add(this.Combox_AP_STATUS);
            this.groupControl1.Controls.Add(this.Combox_AP_SIGN_STATUS);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.labelControl28);
            this.groupControl1.Controls.Add(this.Combox_Vehicle_Manage_Type);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtSecondCarNumber);
            this.groupControl1.Controls.Add(this.txtFirstCarNumber);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1399, 89);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "查询条件";
            // 
            // Label_BK_BusinessType
            // 
            this.Label_BK_BusinessType.AutoSize = true;
            this.Label_BK_BusinessType.Location = new System.Drawing.Point(1098, 28);
            this.Label_BK_BusinessType.Name = "Label_BK_BusinessType";
            this.Label_BK_BusinessType.Size = new System.Drawing.Size(83, 14);
            this.Label_BK_BusinessType.TabIndex = 132;
            this.Label_BK_BusinessType.Tag = "BK_BusinessType";
            this.Label_BK_BusinessType.Text = "运单业务类型:";
            // 
            // Combox_BK_BusinessType
            // 
            this.Combox_BK_BusinessType.Location = new System.Drawing.Point(1187, 25);
            this.Combox_BK_BusinessType.Name = "Combox_BK_BusinessType";
            this.Combox_BK_BusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_BK_BusinessType.Size = new System.Drawing.Size(95, 21);
            this.Combox_BK_BusinessType.TabIndex = 133;
            this.Combox_BK_BusinessType.Tag = "BK_BusinessType";
            // 
            // combox_PC_VENNAME
            // 
            this.combox_PC_VENNAME.Location = new System.Drawing.Point(139, 53);
            this.combox_PC_VENNAME.Name = "combox_PC_VENNAME";
            this.combox_PC_VENNAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_PC_VENNAME.Size = new System.Drawing.Size(144, 21);
            this.combox_PC_VENNAME.TabIndex = 100;
            this.combox_PC_VENNAME.Tag = "Name";
            // 
            // Label_PC_VENCODE
            // 
            this.Label_PC_VENCODE.AutoSize = true;
            this.Label_PC_VENCODE.Location = new System.Drawing.Point(2, 56);
            this.Label_PC_VENCODE.Name = "Label_PC_VENCODE";
            this.Label_PC_VENCODE.Size = new System.Drawing.Size(71, 14);
            this.Label_PC_VENCODE.TabIndex = 98;
            this.Label_PC_VENCODE.Tag = "PC_VENCODE";
            this.Label_PC_VENCODE.Text = "运输供应商:";
            // 
            // TextBox_PC_VENCODE
            // 
            this.TextBox_PC_VENCODE.Enabled = false;
            this.TextBox_PC_VENCODE.Location = new System.Drawing.Point(79, 53);
            this.TextBox_PC_VENCODE.Name = "TextBox_PC_VENCODE";
            this.TextBox_PC_VENCODE.Size = new System.Drawing.Size(58, 21);
            this.TextBox_PC_VENCODE.TabIndex = 99;
            this.TextBox_PC_VENCODE.Tag = "Code";
            // 
            // Label_PC_BussinType
            // 
            this.Label_PC_BussinType.AutoSize = true;
            this.Label_PC_BussinType.Location = new System.Drawing.Point(916, 28);
            this.Label_PC_BussinType.Name = "Label_PC_BussinType";
            this.Label_PC_BussinType.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_BussinType.TabIndex = 96;
            this.Label_PC_BussinType.Tag = "PC_BussinType";
            this.Label_PC_BussinType.Text = "派车业务类型:";
            // 
            // Combox_PC_BussinType
            // 
            this.Combox_PC_BussinType.Location = new System.Drawing.Point(1003, 25);
            this.Combox_PC_BussinType.Name = "Combox_PC_BussinType";
            this.Combox_PC_BussinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_BussinType.Properties.Items.AddRange(new object[] {
            "",
            "普货业务",
            "中港业务",
            "结转业务",
            "出口一体化",
            "进口一体化",
            "本地提派",
            "海运业务",
            "空运业务"});
            this.Combox_PC_BussinType.Size = new System.Drawing.Size(95, 21);
            this.Combox_PC_BussinType.TabIndex = 97;
            this.Combox_PC_BussinType.Tag = "PC_TYPE";
            // 
            // Label_PC_TRUCK_TYPE
            // 
            this.Label_PC_TRUCK_TYPE.AutoSize = true;
            this.Label_PC_TRUCK_TYPE.Location = new System.Drawing.Point(591, 56);
            this.Label_PC_TRUCK_TYPE.Name = "Label_PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_TRUCK_TYPE.TabIndex = 92;
            this.Label_PC_TRUCK_TYPE.Tag = "PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Text = "车辆类型:";
            // 
            // Combox_PC_TRUCK_TYPE
            // 
            this.Combox_PC_TRUCK_TYPE.Location = new System.Drawing.Point(654, 53);
            this.Combox_PC_TRUCK_TYPE.Name = "Combox_PC_TRUCK_TYPE";
            this.Combox_PC_TRUCK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TRUCK_TYPE.Properties.Items.AddRange(new object[] {
            "",
            "国内",
            "中港"});
            this.Combox_PC_TRUCK_TYPE.Size = new System.Drawing.Size(89, 21);
            this.Combox_PC_TRUCK_TYPE.TabIndex = 93;
            this.Combox_PC_TRUCK_TYPE.Tag = "PC_TRUCK_TYPE";
            // 
            // Label_PC_TYPE
            // 
            this.Label_PC_TYPE.AutoSize = true;
            this.Label_PC_TYPE.Location = new System.Drawing.Point(756, 28);
            this.Label_PC_TYPE.Name = "Label_PC_TYPE";
            this.Label_PC_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_TYPE.TabIndex = 94;
            this.Label_PC_TYPE.Tag = "PC_TYPE";
            this.Label_PC_TYPE.Text = "派车类型:";
            // 
            // Combox_PC_TYPE
            // 
            this.Combox_PC_TYPE.Location = new System.Drawing.Point(820, 25);
            this.Combox_PC_TYPE.Name = "Combox_PC_TYPE";
            this.Combox_PC_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TYPE.Size = new System.Drawing.Size(89, 21);
            this.Combox_PC_TYPE.TabIndex = 95;
            this.Combox_PC_TYPE.Tag = "PC_TYPE";
            // 
            // Label_PC_StartDateTime
            // 
            this.Label_PC_StartDateTime.AutoSize = true;
            this.Label_PC_StartDateTime.Location = new System.Drawing.Point(389, 28);
            this.Label_PC_StartDateTime.Name = "Label_PC_StartDateTime";
            this.Label_PC_StartDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_StartDateTime.TabIndex = 88;
            this.Label_PC_StartDateTime.Tag = "PC_StartDateTime";
            this.Label_PC_StartDateTime.Text = "实际发车时间:";
            // 
            // Date_PC_StartDateTime_Frm
            // 
            this.Date_PC_StartDateTime_Frm.EditValue = null;
            this.Date_PC_StartDateTime_Frm.Location = new System.Drawing.Point(478, 25);
            this.Date_PC_StartDateTime_Frm.Name = "Date_PC_StartDateTime_Frm";
            this.Date_PC_StartDateTime_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_StartDateTime_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_StartDateTime_Frm.TabIndex = 89;
            this.Date_PC_StartDateTime_Frm.Tag = "PC_StartDateTime";
            // 
            // Label_PC_StartDateTime_To
            // 
            this.Label_PC_StartDateTime_To.AutoSize = true;
            this.Label_PC_StartDateTime_To.Location = new System.Drawing.Point(605, 28);
            this.Label_PC_StartDateTime_To.Name = "Label_PC_StartDateTime_To";
            this.Label_PC_StartDateTime_To.Size = new System.Drawing.Size(15, 14);
            this.Label_PC_StartDateTime_To.TabIndex = 90;
            this.Label_PC_StartDateTime_To.Tag = "PC_StartDateTime";
            this.Label_PC_StartDateTime_To.Text = "--";
            // 
            // Date_PC_StartDateTime_To
            // 
            this.Date_PC_StartDateTime_To.EditValue = null;
            this.Date_PC_StartDateTime_To.Location = new System.Drawing.Point(623, 25);
            this.Date_PC_StartDateTime_To.Name = "Date_PC_StartDateTime_To";
            this.Date_PC_StartDateTime_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_StartDateTime_To.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_StartDateTime_To.TabIndex = 91;
            this.Date_PC_StartDateTime_To.Tag = "PC_StartDateTime";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(211, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 14);
            this.label9.TabIndex = 86;
            this.label9.Tag = "TC_NO";
            this.label9.Text = "运单号:";
            // 
            // TextBox_BK_WB_NO_Sche
            // 
            this.TextBox_BK_WB_NO_Sche.Location = new System.Drawing.Point(262, 25);
            this.TextBox_BK_WB_NO_Sche.Name = "TextBox_BK_WB_NO_Sche";
            this.TextBox_BK_WB_NO_Sche.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BK_WB_NO_Sche.TabIndex = 87;
            this.TextBox_BK_WB_NO_Sche.Tag = "TC_NO";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.Location = new System.Drawing.Point(15, 28);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 84;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.Location = new System.Drawing.Point(78, 25);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_PC_NO.TabIndex = 85;
            this.TextBox_PC_NO.Tag = "PC_NO";
            // 
            // Combox_AP_STATUS
            // 
            this.Combox_AP_STATUS.EditValue = "";
            this.Combox_AP_STATUS.Location = new System.Drawing.Point(1187, 53);
            this.Combox_AP_STATUS.Name = "Combox_AP_STATUS";
            this.Combox_AP_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_AP_STATUS.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.Combox_AP_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combox_AP_STATUS.Size = new System.Drawing.Size(95, 21);
            this.Combox_AP_STATUS.TabIndex = 71;
            // 
            // Combox_AP_SIGN_STATUS
            // 
            this.Combox_AP_SIGN_STATUS.EditValue = "";
            this.Combox_AP_SIGN_STATUS.Location = new System.Drawing.Point(1003, 53);
            this.Combox_AP_SIGN_STATUS.Name = "Combox_AP_SIGN_STATUS";
            this.Combox_AP_SIGN_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_AP_SIGN_STATUS.Properties.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.Combox_AP_SIGN_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combox_AP_SIGN_STATUS.Size = new System.Drawing.Size(95, 21);
            this.Combox_AP_SIGN_STATUS.TabIndex = 72;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(1109, 56);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 14);
            this.labelControl27.TabIndex = 69;
            this.labelControl27.Text = "是否生成账单";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(923, 56);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(72, 14);
            this.labelControl28.TabIndex = 70;
            this.labelControl28.Text = "财务审核状态";
            // 
            // Combox_Vehicle_Manage_Type
            // 
            this.Combox_Vehicle_Manage_Type.EditValue = "";
            this.Combox_Vehicle_Manage_Type.Location = new System.Drawing.Point(820, 53);
            this.Combox_Vehicle_Manage_Type.Name = "Combox_Vehicle_Manage_Type";
            this.Combox_Vehicle_Manage_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_Vehicle_Manage_Type.Properties.Items.AddRange(new object[] {
            "",
            "国内自营车",
            "国内外请车",
            "国内挂靠车",
            "中港自营车",
            "中港外请车",
            "越南外请车"});
            this.Combox_Vehicle_Manage_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combox_Vehicle_Manage_Type.Size = new System.Drawing.Size(89, 21);
            this.Combox_Vehicle_Manage_Type.TabIndex = 66;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(767, 56);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 65;
            this.labelControl12.Text = "管理方式";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(447, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(35, 14);
            this.labelControl8.TabIndex = 61;
            this.labelControl8.Text = "车牌2:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(299, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 14);
            this.labelControl7.TabIndex = 61;
            this.labelControl7.Text = "车牌1:";
            // 
            // txtSecondCarNumber
            // 
            this.txtSecondCarNumber.EditValue = "";
            this.txtSecondCarNumber.Location = new System.Drawing.Point(489, 53);
            this.txtSecondCarNumber.Name = "txtSecondCarNumber";
            this.txtSecondCarNumber.Size = new System.Drawing.Size(88, 21);
            this.txtSecondCarNumber.TabIndex = 60;
            // 
            // txtFirstCarNumber
            // 
            this.txtFirstCarNumber.EditValue = "";
            this.txtFirstCarNumber.Location = new System.Drawing.Point(343, 53);
            this.txtFirstCarNumber.Name = "txtFirstCarNumber";
            this.txtFirstCarNumber.Size = new System.Drawing.Size(88, 21);
            this.txtFirstCarNumber.TabIndex = 60;
            // 
            // pageControls1
            // 
            this.pageControls1.CurrentPage = 1;
            this.pageControls1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls1.Location = new System.Drawing.Point(0, 518);
            this.pageControls1.Name = "pageControls1";
            this.pageControls1.Remark = "";
            this.pageControls1.RowsInPage = 100;
            this.pageControls1.RowsTotal = 1;
            this.pageControls1.Size = new System.Drawing.Size(1399, 26);
            this.pageControls1.TabIndex = 21;
            this.pageControls1.PagerValueChangedEvent += new MyselfFormsControl.PageControls.PagerValueChanged(this.pageControls1_PagerValueChangedEvent);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.groupC_Edit);
            this.grpData.Controls.Add(this.btnUnSelect);
            this.grpData.Controls.Add(this.btnSelectAll);
            this.grpData.Controls.Add(this.gridControl_M);
            this.grpData.Controls.Add(this.barDockControl5);
            this.grpData.Controls.Add(this.barDockControl6);
            this.grpData.Controls.Add(this.barDockControl7);
            this.grpData.Controls.Add(this.barDockControl8);
            this.grpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpData.Location = new System.Drawing.Point(0, 115);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(1399, 403);
            this.grpData.TabIndex = 22;
            this.grpData.Text = "应付信息";
            // 
            // groupC_Edit
            // 
            this.groupC_Edit.Controls.Add(this.textBox_Fee);
            this.groupC_Edit.Controls.Add(this.labelControl25);
            this.groupC_Edit.Controls.Add(this.labelControl26);
            this.groupC_Edit.Controls.Add(this.txtUpdateVlaueGuoWai);
            this.groupC_Edit.Controls.Add(this.simpleButton17);
            this.groupC_Edit.Controls.Add(this.simpleButton18);
            this.groupC_Edit.Location = new System.Drawing.Point(284, 182);
            this.groupC_Edit.Name = "groupC_Edit";
            this.groupC_Edit.Size = new System.Drawing.Size(179, 88);
            this.groupC_Edit.TabIndex = 39;
            this.groupC_Edit.Text = "修改中港自有车结算运费";
            this.groupC_Edit.Visible = false;
            // 
            // textBox_Fee
            // 
            this.textBox_Fee.Location = new System.Drawing.Point(15, 54);
            this.textBox_Fee.Name = "textBox_Fee";
            this.textBox_Fee.Size = new System.Drawing.Size(42, 21);
            this.textBox_Fee.TabIndex = 62;
            this.textBox_Fee.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(165, 34);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(7, 14);
            this.labelControl25.TabIndex = 61;
            this.labelControl25.Text = "*";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(9, 30);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 61;
            this.labelControl26.Text = "结算运费";
            // 
            // txtUpdateVlaueGuoWai
            // 
            this.txtUpdateVlaueGuoWai.EditValue = "";
            this.txtUpdateVlaueGuoWai.Location = new System.Drawing.Point(64, 27);
            this.txtUpdateVlaueGuoWai.Name = "txtUpdateVlaueGuoWai";
            this.txtUpdateVlaueGuoWai.Size = new System.Drawing.Size(100, 21);
            this.txtUpdateVlaueGuoWai.TabIndex = 60;
            // 
            // simpleButton17
            // 
            this.simpleButton17.Location = new System.Drawing.Point(120, 54);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(47, 23);
            this.simpleButton17.TabIndex = 7;
            this.simpleButton17.Text = "取消";
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.Location = new System.Drawing.Point(67, 54);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(47, 23);
            this.simpleButton18.TabIndex = 5;
            this.simpleButton18.Text = "确认";
            this.simpleButton18.Click += new System.EventHandler(this.simpleButton18_Click);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(138, 0);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(60, 23);
            this.btnUnSelect.TabIndex = 19;
            this.btnUnSelect.Text = "全不选";
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(69, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(60, 23);
            this.btnSelectAll.TabIndex = 19;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // gridControl_M
            // 
            this.gridControl_M.DataSource = this.binding_PC;
            this.gridControl_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_M.EmbeddedNavigator.Name = "";
            this.gridControl_M.Location = new System.Drawing.Point(2, 21);
            this.gridControl_M.MainView = this.gridView_M;
            this.gridControl_M.Name = "gridControl_M";
            this.gridControl_M.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_M.Size = new System.Drawing.Size(1395, 380);
            this.gridControl_M.TabIndex = 0;
            this.gridControl_M.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_M});
            this.gridControl_M.DoubleClick += new System.EventHandler(this.gridControl_M_DoubleClick);
            // 
            // binding_PC
            // 
            this.binding_PC.DataMember = "TB_TransTruckInfo";
            this.binding_PC.DataSource = this.dataSet_Data;
            // 
            // dataSet_Data
            // 
            this.dataSet_Data.DataSetName = "DataSetTB_TransTruckInfo";
            this.dataSet_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_M
            // 
            this.gridView_M.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_M,
            this.gridBand_TrafficFee,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand_Total,
            this.gridBand11});
            this.gridView_M.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSelected,
            this.colDispatchingCode,
            this.colTransType,
            this.colFirstCarNumber,
            this.colSecondCarNumber,
            this.colBalanceCarTpye,
            this.colTransportCompanyCode,
            this.colTransportCompanyName,
            this.colDriver,
            this.colDriverTEL,
            this.bandedGridColumn3,
            this.colFinishDate,
            this.colPricesType,
            this.colTransCharge,
            this.colCurrency,
            this.colRate,
            this.colBalanceChargeRMB,
            this.colBlanceCheck,
            this.colBlanceMan,
            this.colBlanceDate,
            this.colVehicleManageType,
            this.gridColumn1,
            this.colbeginCity,
            this.coltransferCity,
            this.colendcity,
            this.colStartPlaceName,
            this.colEndPlaceName,
            this.colPC_TOTAL_SUMMARY,
            this.colOperationType,
            this.colCarTpye,
            this.colDiaoDuRemark,
            this.colVehicleModel,
            this.coljsPrice,
            this.colTotalFee,
            this.colTotalFeeHK,
            this.bandedGridColumn1,
            this.colWayB_AccountFlag,
            this.colregRecorder,
            this.ColWayB_AccountMan,
            this.colRecordDate,
            this.bandedGridColumn74,
            this.bandedGridColumn75,
            this.colIsHighWay,
            this.colIsGoFreeway,
            this.colPC_TOT_WT,
            this.colPC_TOT_VOL,
            this.colPC_TOT_PLT,
            this.colPC_DriverLoan,
            this.colPC_DriverLoan_Amt,
            this.bandedGridColumn2,
            this.colPC_DriverLoan_Reason,
            this.colAP_PERIOD,
            this.colAP_NO,
            this.colPC_OPT_CODE});
            this.gridView_M.CustomizationFormBounds = new System.Drawing.Rectangle(816, 480, 208, 191);
            this.gridView_M.GridControl = this.gridControl_M;
            this.gridView_M.IndicatorWidth = 35;
            this.gridView_M.Name = "gridView_M";
            this.gridView_M.OptionsPrint.AutoWidth = false;
            this.gridView_M.OptionsSelection.MultiSelect = true;
            this.gridView_M.OptionsView.ColumnAutoWidth = false;
            this.gridView_M.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_M.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_M.OptionsView.ShowFooter = true;
            this.gridView_M.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand_M
            // 
            this.gridBand_M.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_M.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_M.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand_M.Caption = "派车信息";
            this.gridBand_M.Columns.Add(this.colSelected);
            this.gridBand_M.Columns.Add(this.colDispatchingCode);
            this.gridBand_M.Columns.Add(this.colOperationType);
            this.gridBand_M.Columns.Add(this.colTransType);
            this.gridBand_M.Columns.Add(this.colPricesType);
            this.gridBand_M.Columns.Add(this.colFirstCarNumber);
            this.gridBand_M.Columns.Add(this.colSecondCarNumber);
            this.gridBand_M.Columns.Add(this.colVehicleManageType);
            this.gridBand_M.Columns.Add(this.colVehicleModel);
            this.gridBand_M.Columns.Add(this.colCarTpye);
            this.gridBand_M.Columns.Add(this.colBalanceCarTpye);
            this.gridBand_M.Columns.Add(this.colTransportCompanyCode);
            this.gridBand_M.Columns.Add(this.colTransportCompanyName);
            this.gridBand_M.Columns.Add(this.colDriver);
            this.gridBand_M.Columns.Add(this.colDriverTEL);
            this.gridBand_M.Columns.Add(this.bandedGridColumn3);
            this.gridBand_M.Columns.Add(this.colIsHighWay);
            this.gridBand_M.Columns.Add(this.gridColumn1);
            this.gridBand_M.Columns.Add(this.colFinishDate);
            this.gridBand_M.Columns.Add(this.colbeginCity);
            this.gridBand_M.Columns.Add(this.colStartPlaceName);
            this.gridBand_M.Columns.Add(this.coltransferCity);
            this.gridBand_M.Columns.Add(this.colendcity);
            this.gridBand_M.Columns.Add(this.colEndPlaceName);
            this.gridBand_M.Columns.Add(this.colDiaoDuRemark);
            this.gridBand_M.Columns.Add(this.colPC_TOTAL_SUMMARY);
            this.gridBand_M.Columns.Add(this.colPC_TOT_PLT);
            this.gridBand_M.Columns.Add(this.colPC_TOT_VOL);
            this.gridBand_M.Columns.Add(this.colPC_TOT_WT);
            this.gridBand_M.Columns.Add(this.colPC_OPT_CODE);
            this.gridBand_M.Columns.Add(this.colregRecorder);
            this.gridBand_M.Columns.Add(this.colRecordDate);
            this.gridBand_M.MinWidth = 20;
            this.gridBand_M.Name = "gridBand_M";
            this.gridBand_M.Width = 2190;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colDispatchingCode
            // 
            this.colDispatchingCode.Caption = "派车单号";
            this.colDispatchingCode.FieldName = "PC_NO";
            this.colDispatchingCode.Name = "colDispatchingCode";
            this.colDispatchingCode.OptionsColumn.ReadOnly = true;
            this.colDispatchingCode.Visible = true;
            this.colDispatchingCode.Width = 70;
            // 
            // colOperationType
            // 
            this.colOperationType.Caption = "业务类型";
            this.colOperationType.FieldName = "PC_BussinType";
            this.colOperationType.Name = "colOperationType";
            this.colOperationType.OptionsColumn.ReadOnly = true;
            this.colOperationType.Visible = true;
            this.colOperationType.Width = 70;
            // 
            // colTransType
            // 
            this.colTransType.Caption = "运输类型";
            this.colTransType.FieldName = "PC_TYPE";
            this.colTransType.Name = "colTransType";
            this.colTransType.OptionsColumn.ReadOnly = true;
            this.colTransType.Visible = true;
            this.colTransType.Width = 70;
            // 
            // colPricesType
            // 
            this.colPricesType.Caption = "价格类型";
            this.colPricesType.FieldName = "PC_PriceType";
            this.colPricesType.Name = "colPricesType";
            this.colPricesType.OptionsColumn.ReadOnly = true;
            this.colPricesType.Visible = true;
            this.colPricesType.Width = 70;
            // 
            // colFirstCarNumber
            // 
            this.colFirstCarNumber.Caption = "车牌1";
            this.colFirstCarNumber.FieldName = "CarFirst";
            this.colFirstCarNumber.Name = "colFirstCarNumber";
            this.colFirstCarNumber.OptionsColumn.ReadOnly = true;
            this.colFirstCarNumber.Visible = true;
            this.colFirstCarNumber.Width = 70;
            // 
            // colSecondCarNumber
            // 
            this.colSecondCarNumber.Caption = "车牌2";
            this.colSecondCarNumber.FieldName = "CarSecond";
            this.colSecondCarNumber.Name = "colSecondCarNumber";
            this.colSecondCarNumber.OptionsColumn.ReadOnly = true;
            this.colSecondCarNumber.Visible = true;
            this.colSecondCarNumber.Width = 70;
            // 
            // colVehicleManageType
            // 
            this.colVehicleManageType.Caption = "管理方式";
            this.colVehicleManageType.FieldName = "Vehicle_Manage_Type";
            this.colVehicleManageType.Name = "colVehicleManageType";
            this.colVehicleManageType.OptionsColumn.ReadOnly = true;
            this.colVehicleManageType.Visible = true;
            this.colVehicleManageType.Width = 70;
            // 
            // colVehicleModel
            // 
            this.colVehicleModel.Caption = "预定车型";
            this.colVehicleModel.FieldName = "PC_PLAN_CarType";
            this.colVehicleModel.Name = "colVehicleModel";
            this.colVehicleModel.OptionsColumn.ReadOnly = true;
            this.colVehicleModel.Visible = true;
            this.colVehicleModel.Width = 70;
            // 
            // colCarTpye
            // 
            this.colCarTpye.Caption = "实际车型";
            this.colCarTpye.FieldName = "PC_CARTYPE";
            this.colCarTpye.Name = "colCarTpye";
            this.colCarTpye.OptionsColumn.ReadOnly = true;
            this.colCarTpye.Visible = true;
            this.colCarTpye.Width = 70;
            // 
            // colBalanceCarTpye
            // 
            this.colBalanceCarTpye.Caption = "结算车型";
            this.colBalanceCarTpye.FieldName = "PC_Pay_CarType";
            this.colBalanceCarTpye.Name = "colBalanceCarTpye";
            this.colBalanceCarTpye.OptionsColumn.ReadOnly = true;
            this.colBalanceCarTpye.Visible = true;
            this.colBalanceCarTpye.Width = 70;
            // 
            // colTransportCompanyCode
            // 
            this.colTransportCompanyCode.Caption = "运输供应商编码";
            this.colTransportCompanyCode.FieldName = "PC_VENCODE";
            this.colTransportCompanyCode.Name = "colTransportCompanyCode";
            this.colTransportCompanyCode.OptionsColumn.ReadOnly = true;
            this.colTransportCompanyCode.Visible = true;
            this.colTransportCompanyCode.Width = 106;
            // 
            // colTransportCompanyName
            // 
            this.colTransportCompanyName.Caption = "运输供应商名称";
            this.colTransportCompanyName.FieldName = "PC_VENNAME";
            this.colTransportCompanyName.Name = "colTransportCompanyName";
            this.colTransportCompanyName.OptionsColumn.ReadOnly = true;
            this.colTransportCompanyName.Visible = true;
            this.colTransportCompanyName.Width = 106;
            // 
            // colDriver
            // 
            this.colDriver.Caption = "司机姓名";
            this.colDriver.FieldName = "PC_SJ_NAME";
            this.colDriver.Name = "colDriver";
            this.colDriver.OptionsColumn.ReadOnly = true;
            this.colDriver.Visible = true;
            this.colDriver.Width = 70;
            // 
            // colDriverTEL
            // 
            this.colDriverTEL.Caption = "司机联系电话";
            this.colDriverTEL.FieldName = "PC_SJ_PHONE";
            this.colDriverTEL.Name = "colDriverTEL";
            this.colDriverTEL.OptionsColumn.ReadOnly = true;
            this.colDriverTEL.Visible = true;
            this.colDriverTEL.Width = 94;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "车主";
            this.bandedGridColumn3.FieldName = "Veh_Owner_Name";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.Visible = true;
            // 
            // colIsHighWay
            // 
            this.colIsHighWay.Caption = "是否高速";
            this.colIsHighWay.FieldName = "PC_HighTypeByVP";
            this.colIsHighWay.Name = "colIsHighWay";
            this.colIsHighWay.OptionsColumn.ReadOnly = true;
            this.colIsHighWay.Visible = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "发车日期";
            this.gridColumn1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "PC_StartDateTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 70;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "到达日期";
            this.colFinishDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colFinishDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFinishDate.FieldName = "PC_ArriveDateTime";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.OptionsColumn.ReadOnly = true;
            this.colFinishDate.Visible = true;
            this.colFinishDate.Width = 70;
            // 
            // colbeginCity
            // 
            this.colbeginCity.Caption = "始发城市";
            this.colbeginCity.FieldName = "PC_BeginName";
            this.colbeginCity.Name = "colbeginCity";
            this.colbeginCity.OptionsColumn.ReadOnly = true;
            this.colbeginCity.Visible = true;
            this.colbeginCity.Width = 70;
            // 
            // colStartPlaceName
            // 
            this.colStartPlaceName.Caption = "始发地";
            this.colStartPlaceName.FieldName = "PC_PickAddrInfo";
            this.colStartPlaceName.Name = "colStartPlaceName";
            this.colStartPlaceName.OptionsColumn.ReadOnly = true;
            this.colStartPlaceName.Width = 58;
            // 
            // coltransferCity
            // 
            this.coltransferCity.Caption = "中转城市";
            this.coltransferCity.FieldName = "PC_TransName";
            this.coltransferCity.Name = "coltransferCity";
            this.coltransferCity.OptionsColumn.ReadOnly = true;
            this.coltransferCity.Visible = true;
            this.coltransferCity.Width = 70;
            // 
            // colendcity
            // 
            this.colendcity.Caption = "目的城市";
            this.colendcity.FieldName = "PC_EndName";
            this.colendcity.Name = "colendcity";
            this.colendcity.OptionsColumn.ReadOnly = true;
            this.colendcity.Visible = true;
            this.colendcity.Width = 70;
            // 
            // colEndPlaceName
            // 
            this.colEndPlaceName.Caption = "目的地";
            this.colEndPlaceName.FieldName = "PC_DeliAddrInfo";
            this.colEndPlaceName.Name = "colEndPlaceName";
            this.colEndPlaceName.OptionsColumn.ReadOnly = true;
            this.colEndPlaceName.Width = 58;
            // 
            // colDiaoDuRemark
            // 
            this.colDiaoDuRemark.Caption = "备注";
            this.colDiaoDuRemark.FieldName = "PC_RMK";
            this.colDiaoDuRemark.Name = "colDiaoDuRemark";
            this.colDiaoDuRemark.OptionsColumn.ReadOnly = true;
            this.colDiaoDuRemark.Visible = true;
            this.colDiaoDuRemark.Width = 46;
            // 
            // colPC_TOTAL_SUMMARY
            // 
            this.colPC_TOTAL_SUMMARY.Caption = "货物信息";
            this.colPC_TOTAL_SUMMARY.FieldName = "PC_TOTAL_SUMMARY";
            this.colPC_TOTAL_SUMMARY.Name = "colPC_TOTAL_SUMMARY";
            this.colPC_TOTAL_SUMMARY.OptionsColumn.ReadOnly = true;
            this.colPC_TOTAL_SUMMARY.Visible = true;
            // 
            // colPC_TOT_PLT
            // 
            this.colPC_TOT_PLT.Caption = "板";
            this.colPC_TOT_PLT.FieldName = "PC_TOT_PLT";
            this.colPC_TOT_PLT.Name = "colPC_TOT_PLT";
            this.colPC_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.colPC_TOT_PLT.Visible = true;
            // 
            // colPC_TOT_VOL
            // 
            this.colPC_TOT_VOL.Caption = "体积";
            this.colPC_TOT_VOL.FieldName = "PC_TOT_VOL";
            this.colPC_TOT_VOL.Name = "colPC_TOT_VOL";
            this.colPC_TOT_VOL.OptionsColumn.ReadOnly = true;
            this.colPC_TOT_VOL.Visible = true;
            // 
            // colPC_TOT_WT
            // 
            this.colPC_TOT_WT.Caption = "毛重";
            this.colPC_TOT_WT.FieldName = "PC_TOT_WT";
            this.colPC_TOT_WT.Name = "colPC_TOT_WT";
            this.colPC_TOT_WT.OptionsColumn.ReadOnly = true;
            this.colPC_TOT_WT.Visible = true;
            // 
            // colPC_OPT_CODE
            // 
            this.colPC_OPT_CODE.Caption = "操作公司";
            this.colPC_OPT_CODE.FieldName = "PC_OPT_CODE";
            this.colPC_OPT_CODE.Name = "colPC_OPT_CODE";
            this.colPC_OPT_CODE.OptionsColumn.ReadOnly = true;
            this.colPC_OPT_CODE.Visible = true;
            // 
            // colregRecorder
            // 
            this.colregRecorder.Caption = "订车人";
            this.colregRecorder.FieldName = "Recorder";
            this.colregRecorder.Name = "colregRecorder";
            this.colregRecorder.Visible = true;
            this.colregRecorder.Width = 77;
            // 
            // colRecordDate
            // 
            this.colRecordDate.Caption = "录入时间";
            this.colRecordDate.FieldName = "RecordDate";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.Visible = true;
            this.colRecordDate.Width = 70;
            // 
            // gridBand_TrafficFee
            // 
            this.gridBand_TrafficFee.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_TrafficFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_TrafficFee.Caption = "运费信息";
            this.gridBand_TrafficFee.Columns.Add(this.colPC_DriverLoan);
            this.gridBand_TrafficFee.Columns.Add(this.colPC_DriverLoan_Amt);
            this.gridBand_TrafficFee.Columns.Add(this.bandedGridColumn2);
            this.gridBand_TrafficFee.Columns.Add(this.colPC_DriverLoan_Reason);
            this.gridBand_TrafficFee.Columns.Add(this.colTransCharge);
            this.gridBand_TrafficFee.Columns.Add(this.coljsPrice);
            this.gridBand_TrafficFee.Columns.Add(this.colCurrency);
            this.gridBand_TrafficFee.Columns.Add(this.colRate);
            this.gridBand_TrafficFee.Columns.Add(this.colBalanceChargeRMB);
            this.gridBand_TrafficFee.MinWidth = 20;
            this.gridBand_TrafficFee.Name = "gridBand_TrafficFee";
            this.gridBand_TrafficFee.Width = 669;
            // 
            // colPC_DriverLoan
            // 
            this.colPC_DriverLoan.Caption = "借款金额";
            this.colPC_DriverLoan.FieldName = "LoanAmt";
            this.colPC_DriverLoan.Name = "colPC_DriverLoan";
            this.colPC_DriverLoan.OptionsColumn.ReadOnly = true;
            this.colPC_DriverLoan.Visible = true;
            // 
            // colPC_DriverLoan_Amt
            // 
            this.colPC_DriverLoan_Amt.Caption = "借款手费率";
            this.colPC_DriverLoan_Amt.FieldName = "ServiceRate";
            this.colPC_DriverLoan_Amt.Name = "colPC_DriverLoan_Amt";
            this.colPC_DriverLoan_Amt.OptionsColumn.ReadOnly = true;
            this.colPC_DriverLoan_Amt.Visible = true;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "借款手续费";
            this.bandedGridColumn2.FieldName = "ServiceAmt";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            // 
            // colPC_DriverLoan_Reason
            // 
            this.colPC_DriverLoan_Reason.Caption = "借款理由";
            this.colPC_DriverLoan_Reason.FieldName = "PC_DriverLoan_Reason";
            this.colPC_DriverLoan_Reason.Name = "colPC_DriverLoan_Reason";
            this.colPC_DriverLoan_Reason.OptionsColumn.ReadOnly = true;
            this.colPC_DriverLoan_Reason.Visible = true;
            // 
            // colTransCharge
            // 
            this.colTransCharge.Caption = "结算运费";
            this.colTransCharge.FieldName = "PC_AMT";
            this.colTransCharge.Name = "colTransCharge";
            this.colTransCharge.OptionsColumn.ReadOnly = true;
            this.colTransCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTransCharge.SummaryItem.Tag = 0;
            this.colTransCharge.Tag = 0;
            this.colTransCharge.Visible = true;
            this.colTransCharge.Width = 83;
            // 
            // coljsPrice
            // 
            this.coljsPrice.Caption = "提成运费";
            this.coljsPrice.FieldName = "TiChengFee";
            this.coljsPrice.Name = "coljsPrice";
            this.coljsPrice.OptionsColumn.ReadOnly = true;
            this.coljsPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coljsPrice.Visible = true;
            this.coljsPrice.Width = 88;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "结算币制";
            this.colCurrency.FieldName = "PC_AMT_CCY";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.Width = 70;
            // 
            // colRate
            // 
            this.colRate.Caption = "汇率";
            this.colRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate.FieldName = "PC_AMT_RATE";
            this.colRate.Name = "colRate";
            this.colRate.OptionsColumn.ReadOnly = true;
            this.colRate.Visible = true;
            this.colRate.Width = 46;
            // 
            // colBalanceChargeRMB
            // 
            this.colBalanceChargeRMB.Caption = "折算人民币";
            this.colBalanceChargeRMB.FieldName = "PC_AMT_RMB";
            this.colBalanceChargeRMB.Name = "colBalanceChargeRMB";
            this.colBalanceChargeRMB.OptionsColumn.ReadOnly = true;
            this.colBalanceChargeRMB.SummaryItem.FieldName = "BalanceChargeRMB";
            this.colBalanceChargeRMB.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalanceChargeRMB.SummaryItem.Tag = 0;
            this.colBalanceChargeRMB.Visible = true;
            this.colBalanceChargeRMB.Width = 82;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "补贴费用";
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 45;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "异常费用";
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 45;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "代垫费用";
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 45;
            // 
            // gridBand_Total
            // 
            this.gridBand_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand_Total.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand_Total.Caption = "合计(不含借款)";
            this.gridBand_Total.Columns.Add(this.colTotalFee);
            this.gridBand_Total.Columns.Add(this.colTotalFeeHK);
            this.gridBand_Total.Columns.Add(this.bandedGridColumn1);
            this.gridBand_Total.MinWidth = 20;
            this.gridBand_Total.Name = "gridBand_Total";
            this.gridBand_Total.Width = 227;
            // 
            // colTotalFee
            // 
            this.colTotalFee.Caption = "人民币合计";
            this.colTotalFee.FieldName = "Total_RMB";
            this.colTotalFee.Name = "colTotalFee";
            this.colTotalFee.OptionsColumn.ReadOnly = true;
            this.colTotalFee.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalFee.SummaryItem.Tag = 0;
            this.colTotalFee.Visible = true;
            this.colTotalFee.Width = 82;
            // 
            // colTotalFeeHK
            // 
            this.colTotalFeeHK.Caption = "港币合计";
            this.colTotalFeeHK.FieldName = "Total_HKD";
            this.colTotalFeeHK.Name = "colTotalFeeHK";
            this.colTotalFeeHK.OptionsColumn.ReadOnly = true;
            this.colTotalFeeHK.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalFeeHK.Visible = true;
            this.colTotalFeeHK.Width = 70;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "美元合计";
            this.bandedGridColumn1.FieldName = "Total_USD";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn1.Visible = true;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "结算账单信息";
            this.gridBand11.Columns.Add(this.colBlanceCheck);
            this.gridBand11.Columns.Add(this.colBlanceMan);
            this.gridBand11.Columns.Add(this.colBlanceDate);
            this.gridBand11.Columns.Add(this.colWayB_AccountFlag);
            this.gridBand11.Columns.Add(this.colAP_PERIOD);
            this.gridBand11.Columns.Add(this.colAP_NO);
            this.gridBand11.Columns.Add(this.ColWayB_AccountMan);
            this.gridBand11.MinWidth = 20;
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 539;
            // 
            // colBlanceCheck
            // 
            this.colBlanceCheck.Caption = "财务审核状态";
            this.colBlanceCheck.FieldName = "AP_SIGN_STATUS";
            this.colBlanceCheck.Name = "colBlanceCheck";
            this.colBlanceCheck.OptionsColumn.ReadOnly = true;
            this.colBlanceCheck.Visible = true;
            this.colBlanceCheck.Width = 107;
            // 
            // colBlanceMan
            // 
            this.colBlanceMan.Caption = "财务审核人";
            this.colBlanceMan.FieldName = "AP_SIGN_NAME";
            this.colBlanceMan.Name = "colBlanceMan";
            this.colBlanceMan.OptionsColumn.ReadOnly = true;
            this.colBlanceMan.Visible = true;
            this.colBlanceMan.Width = 82;
            // 
            // colBlanceDate
            // 
            this.colBlanceDate.Caption = "财务审核时间";
            this.colBlanceDate.FieldName = "AP_SIGN_DATE";
            this.colBlanceDate.Name = "colBlanceDate";
            this.colBlanceDate.OptionsColumn.ReadOnly = true;
            this.colBlanceDate.Visible = true;
            this.colBlanceDate.Width = 94;
            // 
            // colWayB_AccountFlag
            // 
            this.colWayB_AccountFlag.Caption = "是否生成对账单";
            this.colWayB_AccountFlag.FieldName = "AP_STATUS";
            this.colWayB_AccountFlag.Name = "colWayB_AccountFlag";
            this.colWayB_AccountFlag.OptionsColumn.ReadOnly = true;
            this.colWayB_AccountFlag.Visible = true;
            this.colWayB_AccountFlag.Width = 106;
            // 
            // colAP_PERIOD
            // 
            this.colAP_PERIOD.Caption = "账单期间";
            this.colAP_PERIOD.FieldName = "AP_PERIOD";
            this.colAP_PERIOD.Name = "colAP_PERIOD";
            this.colAP_PERIOD.OptionsColumn.ReadOnly = true;
            this.colAP_PERIOD.Visible = true;
            // 
            // colAP_NO
            // 
            this.colAP_NO.Caption = "账单号";
            this.colAP_NO.FieldName = "AP_NO";
            this.colAP_NO.Name = "colAP_NO";
            this.colAP_NO.OptionsColumn.ReadOnly = true;
            this.colAP_NO.Visible = true;
            // 
            // ColWayB_AccountMan
            // 
            this.ColWayB_AccountMan.Caption = "帐单编制人";
            this.ColWayB_AccountMan.FieldName = "WayB_AccountMan";
            this.ColWayB_AccountMan.Name = "ColWayB_AccountMan";
            this.ColWayB_AccountMan.OptionsColumn.ReadOnly = true;
            this.ColWayB_AccountMan.Width = 72;
            // 
            // bandedGridColumn74
            // 
            this.bandedGridColumn74.Caption = "压车起始日期";
            this.bandedGridColumn74.Name = "bandedGridColumn74";
            this.bandedGridColumn74.OptionsColumn.ReadOnly = true;
            // 
            // bandedGridColumn75
            // 
            this.bandedGridColumn75.Caption = "压车截至日期";
            this.bandedGridColumn75.Name = "bandedGridColumn75";
            this.bandedGridColumn75.OptionsColumn.ReadOnly = true;
            // 
            // colIsGoFreeway
            // 
            this.colIsGoFreeway.Caption = "要求高速";
            this.colIsGoFreeway.FieldName = "PC_HIGH_TYPE";
            this.colIsGoFreeway.Name = "colIsGoFreeway";
            this.colIsGoFreeway.OptionsColumn.ReadOnly = true;
            // 
            // Frm_PayForFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1399, 544);
            this.Controls.Add(this.grpData);
            this.Controls.Add(this.pageControls1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_PayForFee";
            this.Text = "应付运费信息";
            this.Load += new System.EventHandler(this.Frm_PayForFee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_BK_BusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_VENNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BussinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_StartDateTime_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_AP_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_AP_SIGN_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_Vehicle_Manage_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondCarNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstCarNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupC_Edit)).EndInit();
            this.groupC_Edit.ResumeLayout(false);
            this.groupC_Edit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateVlaueGuoWai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_query;
        private DevExpress.XtraBars.BarButtonItem btn_audit;
        private DevExpress.XtraBars.BarButtonItem btn_reAudit;
        private DevExpress.XtraBars.BarButtonItem btn_export;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraBars.BarButtonItem btn_MakeBill;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.GroupControl groupC_Edit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtUpdateVlaueGuoWai;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton btnUnSelect;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraGrid.GridControl gridControl_M;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_M;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_PC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWayB_AccountFlag;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlanceCheck;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ColWayB_AccountMan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDispatchingCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOperationType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTransType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFirstCarNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSecondCarNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVehicleManageType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVehicleModel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCarTpye;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceCarTpye;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTransportCompanyCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTransportCompanyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriver;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriverTEL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFinishDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colbeginCity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartPlaceName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltransferCity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colendcity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndPlaceName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiaoDuRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPricesType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTransCharge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coljsPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrency;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceChargeRMB;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Total;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalFeeHK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalFee;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_TrafficFee;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecordDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlanceMan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlanceDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colregRecorder;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn74;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn75;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsHighWay;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsGoFreeway;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private MyselfFormsControl.PageControls pageControls1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_AP_STATUS;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_AP_SIGN_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_Vehicle_Manage_Type;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtSecondCarNumber;
        private DevExpress.XtraEditors.TextEdit txtFirstCarNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_M;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private Services.MODEL.Truck.DataSetTB_TransTruckInfo dataSet_Data;
        private System.Windows.Forms.BindingSource binding_PC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO_Sche;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private System.Windows.Forms.Label Label_PC_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_StartDateTime_Frm;
        private System.Windows.Forms.Label Label_PC_StartDateTime_To;
        private DevExpress.XtraEditors.DateEdit Date_PC_StartDateTime_To;
        private System.Windows.Forms.Label Label_PC_BussinType;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BussinType;
        private System.Windows.Forms.Label Label_PC_TRUCK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TRUCK_TYPE;
        private System.Windows.Forms.Label Label_PC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit combox_PC_VENNAME;
        private System.Windows.Forms.Label Label_PC_VENCODE;
        private System.Windows.Forms.TextBox TextBox_PC_VENCODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_TOTAL_SUMMARY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_TOT_PLT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_TOT_VOL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_TOT_WT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_DriverLoan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_DriverLoan_Amt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_DriverLoan_Reason;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAP_PERIOD;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAP_NO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPC_OPT_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraBars.BarButtonItem btn_Edit;
        private System.Windows.Forms.TextBox textBox_Fee;
        private System.Windows.Forms.Label Label_BK_BusinessType;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BK_BusinessType;
    }
}
