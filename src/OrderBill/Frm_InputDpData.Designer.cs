namespace Services.UI.OrderBill
{
    partial class Frm_InputDpData
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InputDpData));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colDispatchingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_qurey = new DevExpress.XtraBars.BarButtonItem();
            this.btn_input = new DevExpress.XtraBars.BarButtonItem();
            this.btn_mdf = new DevExpress.XtraBars.BarButtonItem();
            this.btn_del = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ExportPlate = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_save = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.label19 = new System.Windows.Forms.Label();
            this.TextBox_CarNo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TextBox_BusinessCode = new System.Windows.Forms.TextBox();
            this.Date_HappenTime_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_DATE_To = new System.Windows.Forms.Label();
            this.Date_HappenTime_To = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_DispatchingCode = new System.Windows.Forms.TextBox();
            this.Label_PC_DATE = new System.Windows.Forms.Label();
            this.groupControl_PC = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_M = new DevExpress.XtraGrid.GridControl();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_M = new Services.MODEL.OrderBill.DataSetT_OperateCost_DP();
            this.gridView_M = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHappenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuppName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKR_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiece = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpensesWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAuditing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvanceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocBackDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackingList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOilCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuppCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecTheirRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageControls_PC = new MyselfFormsControl.PageControls();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC)).BeginInit();
            this.groupControl_PC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_M)).BeginInit();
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
            // colDispatchingCode
            // 
            this.colDispatchingCode.Caption = "派车单号";
            this.colDispatchingCode.FieldName = "DispatchingCode";
            this.colDispatchingCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDispatchingCode.Name = "colDispatchingCode";
            this.colDispatchingCode.OptionsColumn.ReadOnly = true;
            this.colDispatchingCode.Visible = true;
            this.colDispatchingCode.VisibleIndex = 2;
            this.colDispatchingCode.Width = 70;
            // 
            // colOrderCode
            // 
            this.colOrderCode.Caption = "订单号码";
            this.colOrderCode.FieldName = "OrderCode";
            this.colOrderCode.Name = "colOrderCode";
            this.colOrderCode.OptionsColumn.ReadOnly = true;
            this.colOrderCode.Width = 60;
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
            this.btn_qurey,
            this.btn_save,
            this.btn_Export,
            this.btn_SaveGV,
            this.btn_mdf,
            this.btn_del,
            this.btn_input,
            this.btn_ExportPlate});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_qurey, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_input, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_mdf, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_del, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Export, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_ExportPlate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_qurey
            // 
            this.btn_qurey.Caption = "查询";
            this.btn_qurey.Id = 0;
            this.btn_qurey.ImageIndex = 18;
            this.btn_qurey.Name = "btn_qurey";
            this.btn_qurey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_qurey_ItemClick);
            // 
            // btn_input
            // 
            this.btn_input.Caption = "导入";
            this.btn_input.Id = 6;
            this.btn_input.ImageIndex = 21;
            this.btn_input.Name = "btn_input";
            this.btn_input.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_input_ItemClick);
            // 
            // btn_mdf
            // 
            this.btn_mdf.Caption = "修改";
            this.btn_mdf.Id = 4;
            this.btn_mdf.ImageIndex = 14;
            this.btn_mdf.Name = "btn_mdf";
            this.btn_mdf.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_del
            // 
            this.btn_del.Caption = "删除";
            this.btn_del.Id = 5;
            this.btn_del.ImageIndex = 2;
            this.btn_del.Name = "btn_del";
            this.btn_del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_del_ItemClick);
            // 
            // btn_Export
            // 
            this.btn_Export.Caption = "导出";
            this.btn_Export.Id = 2;
            this.btn_Export.ImageIndex = 6;
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Export_ItemClick);
            // 
            // btn_ExportPlate
            // 
            this.btn_ExportPlate.Caption = "导出模板";
            this.btn_ExportPlate.Id = 7;
            this.btn_ExportPlate.ImageIndex = 6;
            this.btn_ExportPlate.Name = "btn_ExportPlate";
            this.btn_ExportPlate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_ExportPlate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ExportPlate_ItemClick);
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 3;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // btn_save
            // 
            this.btn_save.Caption = "保存";
            this.btn_save.Id = 1;
            this.btn_save.ImageIndex = 4;
            this.btn_save.Name = "btn_save";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.label19);
            this.groupControl6.Controls.Add(this.TextBox_CarNo);
            this.groupControl6.Controls.Add(this.label18);
            this.groupControl6.Controls.Add(this.TextBox_BusinessCode);
            this.groupControl6.Controls.Add(this.Date_HappenTime_Frm);
            this.groupControl6.Controls.Add(this.Label_PC_DATE_To);
            this.groupControl6.Controls.Add(this.Date_HappenTime_To);
            this.groupControl6.Controls.Add(this.Label_PC_NO);
            this.groupControl6.Controls.Add(this.TextBox_DispatchingCode);
            this.groupControl6.Controls.Add(this.Label_PC_DATE);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(0, 26);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(1176, 63);
            this.groupControl6.TabIndex = 4;
            this.groupControl6.Text = "查询条件";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(742, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 86;
            this.label19.Tag = "PC_NO";
            this.label19.Text = "车牌:";
            // 
            // TextBox_CarNo
            // 
            this.TextBox_CarNo.Location = new System.Drawing.Point(781, 32);
            this.TextBox_CarNo.Name = "TextBox_CarNo";
            this.TextBox_CarNo.Size = new System.Drawing.Size(120, 21);
            this.TextBox_CarNo.TabIndex = 87;
            this.TextBox_CarNo.Tag = "CarNo";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(552, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 14);
            this.label18.TabIndex = 84;
            this.label18.Tag = "TC_NO";
            this.label18.Text = "运单号:";
            // 
            // TextBox_BusinessCode
            // 
            this.TextBox_BusinessCode.Location = new System.Drawing.Point(603, 32);
            this.TextBox_BusinessCode.Name = "TextBox_BusinessCode";
            this.TextBox_BusinessCode.Size = new System.Drawing.Size(120, 21);
            this.TextBox_BusinessCode.TabIndex = 85;
            this.TextBox_BusinessCode.Tag = "BusinessCode";
            // 
            // Date_HappenTime_Frm
            // 
            this.Date_HappenTime_Frm.EditValue = null;
            this.Date_HappenTime_Frm.Location = new System.Drawing.Point(82, 32);
            this.Date_HappenTime_Frm.Name = "Date_HappenTime_Frm";
            this.Date_HappenTime_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.Date_HappenTime_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_HappenTime_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_HappenTime_Frm.TabIndex = 66;
            this.Date_HappenTime_Frm.Tag = "HappenTime";
            // 
            // Label_PC_DATE_To
            // 
            this.Label_PC_DATE_To.AutoSize = true;
            this.Label_PC_DATE_To.Location = new System.Drawing.Point(202, 35);
            this.Label_PC_DATE_To.Name = "Label_PC_DATE_To";
            this.Label_PC_DATE_To.Size = new System.Drawing.Size(15, 14);
            this.Label_PC_DATE_To.TabIndex = 67;
            this.Label_PC_DATE_To.Tag = "PC_DATE";
            this.Label_PC_DATE_To.Text = "--";
            // 
            // Date_HappenTime_To
            // 
            this.Date_HappenTime_To.EditValue = null;
            this.Date_HappenTime_To.Location = new System.Drawing.Point(219, 32);
            this.Date_HappenTime_To.Name = "Date_HappenTime_To";
            this.Date_HappenTime_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.Date_HappenTime_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_HappenTime_To.Size = new System.Drawing.Size(120, 21);
            this.Date_HappenTime_To.TabIndex = 68;
            this.Date_HappenTime_To.Tag = "HappenTime";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.Location = new System.Drawing.Point(354, 35);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 24;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_DispatchingCode
            // 
            this.TextBox_DispatchingCode.Location = new System.Drawing.Point(414, 32);
            this.TextBox_DispatchingCode.Name = "TextBox_DispatchingCode";
            this.TextBox_DispatchingCode.Size = new System.Drawing.Size(120, 21);
            this.TextBox_DispatchingCode.TabIndex = 25;
            this.TextBox_DispatchingCode.Tag = "DispatchingCode";
            // 
            // Label_PC_DATE
            // 
            this.Label_PC_DATE.AutoSize = true;
            this.Label_PC_DATE.Location = new System.Drawing.Point(17, 35);
            this.Label_PC_DATE.Name = "Label_PC_DATE";
            this.Label_PC_DATE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_DATE.TabIndex = 26;
            this.Label_PC_DATE.Tag = "PC_DATE";
            this.Label_PC_DATE.Text = "发生日期:";
            // 
            // groupControl_PC
            // 
            this.groupControl_PC.Controls.Add(this.gridControl_M);
            this.groupControl_PC.Controls.Add(this.pageControls_PC);
            this.groupControl_PC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_PC.Location = new System.Drawing.Point(0, 89);
            this.groupControl_PC.Name = "groupControl_PC";
            this.groupControl_PC.Size = new System.Drawing.Size(1176, 483);
            this.groupControl_PC.TabIndex = 5;
            this.groupControl_PC.Text = "DP费用";
            // 
            // gridControl_M
            // 
            this.gridControl_M.DataSource = this.binding_M;
            this.gridControl_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_M.EmbeddedNavigator.Name = "";
            this.gridControl_M.Location = new System.Drawing.Point(2, 21);
            this.gridControl_M.MainView = this.gridView_M;
            this.gridControl_M.Name = "gridControl_M";
            this.gridControl_M.Size = new System.Drawing.Size(1172, 434);
            this.gridControl_M.TabIndex = 4;
            this.gridControl_M.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_M});
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "T_OperateCost_DP";
            this.binding_M.DataSource = this.dataSet_M;
            // 
            // dataSet_M
            // 
            this.dataSet_M.DataSetName = "DataSetT_OperateCost_DP";
            this.dataSet_M.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_M
            // 
            this.gridView_M.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDispatchingCode,
            this.colBusinessCode,
            this.colOrderCode,
            this.colHappenTime,
            this.colSuppName,
            this.colType,
            this.colCarNo,
            this.colKR_NO,
            this.colShipperName,
            this.colConsigneeName,
            this.colPlate,
            this.colPiece,
            this.colExpensesWeight,
            this.colFinishTime,
            this.colH1,
            this.colH2,
            this.colH3,
            this.colH4,
            this.colH5,
            this.colH6,
            this.colInvoiceCode,
            this.colIsAuditing,
            this.colAuditDate,
            this.colAuditer,
            this.colZone,
            this.colRecorder,
            this.colRecorderDate,
            this.colSelected,
            this.colAdvanceMoney,
            this.colDocBackDate,
            this.colTransDoc,
            this.colPackingList,
            this.colInvoiceDoc,
            this.colReceiptDoc,
            this.colDebitnote,
            this.colOilCharge,
            this.colSuppCode,
            this.colRecTheirRange,
            this.colBalanceCustomerCode,
            this.colBalanceCustomerName});
            this.gridView_M.CustomizationFormBounds = new System.Drawing.Rectangle(1140, 468, 216, 201);
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colDispatchingCode;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colOrderCode;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "";
            this.gridView_M.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView_M.GridControl = this.gridControl_M;
            this.gridView_M.Name = "gridView_M";
            this.gridView_M.OptionsPrint.AutoWidth = false;
            this.gridView_M.OptionsView.ColumnAutoWidth = false;
            this.gridView_M.OptionsView.ShowGroupPanel = false;
            // 
            // colBusinessCode
            // 
            this.colBusinessCode.Caption = "运单号";
            this.colBusinessCode.FieldName = "BusinessCode";
            this.colBusinessCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBusinessCode.Name = "colBusinessCode";
            this.colBusinessCode.OptionsColumn.ReadOnly = true;
            this.colBusinessCode.Visible = true;
            this.colBusinessCode.VisibleIndex = 3;
            this.colBusinessCode.Width = 58;
            // 
            // colHappenTime
            // 
            this.colHappenTime.Caption = "交易日期";
            this.colHappenTime.FieldName = "HappenTime";
            this.colHappenTime.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colHappenTime.Name = "colHappenTime";
            this.colHappenTime.OptionsColumn.ReadOnly = true;
            this.colHappenTime.Visible = true;
            this.colHappenTime.VisibleIndex = 1;
            this.colHappenTime.Width = 70;
            // 
            // colSuppName
            // 
            this.colSuppName.Caption = "本地运输公司";
            this.colSuppName.FieldName = "SuppName";
            this.colSuppName.Name = "colSuppName";
            this.colSuppName.OptionsColumn.ReadOnly = true;
            this.colSuppName.Visible = true;
            this.colSuppName.VisibleIndex = 7;
            this.colSuppName.Width = 94;
            // 
            // colType
            // 
            this.colType.Caption = "派送/提货";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 9;
            // 
            // colCarNo
            // 
            this.colCarNo.Caption = "车辆号码";
            this.colCarNo.FieldName = "CarNo";
            this.colCarNo.Name = "colCarNo";
            this.colCarNo.OptionsColumn.ReadOnly = true;
            this.colCarNo.Visible = true;
            this.colCarNo.VisibleIndex = 8;
            this.colCarNo.Width = 70;
            // 
            // colKR_NO
            // 
            this.colKR_NO.Caption = "香港出入库文件号";
            this.colKR_NO.FieldName = "KR_NO";
            this.colKR_NO.Name = "colKR_NO";
            this.colKR_NO.OptionsColumn.ReadOnly = true;
            this.colKR_NO.Visible = true;
            this.colKR_NO.VisibleIndex = 10;
            this.colKR_NO.Width = 118;
            // 
            // colShipperName
            // 
            this.colShipperName.Caption = "供货商";
            this.colShipperName.FieldName = "ShipperName";
            this.colShipperName.Name = "colShipperName";
            this.colShipperName.OptionsColumn.ReadOnly = true;
            this.colShipperName.Visible = true;
            this.colShipperName.VisibleIndex = 11;
            this.colShipperName.Width = 58;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "收货人";
            this.colConsigneeName.FieldName = "ConsigneeName";
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.OptionsColumn.ReadOnly = true;
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 12;
            this.colConsigneeName.Width = 58;
            // 
            // colPlate
            // 
            this.colPlate.Caption = "板数";
            this.colPlate.FieldName = "Plate";
            this.colPlate.Name = "colPlate";
            this.colPlate.OptionsColumn.ReadOnly = true;
            this.colPlate.Visible = true;
            this.colPlate.VisibleIndex = 14;
            this.colPlate.Width = 46;
            // 
            // colPiece
            // 
            this.colPiece.Caption = "总件数";
            this.colPiece.FieldName = "Piece";
            this.colPiece.Name = "colPiece";
            this.colPiece.OptionsColumn.ReadOnly = true;
            this.colPiece.Visible = true;
            this.colPiece.VisibleIndex = 15;
            this.colPiece.Width = 58;
            // 
            // colExpensesWeight
            // 
            this.colExpensesWeight.Caption = "重量（公斤）";
            this.colExpensesWeight.FieldName = "ExpensesWeight";
            this.colExpensesWeight.Name = "colExpensesWeight";
            this.colExpensesWeight.OptionsColumn.ReadOnly = true;
            this.colExpensesWeight.Visible = true;
            this.colExpensesWeight.VisibleIndex = 16;
            this.colExpensesWeight.Width = 94;
            // 
            // colFinishTime
            // 
            this.colFinishTime.Caption = "运输完成交货件时间";
            this.colFinishTime.FieldName = "FinishTime";
            this.colFinishTime.Name = "colFinishTime";
            this.colFinishTime.OptionsColumn.ReadOnly = true;
            this.colFinishTime.Visible = true;
            this.colFinishTime.VisibleIndex = 17;
            this.colFinishTime.Width = 130;
            // 
            // colH1
            // 
            this.colH1.Caption = "入仓登记费";
            this.colH1.FieldName = "H1";
            this.colH1.Name = "colH1";
            this.colH1.OptionsColumn.ReadOnly = true;
            this.colH1.Visible = true;
            this.colH1.VisibleIndex = 20;
            this.colH1.Width = 82;
            // 
            // colH2
            // 
            this.colH2.Caption = "停车场费用";
            this.colH2.FieldName = "H2";
            this.colH2.Name = "colH2";
            this.colH2.OptionsColumn.ReadOnly = true;
            this.colH2.Visible = true;
            this.colH2.VisibleIndex = 21;
            this.colH2.Width = 82;
            // 
            // colH3
            // 
            this.colH3.Caption = "隧道费/桥费";
            this.colH3.FieldName = "H3";
            this.colH3.Name = "colH3";
            this.colH3.OptionsColumn.ReadOnly = true;
            this.colH3.Visible = true;
            this.colH3.VisibleIndex = 22;
            this.colH3.Width = 87;
            // 
            // colH4
            // 
            this.colH4.Caption = "超时等候费";
            this.colH4.FieldName = "H4";
            this.colH4.Name = "colH4";
            this.colH4.OptionsColumn.ReadOnly = true;
            this.colH4.Visible = true;
            this.colH4.VisibleIndex = 23;
            this.colH4.Width = 82;
            // 
            // colH5
            // 
            this.colH5.Caption = "装卸货费";
            this.colH5.FieldName = "H5";
            this.colH5.Name = "colH5";
            this.colH5.OptionsColumn.ReadOnly = true;
            this.colH5.Visible = true;
            this.colH5.VisibleIndex = 24;
            this.colH5.Width = 70;
            // 
            // colH6
            // 
            this.colH6.Caption = "其它成本";
            this.colH6.FieldName = "H6";
            this.colH6.Name = "colH6";
            this.colH6.OptionsColumn.ReadOnly = true;
            this.colH6.Visible = true;
            this.colH6.VisibleIndex = 25;
            this.colH6.Width = 70;
            // 
            // colInvoiceCode
            // 
            this.colInvoiceCode.Caption = "发票号";
            this.colInvoiceCode.FieldName = "InvoiceCode";
            this.colInvoiceCode.Name = "colInvoiceCode";
            this.colInvoiceCode.OptionsColumn.ReadOnly = true;
            this.colInvoiceCode.Visible = true;
            this.colInvoiceCode.VisibleIndex = 26;
            this.colInvoiceCode.Width = 58;
            // 
            // colIsAuditing
            // 
            this.colIsAuditing.Caption = "审核状态";
            this.colIsAuditing.FieldName = "RecAuditing";
            this.colIsAuditing.Name = "colIsAuditing";
            this.colIsAuditing.OptionsColumn.ReadOnly = true;
            this.colIsAuditing.Visible = true;
            this.colIsAuditing.VisibleIndex = 35;
            this.colIsAuditing.Width = 70;
            // 
            // colAuditDate
            // 
            this.colAuditDate.Caption = "审核日期";
            this.colAuditDate.FieldName = "RecAuditDate";
            this.colAuditDate.Name = "colAuditDate";
            this.colAuditDate.OptionsColumn.ReadOnly = true;
            this.colAuditDate.Visible = true;
            this.colAuditDate.VisibleIndex = 37;
            this.colAuditDate.Width = 70;
            // 
            // colAuditer
            // 
            this.colAuditer.Caption = "审核人";
            this.colAuditer.FieldName = "RecAuditer";
            this.colAuditer.Name = "colAuditer";
            this.colAuditer.OptionsColumn.ReadOnly = true;
            this.colAuditer.Visible = true;
            this.colAuditer.VisibleIndex = 36;
            this.colAuditer.Width = 58;
            // 
            // colZone
            // 
            this.colZone.Caption = "区域";
            this.colZone.FieldName = "Zone";
            this.colZone.Name = "colZone";
            this.colZone.OptionsColumn.ReadOnly = true;
            this.colZone.Visible = true;
            this.colZone.VisibleIndex = 13;
            this.colZone.Width = 46;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "上传人";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.OptionsColumn.ReadOnly = true;
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 33;
            this.colRecorder.Width = 58;
            // 
            // colRecorderDate
            // 
            this.colRecorderDate.Caption = "上传日期";
            this.colRecorderDate.FieldName = "RecorderDate";
            this.colRecorderDate.Name = "colRecorderDate";
            this.colRecorderDate.OptionsColumn.ReadOnly = true;
            this.colRecorderDate.Visible = true;
            this.colRecorderDate.VisibleIndex = 34;
            this.colRecorderDate.Width = 70;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 46;
            // 
            // colAdvanceMoney
            // 
            this.colAdvanceMoney.Caption = "现金代垫费";
            this.colAdvanceMoney.FieldName = "AdvanceMoney";
            this.colAdvanceMoney.Name = "colAdvanceMoney";
            this.colAdvanceMoney.Visible = true;
            this.colAdvanceMoney.VisibleIndex = 19;
            this.colAdvanceMoney.Width = 82;
            // 
            // colDocBackDate
            // 
            this.colDocBackDate.Caption = "运输回单日期";
            this.colDocBackDate.FieldName = "DocBackDate";
            this.colDocBackDate.Name = "colDocBackDate";
            this.colDocBackDate.Visible = true;
            this.colDocBackDate.VisibleIndex = 27;
            this.colDocBackDate.Width = 94;
            // 
            // colTransDoc
            // 
            this.colTransDoc.Caption = "运单";
            this.colTransDoc.FieldName = "TransDoc";
            this.colTransDoc.Name = "colTransDoc";
            this.colTransDoc.Visible = true;
            this.colTransDoc.VisibleIndex = 28;
            this.colTransDoc.Width = 46;
            // 
            // colPackingList
            // 
            this.colPackingList.Caption = "箱单";
            this.colPackingList.FieldName = "PackingList";
            this.colPackingList.Name = "colPackingList";
            this.colPackingList.Visible = true;
            this.colPackingList.VisibleIndex = 29;
            this.colPackingList.Width = 46;
            // 
            // colInvoiceDoc
            // 
            this.colInvoiceDoc.Caption = "发票";
            this.colInvoiceDoc.FieldName = "InvoiceDoc";
            this.colInvoiceDoc.Name = "colInvoiceDoc";
            this.colInvoiceDoc.Visible = true;
            this.colInvoiceDoc.VisibleIndex = 30;
            this.colInvoiceDoc.Width = 46;
            // 
            // colReceiptDoc
            // 
            this.colReceiptDoc.Caption = "尾纸";
            this.colReceiptDoc.FieldName = "ReceiptDoc";
            this.colReceiptDoc.Name = "colReceiptDoc";
            this.colReceiptDoc.Visible = true;
            this.colReceiptDoc.VisibleIndex = 31;
            this.colReceiptDoc.Width = 46;
            // 
            // colDebitnote
            // 
            this.colDebitnote.Caption = "D/N";
            this.colDebitnote.FieldName = "Debitnote";
            this.colDebitnote.Name = "colDebitnote";
            this.colDebitnote.Visible = true;
            this.colDebitnote.VisibleIndex = 32;
            this.colDebitnote.Width = 43;
            // 
            // colOilCharge
            // 
            this.colOilCharge.Caption = "油费";
            this.colOilCharge.FieldName = "OilCharge";
            this.colOilCharge.Name = "colOilCharge";
            this.colOilCharge.Visible = true;
            this.colOilCharge.VisibleIndex = 18;
            this.colOilCharge.Width = 46;
            // 
            // colSuppCode
            // 
            this.colSuppCode.Caption = "服务供应商编码";
            this.colSuppCode.FieldName = "SuppCode";
            this.colSuppCode.Name = "colSuppCode";
            this.colSuppCode.Visible = true;
            this.colSuppCode.VisibleIndex = 6;
            this.colSuppCode.Width = 106;
            // 
            // colRecTheirRange
            // 
            this.colRecTheirRange.Caption = "所属区间";
            this.colRecTheirRange.DisplayFormat.FormatString = "yyyy-MM";
            this.colRecTheirRange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRecTheirRange.FieldName = "RecTheirRange";
            this.colRecTheirRange.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colRecTheirRange.Name = "colRecTheirRange";
            this.colRecTheirRange.Width = 60;
            // 
            // colBalanceCustomerCode
            // 
            this.colBalanceCustomerCode.Caption = "结算客户编码 ";
            this.colBalanceCustomerCode.FieldName = "BalanceCustomerCode";
            this.colBalanceCustomerCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBalanceCustomerCode.Name = "colBalanceCustomerCode";
            this.colBalanceCustomerCode.Visible = true;
            this.colBalanceCustomerCode.VisibleIndex = 4;
            this.colBalanceCustomerCode.Width = 98;
            // 
            // colBalanceCustomerName
            // 
            this.colBalanceCustomerName.Caption = "结算客户";
            this.colBalanceCustomerName.FieldName = "BalanceCustomerName";
            this.colBalanceCustomerName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBalanceCustomerName.Name = "colBalanceCustomerName";
            this.colBalanceCustomerName.Visible = true;
            this.colBalanceCustomerName.VisibleIndex = 5;
            this.colBalanceCustomerName.Width = 70;
            // 
            // pageControls_PC
            // 
            this.pageControls_PC.CurrentPage = 1;
            this.pageControls_PC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_PC.Location = new System.Drawing.Point(2, 455);
            this.pageControls_PC.Name = "pageControls_PC";
            this.pageControls_PC.Remark = "";
            this.pageControls_PC.RowsInPage = 100;
            this.pageControls_PC.RowsTotal = 1;
            this.pageControls_PC.Size = new System.Drawing.Size(1172, 26);
            this.pageControls_PC.TabIndex = 3;
            this.pageControls_PC.ParentChanged += new System.EventHandler(this.pageControls_PC_ParentChanged);
            // 
            // Frm_InputDpData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 572);
            this.Controls.Add(this.groupControl_PC);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_InputDpData";
            this.Text = "操作成本(DP)";
            this.Load += new System.EventHandler(this.Frm_InputDpData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_HappenTime_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC)).EndInit();
            this.groupControl_PC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_M)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TextBox_CarNo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox TextBox_BusinessCode;
        private DevExpress.XtraEditors.DateEdit Date_HappenTime_Frm;
        private System.Windows.Forms.Label Label_PC_DATE_To;
        private DevExpress.XtraEditors.DateEdit Date_HappenTime_To;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_DispatchingCode;
        private System.Windows.Forms.Label Label_PC_DATE;
        private DevExpress.XtraEditors.GroupControl groupControl_PC;
        private MyselfFormsControl.PageControls pageControls_PC;
        private DevExpress.XtraBars.BarButtonItem btn_qurey;
        private DevExpress.XtraBars.BarButtonItem btn_save;
        private DevExpress.XtraBars.BarButtonItem btn_Export;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraBars.BarButtonItem btn_mdf;
        private DevExpress.XtraBars.BarButtonItem btn_del;
        private DevExpress.XtraBars.BarButtonItem btn_input;
        private DevExpress.XtraGrid.GridControl gridControl_M;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_M;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatchingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colHappenTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colCarNo;
        private DevExpress.XtraGrid.Columns.GridColumn colKR_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlate;
        private DevExpress.XtraGrid.Columns.GridColumn colPiece;
        private DevExpress.XtraGrid.Columns.GridColumn colExpensesWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishTime;
        private DevExpress.XtraGrid.Columns.GridColumn colH1;
        private DevExpress.XtraGrid.Columns.GridColumn colH2;
        private DevExpress.XtraGrid.Columns.GridColumn colH3;
        private DevExpress.XtraGrid.Columns.GridColumn colH4;
        private DevExpress.XtraGrid.Columns.GridColumn colH5;
        private DevExpress.XtraGrid.Columns.GridColumn colH6;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAuditing;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditer;
        private DevExpress.XtraGrid.Columns.GridColumn colZone;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvanceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colDocBackDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colPackingList;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitnote;
        private DevExpress.XtraGrid.Columns.GridColumn colOilCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRecTheirRange;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceCustomerName;
        private Services.MODEL.OrderBill.DataSetT_OperateCost_DP dataSet_M;
        private System.Windows.Forms.BindingSource binding_M;
        private DevExpress.XtraBars.BarButtonItem btn_ExportPlate;
    }
}
