namespace Services.UI.OrderBill
{
    partial class Frm_CustPlan_Dtl_BatchD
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustPlan_Dtl_BatchD));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl_PC_M = new DevExpress.XtraEditors.GroupControl();
            this.date_start = new DevExpress.XtraEditors.DateEdit();
            this.binding_PC = new System.Windows.Forms.BindingSource(this.components);
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_PC_NO = new System.Windows.Forms.TextBox();
            this.Combox_PC_CARTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_CARTYPE = new System.Windows.Forms.Label();
            this.Label_PC_Plan_StartDateTime = new System.Windows.Forms.Label();
            this.Date_PC_Plan_StartDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Label_PC_Plan_ArriveDateTime = new System.Windows.Forms.Label();
            this.Date_PC_Plan_ArriveDateTime = new DevExpress.XtraEditors.DateEdit();
            this.combox_PC_CAR_NO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_CAR_NO = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Combox_PC_Trans_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_BeginName = new System.Windows.Forms.Label();
            this.Combox_PC_BeginName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_TransName = new System.Windows.Forms.Label();
            this.Combox_PC_TransName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_EndName = new System.Windows.Forms.Label();
            this.Combox_PC_EndName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_IN_STOCK = new System.Windows.Forms.Label();
            this.Combox_PC_IN_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_OUT_STOCK = new System.Windows.Forms.Label();
            this.Combox_PC_OUT_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_DATE = new System.Windows.Forms.Label();
            this.Date_PC_DATE = new DevExpress.XtraEditors.DateEdit();
            this.Combox_PC_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TYPE = new System.Windows.Forms.Label();
            this.groupControl_Tc = new DevExpress.XtraEditors.GroupControl();
            this.Label_TC_TYPE = new System.Windows.Forms.Label();
            this.Combox_TC_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.binding_TC = new System.Windows.Forms.BindingSource(this.components);
            this.Label_TC_OPT_CODE = new System.Windows.Forms.Label();
            this.Combox_TC_OPT_CODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_Date = new System.Windows.Forms.Label();
            this.Date_TC_Date = new DevExpress.XtraEditors.DateEdit();
            this.Label_TC_OUT_STOCK = new System.Windows.Forms.Label();
            this.Combox_TC_OUT_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_Plan_StartDateTime = new System.Windows.Forms.Label();
            this.Date_TC_Plan_StartDateTime = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_PC_Dtl = new DevExpress.XtraEditors.GroupControl();
            this.btn_AllUnSlct = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ConvSlct = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AllSlct = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.binding_PC_Dtl = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_M = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_BillName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_PickAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_DeliAllFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_ShipperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_ConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_BeginCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DestCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_OUT_STOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_IN_STOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_InvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_GoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CHG_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC_M)).BeginInit();
            this.groupControl_PC_M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_CARTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_CAR_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_Trans_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_IN_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_OUT_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tc)).BeginInit();
            this.groupControl_Tc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_TC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_OPT_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_OUT_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC_Dtl)).BeginInit();
            this.groupControl_PC_Dtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC_Dtl)).BeginInit();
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
            this.btn_save,
            this.btn_Cancel});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_save
            // 
            this.btn_save.Caption = "保存";
            this.btn_save.Id = 0;
            this.btn_save.ImageIndex = 7;
            this.btn_save.Name = "btn_save";
            this.btn_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_ItemClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Caption = "取消";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 2;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // groupControl_PC_M
            // 
            this.groupControl_PC_M.Controls.Add(this.date_start);
            this.groupControl_PC_M.Controls.Add(this.date_end);
            this.groupControl_PC_M.Controls.Add(this.labelControl2);
            this.groupControl_PC_M.Controls.Add(this.labelControl1);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_NO);
            this.groupControl_PC_M.Controls.Add(this.TextBox_PC_NO);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_CARTYPE);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_CARTYPE);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_Plan_StartDateTime);
            this.groupControl_PC_M.Controls.Add(this.Date_PC_Plan_StartDateTime);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_Plan_ArriveDateTime);
            this.groupControl_PC_M.Controls.Add(this.Date_PC_Plan_ArriveDateTime);
            this.groupControl_PC_M.Controls.Add(this.combox_PC_CAR_NO);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_CAR_NO);
            this.groupControl_PC_M.Controls.Add(this.label1);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_Trans_STOCK);
            this.groupControl_PC_M.Controls.Add(this.Label_TC_BeginName);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_BeginName);
            this.groupControl_PC_M.Controls.Add(this.Label_TC_TransName);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_TransName);
            this.groupControl_PC_M.Controls.Add(this.Label_TC_EndName);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_EndName);
            this.groupControl_PC_M.Controls.Add(this.Label_TC_IN_STOCK);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_IN_STOCK);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_OUT_STOCK);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_OUT_STOCK);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_DATE);
            this.groupControl_PC_M.Controls.Add(this.Date_PC_DATE);
            this.groupControl_PC_M.Controls.Add(this.Combox_PC_TYPE);
            this.groupControl_PC_M.Controls.Add(this.Label_PC_TYPE);
            this.groupControl_PC_M.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_PC_M.Enabled = false;
            this.groupControl_PC_M.Location = new System.Drawing.Point(0, 26);
            this.groupControl_PC_M.Name = "groupControl_PC_M";
            this.groupControl_PC_M.Size = new System.Drawing.Size(1039, 120);
            this.groupControl_PC_M.TabIndex = 4;
            this.groupControl_PC_M.Text = "干线订/派车信息";
            // 
            // date_start
            // 
            this.date_start.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_StartDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.date_start.EditValue = null;
            this.date_start.Location = new System.Drawing.Point(670, 87);
            this.date_start.Name = "date_start";
            this.date_start.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.date_start.Properties.Appearance.Options.UseForeColor = true;
            this.date_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_start.Properties.Mask.EditMask = "g";
            this.date_start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_start.Size = new System.Drawing.Size(120, 21);
            this.date_start.TabIndex = 432;
            this.date_start.Tag = "PC_DATE";
            // 
            // binding_PC
            // 
            this.binding_PC.DataSource = typeof(Services.MODEL.Models.Mdl_TransTruckInfo);
            // 
            // date_end
            // 
            this.date_end.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_ArriveDateTime", true));
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(886, 87);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.date_end.Properties.Appearance.Options.UseForeColor = true;
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.Mask.EditMask = "g";
            this.date_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_end.Size = new System.Drawing.Size(120, 21);
            this.date_end.TabIndex = 431;
            this.date_end.Tag = "PC_DATE";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(804, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 14);
            this.labelControl2.TabIndex = 430;
            this.labelControl2.Text = "实际到达时间:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(585, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 429;
            this.labelControl1.Text = "实际发车时间:";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_NO.Location = new System.Drawing.Point(8, 33);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 427;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_PC, "PC_NO", true));
            this.TextBox_PC_NO.Enabled = false;
            this.TextBox_PC_NO.ForeColor = System.Drawing.Color.Black;
            this.TextBox_PC_NO.Location = new System.Drawing.Point(69, 30);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_PC_NO.TabIndex = 428;
            this.TextBox_PC_NO.Tag = "PC_NO";
            // 
            // Combox_PC_CARTYPE
            // 
            this.Combox_PC_CARTYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_CARTYPE", true));
            this.Combox_PC_CARTYPE.Location = new System.Drawing.Point(670, 30);
            this.Combox_PC_CARTYPE.Name = "Combox_PC_CARTYPE";
            this.Combox_PC_CARTYPE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_CARTYPE.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_CARTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_CARTYPE.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_CARTYPE.TabIndex = 426;
            this.Combox_PC_CARTYPE.Tag = "Vehicle_Type";
            // 
            // Label_PC_CARTYPE
            // 
            this.Label_PC_CARTYPE.AutoSize = true;
            this.Label_PC_CARTYPE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_CARTYPE.Location = new System.Drawing.Point(630, 33);
            this.Label_PC_CARTYPE.Name = "Label_PC_CARTYPE";
            this.Label_PC_CARTYPE.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_CARTYPE.TabIndex = 425;
            this.Label_PC_CARTYPE.Tag = "PC_CARTYPE";
            this.Label_PC_CARTYPE.Text = "车型:";
            // 
            // Label_PC_Plan_StartDateTime
            // 
            this.Label_PC_Plan_StartDateTime.AutoSize = true;
            this.Label_PC_Plan_StartDateTime.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_Plan_StartDateTime.Location = new System.Drawing.Point(582, 62);
            this.Label_PC_Plan_StartDateTime.Name = "Label_PC_Plan_StartDateTime";
            this.Label_PC_Plan_StartDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_Plan_StartDateTime.TabIndex = 421;
            this.Label_PC_Plan_StartDateTime.Tag = "PC_Plan_StartDateTime";
            this.Label_PC_Plan_StartDateTime.Text = "预计发车时间:";
            // 
            // Date_PC_Plan_StartDateTime
            // 
            this.Date_PC_Plan_StartDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_Plan_StartDateTime", true));
            this.Date_PC_Plan_StartDateTime.EditValue = null;
            this.Date_PC_Plan_StartDateTime.Location = new System.Drawing.Point(670, 59);
            this.Date_PC_Plan_StartDateTime.Name = "Date_PC_Plan_StartDateTime";
            this.Date_PC_Plan_StartDateTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_PC_Plan_StartDateTime.Properties.Appearance.Options.UseForeColor = true;
            this.Date_PC_Plan_StartDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_Plan_StartDateTime.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_Plan_StartDateTime.TabIndex = 422;
            this.Date_PC_Plan_StartDateTime.Tag = "PC_Plan_StartDateTime";
            // 
            // Label_PC_Plan_ArriveDateTime
            // 
            this.Label_PC_Plan_ArriveDateTime.AutoSize = true;
            this.Label_PC_Plan_ArriveDateTime.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_Plan_ArriveDateTime.Location = new System.Drawing.Point(797, 62);
            this.Label_PC_Plan_ArriveDateTime.Name = "Label_PC_Plan_ArriveDateTime";
            this.Label_PC_Plan_ArriveDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_Plan_ArriveDateTime.TabIndex = 423;
            this.Label_PC_Plan_ArriveDateTime.Tag = "PC_Plan_ArriveDateTime";
            this.Label_PC_Plan_ArriveDateTime.Text = "预计到达时间:";
            // 
            // Date_PC_Plan_ArriveDateTime
            // 
            this.Date_PC_Plan_ArriveDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_Plan_ArriveDateTime", true));
            this.Date_PC_Plan_ArriveDateTime.EditValue = null;
            this.Date_PC_Plan_ArriveDateTime.Location = new System.Drawing.Point(886, 59);
            this.Date_PC_Plan_ArriveDateTime.Name = "Date_PC_Plan_ArriveDateTime";
            this.Date_PC_Plan_ArriveDateTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_PC_Plan_ArriveDateTime.Properties.Appearance.Options.UseForeColor = true;
            this.Date_PC_Plan_ArriveDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_Plan_ArriveDateTime.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_Plan_ArriveDateTime.TabIndex = 424;
            this.Date_PC_Plan_ArriveDateTime.Tag = "PC_Plan_ArriveDateTime";
            // 
            // combox_PC_CAR_NO
            // 
            this.combox_PC_CAR_NO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_CAR_NO", true));
            this.combox_PC_CAR_NO.Location = new System.Drawing.Point(886, 30);
            this.combox_PC_CAR_NO.Name = "combox_PC_CAR_NO";
            this.combox_PC_CAR_NO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.combox_PC_CAR_NO.Properties.Appearance.Options.UseForeColor = true;
            this.combox_PC_CAR_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_PC_CAR_NO.Size = new System.Drawing.Size(120, 21);
            this.combox_PC_CAR_NO.TabIndex = 420;
            this.combox_PC_CAR_NO.Tag = "CarNumber";
            // 
            // Label_PC_CAR_NO
            // 
            this.Label_PC_CAR_NO.AutoSize = true;
            this.Label_PC_CAR_NO.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_CAR_NO.Location = new System.Drawing.Point(821, 33);
            this.Label_PC_CAR_NO.Name = "Label_PC_CAR_NO";
            this.Label_PC_CAR_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_CAR_NO.TabIndex = 419;
            this.Label_PC_CAR_NO.Tag = "PC_CAR_NO";
            this.Label_PC_CAR_NO.Text = "车牌号码:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(203, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 417;
            this.label1.Tag = "TC_IN_STOCK";
            this.label1.Text = "中转仓库:";
            // 
            // Combox_PC_Trans_STOCK
            // 
            this.Combox_PC_Trans_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_Trans_STOCK", true));
            this.Combox_PC_Trans_STOCK.Location = new System.Drawing.Point(266, 59);
            this.Combox_PC_Trans_STOCK.Name = "Combox_PC_Trans_STOCK";
            this.Combox_PC_Trans_STOCK.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_Trans_STOCK.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_Trans_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_Trans_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_Trans_STOCK.TabIndex = 418;
            this.Combox_PC_Trans_STOCK.Tag = "TC_IN_STOCK";
            // 
            // Label_TC_BeginName
            // 
            this.Label_TC_BeginName.AutoSize = true;
            this.Label_TC_BeginName.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_BeginName.Location = new System.Drawing.Point(16, 90);
            this.Label_TC_BeginName.Name = "Label_TC_BeginName";
            this.Label_TC_BeginName.Size = new System.Drawing.Size(47, 14);
            this.Label_TC_BeginName.TabIndex = 407;
            this.Label_TC_BeginName.Tag = "TC_BeginName";
            this.Label_TC_BeginName.Text = "始发地:";
            // 
            // Combox_PC_BeginName
            // 
            this.Combox_PC_BeginName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_BeginName", true));
            this.Combox_PC_BeginName.Location = new System.Drawing.Point(69, 87);
            this.Combox_PC_BeginName.Name = "Combox_PC_BeginName";
            this.Combox_PC_BeginName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_BeginName.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_BeginName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_BeginName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_BeginName.TabIndex = 408;
            this.Combox_PC_BeginName.Tag = "TC_BeginName";
            // 
            // Label_TC_TransName
            // 
            this.Label_TC_TransName.AutoSize = true;
            this.Label_TC_TransName.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_TransName.Location = new System.Drawing.Point(218, 90);
            this.Label_TC_TransName.Name = "Label_TC_TransName";
            this.Label_TC_TransName.Size = new System.Drawing.Size(47, 14);
            this.Label_TC_TransName.TabIndex = 409;
            this.Label_TC_TransName.Tag = "TC_TransName";
            this.Label_TC_TransName.Text = "中转地:";
            // 
            // Combox_PC_TransName
            // 
            this.Combox_PC_TransName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_TransName", true));
            this.Combox_PC_TransName.Location = new System.Drawing.Point(266, 87);
            this.Combox_PC_TransName.Name = "Combox_PC_TransName";
            this.Combox_PC_TransName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_TransName.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_TransName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TransName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_TransName.TabIndex = 410;
            this.Combox_PC_TransName.Tag = "TC_TransName";
            // 
            // Label_TC_EndName
            // 
            this.Label_TC_EndName.AutoSize = true;
            this.Label_TC_EndName.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_EndName.Location = new System.Drawing.Point(406, 90);
            this.Label_TC_EndName.Name = "Label_TC_EndName";
            this.Label_TC_EndName.Size = new System.Drawing.Size(47, 14);
            this.Label_TC_EndName.TabIndex = 411;
            this.Label_TC_EndName.Tag = "TC_EndName";
            this.Label_TC_EndName.Text = "目的地:";
            // 
            // Combox_PC_EndName
            // 
            this.Combox_PC_EndName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_EndName", true));
            this.Combox_PC_EndName.Location = new System.Drawing.Point(455, 87);
            this.Combox_PC_EndName.Name = "Combox_PC_EndName";
            this.Combox_PC_EndName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_EndName.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_EndName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_EndName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_EndName.TabIndex = 412;
            this.Combox_PC_EndName.Tag = "TC_EndName";
            // 
            // Label_TC_IN_STOCK
            // 
            this.Label_TC_IN_STOCK.AutoSize = true;
            this.Label_TC_IN_STOCK.ForeColor = System.Drawing.Color.Black;
            this.Label_TC_IN_STOCK.Location = new System.Drawing.Point(392, 62);
            this.Label_TC_IN_STOCK.Name = "Label_TC_IN_STOCK";
            this.Label_TC_IN_STOCK.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_IN_STOCK.TabIndex = 413;
            this.Label_TC_IN_STOCK.Tag = "TC_IN_STOCK";
            this.Label_TC_IN_STOCK.Text = "目的仓库:";
            // 
            // Combox_PC_IN_STOCK
            // 
            this.Combox_PC_IN_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_IN_STOCK", true));
            this.Combox_PC_IN_STOCK.Location = new System.Drawing.Point(455, 59);
            this.Combox_PC_IN_STOCK.Name = "Combox_PC_IN_STOCK";
            this.Combox_PC_IN_STOCK.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_IN_STOCK.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_IN_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_IN_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_IN_STOCK.TabIndex = 414;
            this.Combox_PC_IN_STOCK.Tag = "TC_IN_STOCK";
            // 
            // Label_PC_OUT_STOCK
            // 
            this.Label_PC_OUT_STOCK.AutoSize = true;
            this.Label_PC_OUT_STOCK.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_OUT_STOCK.Location = new System.Drawing.Point(7, 62);
            this.Label_PC_OUT_STOCK.Name = "Label_PC_OUT_STOCK";
            this.Label_PC_OUT_STOCK.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_OUT_STOCK.TabIndex = 415;
            this.Label_PC_OUT_STOCK.Tag = "TC_OUT_STOCK";
            this.Label_PC_OUT_STOCK.Text = "发货仓库:";
            // 
            // Combox_PC_OUT_STOCK
            // 
            this.Combox_PC_OUT_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_OUT_STOCK", true));
            this.Combox_PC_OUT_STOCK.Location = new System.Drawing.Point(69, 59);
            this.Combox_PC_OUT_STOCK.Name = "Combox_PC_OUT_STOCK";
            this.Combox_PC_OUT_STOCK.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_OUT_STOCK.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_OUT_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_OUT_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_OUT_STOCK.TabIndex = 416;
            this.Combox_PC_OUT_STOCK.Tag = "TC_OUT_STOCK";
            // 
            // Label_PC_DATE
            // 
            this.Label_PC_DATE.AutoSize = true;
            this.Label_PC_DATE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_DATE.Location = new System.Drawing.Point(204, 33);
            this.Label_PC_DATE.Name = "Label_PC_DATE";
            this.Label_PC_DATE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_DATE.TabIndex = 404;
            this.Label_PC_DATE.Tag = "PC_DATE";
            this.Label_PC_DATE.Text = "派车日期:";
            // 
            // Date_PC_DATE
            // 
            this.Date_PC_DATE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_DATE", true));
            this.Date_PC_DATE.EditValue = null;
            this.Date_PC_DATE.Location = new System.Drawing.Point(266, 30);
            this.Date_PC_DATE.Name = "Date_PC_DATE";
            this.Date_PC_DATE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_PC_DATE.Properties.Appearance.Options.UseForeColor = true;
            this.Date_PC_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_DATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_DATE.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_DATE.TabIndex = 405;
            this.Date_PC_DATE.Tag = "PC_DATE";
            // 
            // Combox_PC_TYPE
            // 
            this.Combox_PC_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_TYPE", true));
            this.Combox_PC_TYPE.EditValue = "TP-散拼";
            this.Combox_PC_TYPE.Enabled = false;
            this.Combox_PC_TYPE.Location = new System.Drawing.Point(455, 30);
            this.Combox_PC_TYPE.Name = "Combox_PC_TYPE";
            this.Combox_PC_TYPE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_TYPE.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TYPE.Properties.Items.AddRange(new object[] {
            "TP-散拼"});
            this.Combox_PC_TYPE.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_TYPE.TabIndex = 406;
            this.Combox_PC_TYPE.Tag = "PC_TYPE";
            // 
            // Label_PC_TYPE
            // 
            this.Label_PC_TYPE.AutoSize = true;
            this.Label_PC_TYPE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_TYPE.Location = new System.Drawing.Point(393, 33);
            this.Label_PC_TYPE.Name = "Label_PC_TYPE";
            this.Label_PC_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_TYPE.TabIndex = 403;
            this.Label_PC_TYPE.Tag = "PC_TYPE";
            this.Label_PC_TYPE.Text = "派车类型:";
            // 
            // groupControl_Tc
            // 
            this.groupControl_Tc.Controls.Add(this.Label_TC_TYPE);
            this.groupControl_Tc.Controls.Add(this.Combox_TC_TYPE);
            this.groupControl_Tc.Controls.Add(this.Label_TC_OPT_CODE);
            this.groupControl_Tc.Controls.Add(this.Combox_TC_OPT_CODE);
            this.groupControl_Tc.Controls.Add(this.Label_TC_Date);
            this.groupControl_Tc.Controls.Add(this.Date_TC_Date);
            this.groupControl_Tc.Controls.Add(this.Label_TC_OUT_STOCK);
            this.groupControl_Tc.Controls.Add(this.Combox_TC_OUT_STOCK);
            this.groupControl_Tc.Controls.Add(this.Label_TC_Plan_StartDateTime);
            this.groupControl_Tc.Controls.Add(this.Date_TC_Plan_StartDateTime);
            this.groupControl_Tc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_Tc.Location = new System.Drawing.Point(0, 379);
            this.groupControl_Tc.Name = "groupControl_Tc";
            this.groupControl_Tc.Size = new System.Drawing.Size(1039, 203);
            this.groupControl_Tc.TabIndex = 5;
            this.groupControl_Tc.Text = "派送信息";
            // 
            // Label_TC_TYPE
            // 
            this.Label_TC_TYPE.AutoSize = true;
            this.Label_TC_TYPE.ForeColor = System.Drawing.Color.Red;
            this.Label_TC_TYPE.Location = new System.Drawing.Point(55, 92);
            this.Label_TC_TYPE.Name = "Label_TC_TYPE";
            this.Label_TC_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_TYPE.TabIndex = 234;
            this.Label_TC_TYPE.Tag = "TC_TYPE";
            this.Label_TC_TYPE.Text = "操作类型:";
            // 
            // Combox_TC_TYPE
            // 
            this.Combox_TC_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_TC, "TC_TYPE", true));
            this.Combox_TC_TYPE.Enabled = false;
            this.Combox_TC_TYPE.Location = new System.Drawing.Point(118, 89);
            this.Combox_TC_TYPE.Name = "Combox_TC_TYPE";
            this.Combox_TC_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_TYPE.Properties.Items.AddRange(new object[] {
            "DS-软通派送",
            "DC-客户自提"});
            this.Combox_TC_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.Combox_TC_TYPE.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_TYPE.TabIndex = 235;
            this.Combox_TC_TYPE.Tag = "TC_TYPE";
            // 
            // binding_TC
            // 
            this.binding_TC.DataSource = typeof(Services.MODEL.Models.Mdl_CustPlan_TruckInfo);
            // 
            // Label_TC_OPT_CODE
            // 
            this.Label_TC_OPT_CODE.AutoSize = true;
            this.Label_TC_OPT_CODE.ForeColor = System.Drawing.Color.Red;
            this.Label_TC_OPT_CODE.Location = new System.Drawing.Point(292, 92);
            this.Label_TC_OPT_CODE.Name = "Label_TC_OPT_CODE";
            this.Label_TC_OPT_CODE.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_OPT_CODE.TabIndex = 232;
            this.Label_TC_OPT_CODE.Tag = "TC_OPT_CODE";
            this.Label_TC_OPT_CODE.Text = "订车操作单位:";
            // 
            // Combox_TC_OPT_CODE
            // 
            this.Combox_TC_OPT_CODE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_TC, "TC_OPT_CODE", true));
            this.Combox_TC_OPT_CODE.Location = new System.Drawing.Point(382, 89);
            this.Combox_TC_OPT_CODE.Name = "Combox_TC_OPT_CODE";
            this.Combox_TC_OPT_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_OPT_CODE.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_OPT_CODE.TabIndex = 233;
            this.Combox_TC_OPT_CODE.Tag = "TC_OPT_CODE";
            // 
            // Label_TC_Date
            // 
            this.Label_TC_Date.AutoSize = true;
            this.Label_TC_Date.ForeColor = System.Drawing.Color.Red;
            this.Label_TC_Date.Location = new System.Drawing.Point(28, 51);
            this.Label_TC_Date.Name = "Label_TC_Date";
            this.Label_TC_Date.Size = new System.Drawing.Size(83, 14);
            this.Label_TC_Date.TabIndex = 226;
            this.Label_TC_Date.Tag = "TC_Date";
            this.Label_TC_Date.Text = "派送安排日期:";
            // 
            // Date_TC_Date
            // 
            this.Date_TC_Date.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_TC, "TC_Date", true));
            this.Date_TC_Date.EditValue = null;
            this.Date_TC_Date.Location = new System.Drawing.Point(118, 48);
            this.Date_TC_Date.Name = "Date_TC_Date";
            this.Date_TC_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_Date.Size = new System.Drawing.Size(120, 21);
            this.Date_TC_Date.TabIndex = 227;
            this.Date_TC_Date.Tag = "TC_Date";
            // 
            // Label_TC_OUT_STOCK
            // 
            this.Label_TC_OUT_STOCK.AutoSize = true;
            this.Label_TC_OUT_STOCK.ForeColor = System.Drawing.Color.Red;
            this.Label_TC_OUT_STOCK.Location = new System.Drawing.Point(554, 92);
            this.Label_TC_OUT_STOCK.Name = "Label_TC_OUT_STOCK";
            this.Label_TC_OUT_STOCK.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_OUT_STOCK.TabIndex = 228;
            this.Label_TC_OUT_STOCK.Tag = "TC_OUT_STOCK";
            this.Label_TC_OUT_STOCK.Text = "出库仓库:";
            // 
            // Combox_TC_OUT_STOCK
            // 
            this.Combox_TC_OUT_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_TC, "TC_OUT_STOCK", true));
            this.Combox_TC_OUT_STOCK.Location = new System.Drawing.Point(620, 89);
            this.Combox_TC_OUT_STOCK.Name = "Combox_TC_OUT_STOCK";
            this.Combox_TC_OUT_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_OUT_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_OUT_STOCK.TabIndex = 229;
            this.Combox_TC_OUT_STOCK.Tag = "TC_OUT_STOCK";
            // 
            // Label_TC_Plan_StartDateTime
            // 
            this.Label_TC_Plan_StartDateTime.AutoSize = true;
            this.Label_TC_Plan_StartDateTime.ForeColor = System.Drawing.Color.Red;
            this.Label_TC_Plan_StartDateTime.Location = new System.Drawing.Point(271, 51);
            this.Label_TC_Plan_StartDateTime.Name = "Label_TC_Plan_StartDateTime";
            this.Label_TC_Plan_StartDateTime.Size = new System.Drawing.Size(107, 14);
            this.Label_TC_Plan_StartDateTime.TabIndex = 230;
            this.Label_TC_Plan_StartDateTime.Tag = "TC_Plan_StartDateTime";
            this.Label_TC_Plan_StartDateTime.Text = "要求派送发车时间:";
            // 
            // Date_TC_Plan_StartDateTime
            // 
            this.Date_TC_Plan_StartDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_TC, "TC_Plan_StartDateTime", true));
            this.Date_TC_Plan_StartDateTime.EditValue = null;
            this.Date_TC_Plan_StartDateTime.Location = new System.Drawing.Point(382, 48);
            this.Date_TC_Plan_StartDateTime.Name = "Date_TC_Plan_StartDateTime";
            this.Date_TC_Plan_StartDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_Plan_StartDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_Plan_StartDateTime.Size = new System.Drawing.Size(120, 21);
            this.Date_TC_Plan_StartDateTime.TabIndex = 231;
            this.Date_TC_Plan_StartDateTime.Tag = "TC_Plan_StartDateTime";
            // 
            // groupControl_PC_Dtl
            // 
            this.groupControl_PC_Dtl.Controls.Add(this.btn_AllUnSlct);
            this.groupControl_PC_Dtl.Controls.Add(this.btn_ConvSlct);
            this.groupControl_PC_Dtl.Controls.Add(this.btn_AllSlct);
            this.groupControl_PC_Dtl.Controls.Add(this.gridControl2);
            this.groupControl_PC_Dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_PC_Dtl.Location = new System.Drawing.Point(0, 146);
            this.groupControl_PC_Dtl.Name = "groupControl_PC_Dtl";
            this.groupControl_PC_Dtl.Size = new System.Drawing.Size(1039, 233);
            this.groupControl_PC_Dtl.TabIndex = 6;
            this.groupControl_PC_Dtl.Text = "干线订/派车运单信息";
            // 
            // btn_AllUnSlct
            // 
            this.btn_AllUnSlct.Location = new System.Drawing.Point(275, 0);
            this.btn_AllUnSlct.Name = "btn_AllUnSlct";
            this.btn_AllUnSlct.Size = new System.Drawing.Size(48, 23);
            this.btn_AllUnSlct.TabIndex = 8;
            this.btn_AllUnSlct.Text = "全不选";
            this.btn_AllUnSlct.Click += new System.EventHandler(this.btn_AllUnSlct_Click);
            // 
            // btn_ConvSlct
            // 
            this.btn_ConvSlct.Location = new System.Drawing.Point(221, 0);
            this.btn_ConvSlct.Name = "btn_ConvSlct";
            this.btn_ConvSlct.Size = new System.Drawing.Size(48, 23);
            this.btn_ConvSlct.TabIndex = 7;
            this.btn_ConvSlct.Text = "反选";
            this.btn_ConvSlct.Click += new System.EventHandler(this.btn_ConvSlct_Click);
            // 
            // btn_AllSlct
            // 
            this.btn_AllSlct.Location = new System.Drawing.Point(161, 0);
            this.btn_AllSlct.Name = "btn_AllSlct";
            this.btn_AllSlct.Size = new System.Drawing.Size(48, 23);
            this.btn_AllSlct.TabIndex = 6;
            this.btn_AllSlct.Text = "全选";
            this.btn_AllSlct.Click += new System.EventHandler(this.btn_AllSlct_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.binding_PC_Dtl;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gridView_M;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1035, 210);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_M});
            // 
            // binding_PC_Dtl
            // 
            this.binding_PC_Dtl.DataSource = typeof(Services.MODEL.Models.Mdl_TransTruckDet_DeliState);
            // 
            // gridView_M
            // 
            this.gridView_M.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colSelectReason,
            this.gridColumn9,
            this.gridColumn10,
            this.col_PC_WB_NO,
            this.colPC_BillName,
            this.colBK_PickAllFlag,
            this.colBK_DeliAllFlag,
            this.col_PC_ShipperName,
            this.col_PC_ConsigneeName,
            this.col_PC_BeginCity_Name,
            this.col_PC_DestCity_Name,
            this.colPC_OUT_STOCK,
            this.colPC_IN_STOCK,
            this.col_PC_InvoiceNumber,
            this.col_PC_GoodsName,
            this.col_PC_PCS,
            this.col_PC_PLT,
            this.col_PC_CTN,
            this.col_PC_QTY,
            this.col_PC_QTY_UNIT,
            this.col_PC_VOL,
            this.col_PC_VOL_WT,
            this.col_PC_WT,
            this.col_PC_NT,
            this.col_PC_CHG_WT,
            this.col_PC_Value,
            this.gridColumn11,
            this.colCanSelect});
            this.gridView_M.GridControl = this.gridControl2;
            this.gridView_M.Name = "gridView_M";
            this.gridView_M.OptionsView.ColumnAutoWidth = false;
            this.gridView_M.OptionsView.ShowGroupPanel = false;
            this.gridView_M.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_M_FocusedRowChanged);
            this.gridView_M.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_M_CustomDrawCell);
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 52;
            // 
            // colSelectReason
            // 
            this.colSelectReason.Caption = "派送订车状态";
            this.colSelectReason.FieldName = "SelectReason";
            this.colSelectReason.Name = "colSelectReason";
            this.colSelectReason.OptionsColumn.ReadOnly = true;
            this.colSelectReason.Visible = true;
            this.colSelectReason.VisibleIndex = 1;
            this.colSelectReason.Width = 96;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "派车单号";
            this.gridColumn9.FieldName = "PC_NO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Width = 70;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "订车单号";
            this.gridColumn10.FieldName = "TC_NO";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Width = 70;
            // 
            // col_PC_WB_NO
            // 
            this.col_PC_WB_NO.Caption = "运单号码";
            this.col_PC_WB_NO.FieldName = "PC_WB_NO";
            this.col_PC_WB_NO.Name = "col_PC_WB_NO";
            this.col_PC_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_PC_WB_NO.Visible = true;
            this.col_PC_WB_NO.VisibleIndex = 2;
            this.col_PC_WB_NO.Width = 70;
            // 
            // colPC_BillName
            // 
            this.colPC_BillName.Caption = "结算客户";
            this.colPC_BillName.FieldName = "PC_BillName";
            this.colPC_BillName.Name = "colPC_BillName";
            this.colPC_BillName.OptionsColumn.ReadOnly = true;
            this.colPC_BillName.Visible = true;
            this.colPC_BillName.VisibleIndex = 3;
            this.colPC_BillName.Width = 136;
            // 
            // colBK_PickAllFlag
            // 
            this.colBK_PickAllFlag.Caption = "报价含提";
            this.colBK_PickAllFlag.FieldName = "BK_PickAllFlag";
            this.colBK_PickAllFlag.Name = "colBK_PickAllFlag";
            this.colBK_PickAllFlag.OptionsColumn.ReadOnly = true;
            this.colBK_PickAllFlag.Visible = true;
            this.colBK_PickAllFlag.VisibleIndex = 6;
            // 
            // colBK_DeliAllFlag
            // 
            this.colBK_DeliAllFlag.Caption = "报价含派";
            this.colBK_DeliAllFlag.FieldName = "BK_DeliAllFlag";
            this.colBK_DeliAllFlag.Name = "colBK_DeliAllFlag";
            this.colBK_DeliAllFlag.OptionsColumn.ReadOnly = true;
            this.colBK_DeliAllFlag.Visible = true;
            this.colBK_DeliAllFlag.VisibleIndex = 7;
            // 
            // col_PC_ShipperName
            // 
            this.col_PC_ShipperName.Caption = "发货人";
            this.col_PC_ShipperName.FieldName = "PC_ShipperName";
            this.col_PC_ShipperName.Name = "col_PC_ShipperName";
            this.col_PC_ShipperName.OptionsColumn.ReadOnly = true;
            this.col_PC_ShipperName.Visible = true;
            this.col_PC_ShipperName.VisibleIndex = 4;
            this.col_PC_ShipperName.Width = 110;
            // 
            // col_PC_ConsigneeName
            // 
            this.col_PC_ConsigneeName.Caption = "收货人";
            this.col_PC_ConsigneeName.FieldName = "PC_ConsigneeName";
            this.col_PC_ConsigneeName.Name = "col_PC_ConsigneeName";
            this.col_PC_ConsigneeName.OptionsColumn.ReadOnly = true;
            this.col_PC_ConsigneeName.Visible = true;
            this.col_PC_ConsigneeName.VisibleIndex = 5;
            this.col_PC_ConsigneeName.Width = 138;
            // 
            // col_PC_BeginCity_Name
            // 
            this.col_PC_BeginCity_Name.Caption = "始发城市";
            this.col_PC_BeginCity_Name.FieldName = "PC_BeginCity_Name";
            this.col_PC_BeginCity_Name.Name = "col_PC_BeginCity_Name";
            this.col_PC_BeginCity_Name.OptionsColumn.ReadOnly = true;
            this.col_PC_BeginCity_Name.Visible = true;
            this.col_PC_BeginCity_Name.VisibleIndex = 8;
            this.col_PC_BeginCity_Name.Width = 70;
            // 
            // col_PC_DestCity_Name
            // 
            this.col_PC_DestCity_Name.Caption = "目的城市";
            this.col_PC_DestCity_Name.FieldName = "PC_DestCity_Name";
            this.col_PC_DestCity_Name.Name = "col_PC_DestCity_Name";
            this.col_PC_DestCity_Name.OptionsColumn.ReadOnly = true;
            this.col_PC_DestCity_Name.Visible = true;
            this.col_PC_DestCity_Name.VisibleIndex = 9;
            this.col_PC_DestCity_Name.Width = 70;
            // 
            // colPC_OUT_STOCK
            // 
            this.colPC_OUT_STOCK.Caption = "出库仓库";
            this.colPC_OUT_STOCK.FieldName = "PC_OUT_STOCK";
            this.colPC_OUT_STOCK.Name = "colPC_OUT_STOCK";
            this.colPC_OUT_STOCK.OptionsColumn.ReadOnly = true;
            this.colPC_OUT_STOCK.Visible = true;
            this.colPC_OUT_STOCK.VisibleIndex = 11;
            // 
            // colPC_IN_STOCK
            // 
            this.colPC_IN_STOCK.Caption = "入库仓库";
            this.colPC_IN_STOCK.FieldName = "PC_IN_STOCK";
            this.colPC_IN_STOCK.Name = "colPC_IN_STOCK";
            this.colPC_IN_STOCK.OptionsColumn.ReadOnly = true;
            this.colPC_IN_STOCK.Visible = true;
            this.colPC_IN_STOCK.VisibleIndex = 10;
            // 
            // col_PC_InvoiceNumber
            // 
            this.col_PC_InvoiceNumber.Caption = "发票清单";
            this.col_PC_InvoiceNumber.FieldName = "PC_InvoiceNumber";
            this.col_PC_InvoiceNumber.Name = "col_PC_InvoiceNumber";
            this.col_PC_InvoiceNumber.OptionsColumn.ReadOnly = true;
            this.col_PC_InvoiceNumber.Visible = true;
            this.col_PC_InvoiceNumber.VisibleIndex = 12;
            this.col_PC_InvoiceNumber.Width = 70;
            // 
            // col_PC_GoodsName
            // 
            this.col_PC_GoodsName.Caption = "货物名称";
            this.col_PC_GoodsName.FieldName = "PC_GoodsName";
            this.col_PC_GoodsName.Name = "col_PC_GoodsName";
            this.col_PC_GoodsName.OptionsColumn.ReadOnly = true;
            this.col_PC_GoodsName.Visible = true;
            this.col_PC_GoodsName.VisibleIndex = 13;
            this.col_PC_GoodsName.Width = 70;
            // 
            // col_PC_PCS
            // 
            this.col_PC_PCS.Caption = "件数";
            this.col_PC_PCS.FieldName = "PC_PCS";
            this.col_PC_PCS.Name = "col_PC_PCS";
            this.col_PC_PCS.OptionsColumn.ReadOnly = true;
            this.col_PC_PCS.Visible = true;
            this.col_PC_PCS.VisibleIndex = 14;
            this.col_PC_PCS.Width = 46;
            // 
            // col_PC_PLT
            // 
            this.col_PC_PLT.Caption = "板数";
            this.col_PC_PLT.FieldName = "PC_PLT";
            this.col_PC_PLT.Name = "col_PC_PLT";
            this.col_PC_PLT.OptionsColumn.ReadOnly = true;
            this.col_PC_PLT.Visible = true;
            this.col_PC_PLT.VisibleIndex = 15;
            this.col_PC_PLT.Width = 46;
            // 
            // col_PC_CTN
            // 
            this.col_PC_CTN.Caption = "箱数";
            this.col_PC_CTN.FieldName = "PC_CTN";
            this.col_PC_CTN.Name = "col_PC_CTN";
            this.col_PC_CTN.OptionsColumn.ReadOnly = true;
            this.col_PC_CTN.Width = 46;
            // 
            // col_PC_QTY
            // 
            this.col_PC_QTY.Caption = "个数";
            this.col_PC_QTY.FieldName = "PC_QTY";
            this.col_PC_QTY.Name = "col_PC_QTY";
            this.col_PC_QTY.OptionsColumn.ReadOnly = true;
            this.col_PC_QTY.Width = 46;
            // 
            // col_PC_QTY_UNIT
            // 
            this.col_PC_QTY_UNIT.Caption = "个数单位";
            this.col_PC_QTY_UNIT.FieldName = "PC_QTY_UNIT";
            this.col_PC_QTY_UNIT.Name = "col_PC_QTY_UNIT";
            this.col_PC_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_PC_QTY_UNIT.Width = 70;
            // 
            // col_PC_VOL
            // 
            this.col_PC_VOL.Caption = "体积";
            this.col_PC_VOL.FieldName = "PC_VOL";
            this.col_PC_VOL.Name = "col_PC_VOL";
            this.col_PC_VOL.OptionsColumn.ReadOnly = true;
            this.col_PC_VOL.Visible = true;
            this.col_PC_VOL.VisibleIndex = 16;
            this.col_PC_VOL.Width = 46;
            // 
            // col_PC_VOL_WT
            // 
            this.col_PC_VOL_WT.Caption = "材重";
            this.col_PC_VOL_WT.FieldName = "PC_VOL_WT";
            this.col_PC_VOL_WT.Name = "col_PC_VOL_WT";
            this.col_PC_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_VOL_WT.Width = 46;
            // 
            // col_PC_WT
            // 
            this.col_PC_WT.Caption = "毛重";
            this.col_PC_WT.FieldName = "PC_WT";
            this.col_PC_WT.Name = "col_PC_WT";
            this.col_PC_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_WT.Visible = true;
            this.col_PC_WT.VisibleIndex = 17;
            this.col_PC_WT.Width = 46;
            // 
            // col_PC_NT
            // 
            this.col_PC_NT.Caption = "净重";
            this.col_PC_NT.FieldName = "PC_NT";
            this.col_PC_NT.Name = "col_PC_NT";
            this.col_PC_NT.OptionsColumn.ReadOnly = true;
            this.col_PC_NT.Width = 46;
            // 
            // col_PC_CHG_WT
            // 
            this.col_PC_CHG_WT.Caption = "计费重量";
            this.col_PC_CHG_WT.FieldName = "PC_CHG_WT";
            this.col_PC_CHG_WT.Name = "col_PC_CHG_WT";
            this.col_PC_CHG_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_CHG_WT.Width = 70;
            // 
            // col_PC_Value
            // 
            this.col_PC_Value.Caption = "货值";
            this.col_PC_Value.FieldName = "PC_Value";
            this.col_PC_Value.Name = "col_PC_Value";
            this.col_PC_Value.OptionsColumn.ReadOnly = true;
            this.col_PC_Value.Width = 46;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "币种";
            this.gridColumn11.FieldName = "PC_CCY_Code";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Width = 46;
            // 
            // colCanSelect
            // 
            this.colCanSelect.Caption = "CanSelect";
            this.colCanSelect.FieldName = "CanSelect";
            this.colCanSelect.Name = "colCanSelect";
            this.colCanSelect.OptionsColumn.ReadOnly = true;
            // 
            // Frm_CustPlan_Dtl_BatchD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 582);
            this.Controls.Add(this.groupControl_PC_Dtl);
            this.Controls.Add(this.groupControl_Tc);
            this.Controls.Add(this.groupControl_PC_M);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_CustPlan_Dtl_BatchD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量派送订车";
            this.Load += new System.EventHandler(this.Frm_CustPlan_Dtl_BatchD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC_M)).EndInit();
            this.groupControl_PC_M.ResumeLayout(false);
            this.groupControl_PC_M.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_CARTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_CAR_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_Trans_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_IN_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_OUT_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tc)).EndInit();
            this.groupControl_Tc.ResumeLayout(false);
            this.groupControl_Tc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_TC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_OPT_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_OUT_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_Plan_StartDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PC_Dtl)).EndInit();
            this.groupControl_PC_Dtl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC_Dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_M)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl_PC_M;
        private System.Windows.Forms.BindingSource binding_PC;
        private System.Windows.Forms.Label Label_PC_Plan_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime;
        private System.Windows.Forms.Label Label_PC_Plan_ArriveDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_ArriveDateTime;
        private DevExpress.XtraEditors.ComboBoxEdit combox_PC_CAR_NO;
        private System.Windows.Forms.Label Label_PC_CAR_NO;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_Trans_STOCK;
        private System.Windows.Forms.Label Label_TC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BeginName;
        private System.Windows.Forms.Label Label_TC_TransName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TransName;
        private System.Windows.Forms.Label Label_TC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_EndName;
        private System.Windows.Forms.Label Label_TC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_IN_STOCK;
        private System.Windows.Forms.Label Label_PC_OUT_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OUT_STOCK;
        private System.Windows.Forms.Label Label_PC_DATE;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TYPE;
        private System.Windows.Forms.Label Label_PC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_CARTYPE;
        private System.Windows.Forms.Label Label_PC_CARTYPE;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private DevExpress.XtraEditors.DateEdit date_start;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_PC_Dtl;
        private DevExpress.XtraEditors.GroupControl groupControl_Tc;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_M;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DestCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_InvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Value;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.BindingSource binding_PC_Dtl;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectReason;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_BillName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_OUT_STOCK;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_IN_STOCK;
        private DevExpress.XtraEditors.SimpleButton btn_AllUnSlct;
        private DevExpress.XtraEditors.SimpleButton btn_ConvSlct;
        private DevExpress.XtraEditors.SimpleButton btn_AllSlct;
        private System.Windows.Forms.Label Label_TC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TYPE;
        private System.Windows.Forms.Label Label_TC_OPT_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OPT_CODE;
        private System.Windows.Forms.Label Label_TC_Date;
        private DevExpress.XtraEditors.DateEdit Date_TC_Date;
        private System.Windows.Forms.Label Label_TC_OUT_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OUT_STOCK;
        private System.Windows.Forms.Label Label_TC_Plan_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime;
        private System.Windows.Forms.BindingSource binding_TC;
        private DevExpress.XtraGrid.Columns.GridColumn colCanSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_PickAllFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_DeliAllFlag;
    }
}
