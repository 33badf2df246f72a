namespace Services.UI.Truck
{
    partial class FrmTB_TransTruck_StartTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTB_TransTruck_StartTime));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Combox_PC_CARTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.binding_PC = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Data = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.combox_PC_CAR_NO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_CARTYPE = new System.Windows.Forms.Label();
            this.Label_PC_CAR_NO = new System.Windows.Forms.Label();
            this.Label_PC_SJ_NAME = new System.Windows.Forms.Label();
            this.TextBox_PC_SJ_NAME = new System.Windows.Forms.TextBox();
            this.Label_PC_SJ_PHONE = new System.Windows.Forms.Label();
            this.TextBox_PC_SJ_PHONE = new System.Windows.Forms.TextBox();
            this.Label_PC_NO = new System.Windows.Forms.Label();
            this.TextBox_PC_NO = new System.Windows.Forms.TextBox();
            this.Label_PC_DATE = new System.Windows.Forms.Label();
            this.Date_PC_DATE = new DevExpress.XtraEditors.DateEdit();
            this.Combox_PC_TRUCK_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_PC_TRUCK_TYPE = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.date_start = new DevExpress.XtraEditors.DateEdit();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_ClearStart = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ClearArrived = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_CARTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_CAR_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Combox_PC_CARTYPE);
            this.groupControl1.Controls.Add(this.combox_PC_CAR_NO);
            this.groupControl1.Controls.Add(this.Label_PC_CARTYPE);
            this.groupControl1.Controls.Add(this.Label_PC_CAR_NO);
            this.groupControl1.Controls.Add(this.Label_PC_SJ_NAME);
            this.groupControl1.Controls.Add(this.TextBox_PC_SJ_NAME);
            this.groupControl1.Controls.Add(this.Label_PC_SJ_PHONE);
            this.groupControl1.Controls.Add(this.TextBox_PC_SJ_PHONE);
            this.groupControl1.Controls.Add(this.Label_PC_NO);
            this.groupControl1.Controls.Add(this.TextBox_PC_NO);
            this.groupControl1.Controls.Add(this.Label_PC_DATE);
            this.groupControl1.Controls.Add(this.Date_PC_DATE);
            this.groupControl1.Controls.Add(this.Combox_PC_TRUCK_TYPE);
            this.groupControl1.Controls.Add(this.Label_PC_TRUCK_TYPE);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(714, 146);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "派车信息";
            // 
            // Combox_PC_CARTYPE
            // 
            this.Combox_PC_CARTYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_CARTYPE", true));
            this.Combox_PC_CARTYPE.Location = new System.Drawing.Point(101, 98);
            this.Combox_PC_CARTYPE.Name = "Combox_PC_CARTYPE";
            this.Combox_PC_CARTYPE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_CARTYPE.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_CARTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_CARTYPE.Size = new System.Drawing.Size(140, 21);
            this.Combox_PC_CARTYPE.TabIndex = 114;
            this.Combox_PC_CARTYPE.Tag = "Vehicle_Type";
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
            // combox_PC_CAR_NO
            // 
            this.combox_PC_CAR_NO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_CAR_NO", true));
            this.combox_PC_CAR_NO.Location = new System.Drawing.Point(315, 64);
            this.combox_PC_CAR_NO.Name = "combox_PC_CAR_NO";
            this.combox_PC_CAR_NO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.combox_PC_CAR_NO.Properties.Appearance.Options.UseForeColor = true;
            this.combox_PC_CAR_NO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combox_PC_CAR_NO.Size = new System.Drawing.Size(140, 21);
            this.combox_PC_CAR_NO.TabIndex = 113;
            this.combox_PC_CAR_NO.Tag = "CarNumber";
            // 
            // Label_PC_CARTYPE
            // 
            this.Label_PC_CARTYPE.AutoSize = true;
            this.Label_PC_CARTYPE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_CARTYPE.Location = new System.Drawing.Point(61, 101);
            this.Label_PC_CARTYPE.Name = "Label_PC_CARTYPE";
            this.Label_PC_CARTYPE.Size = new System.Drawing.Size(35, 14);
            this.Label_PC_CARTYPE.TabIndex = 107;
            this.Label_PC_CARTYPE.Tag = "PC_CARTYPE";
            this.Label_PC_CARTYPE.Text = "车型:";
            // 
            // Label_PC_CAR_NO
            // 
            this.Label_PC_CAR_NO.AutoSize = true;
            this.Label_PC_CAR_NO.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_CAR_NO.Location = new System.Drawing.Point(249, 67);
            this.Label_PC_CAR_NO.Name = "Label_PC_CAR_NO";
            this.Label_PC_CAR_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_CAR_NO.TabIndex = 108;
            this.Label_PC_CAR_NO.Tag = "PC_CAR_NO";
            this.Label_PC_CAR_NO.Text = "车牌号码:";
            // 
            // Label_PC_SJ_NAME
            // 
            this.Label_PC_SJ_NAME.AutoSize = true;
            this.Label_PC_SJ_NAME.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_SJ_NAME.Location = new System.Drawing.Point(249, 101);
            this.Label_PC_SJ_NAME.Name = "Label_PC_SJ_NAME";
            this.Label_PC_SJ_NAME.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_SJ_NAME.TabIndex = 109;
            this.Label_PC_SJ_NAME.Tag = "PC_SJ_NAME";
            this.Label_PC_SJ_NAME.Text = "司机姓名:";
            // 
            // TextBox_PC_SJ_NAME
            // 
            this.TextBox_PC_SJ_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_PC, "PC_SJ_NAME", true));
            this.TextBox_PC_SJ_NAME.ForeColor = System.Drawing.Color.Black;
            this.TextBox_PC_SJ_NAME.Location = new System.Drawing.Point(315, 98);
            this.TextBox_PC_SJ_NAME.Name = "TextBox_PC_SJ_NAME";
            this.TextBox_PC_SJ_NAME.Size = new System.Drawing.Size(140, 21);
            this.TextBox_PC_SJ_NAME.TabIndex = 110;
            this.TextBox_PC_SJ_NAME.Tag = "Driver_Name";
            // 
            // Label_PC_SJ_PHONE
            // 
            this.Label_PC_SJ_PHONE.AutoSize = true;
            this.Label_PC_SJ_PHONE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_SJ_PHONE.Location = new System.Drawing.Point(474, 101);
            this.Label_PC_SJ_PHONE.Name = "Label_PC_SJ_PHONE";
            this.Label_PC_SJ_PHONE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_SJ_PHONE.TabIndex = 111;
            this.Label_PC_SJ_PHONE.Tag = "PC_SJ_PHONE";
            this.Label_PC_SJ_PHONE.Text = "司机电话:";
            // 
            // TextBox_PC_SJ_PHONE
            // 
            this.TextBox_PC_SJ_PHONE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_PC, "PC_SJ_PHONE", true));
            this.TextBox_PC_SJ_PHONE.ForeColor = System.Drawing.Color.Black;
            this.TextBox_PC_SJ_PHONE.Location = new System.Drawing.Point(536, 98);
            this.TextBox_PC_SJ_PHONE.Name = "TextBox_PC_SJ_PHONE";
            this.TextBox_PC_SJ_PHONE.Size = new System.Drawing.Size(140, 21);
            this.TextBox_PC_SJ_PHONE.TabIndex = 112;
            this.TextBox_PC_SJ_PHONE.Tag = "Driver_Phone";
            // 
            // Label_PC_NO
            // 
            this.Label_PC_NO.AutoSize = true;
            this.Label_PC_NO.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_NO.Location = new System.Drawing.Point(37, 35);
            this.Label_PC_NO.Name = "Label_PC_NO";
            this.Label_PC_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_NO.TabIndex = 101;
            this.Label_PC_NO.Tag = "PC_NO";
            this.Label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_PC, "PC_NO", true));
            this.TextBox_PC_NO.Enabled = false;
            this.TextBox_PC_NO.ForeColor = System.Drawing.Color.Black;
            this.TextBox_PC_NO.Location = new System.Drawing.Point(101, 32);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(140, 21);
            this.TextBox_PC_NO.TabIndex = 103;
            this.TextBox_PC_NO.Tag = "PC_NO";
            // 
            // Label_PC_DATE
            // 
            this.Label_PC_DATE.AutoSize = true;
            this.Label_PC_DATE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_DATE.Location = new System.Drawing.Point(249, 35);
            this.Label_PC_DATE.Name = "Label_PC_DATE";
            this.Label_PC_DATE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_DATE.TabIndex = 105;
            this.Label_PC_DATE.Tag = "PC_DATE";
            this.Label_PC_DATE.Text = "派车日期:";
            // 
            // Date_PC_DATE
            // 
            this.Date_PC_DATE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_DATE", true));
            this.Date_PC_DATE.EditValue = null;
            this.Date_PC_DATE.Location = new System.Drawing.Point(315, 32);
            this.Date_PC_DATE.Name = "Date_PC_DATE";
            this.Date_PC_DATE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Date_PC_DATE.Properties.Appearance.Options.UseForeColor = true;
            this.Date_PC_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_PC_DATE.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_PC_DATE.Size = new System.Drawing.Size(140, 21);
            this.Date_PC_DATE.TabIndex = 106;
            this.Date_PC_DATE.Tag = "PC_DATE";
            // 
            // Combox_PC_TRUCK_TYPE
            // 
            this.Combox_PC_TRUCK_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_TRUCK_TYPE", true));
            this.Combox_PC_TRUCK_TYPE.Location = new System.Drawing.Point(101, 64);
            this.Combox_PC_TRUCK_TYPE.Name = "Combox_PC_TRUCK_TYPE";
            this.Combox_PC_TRUCK_TYPE.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Combox_PC_TRUCK_TYPE.Properties.Appearance.Options.UseForeColor = true;
            this.Combox_PC_TRUCK_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_PC_TRUCK_TYPE.Properties.Items.AddRange(new object[] {
            "CN-国内车",
            "CH-中港车",
            "HH-港车",
            "YN-越南车"});
            this.Combox_PC_TRUCK_TYPE.Size = new System.Drawing.Size(140, 21);
            this.Combox_PC_TRUCK_TYPE.TabIndex = 104;
            this.Combox_PC_TRUCK_TYPE.Tag = "Vehicle_Kind";
            // 
            // Label_PC_TRUCK_TYPE
            // 
            this.Label_PC_TRUCK_TYPE.AutoSize = true;
            this.Label_PC_TRUCK_TYPE.ForeColor = System.Drawing.Color.Black;
            this.Label_PC_TRUCK_TYPE.Location = new System.Drawing.Point(37, 67);
            this.Label_PC_TRUCK_TYPE.Name = "Label_PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Size = new System.Drawing.Size(59, 14);
            this.Label_PC_TRUCK_TYPE.TabIndex = 102;
            this.Label_PC_TRUCK_TYPE.Tag = "PC_TRUCK_TYPE";
            this.Label_PC_TRUCK_TYPE.Text = "车辆类型:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.date_start);
            this.groupControl2.Controls.Add(this.date_end);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(714, 105);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "时间信息";
            // 
            // date_start
            // 
            this.date_start.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_StartDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.date_start.EditValue = null;
            this.date_start.Location = new System.Drawing.Point(150, 44);
            this.date_start.Name = "date_start";
            this.date_start.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.date_start.Properties.Appearance.Options.UseForeColor = true;
            this.date_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_start.Properties.Mask.EditMask = "g";
            this.date_start.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_start.Size = new System.Drawing.Size(140, 21);
            this.date_start.TabIndex = 108;
            this.date_start.Tag = "PC_DATE";
            // 
            // date_end
            // 
            this.date_end.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_PC, "PC_ArriveDateTime", true));
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(454, 44);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.date_end.Properties.Appearance.Options.UseForeColor = true;
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.Mask.EditMask = "g";
            this.date_end.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_end.Size = new System.Drawing.Size(140, 21);
            this.date_end.TabIndex = 107;
            this.date_end.Tag = "PC_DATE";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(391, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "到达时间：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(84, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "发车时间：";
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
            this.btn_Cancel,
            this.btn_ClearStart,
            this.btn_ClearArrived});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_ClearStart, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_ClearArrived, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
            this.btn_Cancel.Caption = "关闭";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 0;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // btn_ClearStart
            // 
            this.btn_ClearStart.Caption = "清除发车时间";
            this.btn_ClearStart.Id = 2;
            this.btn_ClearStart.ImageIndex = 2;
            this.btn_ClearStart.Name = "btn_ClearStart";
            this.btn_ClearStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ClearStart_ItemClick);
            // 
            // btn_ClearArrived
            // 
            this.btn_ClearArrived.Caption = "清除到达时间";
            this.btn_ClearArrived.Id = 3;
            this.btn_ClearArrived.ImageIndex = 12;
            this.btn_ClearArrived.Name = "btn_ClearArrived";
            this.btn_ClearArrived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ClearArrived_ItemClick);
            // 
            // FrmTB_TransTruck_StartTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 277);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTB_TransTruck_StartTime";
            this.Text = "车辆运行时间";
            this.Load += new System.EventHandler(this.FrmTB_TransTruck_StartTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_CARTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_PC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combox_PC_CAR_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_PC_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_PC_TRUCK_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_CARTYPE;
        private DevExpress.XtraEditors.ComboBoxEdit combox_PC_CAR_NO;
        private System.Windows.Forms.Label Label_PC_CARTYPE;
        private System.Windows.Forms.Label Label_PC_CAR_NO;
        private System.Windows.Forms.Label Label_PC_SJ_NAME;
        private System.Windows.Forms.TextBox TextBox_PC_SJ_NAME;
        private System.Windows.Forms.Label Label_PC_SJ_PHONE;
        private System.Windows.Forms.TextBox TextBox_PC_SJ_PHONE;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private System.Windows.Forms.Label Label_PC_DATE;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TRUCK_TYPE;
        private System.Windows.Forms.Label Label_PC_TRUCK_TYPE;
        private Services.MODEL.Truck.DataSetTB_TransTruckInfo dataSet_Data;
        private System.Windows.Forms.BindingSource binding_PC;
        private DevExpress.XtraEditors.DateEdit date_start;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem btn_ClearStart;
        private DevExpress.XtraBars.BarButtonItem btn_ClearArrived;
    }
}
