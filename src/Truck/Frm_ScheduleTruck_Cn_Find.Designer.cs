using Services.PUBLIC;
namespace Services.UI.Truck
{
    partial class Frm_ScheduleTruck_Cn_Find
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ScheduleTruck_Cn_Find));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Query = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Date_TC_WB_BeginDate_Frm = new DevExpress.XtraEditors.DateEdit();
            this.Date_TC_WB_BeginDate_To = new DevExpress.XtraEditors.DateEdit();
            this.CLB_Out = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label4 = new System.Windows.Forms.Label();
            this.TextBox_TC_NO_Out = new System.Windows.Forms.TextBox();
            this.Label_TC_WB_NO = new System.Windows.Forms.Label();
            this.TextBox_TC_WB_NO_Out = new System.Windows.Forms.TextBox();
            this.Label_TC_WB_OptSel_Out = new System.Windows.Forms.Label();
            this.Combox_TC_WB_OptSel_Out = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_WB_BeginDate = new System.Windows.Forms.Label();
            this.Label_TC_WB_BeginDate_To = new System.Windows.Forms.Label();
            this.Label_TC_BeginCity_Name = new System.Windows.Forms.Label();
            this.Combox_TC_BeginCity_Name_Out = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_DestCity_Name = new System.Windows.Forms.Label();
            this.Combox_TC_DestCity_Name_Out = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_TC_InvoiceNumber = new System.Windows.Forms.Label();
            this.TextBox_TC_InvoiceNumber_Out = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Combox_TC_IN_STOCK_Out = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.pageControls_PC = new MyselfFormsControl.PageControls();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Out_dtl = new DevExpress.XtraGrid.GridControl();
            this.gridView_Out_dtl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_Cust_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_WB_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_WB_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_WB_BeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_WB_EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_WB_KRNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_CD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_BK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TC_BK_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Data = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_BK_CARGO_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PLT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PLT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ITM_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_INNER_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_LH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_HH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Vol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Vol_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Label_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.binding_Out_dtl = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Out = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.btn_AllUnSlct_L = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AllSlct_L = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_Frm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_Frm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_To.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLB_Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_WB_OptSel_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BeginCity_Name_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_DestCity_Name_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Out_dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Out_dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Out_dtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Out)).BeginInit();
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
            this.btn_Query});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_save, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Cancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Query, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_save
            // 
            this.btn_save.Caption = "确定";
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
            // btn_Query
            // 
            this.btn_Query.Caption = "查询";
            this.btn_Query.Id = 2;
            this.btn_Query.ImageIndex = 18;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1166, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 504);
            this.barDockControlBottom.Size = new System.Drawing.Size(1166, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1166, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 478);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.Date_TC_WB_BeginDate_Frm);
            this.groupControl4.Controls.Add(this.Date_TC_WB_BeginDate_To);
            this.groupControl4.Controls.Add(this.CLB_Out);
            this.groupControl4.Controls.Add(this.label4);
            this.groupControl4.Controls.Add(this.TextBox_TC_NO_Out);
            this.groupControl4.Controls.Add(this.Label_TC_WB_NO);
            this.groupControl4.Controls.Add(this.TextBox_TC_WB_NO_Out);
            this.groupControl4.Controls.Add(this.Label_TC_WB_OptSel_Out);
            this.groupControl4.Controls.Add(this.Combox_TC_WB_OptSel_Out);
            this.groupControl4.Controls.Add(this.Label_TC_WB_BeginDate);
            this.groupControl4.Controls.Add(this.Label_TC_WB_BeginDate_To);
            this.groupControl4.Controls.Add(this.Label_TC_BeginCity_Name);
            this.groupControl4.Controls.Add(this.Combox_TC_BeginCity_Name_Out);
            this.groupControl4.Controls.Add(this.Label_TC_DestCity_Name);
            this.groupControl4.Controls.Add(this.Combox_TC_DestCity_Name_Out);
            this.groupControl4.Controls.Add(this.Label_TC_InvoiceNumber);
            this.groupControl4.Controls.Add(this.TextBox_TC_InvoiceNumber_Out);
            this.groupControl4.Controls.Add(this.label5);
            this.groupControl4.Controls.Add(this.Combox_TC_IN_STOCK_Out);
            this.groupControl4.Controls.Add(this.label13);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 26);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1166, 98);
            this.groupControl4.TabIndex = 4;
            this.groupControl4.Text = "查询条件";
            // 
            // Date_TC_WB_BeginDate_Frm
            // 
            this.Date_TC_WB_BeginDate_Frm.EditValue = null;
            this.Date_TC_WB_BeginDate_Frm.Location = new System.Drawing.Point(333, 66);
            this.Date_TC_WB_BeginDate_Frm.Name = "Date_TC_WB_BeginDate_Frm";
            this.Date_TC_WB_BeginDate_Frm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_WB_BeginDate_Frm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_WB_BeginDate_Frm.Size = new System.Drawing.Size(120, 21);
            this.Date_TC_WB_BeginDate_Frm.TabIndex = 78;
            this.Date_TC_WB_BeginDate_Frm.Tag = "PC_DATE";
            // 
            // Date_TC_WB_BeginDate_To
            // 
            this.Date_TC_WB_BeginDate_To.EditValue = null;
            this.Date_TC_WB_BeginDate_To.Location = new System.Drawing.Point(470, 66);
            this.Date_TC_WB_BeginDate_To.Name = "Date_TC_WB_BeginDate_To";
            this.Date_TC_WB_BeginDate_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_TC_WB_BeginDate_To.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_TC_WB_BeginDate_To.Size = new System.Drawing.Size(120, 21);
            this.Date_TC_WB_BeginDate_To.TabIndex = 79;
            this.Date_TC_WB_BeginDate_To.Tag = "PC_DATE";
            // 
            // CLB_Out
            // 
            this.CLB_Out.Location = new System.Drawing.Point(70, 26);
            this.CLB_Out.Name = "CLB_Out";
            this.CLB_Out.Size = new System.Drawing.Size(166, 67);
            this.CLB_Out.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 59;
            this.label4.Tag = "TC_NO";
            this.label4.Text = "订车单号:";
            // 
            // TextBox_TC_NO_Out
            // 
            this.TextBox_TC_NO_Out.Location = new System.Drawing.Point(333, 30);
            this.TextBox_TC_NO_Out.Name = "TextBox_TC_NO_Out";
            this.TextBox_TC_NO_Out.Size = new System.Drawing.Size(120, 21);
            this.TextBox_TC_NO_Out.TabIndex = 60;
            this.TextBox_TC_NO_Out.Tag = "TC_NO";
            // 
            // Label_TC_WB_NO
            // 
            this.Label_TC_WB_NO.AutoSize = true;
            this.Label_TC_WB_NO.Location = new System.Drawing.Point(461, 33);
            this.Label_TC_WB_NO.Name = "Label_TC_WB_NO";
            this.Label_TC_WB_NO.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_WB_NO.TabIndex = 61;
            this.Label_TC_WB_NO.Tag = "TC_WB_NO";
            this.Label_TC_WB_NO.Text = "运单号码:";
            // 
            // TextBox_TC_WB_NO_Out
            // 
            this.TextBox_TC_WB_NO_Out.Location = new System.Drawing.Point(524, 30);
            this.TextBox_TC_WB_NO_Out.Name = "TextBox_TC_WB_NO_Out";
            this.TextBox_TC_WB_NO_Out.Size = new System.Drawing.Size(120, 21);
            this.TextBox_TC_WB_NO_Out.TabIndex = 62;
            this.TextBox_TC_WB_NO_Out.Tag = "TC_WB_NO";
            // 
            // Label_TC_WB_OptSel_Out
            // 
            this.Label_TC_WB_OptSel_Out.AutoSize = true;
            this.Label_TC_WB_OptSel_Out.Location = new System.Drawing.Point(652, 33);
            this.Label_TC_WB_OptSel_Out.Name = "Label_TC_WB_OptSel_Out";
            this.Label_TC_WB_OptSel_Out.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_WB_OptSel_Out.TabIndex = 63;
            this.Label_TC_WB_OptSel_Out.Tag = "TC_WB_OptSel";
            this.Label_TC_WB_OptSel_Out.Text = "操作类型:";
            // 
            // Combox_TC_WB_OptSel_Out
            // 
            this.Combox_TC_WB_OptSel_Out.Location = new System.Drawing.Point(715, 30);
            this.Combox_TC_WB_OptSel_Out.Name = "Combox_TC_WB_OptSel_Out";
            this.Combox_TC_WB_OptSel_Out.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_WB_OptSel_Out.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_WB_OptSel_Out.TabIndex = 64;
            this.Combox_TC_WB_OptSel_Out.Tag = "TC_WB_OptSel";
            // 
            // Label_TC_WB_BeginDate
            // 
            this.Label_TC_WB_BeginDate.AutoSize = true;
            this.Label_TC_WB_BeginDate.Location = new System.Drawing.Point(270, 69);
            this.Label_TC_WB_BeginDate.Name = "Label_TC_WB_BeginDate";
            this.Label_TC_WB_BeginDate.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_WB_BeginDate.TabIndex = 65;
            this.Label_TC_WB_BeginDate.Tag = "TC_WB_BeginDate";
            this.Label_TC_WB_BeginDate.Text = "订车日期:";
            // 
            // Label_TC_WB_BeginDate_To
            // 
            this.Label_TC_WB_BeginDate_To.AutoSize = true;
            this.Label_TC_WB_BeginDate_To.Location = new System.Drawing.Point(453, 69);
            this.Label_TC_WB_BeginDate_To.Name = "Label_TC_WB_BeginDate_To";
            this.Label_TC_WB_BeginDate_To.Size = new System.Drawing.Size(15, 14);
            this.Label_TC_WB_BeginDate_To.TabIndex = 67;
            this.Label_TC_WB_BeginDate_To.Tag = "TC_WB_BeginDate";
            this.Label_TC_WB_BeginDate_To.Text = "--";
            // 
            // Label_TC_BeginCity_Name
            // 
            this.Label_TC_BeginCity_Name.AutoSize = true;
            this.Label_TC_BeginCity_Name.Location = new System.Drawing.Point(595, 69);
            this.Label_TC_BeginCity_Name.Name = "Label_TC_BeginCity_Name";
            this.Label_TC_BeginCity_Name.Size = new System.Drawing.Size(47, 14);
            this.Label_TC_BeginCity_Name.TabIndex = 69;
            this.Label_TC_BeginCity_Name.Tag = "TC_BeginCity_Name";
            this.Label_TC_BeginCity_Name.Text = "始发地:";
            // 
            // Combox_TC_BeginCity_Name_Out
            // 
            this.Combox_TC_BeginCity_Name_Out.Location = new System.Drawing.Point(644, 66);
            this.Combox_TC_BeginCity_Name_Out.Name = "Combox_TC_BeginCity_Name_Out";
            this.Combox_TC_BeginCity_Name_Out.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_BeginCity_Name_Out.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_BeginCity_Name_Out.TabIndex = 70;
            this.Combox_TC_BeginCity_Name_Out.Tag = "TC_BeginCity_Name";
            // 
            // Label_TC_DestCity_Name
            // 
            this.Label_TC_DestCity_Name.AutoSize = true;
            this.Label_TC_DestCity_Name.Location = new System.Drawing.Point(772, 69);
            this.Label_TC_DestCity_Name.Name = "Label_TC_DestCity_Name";
            this.Label_TC_DestCity_Name.Size = new System.Drawing.Size(47, 14);
            this.Label_TC_DestCity_Name.TabIndex = 71;
            this.Label_TC_DestCity_Name.Tag = "TC_DestCity_Name";
            this.Label_TC_DestCity_Name.Text = "目的地:";
            // 
            // Combox_TC_DestCity_Name_Out
            // 
            this.Combox_TC_DestCity_Name_Out.Location = new System.Drawing.Point(821, 66);
            this.Combox_TC_DestCity_Name_Out.Name = "Combox_TC_DestCity_Name_Out";
            this.Combox_TC_DestCity_Name_Out.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_DestCity_Name_Out.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_DestCity_Name_Out.TabIndex = 72;
            this.Combox_TC_DestCity_Name_Out.Tag = "TC_DestCity_Name";
            // 
            // Label_TC_InvoiceNumber
            // 
            this.Label_TC_InvoiceNumber.AutoSize = true;
            this.Label_TC_InvoiceNumber.Location = new System.Drawing.Point(949, 69);
            this.Label_TC_InvoiceNumber.Name = "Label_TC_InvoiceNumber";
            this.Label_TC_InvoiceNumber.Size = new System.Drawing.Size(59, 14);
            this.Label_TC_InvoiceNumber.TabIndex = 73;
            this.Label_TC_InvoiceNumber.Tag = "TC_InvoiceNumber";
            this.Label_TC_InvoiceNumber.Text = "发票号码:";
            // 
            // TextBox_TC_InvoiceNumber_Out
            // 
            this.TextBox_TC_InvoiceNumber_Out.Location = new System.Drawing.Point(1012, 66);
            this.TextBox_TC_InvoiceNumber_Out.Name = "TextBox_TC_InvoiceNumber_Out";
            this.TextBox_TC_InvoiceNumber_Out.Size = new System.Drawing.Size(120, 21);
            this.TextBox_TC_InvoiceNumber_Out.TabIndex = 74;
            this.TextBox_TC_InvoiceNumber_Out.Tag = "TC_InvoiceNumber";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(855, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 14);
            this.label5.TabIndex = 75;
            this.label5.Tag = "TC_IN_STOCK";
            this.label5.Text = "接货仓库:";
            // 
            // Combox_TC_IN_STOCK_Out
            // 
            this.Combox_TC_IN_STOCK_Out.Location = new System.Drawing.Point(918, 30);
            this.Combox_TC_IN_STOCK_Out.Name = "Combox_TC_IN_STOCK_Out";
            this.Combox_TC_IN_STOCK_Out.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_TC_IN_STOCK_Out.Size = new System.Drawing.Size(120, 21);
            this.Combox_TC_IN_STOCK_Out.TabIndex = 76;
            this.Combox_TC_IN_STOCK_Out.Tag = "TC_IN_STOCK";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(5, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 14);
            this.label13.TabIndex = 58;
            this.label13.Tag = "TC_OUT_STOCK";
            this.label13.Text = "发货仓库:";
            // 
            // pageControls_PC
            // 
            this.pageControls_PC.CurrentPage = 1;
            this.pageControls_PC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_PC.Location = new System.Drawing.Point(0, 478);
            this.pageControls_PC.Name = "pageControls_PC";
            this.pageControls_PC.Remark = "";
            this.pageControls_PC.RowsInPage = 100;
            this.pageControls_PC.RowsTotal = 1;
            this.pageControls_PC.Size = new System.Drawing.Size(1166, 26);
            this.pageControls_PC.TabIndex = 5;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.btn_AllUnSlct_L);
            this.groupControl7.Controls.Add(this.btn_AllSlct_L);
            this.groupControl7.Controls.Add(this.gridControl_Out_dtl);
            this.groupControl7.Controls.Add(this.gridControl_Data);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 124);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(1166, 354);
            this.groupControl7.TabIndex = 8;
            this.groupControl7.Text = "出库信息及板号信息";
            // 
            // gridControl_Out_dtl
            // 
            this.gridControl_Out_dtl.DataSource = this.binding_Out_dtl;
            this.gridControl_Out_dtl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl_Out_dtl.EmbeddedNavigator
            // 
            this.gridControl_Out_dtl.EmbeddedNavigator.Name = "";
            this.gridControl_Out_dtl.Location = new System.Drawing.Point(2, 21);
            this.gridControl_Out_dtl.MainView = this.gridView_Out_dtl;
            this.gridControl_Out_dtl.Name = "gridControl_Out_dtl";
            this.gridControl_Out_dtl.Size = new System.Drawing.Size(1162, 331);
            this.gridControl_Out_dtl.TabIndex = 1;
            this.gridControl_Out_dtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Out_dtl});
            // 
            // gridView_Out_dtl
            // 
            this.gridView_Out_dtl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn91,
            this.gridColumn68,
            this.gridColumn90,
            this.col_TC_Cust_Rmk,
            this.gridColumn69,
            this.col_TC_WB_BusinessType,
            this.col_TC_WB_OptSel,
            this.col_TC_WB_BeginDate,
            this.col_TC_WB_EndDate,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.col_TC_WB_KRNO,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.col_TC_CD_NO,
            this.col_TC_BK_NO,
            this.col_TC_BK_Status,
            this.gridColumn131});
            this.gridView_Out_dtl.GridControl = this.gridControl_Out_dtl;
            this.gridView_Out_dtl.Name = "gridView_Out_dtl";
            this.gridView_Out_dtl.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Out_dtl.OptionsView.AllowCellMerge = true;
            this.gridView_Out_dtl.OptionsView.ColumnAutoWidth = false;
            this.gridView_Out_dtl.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "选择";
            this.gridColumn91.FieldName = "Selected";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 0;
            this.gridColumn91.Width = 46;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "订车单号";
            this.gridColumn68.FieldName = "TC_NO";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.ReadOnly = true;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 2;
            this.gridColumn68.Width = 70;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "排同车要求";
            this.gridColumn90.FieldName = "TC_OneTruckFlag";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 4;
            this.gridColumn90.Width = 82;
            // 
            // col_TC_Cust_Rmk
            // 
            this.col_TC_Cust_Rmk.Caption = "客户作业需求";
            this.col_TC_Cust_Rmk.FieldName = "TC_Cust_Rmk";
            this.col_TC_Cust_Rmk.Name = "col_TC_Cust_Rmk";
            this.col_TC_Cust_Rmk.OptionsColumn.ReadOnly = true;
            this.col_TC_Cust_Rmk.Visible = true;
            this.col_TC_Cust_Rmk.VisibleIndex = 5;
            this.col_TC_Cust_Rmk.Width = 94;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "运单号码";
            this.gridColumn69.FieldName = "TC_WB_NO";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.ReadOnly = true;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 3;
            this.gridColumn69.Width = 70;
            // 
            // col_TC_WB_BusinessType
            // 
            this.col_TC_WB_BusinessType.Caption = "业务类型";
            this.col_TC_WB_BusinessType.FieldName = "TC_WB_BusinessType";
            this.col_TC_WB_BusinessType.Name = "col_TC_WB_BusinessType";
            this.col_TC_WB_BusinessType.OptionsColumn.ReadOnly = true;
            this.col_TC_WB_BusinessType.Visible = true;
            this.col_TC_WB_BusinessType.VisibleIndex = 6;
            this.col_TC_WB_BusinessType.Width = 70;
            // 
            // col_TC_WB_OptSel
            // 
            this.col_TC_WB_OptSel.Caption = "操作类型";
            this.col_TC_WB_OptSel.FieldName = "TC_WB_OptSel";
            this.col_TC_WB_OptSel.Name = "col_TC_WB_OptSel";
            this.col_TC_WB_OptSel.OptionsColumn.ReadOnly = true;
            this.col_TC_WB_OptSel.Visible = true;
            this.col_TC_WB_OptSel.VisibleIndex = 7;
            this.col_TC_WB_OptSel.Width = 70;
            // 
            // col_TC_WB_BeginDate
            // 
            this.col_TC_WB_BeginDate.Caption = "订车日期";
            this.col_TC_WB_BeginDate.FieldName = "TC_WB_BeginDate";
            this.col_TC_WB_BeginDate.Name = "col_TC_WB_BeginDate";
            this.col_TC_WB_BeginDate.OptionsColumn.ReadOnly = true;
            this.col_TC_WB_BeginDate.Visible = true;
            this.col_TC_WB_BeginDate.VisibleIndex = 1;
            this.col_TC_WB_BeginDate.Width = 70;
            // 
            // col_TC_WB_EndDate
            // 
            this.col_TC_WB_EndDate.Caption = "预订到达日期";
            this.col_TC_WB_EndDate.FieldName = "TC_WB_EndDate";
            this.col_TC_WB_EndDate.Name = "col_TC_WB_EndDate";
            this.col_TC_WB_EndDate.OptionsColumn.ReadOnly = true;
            this.col_TC_WB_EndDate.Visible = true;
            this.col_TC_WB_EndDate.VisibleIndex = 8;
            this.col_TC_WB_EndDate.Width = 94;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "发货人";
            this.gridColumn70.FieldName = "TC_ShipperName";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.ReadOnly = true;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 9;
            this.gridColumn70.Width = 58;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "收货人";
            this.gridColumn71.FieldName = "TC_ConsigneeName";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.ReadOnly = true;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 10;
            this.gridColumn71.Width = 58;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "始发地";
            this.gridColumn72.FieldName = "TC_BeginCity_Name";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.ReadOnly = true;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 11;
            this.gridColumn72.Width = 58;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "目的地";
            this.gridColumn73.FieldName = "TC_DestCity_Name";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.ReadOnly = true;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 12;
            this.gridColumn73.Width = 58;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "发票号码";
            this.gridColumn74.FieldName = "TC_InvoiceNumber";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.ReadOnly = true;
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 13;
            this.gridColumn74.Width = 70;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "货物名称";
            this.gridColumn75.FieldName = "TC_GoodsName";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 14;
            this.gridColumn75.Width = 70;
            // 
            // col_TC_WB_KRNO
            // 
            this.col_TC_WB_KRNO.Caption = "收货单号";
            this.col_TC_WB_KRNO.FieldName = "TC_WB_KRNO";
            this.col_TC_WB_KRNO.Name = "col_TC_WB_KRNO";
            this.col_TC_WB_KRNO.OptionsColumn.ReadOnly = true;
            this.col_TC_WB_KRNO.Width = 70;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "接货仓库";
            this.gridColumn76.FieldName = "TC_IN_STOCK";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.ReadOnly = true;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 15;
            this.gridColumn76.Width = 70;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "发货仓库";
            this.gridColumn77.FieldName = "TC_OUT_STOCK";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.ReadOnly = true;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 16;
            this.gridColumn77.Width = 70;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "件数";
            this.gridColumn78.FieldName = "TC_PCS";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.ReadOnly = true;
            this.gridColumn78.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 20;
            this.gridColumn78.Width = 46;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "板数";
            this.gridColumn79.FieldName = "TC_PLT";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.ReadOnly = true;
            this.gridColumn79.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 18;
            this.gridColumn79.Width = 46;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "箱数";
            this.gridColumn80.FieldName = "TC_CTN";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.ReadOnly = true;
            this.gridColumn80.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 19;
            this.gridColumn80.Width = 46;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "个数";
            this.gridColumn81.FieldName = "TC_QTY";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.ReadOnly = true;
            this.gridColumn81.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 23;
            this.gridColumn81.Width = 46;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "个数单位";
            this.gridColumn82.FieldName = "TC_QTY_UNIT";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.ReadOnly = true;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 24;
            this.gridColumn82.Width = 70;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "体积";
            this.gridColumn83.FieldName = "TC_VOL";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.ReadOnly = true;
            this.gridColumn83.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 21;
            this.gridColumn83.Width = 46;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "材重";
            this.gridColumn84.FieldName = "TC_VOL_WT";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.ReadOnly = true;
            this.gridColumn84.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 25;
            this.gridColumn84.Width = 46;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "毛重";
            this.gridColumn85.FieldName = "TC_WT";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.ReadOnly = true;
            this.gridColumn85.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 22;
            this.gridColumn85.Width = 46;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "净重";
            this.gridColumn86.FieldName = "TC_NT";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.ReadOnly = true;
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 26;
            this.gridColumn86.Width = 46;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "收费重量";
            this.gridColumn87.FieldName = "TC_CHG_WT";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.ReadOnly = true;
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 27;
            this.gridColumn87.Width = 70;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "货值";
            this.gridColumn88.FieldName = "TC_Value";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.ReadOnly = true;
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 28;
            this.gridColumn88.Width = 46;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "货值币种";
            this.gridColumn89.FieldName = "TC_CCY_Code";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.ReadOnly = true;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 29;
            this.gridColumn89.Width = 70;
            // 
            // col_TC_CD_NO
            // 
            this.col_TC_CD_NO.Caption = "舱单号码";
            this.col_TC_CD_NO.FieldName = "TC_CD_NO";
            this.col_TC_CD_NO.Name = "col_TC_CD_NO";
            this.col_TC_CD_NO.OptionsColumn.ReadOnly = true;
            this.col_TC_CD_NO.Width = 70;
            // 
            // col_TC_BK_NO
            // 
            this.col_TC_BK_NO.Caption = "报关单号";
            this.col_TC_BK_NO.FieldName = "TC_BK_NO";
            this.col_TC_BK_NO.Name = "col_TC_BK_NO";
            this.col_TC_BK_NO.OptionsColumn.ReadOnly = true;
            this.col_TC_BK_NO.Width = 70;
            // 
            // col_TC_BK_Status
            // 
            this.col_TC_BK_Status.Caption = "报关状态";
            this.col_TC_BK_Status.FieldName = "TC_BK_Status";
            this.col_TC_BK_Status.Name = "col_TC_BK_Status";
            this.col_TC_BK_Status.OptionsColumn.ReadOnly = true;
            this.col_TC_BK_Status.Width = 70;
            // 
            // gridColumn131
            // 
            this.gridColumn131.Caption = "货物规格";
            this.gridColumn131.FieldName = "TC_SPECList";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 17;
            // 
            // gridControl_Data
            // 
            // 
            // gridControl_Data.EmbeddedNavigator
            // 
            this.gridControl_Data.EmbeddedNavigator.Name = "";
            this.gridControl_Data.Location = new System.Drawing.Point(663, 21);
            this.gridControl_Data.MainView = this.gridView5;
            this.gridControl_Data.Name = "gridControl_Data";
            this.gridControl_Data.Size = new System.Drawing.Size(686, 245);
            this.gridControl_Data.TabIndex = 4;
            this.gridControl_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            this.gridControl_Data.Visible = false;
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_BK_CARGO_ID,
            this.col_BK_WB_NO,
            this.col_BK_PLT_NO,
            this.col_BK_PLT_TYPE,
            this.col_BK_ITM_NO,
            this.col_BK_PCS,
            this.col_BK_PLT,
            this.col_BK_CTN,
            this.col_BK_INNER_CTN,
            this.col_BK_LH,
            this.col_BK_WH,
            this.col_BK_HH,
            this.col_BK_Vol,
            this.col_BK_Vol_WT,
            this.col_BK_WT,
            this.col_BK_Label_Status});
            this.gridView5.GridControl = this.gridControl_Data;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // col_BK_CARGO_ID
            // 
            this.col_BK_CARGO_ID.Caption = "货件号";
            this.col_BK_CARGO_ID.FieldName = "BK_CARGO_ID";
            this.col_BK_CARGO_ID.Name = "col_BK_CARGO_ID";
            this.col_BK_CARGO_ID.OptionsColumn.ReadOnly = true;
            this.col_BK_CARGO_ID.Visible = true;
            this.col_BK_CARGO_ID.VisibleIndex = 0;
            this.col_BK_CARGO_ID.Width = 58;
            // 
            // col_BK_WB_NO
            // 
            this.col_BK_WB_NO.Caption = "运单号码";
            this.col_BK_WB_NO.FieldName = "BK_WB_NO";
            this.col_BK_WB_NO.Name = "col_BK_WB_NO";
            this.col_BK_WB_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_WB_NO.Visible = true;
            this.col_BK_WB_NO.VisibleIndex = 1;
            this.col_BK_WB_NO.Width = 70;
            // 
            // col_BK_PLT_NO
            // 
            this.col_BK_PLT_NO.Caption = "板号";
            this.col_BK_PLT_NO.FieldName = "BK_PLT_NO";
            this.col_BK_PLT_NO.Name = "col_BK_PLT_NO";
            this.col_BK_PLT_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_PLT_NO.Visible = true;
            this.col_BK_PLT_NO.VisibleIndex = 2;
            this.col_BK_PLT_NO.Width = 46;
            // 
            // col_BK_PLT_TYPE
            // 
            this.col_BK_PLT_TYPE.Caption = "卡板类型";
            this.col_BK_PLT_TYPE.FieldName = "BK_PLT_TYPE";
            this.col_BK_PLT_TYPE.Name = "col_BK_PLT_TYPE";
            this.col_BK_PLT_TYPE.OptionsColumn.ReadOnly = true;
            this.col_BK_PLT_TYPE.Visible = true;
            this.col_BK_PLT_TYPE.VisibleIndex = 3;
            this.col_BK_PLT_TYPE.Width = 70;
            // 
            // col_BK_ITM_NO
            // 
            this.col_BK_ITM_NO.Caption = "料号";
            this.col_BK_ITM_NO.FieldName = "BK_ITM_NO";
            this.col_BK_ITM_NO.Name = "col_BK_ITM_NO";
            this.col_BK_ITM_NO.OptionsColumn.ReadOnly = true;
            this.col_BK_ITM_NO.Visible = true;
            this.col_BK_ITM_NO.VisibleIndex = 4;
            this.col_BK_ITM_NO.Width = 46;
            // 
            // col_BK_PCS
            // 
            this.col_BK_PCS.Caption = "件数";
            this.col_BK_PCS.FieldName = "BK_PCS";
            this.col_BK_PCS.Name = "col_BK_PCS";
            this.col_BK_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_PCS.Visible = true;
            this.col_BK_PCS.VisibleIndex = 5;
            this.col_BK_PCS.Width = 46;
            // 
            // col_BK_PLT
            // 
            this.col_BK_PLT.Caption = "板数";
            this.col_BK_PLT.FieldName = "BK_PLT";
            this.col_BK_PLT.Name = "col_BK_PLT";
            this.col_BK_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_PLT.Visible = true;
            this.col_BK_PLT.VisibleIndex = 6;
            this.col_BK_PLT.Width = 46;
            // 
            // col_BK_CTN
            // 
            this.col_BK_CTN.Caption = "箱数";
            this.col_BK_CTN.FieldName = "BK_CTN";
            this.col_BK_CTN.Name = "col_BK_CTN";
            this.col_BK_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_CTN.Visible = true;
            this.col_BK_CTN.VisibleIndex = 7;
            this.col_BK_CTN.Width = 46;
            // 
            // col_BK_INNER_CTN
            // 
            this.col_BK_INNER_CTN.Caption = "内箱数";
            this.col_BK_INNER_CTN.FieldName = "BK_INNER_CTN";
            this.col_BK_INNER_CTN.Name = "col_BK_INNER_CTN";
            this.col_BK_INNER_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_INNER_CTN.Visible = true;
            this.col_BK_INNER_CTN.VisibleIndex = 8;
            this.col_BK_INNER_CTN.Width = 58;
            // 
            // col_BK_LH
            // 
            this.col_BK_LH.Caption = "长度";
            this.col_BK_LH.FieldName = "BK_LH";
            this.col_BK_LH.Name = "col_BK_LH";
            this.col_BK_LH.OptionsColumn.ReadOnly = true;
            this.col_BK_LH.Visible = true;
            this.col_BK_LH.VisibleIndex = 9;
            this.col_BK_LH.Width = 46;
            // 
            // col_BK_WH
            // 
            this.col_BK_WH.Caption = "宽度";
            this.col_BK_WH.FieldName = "BK_WH";
            this.col_BK_WH.Name = "col_BK_WH";
            this.col_BK_WH.OptionsColumn.ReadOnly = true;
            this.col_BK_WH.Visible = true;
            this.col_BK_WH.VisibleIndex = 10;
            this.col_BK_WH.Width = 46;
            // 
            // col_BK_HH
            // 
            this.col_BK_HH.Caption = "高度";
            this.col_BK_HH.FieldName = "BK_HH";
            this.col_BK_HH.Name = "col_BK_HH";
            this.col_BK_HH.OptionsColumn.ReadOnly = true;
            this.col_BK_HH.Visible = true;
            this.col_BK_HH.VisibleIndex = 11;
            this.col_BK_HH.Width = 46;
            // 
            // col_BK_Vol
            // 
            this.col_BK_Vol.Caption = "体积";
            this.col_BK_Vol.FieldName = "BK_Vol";
            this.col_BK_Vol.Name = "col_BK_Vol";
            this.col_BK_Vol.OptionsColumn.ReadOnly = true;
            this.col_BK_Vol.Visible = true;
            this.col_BK_Vol.VisibleIndex = 12;
            this.col_BK_Vol.Width = 46;
            // 
            // col_BK_Vol_WT
            // 
            this.col_BK_Vol_WT.Caption = "材重";
            this.col_BK_Vol_WT.FieldName = "BK_Vol_WT";
            this.col_BK_Vol_WT.Name = "col_BK_Vol_WT";
            this.col_BK_Vol_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_Vol_WT.Visible = true;
            this.col_BK_Vol_WT.VisibleIndex = 13;
            this.col_BK_Vol_WT.Width = 46;
            // 
            // col_BK_WT
            // 
            this.col_BK_WT.Caption = "毛重";
            this.col_BK_WT.FieldName = "BK_WT";
            this.col_BK_WT.Name = "col_BK_WT";
            this.col_BK_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_WT.Visible = true;
            this.col_BK_WT.VisibleIndex = 14;
            this.col_BK_WT.Width = 46;
            // 
            // col_BK_Label_Status
            // 
            this.col_BK_Label_Status.Caption = "标签状态";
            this.col_BK_Label_Status.FieldName = "BK_Label_Status";
            this.col_BK_Label_Status.Name = "col_BK_Label_Status";
            this.col_BK_Label_Status.OptionsColumn.ReadOnly = true;
            this.col_BK_Label_Status.Visible = true;
            this.col_BK_Label_Status.VisibleIndex = 15;
            this.col_BK_Label_Status.Width = 70;
            // 
            // binding_Out_dtl
            // 
            this.binding_Out_dtl.DataMember = "TB_CustPlan_TruckDetail";
            this.binding_Out_dtl.DataSource = this.dataSet_Out;
            // 
            // dataSet_Out
            // 
            this.dataSet_Out.DataSetName = "DataSetTB_TransTruckInfo";
            this.dataSet_Out.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btn_AllUnSlct_L
            // 
            this.btn_AllUnSlct_L.Location = new System.Drawing.Point(255, 0);
            this.btn_AllUnSlct_L.Name = "btn_AllUnSlct_L";
            this.btn_AllUnSlct_L.Size = new System.Drawing.Size(48, 23);
            this.btn_AllUnSlct_L.TabIndex = 11;
            this.btn_AllUnSlct_L.Text = "全不选";
            this.btn_AllUnSlct_L.Click += new System.EventHandler(this.btn_AllUnSlct_L_Click);
            // 
            // btn_AllSlct_L
            // 
            this.btn_AllSlct_L.Location = new System.Drawing.Point(195, 0);
            this.btn_AllSlct_L.Name = "btn_AllSlct_L";
            this.btn_AllSlct_L.Size = new System.Drawing.Size(48, 23);
            this.btn_AllSlct_L.TabIndex = 10;
            this.btn_AllSlct_L.Text = "全选";
            this.btn_AllSlct_L.Click += new System.EventHandler(this.btn_AllSlct_L_Click);
            // 
            // Frm_ScheduleTruck_Cn_Find
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 504);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.pageControls_PC);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_ScheduleTruck_Cn_Find";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订车信息查询     选中运单信息之后，点保存即可";
            this.Load += new System.EventHandler(this.Frm_ScheduleTruck_Cn_Find_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_Frm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_Frm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_To.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_TC_WB_BeginDate_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLB_Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_WB_OptSel_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_BeginCity_Name_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_DestCity_Name_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Combox_TC_IN_STOCK_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Out_dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Out_dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Out_dtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Out)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Services.MODEL.Truck.DataSetTB_TransTruckInfo dataSet_Out;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckedListBoxControl CLB_Out;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TextBox_TC_NO_Out;
        private System.Windows.Forms.Label Label_TC_WB_NO;
        private System.Windows.Forms.TextBox TextBox_TC_WB_NO_Out;
        private System.Windows.Forms.Label Label_TC_WB_OptSel_Out;
        private System.Windows.Forms.Label Label_TC_WB_BeginDate;
        private System.Windows.Forms.Label Label_TC_WB_BeginDate_To;
        private System.Windows.Forms.Label Label_TC_BeginCity_Name;
        private System.Windows.Forms.Label Label_TC_DestCity_Name;
        private System.Windows.Forms.Label Label_TC_InvoiceNumber;
        private System.Windows.Forms.TextBox TextBox_TC_InvoiceNumber_Out;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private MyselfFormsControl.PageControls pageControls_PC;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl_Out_dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Out_dtl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CARGO_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INNER_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_LH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_HH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Vol;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Vol_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Label_Status;
        private DevExpress.XtraEditors.DateEdit Date_TC_WB_BeginDate_Frm;
        private DevExpress.XtraEditors.DateEdit Date_TC_WB_BeginDate_To;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_WB_OptSel_Out;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BeginCity_Name_Out;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_DestCity_Name_Out;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_IN_STOCK_Out;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BK_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Cust_Rmk;
        private DevExpress.XtraBars.BarButtonItem btn_Query;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_BeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_KRNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn131;
        private System.Windows.Forms.BindingSource binding_Out_dtl;
        private DevExpress.XtraEditors.SimpleButton btn_AllUnSlct_L;
        private DevExpress.XtraEditors.SimpleButton btn_AllSlct_L;
    }
}
