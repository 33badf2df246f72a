namespace Services.UI.Truck
{
    partial class Frm_TransTruckInfo_Invite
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TransTruckInfo_Invite));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Confm = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Invalid = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Dele = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dataSet_M = new Services.MODEL.Truck.DataSet_TransTruckInfo();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.binding_Quote = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Radio_PC_InvType = new DevExpress.XtraEditors.RadioGroup();
            this.Label_PC_InvType = new System.Windows.Forms.Label();
            this.Label_PC_TOT_WT = new System.Windows.Forms.Label();
            this.TextBox_PC_TOT_WT = new System.Windows.Forms.TextBox();
            this.Label_PC_TOT_VOL = new System.Windows.Forms.Label();
            this.TextBox_PC_TOT_VOL = new System.Windows.Forms.TextBox();
            this.Label_PC_TOT_PLT = new System.Windows.Forms.Label();
            this.TextBox_PC_TOT_PLT = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Combox_PC_PLAN_CarType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_PLAN_CarType = new System.Windows.Forms.Label();
            this.Label_PC_AMT_CCY = new System.Windows.Forms.Label();
            this.Label_PC_RefMinAMT_ = new System.Windows.Forms.Label();
            this.TextBox_PC_RefMaxAMT = new System.Windows.Forms.TextBox();
            this.TextBox_PC_RefMinAMT = new System.Windows.Forms.TextBox();
            this.Label_PC_RefMinAMT = new System.Windows.Forms.Label();
            this.Label_PC_Plan_ArriveDateTime = new System.Windows.Forms.Label();
            this.Date_PC_Plan_ArriveDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Date_PC_Plan_StartDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Combox_PC_IN_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_Plan_StartDateTime = new System.Windows.Forms.Label();
            this.Combox_PC_OUT_STOCK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Label_PC_RMK = new System.Windows.Forms.Label();
            this.Label_PC_BeginName = new System.Windows.Forms.Label();
            this.Combox_PC_BeginName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.Combox_PC_TransName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_EndName = new System.Windows.Forms.Label();
            this.Combox_PC_EndName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_IN_STOCK = new System.Windows.Forms.Label();
            this.Label_PC_OUT_STOCK = new System.Windows.Forms.Label();
            this.Combox_PC_HIGH_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_HIGH_TYPE = new System.Windows.Forms.Label();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_PC_NO = new System.Windows.Forms.TextBox();
            this.Label_PC_Infor_EndDateTime = new System.Windows.Forms.Label();
            this.Date_PC_Infor_EndDateTime = new DevExpress.XtraEditors.DateEdit();
            this.Combox_PC_TRUCK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Combox_PC_AMT_CCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TRUCK_TYPE = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQcompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQcompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQmoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Quote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Radio_PC_InvType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_PLAN_CarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_IN_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_OUT_STOCK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_HIGH_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Infor_EndDateTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Infor_EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_AMT_CCY.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.btn_Save,
            this.btn_Cancel,
            this.btn_Confm,
            this.btn_Dele,
            this.btn_Invalid});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Confm, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Invalid, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Dele, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存询价";
            this.btn_Save.Id = 0;
            this.btn_Save.ImageIndex = 7;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Confm
            // 
            this.btn_Confm.Caption = "确认成交";
            this.btn_Confm.Id = 2;
            this.btn_Confm.ImageIndex = 13;
            this.btn_Confm.Name = "btn_Confm";
            this.btn_Confm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Confm_ItemClick);
            // 
            // btn_Invalid
            // 
            this.btn_Invalid.Caption = "作废询价";
            this.btn_Invalid.Id = 4;
            this.btn_Invalid.ImageIndex = 5;
            this.btn_Invalid.Name = "btn_Invalid";
            this.btn_Invalid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Invalid_ItemClick);
            // 
            // btn_Dele
            // 
            this.btn_Dele.Caption = "删除询价";
            this.btn_Dele.Id = 3;
            this.btn_Dele.ImageIndex = 2;
            this.btn_Dele.Name = "btn_Dele";
            this.btn_Dele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Dele_ItemClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Caption = "退出";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 0;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // dataSet_M
            // 
            this.dataSet_M.DataSetName = "DataSet_TransTruckInfo";
            this.dataSet_M.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "TB_InvitTruckInfo";
            this.binding_M.DataSource = this.dataSet_M;
            // 
            // binding_Quote
            // 
            this.binding_Quote.DataMember = "TB_InvitTruck_Quote";
            this.binding_Quote.DataSource = this.dataSet_M;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Radio_PC_InvType);
            this.groupControl1.Controls.Add(this.Label_PC_InvType);
            this.groupControl1.Controls.Add(this.Label_PC_TOT_WT);
            this.groupControl1.Controls.Add(this.TextBox_PC_TOT_WT);
            this.groupControl1.Controls.Add(this.Label_PC_TOT_VOL);
            this.groupControl1.Controls.Add(this.TextBox_PC_TOT_VOL);
            this.groupControl1.Controls.Add(this.Label_PC_TOT_PLT);
            this.groupControl1.Controls.Add(this.TextBox_PC_TOT_PLT);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Controls.Add(this.Combox_PC_PLAN_CarType);
            this.groupControl1.Controls.Add(this.Label_PC_PLAN_CarType);
            this.groupControl1.Controls.Add(this.Label_PC_AMT_CCY);
            this.groupControl1.Controls.Add(this.Label_PC_RefMinAMT_);
            this.groupControl1.Controls.Add(this.TextBox_PC_RefMaxAMT);
            this.groupControl1.Controls.Add(this.TextBox_PC_RefMinAMT);
            this.groupControl1.Controls.Add(this.Label_PC_RefMinAMT);
            this.groupControl1.Controls.Add(this.Label_PC_Plan_ArriveDateTime);
            this.groupControl1.Controls.Add(this.Date_PC_Plan_ArriveDateTime);
            this.groupControl1.Controls.Add(this.Date_PC_Plan_StartDateTime);
            this.groupControl1.Controls.Add(this.Combox_PC_IN_STOCK);
            this.groupControl1.Controls.Add(this.Label_PC_Plan_StartDateTime);
            this.groupControl1.Controls.Add(this.Combox_PC_OUT_STOCK);
            this.groupControl1.Controls.Add(this.textBox1);
            this.groupControl1.Controls.Add(this.Label_PC_RMK);
            this.groupControl1.Controls.Add(this.Label_PC_BeginName);
            this.groupControl1.Controls.Add(this.Combox_PC_BeginName);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.Combox_PC_TransName);
            this.groupControl1.Controls.Add(this.Label_PC_EndName);
            this.groupControl1.Controls.Add(this.Combox_PC_EndName);
            this.groupControl1.Controls.Add(this.Label_PC_IN_STOCK);
            this.groupControl1.Controls.Add(this.Label_PC_OUT_STOCK);
            this.groupControl1.Controls.Add(this.Combox_PC_HIGH_TYPE);
            this.groupControl1.Controls.Add(this.Label_PC_HIGH_TYPE);
            this.groupControl1.Controls.Add(this.Label_PC_NO);
            this.groupControl1.Controls.Add(this.TextBox_PC_NO);
            this.groupControl1.Controls.Add(this.Label_PC_Infor_EndDateTime);
            this.groupControl1.Controls.Add(this.Date_PC_Infor_EndDateTime);
            this.groupControl1.Controls.Add(this.Combox_PC_TRUCK_TYPE);
            this.groupControl1.Controls.Add(this.Combox_PC_AMT_CCY);
            this.groupControl1.Controls.Add(this.Label_PC_TRUCK_TYPE);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(819, 253);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "询价内容";
            // 
            // Radio_PC_InvType
            // 
            this.Radio_PC_InvType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_InvType", true));
            this.Radio_PC_InvType.EditValue = "竞价";
            this.Radio_PC_InvType.Location = new System.Drawing.Point(96, 24);
            this.Radio_PC_InvType.Name = "Radio_PC_InvType";
            this.Radio_PC_InvType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Radio_PC_InvType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("竞价", "竞价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("抢单", "抢单")});
            this.Radio_PC_InvType.Size = new System.Drawing.Size(120, 26);
            this.Radio_PC_InvType.TabIndex = 428;
            this.Radio_PC_InvType.SelectedIndexChanged += new System.EventHandler(this.Radio_PC_InvType_SelectedIndexChanged);
            // 
            // Label_PC_InvType
            // 
            this.Label_PC_InvType.AutoSize = true;
            this.Label_PC_InvType.Location = new System.Drawing.Point(27, 30);
            this.Label_PC_InvType.Name = "Label_PC_InvType";
            this.Label_PC_InvType.Size = new System.Drawing.Size(67, 14);
            this.Label_PC_InvType.TabIndex = 425;
            this.Label_PC_InvType.Tag = "PC_HIGH_TYPE";
            this.Label_PC_InvType.Text = "报价类型：";
            // 
            // Label_PC_TOT_WT
            // 
            this.Label_PC_TOT_WT.AutoSize = true;
            this.Label_PC_TOT_WT.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_TOT_WT.Location = new System.Drawing.Point(686, 153);
            this.Label_PC_TOT_WT.Name = "Label_PC_TOT_WT";
            this.Label_PC_TOT_WT.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_TOT_WT.TabIndex = 424;
            this.Label_PC_TOT_WT.Tag = "PC_TOT_WT";
            this.Label_PC_TOT_WT.Text = "毛重:";
            // 
            // TextBox_PC_TOT_WT
            // 
            this.TextBox_PC_TOT_WT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_TOT_WT", true));
            this.TextBox_PC_TOT_WT.Location = new System.Drawing.Point(724, 150);
            this.TextBox_PC_TOT_WT.Name = "TextBox_PC_TOT_WT";
            this.TextBox_PC_TOT_WT.Size = new System.Drawing.Size(49, 21);
            this.TextBox_PC_TOT_WT.TabIndex = 423;
            this.TextBox_PC_TOT_WT.Tag = "PC_TOT_WT";
            // 
            // Label_PC_TOT_VOL
            // 
            this.Label_PC_TOT_VOL.AutoSize = true;
            this.Label_PC_TOT_VOL.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_TOT_VOL.Location = new System.Drawing.Point(594, 153);
            this.Label_PC_TOT_VOL.Name = "Label_PC_TOT_VOL";
            this.Label_PC_TOT_VOL.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_TOT_VOL.TabIndex = 422;
            this.Label_PC_TOT_VOL.Tag = "PC_TOT_VOL";
            this.Label_PC_TOT_VOL.Text = "体积:";
            // 
            // TextBox_PC_TOT_VOL
            // 
            this.TextBox_PC_TOT_VOL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_TOT_VOL", true));
            this.TextBox_PC_TOT_VOL.Location = new System.Drawing.Point(631, 150);
            this.TextBox_PC_TOT_VOL.Name = "TextBox_PC_TOT_VOL";
            this.TextBox_PC_TOT_VOL.Size = new System.Drawing.Size(49, 21);
            this.TextBox_PC_TOT_VOL.TabIndex = 421;
            this.TextBox_PC_TOT_VOL.Tag = "PC_TOT_VOL";
            // 
            // Label_PC_TOT_PLT
            // 
            this.Label_PC_TOT_PLT.AutoSize = true;
            this.Label_PC_TOT_PLT.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_TOT_PLT.Location = new System.Drawing.Point(517, 153);
            this.Label_PC_TOT_PLT.Name = "Label_PC_TOT_PLT";
            this.Label_PC_TOT_PLT.Size = new System.Drawing.Size(23, 14);
            this.Label_PC_TOT_PLT.TabIndex = 420;
            this.Label_PC_TOT_PLT.Tag = "PC_TOT_PLT";
            this.Label_PC_TOT_PLT.Text = "板:";
            // 
            // TextBox_PC_TOT_PLT
            // 
            this.TextBox_PC_TOT_PLT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_TOT_PLT", true));
            this.TextBox_PC_TOT_PLT.Location = new System.Drawing.Point(542, 150);
            this.TextBox_PC_TOT_PLT.Name = "TextBox_PC_TOT_PLT";
            this.TextBox_PC_TOT_PLT.Size = new System.Drawing.Size(49, 21);
            this.TextBox_PC_TOT_PLT.TabIndex = 419;
            this.TextBox_PC_TOT_PLT.Tag = "PC_TOT_PLT";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(457, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 418;
            this.label9.Tag = "";
            this.label9.Text = "货物信息";
            // 
            // Combox_PC_PLAN_CarType
            // 
            this.Combox_PC_PLAN_CarType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_PLAN_CarType", true));
            this.Combox_PC_PLAN_CarType.EditValue = "";
            this.Combox_PC_PLAN_CarType.Location = new System.Drawing.Point(430, 88);
            this.Combox_PC_PLAN_CarType.Name = "Combox_PC_PLAN_CarType";
            this.Combox_PC_PLAN_CarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_PLAN_CarType.Size = new System.Drawing.Size(68, 21);
            this.Combox_PC_PLAN_CarType.TabIndex = 417;
            this.Combox_PC_PLAN_CarType.Tag = "PC_PLAN_CarType";
            // 
            // Label_PC_PLAN_CarType
            // 
            this.Label_PC_PLAN_CarType.AutoSize = true;
            this.Label_PC_PLAN_CarType.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_PLAN_CarType.Location = new System.Drawing.Point(398, 91);
            this.Label_PC_PLAN_CarType.Name = "Label_PC_PLAN_CarType";
            this.Label_PC_PLAN_CarType.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_PLAN_CarType.TabIndex = 416;
            this.Label_PC_PLAN_CarType.Tag = "PC_PLAN_CarType";
            this.Label_PC_PLAN_CarType.Text = "车型:";
            // 
            // Label_PC_AMT_CCY
            // 
            this.Label_PC_AMT_CCY.AutoSize = true;
            this.Label_PC_AMT_CCY.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_AMT_CCY.Location = new System.Drawing.Point(605, 91);
            this.Label_PC_AMT_CCY.Name = "Label_PC_AMT_CCY";
            this.Label_PC_AMT_CCY.Size = new System.Drawing.Size(43, 14);
            this.Label_PC_AMT_CCY.TabIndex = 415;
            this.Label_PC_AMT_CCY.Tag = "PC_AMT_CCY";
            this.Label_PC_AMT_CCY.Text = "币种：";
            // 
            // Label_PC_RefMinAMT_
            // 
            this.Label_PC_RefMinAMT_.AutoSize = true;
            this.Label_PC_RefMinAMT_.Location = new System.Drawing.Point(420, 30);
            this.Label_PC_RefMinAMT_.Name = "Label_PC_RefMinAMT_";
            this.Label_PC_RefMinAMT_.Size = new System.Drawing.Size(15, 14);
            this.Label_PC_RefMinAMT_.TabIndex = 414;
            this.Label_PC_RefMinAMT_.Tag = "PC_HIGH_TYPE";
            this.Label_PC_RefMinAMT_.Text = "--";
            // 
            // TextBox_PC_RefMaxAMT
            // 
            this.TextBox_PC_RefMaxAMT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_RefMaxAMT", true));
            this.TextBox_PC_RefMaxAMT.Location = new System.Drawing.Point(438, 27);
            this.TextBox_PC_RefMaxAMT.Name = "TextBox_PC_RefMaxAMT";
            this.TextBox_PC_RefMaxAMT.Size = new System.Drawing.Size(60, 21);
            this.TextBox_PC_RefMaxAMT.TabIndex = 413;
            this.TextBox_PC_RefMaxAMT.Tag = "PC_RefMaxAMT";
            // 
            // TextBox_PC_RefMinAMT
            // 
            this.TextBox_PC_RefMinAMT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_RefMinAMT", true));
            this.TextBox_PC_RefMinAMT.Location = new System.Drawing.Point(353, 27);
            this.TextBox_PC_RefMinAMT.Name = "TextBox_PC_RefMinAMT";
            this.TextBox_PC_RefMinAMT.Size = new System.Drawing.Size(67, 21);
            this.TextBox_PC_RefMinAMT.TabIndex = 412;
            this.TextBox_PC_RefMinAMT.Tag = " PC_RefMinAMT";
            // 
            // Label_PC_RefMinAMT
            // 
            this.Label_PC_RefMinAMT.AutoSize = true;
            this.Label_PC_RefMinAMT.Location = new System.Drawing.Point(292, 30);
            this.Label_PC_RefMinAMT.Name = "Label_PC_RefMinAMT";
            this.Label_PC_RefMinAMT.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_RefMinAMT.TabIndex = 411;
            this.Label_PC_RefMinAMT.Tag = "PC_HIGH_TYPE";
            this.Label_PC_RefMinAMT.Text = "参考报价:";
            // 
            // Label_PC_Plan_ArriveDateTime
            // 
            this.Label_PC_Plan_ArriveDateTime.AutoSize = true;
            this.Label_PC_Plan_ArriveDateTime.Location = new System.Drawing.Point(565, 61);
            this.Label_PC_Plan_ArriveDateTime.Name = "Label_PC_Plan_ArriveDateTime";
            this.Label_PC_Plan_ArriveDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_Plan_ArriveDateTime.TabIndex = 409;
            this.Label_PC_Plan_ArriveDateTime.Tag = "PC_Plan_ArriveDateTime";
            this.Label_PC_Plan_ArriveDateTime.Text = "要求到达时间:";
            // 
            // Date_PC_Plan_ArriveDateTime
            // 
            this.Date_PC_Plan_ArriveDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_Plan_ArriveDateTime", true));
            this.Date_PC_Plan_ArriveDateTime.EditValue = null;
            this.Date_PC_Plan_ArriveDateTime.Location = new System.Drawing.Point(653, 58);
            this.Date_PC_Plan_ArriveDateTime.Name = "Date_PC_Plan_ArriveDateTime";
            this.Date_PC_Plan_ArriveDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_Plan_ArriveDateTime.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_Plan_ArriveDateTime.TabIndex = 410;
            this.Date_PC_Plan_ArriveDateTime.Tag = "PC_Plan_ArriveDateTime";
            // 
            // Date_PC_Plan_StartDateTime
            // 
            this.Date_PC_Plan_StartDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_Plan_StartDateTime", true));
            this.Date_PC_Plan_StartDateTime.EditValue = null;
            this.Date_PC_Plan_StartDateTime.Location = new System.Drawing.Point(353, 58);
            this.Date_PC_Plan_StartDateTime.Name = "Date_PC_Plan_StartDateTime";
            this.Date_PC_Plan_StartDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_Plan_StartDateTime.Size = new System.Drawing.Size(145, 21);
            this.Date_PC_Plan_StartDateTime.TabIndex = 408;
            this.Date_PC_Plan_StartDateTime.Tag = "PC_Plan_StartDateTime";
            // 
            // Combox_PC_IN_STOCK
            // 
            this.Combox_PC_IN_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_IN_STOCK", true));
            this.Combox_PC_IN_STOCK.Location = new System.Drawing.Point(318, 150);
            this.Combox_PC_IN_STOCK.Name = "Combox_PC_IN_STOCK";
            this.Combox_PC_IN_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_IN_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_IN_STOCK.TabIndex = 404;
            // 
            // Label_PC_Plan_StartDateTime
            // 
            this.Label_PC_Plan_StartDateTime.AutoSize = true;
            this.Label_PC_Plan_StartDateTime.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_Plan_StartDateTime.Location = new System.Drawing.Point(269, 61);
            this.Label_PC_Plan_StartDateTime.Name = "Label_PC_Plan_StartDateTime";
            this.Label_PC_Plan_StartDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_Plan_StartDateTime.TabIndex = 407;
            this.Label_PC_Plan_StartDateTime.Tag = "PC_Plan_StartDateTime";
            this.Label_PC_Plan_StartDateTime.Text = "要求发车时间:";
            // 
            // Combox_PC_OUT_STOCK
            // 
            this.Combox_PC_OUT_STOCK.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_OUT_STOCK", true));
            this.Combox_PC_OUT_STOCK.Location = new System.Drawing.Point(96, 150);
            this.Combox_PC_OUT_STOCK.Name = "Combox_PC_OUT_STOCK";
            this.Combox_PC_OUT_STOCK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_OUT_STOCK.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_OUT_STOCK.TabIndex = 403;
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_RMK", true));
            this.textBox1.Location = new System.Drawing.Point(96, 182);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(677, 53);
            this.textBox1.TabIndex = 402;
            // 
            // Label_PC_RMK
            // 
            this.Label_PC_RMK.AutoSize = true;
            this.Label_PC_RMK.Location = new System.Drawing.Point(59, 182);
            this.Label_PC_RMK.Name = "Label_PC_RMK";
            this.Label_PC_RMK.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_RMK.TabIndex = 401;
            this.Label_PC_RMK.Tag = "PC_RMK";
            this.Label_PC_RMK.Text = "备注:";
            // 
            // Label_PC_BeginName
            // 
            this.Label_PC_BeginName.AutoSize = true;
            this.Label_PC_BeginName.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_BeginName.Location = new System.Drawing.Point(47, 121);
            this.Label_PC_BeginName.Name = "Label_PC_BeginName";
            this.Label_PC_BeginName.Size = new System.Drawing.Size(47, 14);
            this.Label_PC_BeginName.TabIndex = 395;
            this.Label_PC_BeginName.Tag = "PC_BeginName";
            this.Label_PC_BeginName.Text = "始发地:";
            // 
            // Combox_PC_BeginName
            // 
            this.Combox_PC_BeginName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_BeginName", true));
            this.Combox_PC_BeginName.Location = new System.Drawing.Point(96, 118);
            this.Combox_PC_BeginName.Name = "Combox_PC_BeginName";
            this.Combox_PC_BeginName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_BeginName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_BeginName.TabIndex = 396;
            this.Combox_PC_BeginName.Tag = "PC_BeginName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 14);
            this.label4.TabIndex = 397;
            this.label4.Tag = "PC_TransName";
            this.label4.Text = "中转地:";
            // 
            // Combox_PC_TransName
            // 
            this.Combox_PC_TransName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_TransName", true));
            this.Combox_PC_TransName.Location = new System.Drawing.Point(353, 118);
            this.Combox_PC_TransName.Name = "Combox_PC_TransName";
            this.Combox_PC_TransName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TransName.Size = new System.Drawing.Size(145, 21);
            this.Combox_PC_TransName.TabIndex = 398;
            this.Combox_PC_TransName.Tag = "PC_TransName";
            // 
            // Label_PC_EndName
            // 
            this.Label_PC_EndName.AutoSize = true;
            this.Label_PC_EndName.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_EndName.Location = new System.Drawing.Point(601, 121);
            this.Label_PC_EndName.Name = "Label_PC_EndName";
            this.Label_PC_EndName.Size = new System.Drawing.Size(47, 14);
            this.Label_PC_EndName.TabIndex = 399;
            this.Label_PC_EndName.Tag = "PC_EndName";
            this.Label_PC_EndName.Text = "目的地:";
            // 
            // Combox_PC_EndName
            // 
            this.Combox_PC_EndName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_EndName", true));
            this.Combox_PC_EndName.Location = new System.Drawing.Point(653, 118);
            this.Combox_PC_EndName.Name = "Combox_PC_EndName";
            this.Combox_PC_EndName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_EndName.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_EndName.TabIndex = 400;
            this.Combox_PC_EndName.Tag = "PC_EndName";
            // 
            // Label_PC_IN_STOCK
            // 
            this.Label_PC_IN_STOCK.AutoSize = true;
            this.Label_PC_IN_STOCK.Location = new System.Drawing.Point(255, 153);
            this.Label_PC_IN_STOCK.Name = "Label_PC_IN_STOCK";
            this.Label_PC_IN_STOCK.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_IN_STOCK.TabIndex = 393;
            this.Label_PC_IN_STOCK.Tag = "PC_IN_STOCK";
            this.Label_PC_IN_STOCK.Text = "入库仓库:";
            // 
            // Label_PC_OUT_STOCK
            // 
            this.Label_PC_OUT_STOCK.AutoSize = true;
            this.Label_PC_OUT_STOCK.Location = new System.Drawing.Point(35, 153);
            this.Label_PC_OUT_STOCK.Name = "Label_PC_OUT_STOCK";
            this.Label_PC_OUT_STOCK.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_OUT_STOCK.TabIndex = 391;
            this.Label_PC_OUT_STOCK.Tag = "PC_OUT_STOCK";
            this.Label_PC_OUT_STOCK.Text = "出货仓库:";
            // 
            // Combox_PC_HIGH_TYPE
            // 
            this.Combox_PC_HIGH_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_HIGH_TYPE", true));
            this.Combox_PC_HIGH_TYPE.EditValue = "N";
            this.Combox_PC_HIGH_TYPE.Location = new System.Drawing.Point(353, 88);
            this.Combox_PC_HIGH_TYPE.Name = "Combox_PC_HIGH_TYPE";
            this.Combox_PC_HIGH_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_HIGH_TYPE.Properties.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.Combox_PC_HIGH_TYPE.Size = new System.Drawing.Size(39, 21);
            this.Combox_PC_HIGH_TYPE.TabIndex = 103;
            this.Combox_PC_HIGH_TYPE.Tag = "PC_HIGH_TYPE";
            // 
            // Label_PC_HIGH_TYPE
            // 
            this.Label_PC_HIGH_TYPE.AutoSize = true;
            this.Label_PC_HIGH_TYPE.Location = new System.Drawing.Point(293, 91);
            this.Label_PC_HIGH_TYPE.Name = "Label_PC_HIGH_TYPE";
            this.Label_PC_HIGH_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_HIGH_TYPE.TabIndex = 101;
            this.Label_PC_HIGH_TYPE.Tag = "PC_HIGH_TYPE";
            this.Label_PC_HIGH_TYPE.Text = "高速要求:";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.Location = new System.Drawing.Point(35, 61);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 16;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_M, "PC_NO", true));
            this.TextBox_PC_NO.Enabled = false;
            this.TextBox_PC_NO.Location = new System.Drawing.Point(96, 58);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(120, 21);
            this.TextBox_PC_NO.TabIndex = 17;
            this.TextBox_PC_NO.Tag = "PC_NO";
            // 
            // Label_PC_Infor_EndDateTime
            // 
            this.Label_PC_Infor_EndDateTime.AutoSize = true;
            this.Label_PC_Infor_EndDateTime.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_Infor_EndDateTime.Location = new System.Drawing.Point(565, 30);
            this.Label_PC_Infor_EndDateTime.Name = "Label_PC_Infor_EndDateTime";
            this.Label_PC_Infor_EndDateTime.Size = new System.Drawing.Size(83, 14);
            this.Label_PC_Infor_EndDateTime.TabIndex = 18;
            this.Label_PC_Infor_EndDateTime.Tag = "PC_Infor_EndDateTime";
            this.Label_PC_Infor_EndDateTime.Text = "报价截止日期:";
            // 
            // Date_PC_Infor_EndDateTime
            // 
            this.Date_PC_Infor_EndDateTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_Infor_EndDateTime", true));
            this.Date_PC_Infor_EndDateTime.EditValue = null;
            this.Date_PC_Infor_EndDateTime.Location = new System.Drawing.Point(653, 27);
            this.Date_PC_Infor_EndDateTime.Name = "Date_PC_Infor_EndDateTime";
            this.Date_PC_Infor_EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_Infor_EndDateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_Infor_EndDateTime.Size = new System.Drawing.Size(120, 21);
            this.Date_PC_Infor_EndDateTime.TabIndex = 19;
            this.Date_PC_Infor_EndDateTime.Tag = "PC_Infor_EndDateTime";
            // 
            // Combox_PC_TRUCK_TYPE
            // 
            this.Combox_PC_TRUCK_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_TRUCK_TYPE", true));
            this.Combox_PC_TRUCK_TYPE.Location = new System.Drawing.Point(96, 88);
            this.Combox_PC_TRUCK_TYPE.Name = "Combox_PC_TRUCK_TYPE";
            this.Combox_PC_TRUCK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TRUCK_TYPE.Properties.Items.AddRange(new object[] {
            "CN-国内车",
            "CH-中港车",
            "HH-港车",
            "YN-越南车"});
            this.Combox_PC_TRUCK_TYPE.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_TRUCK_TYPE.TabIndex = 17;
            this.Combox_PC_TRUCK_TYPE.Tag = "PC_TRUCK_TYPE";
            this.Combox_PC_TRUCK_TYPE.TextChanged += new System.EventHandler(this.Combox_PC_TRUCK_TYPE_TextChanged);
            // 
            // Combox_PC_AMT_CCY
            // 
            this.Combox_PC_AMT_CCY.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_M, "PC_AMT_CCY", true));
            this.Combox_PC_AMT_CCY.EditValue = "RMB";
            this.Combox_PC_AMT_CCY.Location = new System.Drawing.Point(653, 88);
            this.Combox_PC_AMT_CCY.Name = "Combox_PC_AMT_CCY";
            this.Combox_PC_AMT_CCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_AMT_CCY.Properties.Items.AddRange(new object[] {
            "RMB",
            "HKD",
            "USD"});
            this.Combox_PC_AMT_CCY.Size = new System.Drawing.Size(120, 21);
            this.Combox_PC_AMT_CCY.TabIndex = 19;
            this.Combox_PC_AMT_CCY.Tag = "PC_AMT_CCY";
            // 
            // Label_PC_TRUCK_TYPE
            // 
            this.Label_PC_TRUCK_TYPE.AutoSize = true;
            this.Label_PC_TRUCK_TYPE.ForeColor = System.Drawing.Color.Red;
            this.Label_PC_TRUCK_TYPE.Location = new System.Drawing.Point(33, 91);
            this.Label_PC_TRUCK_TYPE.Name = "Label_PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_TRUCK_TYPE.TabIndex = 16;
            this.Label_PC_TRUCK_TYPE.Tag = "PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Text = "车辆类型:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 279);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(819, 152);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报价信息";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Quote;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 18);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(813, 131);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colPC_NO,
            this.colQcompanyCode,
            this.colQcompany,
            this.colQmoney,
            this.colQstatus,
            this.colRecorder,
            this.colRecordDate,
            this.colModifier,
            this.colModifyDate});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 56;
            // 
            // colPC_NO
            // 
            this.colPC_NO.Caption = "派车单号";
            this.colPC_NO.FieldName = "PC_NO";
            this.colPC_NO.Name = "colPC_NO";
            this.colPC_NO.Visible = true;
            this.colPC_NO.VisibleIndex = 1;
            this.colPC_NO.Width = 85;
            // 
            // colQcompanyCode
            // 
            this.colQcompanyCode.Caption = "报价公司编码";
            this.colQcompanyCode.FieldName = "QcompanyCode";
            this.colQcompanyCode.Name = "colQcompanyCode";
            this.colQcompanyCode.Visible = true;
            this.colQcompanyCode.VisibleIndex = 3;
            this.colQcompanyCode.Width = 107;
            // 
            // colQcompany
            // 
            this.colQcompany.Caption = "报价公司";
            this.colQcompany.FieldName = "Qcompany";
            this.colQcompany.Name = "colQcompany";
            this.colQcompany.Visible = true;
            this.colQcompany.VisibleIndex = 4;
            this.colQcompany.Width = 82;
            // 
            // colQmoney
            // 
            this.colQmoney.Caption = "金额";
            this.colQmoney.FieldName = "Qmoney";
            this.colQmoney.Name = "colQmoney";
            this.colQmoney.Visible = true;
            this.colQmoney.VisibleIndex = 5;
            this.colQmoney.Width = 54;
            // 
            // colQstatus
            // 
            this.colQstatus.Caption = "报价状态";
            this.colQstatus.FieldName = "Qstatus";
            this.colQstatus.Name = "colQstatus";
            this.colQstatus.Visible = true;
            this.colQstatus.VisibleIndex = 6;
            this.colQstatus.Width = 82;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "报价人";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 2;
            this.colRecorder.Width = 70;
            // 
            // colRecordDate
            // 
            this.colRecordDate.Caption = "报价时间";
            this.colRecordDate.FieldName = "RecordDate";
            this.colRecordDate.Name = "colRecordDate";
            this.colRecordDate.Visible = true;
            this.colRecordDate.VisibleIndex = 7;
            this.colRecordDate.Width = 82;
            // 
            // colModifier
            // 
            this.colModifier.Caption = "修改人";
            this.colModifier.FieldName = "Modifier";
            this.colModifier.Name = "colModifier";
            this.colModifier.Visible = true;
            this.colModifier.VisibleIndex = 8;
            this.colModifier.Width = 67;
            // 
            // colModifyDate
            // 
            this.colModifyDate.Caption = "修改时间";
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.Visible = true;
            this.colModifyDate.VisibleIndex = 9;
            this.colModifyDate.Width = 89;
            // 
            // Frm_TransTruckInfo_Invite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 431);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Frm_TransTruckInfo_Invite";
            this.Text = "供应商网上询价";
            this.Load += new System.EventHandler(this.Frm_TransTruckInfo_Invite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Quote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Radio_PC_InvType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_PLAN_CarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_ArriveDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Plan_StartDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_IN_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_OUT_STOCK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_BeginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TransName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_EndName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_HIGH_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Infor_EndDateTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_Infor_EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_AMT_CCY.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Services.MODEL.Truck.DataSet_TransTruckInfo dataSet_M;
        private System.Windows.Forms.BindingSource binding_M;
        private System.Windows.Forms.BindingSource binding_Quote;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OUT_STOCK;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label Label_PC_RMK;
        private System.Windows.Forms.Label Label_PC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BeginName;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TransName;
        private System.Windows.Forms.Label Label_PC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_EndName;
        private System.Windows.Forms.Label Label_PC_IN_STOCK;
        private System.Windows.Forms.Label Label_PC_OUT_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_HIGH_TYPE;
        private System.Windows.Forms.Label Label_PC_HIGH_TYPE;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private System.Windows.Forms.Label Label_PC_Infor_EndDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Infor_EndDateTime;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TRUCK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_AMT_CCY;
        private System.Windows.Forms.Label Label_PC_TRUCK_TYPE;
        private System.Windows.Forms.Label Label_PC_Plan_ArriveDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_ArriveDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime;
        private System.Windows.Forms.Label Label_PC_Plan_StartDateTime;
        private System.Windows.Forms.Label Label_PC_RefMinAMT;
        private System.Windows.Forms.Label Label_PC_AMT_CCY;
        private System.Windows.Forms.Label Label_PC_RefMinAMT_;
        private System.Windows.Forms.TextBox TextBox_PC_RefMaxAMT;
        private System.Windows.Forms.TextBox TextBox_PC_RefMinAMT;
        private System.Windows.Forms.Label Label_PC_TOT_PLT;
        private System.Windows.Forms.TextBox TextBox_PC_TOT_PLT;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_PLAN_CarType;
        private System.Windows.Forms.Label Label_PC_PLAN_CarType;
        private System.Windows.Forms.Label Label_PC_TOT_WT;
        private System.Windows.Forms.TextBox TextBox_PC_TOT_WT;
        private System.Windows.Forms.Label Label_PC_TOT_VOL;
        private System.Windows.Forms.TextBox TextBox_PC_TOT_VOL;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colQcompany;
        private DevExpress.XtraGrid.Columns.GridColumn colQmoney;
        private DevExpress.XtraGrid.Columns.GridColumn colQstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraBars.BarButtonItem btn_Confm;
        private DevExpress.XtraBars.BarButtonItem btn_Dele;
        private DevExpress.XtraBars.BarButtonItem btn_Invalid;
        private DevExpress.XtraGrid.Columns.GridColumn colQcompanyCode;
        private System.Windows.Forms.Label Label_PC_InvType;
        private DevExpress.XtraEditors.RadioGroup Radio_PC_InvType;
    }
}
