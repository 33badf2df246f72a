namespace Services.UI.Approve
{
    partial class Frm_ApproveDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ApproveDetail));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel1 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl_Attach = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_rmks = new DevExpress.XtraEditors.PanelControl();
            this.richText_ApproveRemark = new System.Windows.Forms.RichTextBox();
            this.binding_Main = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet_Main = new Services.MODEL.Base.DataSetApproveProcess();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.text_ApproveStatus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.date_ApproveCompDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_AddAttach = new System.Windows.Forms.Button();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel_KeyWords = new System.Windows.Forms.LinkLabel();
            this.text_Recorder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_ApproveDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.richText_ApproveDescript = new System.Windows.Forms.RichTextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn_FindKeyWds = new System.Windows.Forms.Button();
            this.btn_ClearKeyWds = new System.Windows.Forms.Button();
            this.text_KeyWords = new DevExpress.XtraEditors.TextEdit();
            this.label_KeyWords = new DevExpress.XtraEditors.LabelControl();
            this.cmb_ApproveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label_Title = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new DevExpress.XtraEditors.GroupControl();
            this.panel_DtlTitle = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.binding_Dtl = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Attach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_rmks)).BeginInit();
            this.panelControl_rmks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_ApproveStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveCompDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveCompDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Recorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_KeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ApproveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel_DtlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Dtl)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Red;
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
            this.imageList1.Images.SetKeyName(24, "down.png");
            this.imageList1.Images.SetKeyName(25, "up.png");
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "保存";
            this.btn_Save.Id = 0;
            this.btn_Save.ImageIndex = 7;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Caption = "取消";
            this.btn_Cancel.Id = 1;
            this.btn_Cancel.ImageIndex = 0;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl_Attach);
            this.panel1.Controls.Add(this.panelControl_rmks);
            this.panel1.Controls.Add(this.btn_AddAttach);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.linkLabel_KeyWords);
            this.panel1.Controls.Add(this.text_Recorder);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.date_ApproveDate);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.richText_ApproveDescript);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.btn_FindKeyWds);
            this.panel1.Controls.Add(this.btn_ClearKeyWds);
            this.panel1.Controls.Add(this.text_KeyWords);
            this.panel1.Controls.Add(this.label_KeyWords);
            this.panel1.Controls.Add(this.cmb_ApproveType);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label_Title);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(825, 348);
            this.panel1.TabIndex = 4;
            this.panel1.Text = "流程信息";
            // 
            // panelControl_Attach
            // 
            this.panelControl_Attach.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Attach.Location = new System.Drawing.Point(203, 200);
            this.panelControl_Attach.Name = "panelControl_Attach";
            this.panelControl_Attach.Size = new System.Drawing.Size(392, 25);
            this.panelControl_Attach.TabIndex = 24;
            this.panelControl_Attach.Tag = "ApproveAttach";
            this.panelControl_Attach.SizeChanged += new System.EventHandler(this.panelControl_Attach_SizeChanged);
            // 
            // panelControl_rmks
            // 
            this.panelControl_rmks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_rmks.Controls.Add(this.richText_ApproveRemark);
            this.panelControl_rmks.Controls.Add(this.labelControl6);
            this.panelControl_rmks.Controls.Add(this.labelControl7);
            this.panelControl_rmks.Controls.Add(this.text_ApproveStatus);
            this.panelControl_rmks.Controls.Add(this.labelControl8);
            this.panelControl_rmks.Controls.Add(this.date_ApproveCompDate);
            this.panelControl_rmks.Location = new System.Drawing.Point(0, 231);
            this.panelControl_rmks.Name = "panelControl_rmks";
            this.panelControl_rmks.Size = new System.Drawing.Size(701, 101);
            this.panelControl_rmks.TabIndex = 23;
            // 
            // richText_ApproveRemark
            // 
            this.richText_ApproveRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "ApproveRemark", true));
            this.richText_ApproveRemark.Enabled = false;
            this.richText_ApproveRemark.Location = new System.Drawing.Point(177, 9);
            this.richText_ApproveRemark.Name = "richText_ApproveRemark";
            this.richText_ApproveRemark.Size = new System.Drawing.Size(418, 46);
            this.richText_ApproveRemark.TabIndex = 14;
            this.richText_ApproveRemark.Tag = "ApproveRemark";
            this.richText_ApproveRemark.Text = "";
            // 
            // binding_Main
            // 
            this.binding_Main.DataMember = "TB_ApproveMain";
            this.binding_Main.DataSource = this.DataSet_Main;
            // 
            // DataSet_Main
            // 
            this.DataSet_Main.DataSetName = "DataSetApproveProcess";
            this.DataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(56, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "发起人做备注说明:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(104, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "流程状态:";
            // 
            // text_ApproveStatus
            // 
            this.text_ApproveStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "ApproveStatus", true));
            this.text_ApproveStatus.EditValue = "发起";
            this.text_ApproveStatus.Enabled = false;
            this.text_ApproveStatus.Location = new System.Drawing.Point(177, 67);
            this.text_ApproveStatus.Name = "text_ApproveStatus";
            this.text_ApproveStatus.Size = new System.Drawing.Size(131, 21);
            this.text_ApproveStatus.TabIndex = 16;
            this.text_ApproveStatus.Tag = "ApproveStatus";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(374, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(76, 14);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "流程完成时间:";
            // 
            // date_ApproveCompDate
            // 
            this.date_ApproveCompDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "ApproveCompDate", true));
            this.date_ApproveCompDate.EditValue = null;
            this.date_ApproveCompDate.Location = new System.Drawing.Point(471, 67);
            this.date_ApproveCompDate.Name = "date_ApproveCompDate";
            this.date_ApproveCompDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ApproveCompDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ApproveCompDate.Size = new System.Drawing.Size(124, 21);
            this.date_ApproveCompDate.TabIndex = 18;
            this.date_ApproveCompDate.Tag = "ApproveCompDate";
            // 
            // btn_AddAttach
            // 
            this.btn_AddAttach.BackgroundImage = global::Services.UI.Properties.Resources.edit_add;
            this.btn_AddAttach.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_AddAttach.FlatAppearance.BorderSize = 0;
            this.btn_AddAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddAttach.ImageList = this.imageList1;
            this.btn_AddAttach.Location = new System.Drawing.Point(177, 200);
            this.btn_AddAttach.Margin = new System.Windows.Forms.Padding(0);
            this.btn_AddAttach.Name = "btn_AddAttach";
            this.btn_AddAttach.Size = new System.Drawing.Size(15, 15);
            this.btn_AddAttach.TabIndex = 22;
            this.btn_AddAttach.UseVisualStyleBackColor = true;
            this.btn_AddAttach.Click += new System.EventHandler(this.btn_AddAttach_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(128, 198);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(28, 14);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "附件:";
            // 
            // linkLabel_KeyWords
            // 
            this.linkLabel_KeyWords.AutoSize = true;
            this.linkLabel_KeyWords.Location = new System.Drawing.Point(406, 99);
            this.linkLabel_KeyWords.Name = "linkLabel_KeyWords";
            this.linkLabel_KeyWords.Size = new System.Drawing.Size(13, 14);
            this.linkLabel_KeyWords.TabIndex = 19;
            this.linkLabel_KeyWords.TabStop = true;
            this.linkLabel_KeyWords.Text = "x";
            this.linkLabel_KeyWords.TextChanged += new System.EventHandler(this.linkLabel_KeyWords_TextChanged);
            this.linkLabel_KeyWords.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_KeyWords_LinkClicked);
            // 
            // text_Recorder
            // 
            this.text_Recorder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "ApproveInitiator", true));
            this.text_Recorder.Enabled = false;
            this.text_Recorder.Location = new System.Drawing.Point(404, 64);
            this.text_Recorder.Name = "text_Recorder";
            this.text_Recorder.Size = new System.Drawing.Size(131, 21);
            this.text_Recorder.TabIndex = 12;
            this.text_Recorder.Tag = "Recorder";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(354, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 14);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "发起人:";
            // 
            // date_ApproveDate
            // 
            this.date_ApproveDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "ApproveDate", true));
            this.date_ApproveDate.EditValue = null;
            this.date_ApproveDate.Location = new System.Drawing.Point(177, 64);
            this.date_ApproveDate.Name = "date_ApproveDate";
            this.date_ApproveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ApproveDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ApproveDate.Size = new System.Drawing.Size(124, 21);
            this.date_ApproveDate.TabIndex = 10;
            this.date_ApproveDate.Tag = "ApproveDate";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(80, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "流程发起时间:";
            // 
            // richText_ApproveDescript
            // 
            this.richText_ApproveDescript.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "ApproveDescript", true));
            this.richText_ApproveDescript.Enabled = false;
            this.richText_ApproveDescript.Location = new System.Drawing.Point(177, 130);
            this.richText_ApproveDescript.Name = "richText_ApproveDescript";
            this.richText_ApproveDescript.Size = new System.Drawing.Size(418, 63);
            this.richText_ApproveDescript.TabIndex = 8;
            this.richText_ApproveDescript.Tag = "ApproveDescript";
            this.richText_ApproveDescript.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(104, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "审批内容:";
            // 
            // btn_FindKeyWds
            // 
            this.btn_FindKeyWds.BackgroundImage = global::Services.UI.Properties.Resources.search;
            this.btn_FindKeyWds.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_FindKeyWds.FlatAppearance.BorderColor = System.Drawing.Color.Fuchsia;
            this.btn_FindKeyWds.FlatAppearance.BorderSize = 0;
            this.btn_FindKeyWds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_FindKeyWds.ImageList = this.imageList1;
            this.btn_FindKeyWds.Location = new System.Drawing.Point(546, 99);
            this.btn_FindKeyWds.Margin = new System.Windows.Forms.Padding(0);
            this.btn_FindKeyWds.Name = "btn_FindKeyWds";
            this.btn_FindKeyWds.Size = new System.Drawing.Size(15, 15);
            this.btn_FindKeyWds.TabIndex = 6;
            this.btn_FindKeyWds.UseVisualStyleBackColor = true;
            this.btn_FindKeyWds.Click += new System.EventHandler(this.btn_FindKeyWds_Click);
            // 
            // btn_ClearKeyWds
            // 
            this.btn_ClearKeyWds.BackgroundImage = global::Services.UI.Properties.Resources.cancel;
            this.btn_ClearKeyWds.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_ClearKeyWds.FlatAppearance.BorderSize = 0;
            this.btn_ClearKeyWds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ClearKeyWds.ImageList = this.imageList1;
            this.btn_ClearKeyWds.Location = new System.Drawing.Point(571, 99);
            this.btn_ClearKeyWds.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ClearKeyWds.Name = "btn_ClearKeyWds";
            this.btn_ClearKeyWds.Size = new System.Drawing.Size(15, 15);
            this.btn_ClearKeyWds.TabIndex = 5;
            this.btn_ClearKeyWds.UseVisualStyleBackColor = true;
            this.btn_ClearKeyWds.Click += new System.EventHandler(this.btn_ClearKeyWds_Click);
            // 
            // text_KeyWords
            // 
            this.text_KeyWords.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "KeyWords", true));
            this.text_KeyWords.Enabled = false;
            this.text_KeyWords.Location = new System.Drawing.Point(404, 96);
            this.text_KeyWords.Name = "text_KeyWords";
            this.text_KeyWords.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.text_KeyWords.Properties.Appearance.Options.UseForeColor = true;
            this.text_KeyWords.Size = new System.Drawing.Size(131, 21);
            this.text_KeyWords.TabIndex = 4;
            this.text_KeyWords.Tag = "KeyWords";
            this.text_KeyWords.TextChanged += new System.EventHandler(this.text_KeyWords_TextChanged);
            // 
            // label_KeyWords
            // 
            this.label_KeyWords.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label_KeyWords.Appearance.Options.UseForeColor = true;
            this.label_KeyWords.Location = new System.Drawing.Point(342, 99);
            this.label_KeyWords.Name = "label_KeyWords";
            this.label_KeyWords.Size = new System.Drawing.Size(52, 14);
            this.label_KeyWords.TabIndex = 3;
            this.label_KeyWords.Text = "业务单号:";
            // 
            // cmb_ApproveType
            // 
            this.cmb_ApproveType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.binding_Main, "ApproveType", true));
            this.cmb_ApproveType.Location = new System.Drawing.Point(177, 96);
            this.cmb_ApproveType.Name = "cmb_ApproveType";
            this.cmb_ApproveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ApproveType.Size = new System.Drawing.Size(124, 21);
            this.cmb_ApproveType.TabIndex = 2;
            this.cmb_ApproveType.Tag = "ApproveType";
            this.cmb_ApproveType.TextChanged += new System.EventHandler(this.cmb_ApproveType_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(104, 99);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "流程类别:";
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binding_Main, "ApproveTitle", true));
            this.label_Title.Location = new System.Drawing.Point(321, 31);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(52, 14);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "新建流程";
            this.label_Title.SizeChanged += new System.EventHandler(this.label_Title_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_DtlTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 374);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(825, 300);
            this.panel2.TabIndex = 5;
            this.panel2.Text = "流程步骤";
            // 
            // panel_DtlTitle
            // 
            this.panel_DtlTitle.Controls.Add(this.labelControl9);
            this.panel_DtlTitle.Location = new System.Drawing.Point(321, 20);
            this.panel_DtlTitle.Name = "panel_DtlTitle";
            this.panel_DtlTitle.Size = new System.Drawing.Size(59, 33);
            this.panel_DtlTitle.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(3, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "流程步骤";
            // 
            // binding_Dtl
            // 
            this.binding_Dtl.DataMember = "TB_ApproveDetail";
            this.binding_Dtl.DataSource = this.DataSet_Main;
            // 
            // Frm_ApproveDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(842, 396);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Frm_ApproveDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "流程处理";
            this.Load += new System.EventHandler(this.Frm_ApproveDetail_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ApproveDetail_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Attach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_rmks)).EndInit();
            this.panelControl_rmks.ResumeLayout(false);
            this.panelControl_rmks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_ApproveStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveCompDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveCompDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Recorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ApproveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_KeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ApproveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel_DtlTitle.ResumeLayout(false);
            this.panel_DtlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Dtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraEditors.GroupControl panel2;
        private DevExpress.XtraEditors.GroupControl panel1;
        private Services.MODEL.Base.DataSetApproveProcess DataSet_Main;
        private System.Windows.Forms.BindingSource binding_Main;
        private System.Windows.Forms.BindingSource binding_Dtl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ApproveType;
        private System.Windows.Forms.Button btn_FindKeyWds;
        private System.Windows.Forms.Button btn_ClearKeyWds;
        private DevExpress.XtraEditors.TextEdit text_KeyWords;
        private DevExpress.XtraEditors.LabelControl label_KeyWords;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.RichTextBox richText_ApproveDescript;
        private DevExpress.XtraEditors.TextEdit text_Recorder;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_ApproveDate;
        private DevExpress.XtraEditors.DateEdit date_ApproveCompDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit text_ApproveStatus;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.RichTextBox richText_ApproveRemark;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl label_Title;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.LinkLabel linkLabel_KeyWords;
        private System.Windows.Forms.Panel panel_DtlTitle;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Button btn_AddAttach;
        private DevExpress.XtraEditors.PanelControl panelControl_rmks;
        private DevExpress.XtraEditors.PanelControl panelControl_Attach;
        private MyselfFormsControl.MyCollepseButton _mcb1;
        private MyselfFormsControl.MyCollepseButton _mcb2;
    }
}
