namespace Services.UI.OrderBill
{
    partial class Frm_B08B09OperateFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_B08B09OperateFee));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_WB_UnSlc = new System.Windows.Forms.Button();
            this.btn_WB_All = new System.Windows.Forms.Button();
            this.gridControl_WB = new DevExpress.XtraGrid.GridControl();
            this.binding_WB = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Main = new Services.MODEL.Truck.DataSet_TB_VenPriceMain();
            this.grid_WB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_No_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BillCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGUNIT_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_CHGQTY_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_BeginCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_PickDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ShipperName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_EndCity_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_InvNo_List = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_SUM_ITM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_TOT_QTY_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_VOL_XISHU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_ToT_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Value_Ccy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_SPECList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_RPT_TOTAL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Sales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_Rmk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BK_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Modifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BusinessType_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CancelState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_OptSel_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RP_OptSel_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl_VenItm = new DevExpress.XtraGrid.GridControl();
            this.binding_VenItm = new System.Windows.Forms.BindingSource(this.components);
            this.grid_VenItm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_VenItm_UnSlc = new System.Windows.Forms.Button();
            this.btn_VenItm_All = new System.Windows.Forms.Button();
            this.cmb_Ven = new System.Windows.Forms.ComboBox();
            this.binding_VenMain = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.gridControl_OptItm = new DevExpress.XtraGrid.GridControl();
            this.binding_OptItm = new System.Windows.Forms.BindingSource(this.components);
            this.grid_OptItm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.gridControl_OptWB = new DevExpress.XtraGrid.GridControl();
            this.binding_OptWB = new System.Windows.Forms.BindingSource(this.components);
            this.grid_OptWB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gridControl_OptMain = new DevExpress.XtraGrid.GridControl();
            this.binding_OptMain = new System.Windows.Forms.BindingSource(this.components);
            this.grid_OptMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_Opt_Addr_Name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label_BK_BusinessType = new System.Windows.Forms.Label();
            this.Label_BK_Date = new System.Windows.Forms.Label();
            this.Date_Opt_Date = new DevExpress.XtraEditors.DateEdit();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_WB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_WB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_WB)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VenItm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_VenItm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_VenItm)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_VenMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptItm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptItm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptItm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Opt_Addr_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Opt_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Opt_Date.Properties)).BeginInit();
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
            this.btn_Cancel.ImageIndex = 12;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Cancel_ItemClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_WB_UnSlc);
            this.groupBox1.Controls.Add(this.btn_WB_All);
            this.groupBox1.Controls.Add(this.gridControl_WB);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1122, 178);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "运单 ";
            // 
            // btn_WB_UnSlc
            // 
            this.btn_WB_UnSlc.BackColor = System.Drawing.SystemColors.Control;
            this.btn_WB_UnSlc.FlatAppearance.BorderSize = 0;
            this.btn_WB_UnSlc.Location = new System.Drawing.Point(87, 0);
            this.btn_WB_UnSlc.Name = "btn_WB_UnSlc";
            this.btn_WB_UnSlc.Size = new System.Drawing.Size(40, 23);
            this.btn_WB_UnSlc.TabIndex = 5;
            this.btn_WB_UnSlc.Text = "反选";
            this.btn_WB_UnSlc.UseVisualStyleBackColor = false;
            this.btn_WB_UnSlc.Click += new System.EventHandler(this.btn_WB_UnSlc_Click);
            // 
            // btn_WB_All
            // 
            this.btn_WB_All.BackColor = System.Drawing.SystemColors.Control;
            this.btn_WB_All.Location = new System.Drawing.Point(48, 0);
            this.btn_WB_All.Name = "btn_WB_All";
            this.btn_WB_All.Size = new System.Drawing.Size(40, 23);
            this.btn_WB_All.TabIndex = 4;
            this.btn_WB_All.Text = "全选";
            this.btn_WB_All.UseVisualStyleBackColor = false;
            this.btn_WB_All.Click += new System.EventHandler(this.btn_WB_All_Click);
            // 
            // gridControl_WB
            // 
            this.gridControl_WB.DataSource = this.binding_WB;
            this.gridControl_WB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_WB.EmbeddedNavigator.Name = "";
            this.gridControl_WB.Location = new System.Drawing.Point(3, 18);
            this.gridControl_WB.MainView = this.grid_WB;
            this.gridControl_WB.Name = "gridControl_WB";
            this.gridControl_WB.Size = new System.Drawing.Size(1116, 157);
            this.gridControl_WB.TabIndex = 2;
            this.gridControl_WB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_WB});
            // 
            // binding_WB
            // 
            this.binding_WB.DataMember = "TB_CustBookingInfo";
            this.binding_WB.DataSource = this.dataSet_Main;
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.DataSetName = "DataSet_TB_VenPriceMain";
            this.dataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grid_WB
            // 
            this.grid_WB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected1,
            this.col_BK_WB_NO,
            this.col_BK_Date,
            this.colBK_CHG_WB_NO,
            this.colBK_CHG_WB_No_S,
            this.col_BK_BusinessType,
            this.col_BK_OptSel,
            this.col_BK_BillCustCode,
            this.col_BK_BillCustName,
            this.col_BK_PriceType,
            this.col_BK_RTNAME_F,
            this.col_BK_RTNAME_S,
            this.col_BK_CHGUNIT_F,
            this.col_BK_CHGQTY_F,
            this.col_BK_CHGUNIT_S,
            this.col_BK_CHGQTY_S,
            this.col_BK_BeginCity_Name,
            this.col_BK_PickDateTime,
            this.col_BK_ShipperCode,
            this.col_BK_ShipperName,
            this.col_BK_EndCity_Name,
            this.col_BK_ConsigneeCode,
            this.col_BK_ConsigneeName,
            this.col_BK_InvNo_List,
            this.col_BK_SUM_ITM_NAME,
            this.col_BK_TOT_PCS,
            this.col_BK_TOT_PLT,
            this.col_BK_TOT_CTN,
            this.col_BK_TOT_QTY,
            this.col_BK_TOT_QTY_UNIT,
            this.col_BK_ToT_VOL,
            this.col_BK_ToT_NT,
            this.col_BK_ToT_WT,
            this.col_BK_VOL_XISHU,
            this.col_BK_ToT_VOL_WT,
            this.col_BK_ToT_Value,
            this.col_BK_Value_Ccy,
            this.col_BK_RPT_STATUS,
            this.col_BK_RPT_TOTAL_PCS,
            this.colBK_RPT_SPECList,
            this.col_BK_RPT_TOTAL_VOL,
            this.col_BK_RPT_TOTAL_WT,
            this.gridColumn3,
            this.col_BK_Sales,
            this.col_BK_Rmk,
            this.col_BK_STATUS,
            this.col_Recorder,
            this.col_RecordDate,
            this.col_Modifier,
            this.col_ModifyDate,
            this.colBK_RPT_TOTAL_VOL_WT,
            this.colBK_BusinessType_S,
            this.colBK_CancelState,
            this.colBK_OptSel_S,
            this.colBK_RP_OptSel,
            this.colBK_RP_OptSel_S});
            this.grid_WB.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 308, 216, 201);
            this.grid_WB.GridControl = this.gridControl_WB;
            this.grid_WB.Name = "grid_WB";
            this.grid_WB.OptionsView.AllowCellMerge = true;
            this.grid_WB.OptionsView.ColumnAutoWidth = false;
            this.grid_WB.OptionsView.EnableAppearanceOddRow = true;
            this.grid_WB.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected1
            // 
            this.colSelected1.Caption = "选择";
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 0;
            this.colSelected1.Width = 47;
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
            // col_BK_Date
            // 
            this.col_BK_Date.Caption = "运单日期";
            this.col_BK_Date.FieldName = "BK_Date";
            this.col_BK_Date.Name = "col_BK_Date";
            this.col_BK_Date.OptionsColumn.ReadOnly = true;
            this.col_BK_Date.Visible = true;
            this.col_BK_Date.VisibleIndex = 2;
            this.col_BK_Date.Width = 70;
            // 
            // colBK_CHG_WB_NO
            // 
            this.colBK_CHG_WB_NO.Caption = "一程计费单";
            this.colBK_CHG_WB_NO.FieldName = "BK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.Name = "colBK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO.Visible = true;
            this.colBK_CHG_WB_NO.VisibleIndex = 9;
            this.colBK_CHG_WB_NO.Width = 82;
            // 
            // colBK_CHG_WB_No_S
            // 
            this.colBK_CHG_WB_No_S.Caption = "二程计费单";
            this.colBK_CHG_WB_No_S.FieldName = "BK_CHG_WB_NO_S";
            this.colBK_CHG_WB_No_S.Name = "colBK_CHG_WB_No_S";
            this.colBK_CHG_WB_No_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_No_S.Visible = true;
            this.colBK_CHG_WB_No_S.VisibleIndex = 10;
            this.colBK_CHG_WB_No_S.Width = 82;
            // 
            // col_BK_BusinessType
            // 
            this.col_BK_BusinessType.Caption = "业务类型";
            this.col_BK_BusinessType.FieldName = "BK_BusinessType";
            this.col_BK_BusinessType.Name = "col_BK_BusinessType";
            this.col_BK_BusinessType.OptionsColumn.ReadOnly = true;
            this.col_BK_BusinessType.Visible = true;
            this.col_BK_BusinessType.VisibleIndex = 3;
            this.col_BK_BusinessType.Width = 70;
            // 
            // col_BK_OptSel
            // 
            this.col_BK_OptSel.Caption = "操作类型";
            this.col_BK_OptSel.FieldName = "BK_OptSel";
            this.col_BK_OptSel.Name = "col_BK_OptSel";
            this.col_BK_OptSel.OptionsColumn.ReadOnly = true;
            this.col_BK_OptSel.Visible = true;
            this.col_BK_OptSel.VisibleIndex = 5;
            this.col_BK_OptSel.Width = 70;
            // 
            // col_BK_BillCustCode
            // 
            this.col_BK_BillCustCode.Caption = "结算客户编码";
            this.col_BK_BillCustCode.FieldName = "BK_BillCustCode";
            this.col_BK_BillCustCode.Name = "col_BK_BillCustCode";
            this.col_BK_BillCustCode.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustCode.Visible = true;
            this.col_BK_BillCustCode.VisibleIndex = 11;
            this.col_BK_BillCustCode.Width = 94;
            // 
            // col_BK_BillCustName
            // 
            this.col_BK_BillCustName.Caption = "结算客户名称";
            this.col_BK_BillCustName.FieldName = "BK_BillCustName";
            this.col_BK_BillCustName.Name = "col_BK_BillCustName";
            this.col_BK_BillCustName.OptionsColumn.ReadOnly = true;
            this.col_BK_BillCustName.Visible = true;
            this.col_BK_BillCustName.VisibleIndex = 12;
            this.col_BK_BillCustName.Width = 94;
            // 
            // col_BK_PriceType
            // 
            this.col_BK_PriceType.Caption = "报价方式";
            this.col_BK_PriceType.FieldName = "BK_PriceType";
            this.col_BK_PriceType.Name = "col_BK_PriceType";
            this.col_BK_PriceType.OptionsColumn.ReadOnly = true;
            this.col_BK_PriceType.Width = 70;
            // 
            // col_BK_RTNAME_F
            // 
            this.col_BK_RTNAME_F.Caption = "业务路线名称1";
            this.col_BK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.col_BK_RTNAME_F.Name = "col_BK_RTNAME_F";
            this.col_BK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_F.Visible = true;
            this.col_BK_RTNAME_F.VisibleIndex = 13;
            this.col_BK_RTNAME_F.Width = 101;
            // 
            // col_BK_RTNAME_S
            // 
            this.col_BK_RTNAME_S.Caption = "业务路线名称2";
            this.col_BK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.col_BK_RTNAME_S.Name = "col_BK_RTNAME_S";
            this.col_BK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.col_BK_RTNAME_S.Visible = true;
            this.col_BK_RTNAME_S.VisibleIndex = 14;
            this.col_BK_RTNAME_S.Width = 101;
            // 
            // col_BK_CHGUNIT_F
            // 
            this.col_BK_CHGUNIT_F.Caption = "单位1";
            this.col_BK_CHGUNIT_F.FieldName = "BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.Name = "col_BK_CHGUNIT_F";
            this.col_BK_CHGUNIT_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_F.Visible = true;
            this.col_BK_CHGUNIT_F.VisibleIndex = 15;
            this.col_BK_CHGUNIT_F.Width = 53;
            // 
            // col_BK_CHGQTY_F
            // 
            this.col_BK_CHGQTY_F.Caption = "数量1";
            this.col_BK_CHGQTY_F.FieldName = "BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.Name = "col_BK_CHGQTY_F";
            this.col_BK_CHGQTY_F.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_F.Width = 53;
            // 
            // col_BK_CHGUNIT_S
            // 
            this.col_BK_CHGUNIT_S.Caption = "单位2";
            this.col_BK_CHGUNIT_S.FieldName = "BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.Name = "col_BK_CHGUNIT_S";
            this.col_BK_CHGUNIT_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGUNIT_S.Visible = true;
            this.col_BK_CHGUNIT_S.VisibleIndex = 16;
            this.col_BK_CHGUNIT_S.Width = 53;
            // 
            // col_BK_CHGQTY_S
            // 
            this.col_BK_CHGQTY_S.Caption = "数量2";
            this.col_BK_CHGQTY_S.FieldName = "BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.Name = "col_BK_CHGQTY_S";
            this.col_BK_CHGQTY_S.OptionsColumn.ReadOnly = true;
            this.col_BK_CHGQTY_S.Width = 53;
            // 
            // col_BK_BeginCity_Name
            // 
            this.col_BK_BeginCity_Name.Caption = "始发城市";
            this.col_BK_BeginCity_Name.FieldName = "BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.Name = "col_BK_BeginCity_Name";
            this.col_BK_BeginCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_BeginCity_Name.Visible = true;
            this.col_BK_BeginCity_Name.VisibleIndex = 17;
            this.col_BK_BeginCity_Name.Width = 70;
            // 
            // col_BK_PickDateTime
            // 
            this.col_BK_PickDateTime.Caption = "要求发货时间";
            this.col_BK_PickDateTime.DisplayFormat.FormatString = "t";
            this.col_BK_PickDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_BK_PickDateTime.FieldName = "BK_PickDateTime";
            this.col_BK_PickDateTime.Name = "col_BK_PickDateTime";
            this.col_BK_PickDateTime.OptionsColumn.ReadOnly = true;
            this.col_BK_PickDateTime.Visible = true;
            this.col_BK_PickDateTime.VisibleIndex = 18;
            this.col_BK_PickDateTime.Width = 94;
            // 
            // col_BK_ShipperCode
            // 
            this.col_BK_ShipperCode.Caption = "发货客户代码";
            this.col_BK_ShipperCode.FieldName = "BK_ShipperCode";
            this.col_BK_ShipperCode.Name = "col_BK_ShipperCode";
            this.col_BK_ShipperCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperCode.Visible = true;
            this.col_BK_ShipperCode.VisibleIndex = 19;
            this.col_BK_ShipperCode.Width = 94;
            // 
            // col_BK_ShipperName
            // 
            this.col_BK_ShipperName.Caption = "发货客户名称";
            this.col_BK_ShipperName.FieldName = "BK_ShipperName";
            this.col_BK_ShipperName.Name = "col_BK_ShipperName";
            this.col_BK_ShipperName.OptionsColumn.ReadOnly = true;
            this.col_BK_ShipperName.Visible = true;
            this.col_BK_ShipperName.VisibleIndex = 20;
            this.col_BK_ShipperName.Width = 94;
            // 
            // col_BK_EndCity_Name
            // 
            this.col_BK_EndCity_Name.Caption = "到达城市";
            this.col_BK_EndCity_Name.FieldName = "BK_EndCity_Name";
            this.col_BK_EndCity_Name.Name = "col_BK_EndCity_Name";
            this.col_BK_EndCity_Name.OptionsColumn.ReadOnly = true;
            this.col_BK_EndCity_Name.Visible = true;
            this.col_BK_EndCity_Name.VisibleIndex = 21;
            this.col_BK_EndCity_Name.Width = 70;
            // 
            // col_BK_ConsigneeCode
            // 
            this.col_BK_ConsigneeCode.Caption = "收货户编码";
            this.col_BK_ConsigneeCode.FieldName = "BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.Name = "col_BK_ConsigneeCode";
            this.col_BK_ConsigneeCode.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeCode.Visible = true;
            this.col_BK_ConsigneeCode.VisibleIndex = 22;
            this.col_BK_ConsigneeCode.Width = 82;
            // 
            // col_BK_ConsigneeName
            // 
            this.col_BK_ConsigneeName.Caption = "收货客户名称";
            this.col_BK_ConsigneeName.FieldName = "BK_ConsigneeName";
            this.col_BK_ConsigneeName.Name = "col_BK_ConsigneeName";
            this.col_BK_ConsigneeName.OptionsColumn.ReadOnly = true;
            this.col_BK_ConsigneeName.Visible = true;
            this.col_BK_ConsigneeName.VisibleIndex = 23;
            this.col_BK_ConsigneeName.Width = 94;
            // 
            // col_BK_InvNo_List
            // 
            this.col_BK_InvNo_List.Caption = "发票号码";
            this.col_BK_InvNo_List.FieldName = "BK_InvNo_List";
            this.col_BK_InvNo_List.Name = "col_BK_InvNo_List";
            this.col_BK_InvNo_List.OptionsColumn.ReadOnly = true;
            this.col_BK_InvNo_List.Width = 70;
            // 
            // col_BK_SUM_ITM_NAME
            // 
            this.col_BK_SUM_ITM_NAME.Caption = "货物名称";
            this.col_BK_SUM_ITM_NAME.FieldName = "BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.Name = "col_BK_SUM_ITM_NAME";
            this.col_BK_SUM_ITM_NAME.OptionsColumn.ReadOnly = true;
            this.col_BK_SUM_ITM_NAME.Width = 70;
            // 
            // col_BK_TOT_PCS
            // 
            this.col_BK_TOT_PCS.Caption = "总件数";
            this.col_BK_TOT_PCS.FieldName = "BK_TOT_PCS";
            this.col_BK_TOT_PCS.Name = "col_BK_TOT_PCS";
            this.col_BK_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PCS.Width = 58;
            // 
            // col_BK_TOT_PLT
            // 
            this.col_BK_TOT_PLT.Caption = "总板数";
            this.col_BK_TOT_PLT.FieldName = "BK_TOT_PLT";
            this.col_BK_TOT_PLT.Name = "col_BK_TOT_PLT";
            this.col_BK_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_PLT.Visible = true;
            this.col_BK_TOT_PLT.VisibleIndex = 24;
            this.col_BK_TOT_PLT.Width = 58;
            // 
            // col_BK_TOT_CTN
            // 
            this.col_BK_TOT_CTN.Caption = "总箱数";
            this.col_BK_TOT_CTN.FieldName = "BK_TOT_CTN";
            this.col_BK_TOT_CTN.Name = "col_BK_TOT_CTN";
            this.col_BK_TOT_CTN.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_CTN.Visible = true;
            this.col_BK_TOT_CTN.VisibleIndex = 25;
            this.col_BK_TOT_CTN.Width = 58;
            // 
            // col_BK_TOT_QTY
            // 
            this.col_BK_TOT_QTY.Caption = "总数量";
            this.col_BK_TOT_QTY.FieldName = "BK_TOT_QTY";
            this.col_BK_TOT_QTY.Name = "col_BK_TOT_QTY";
            this.col_BK_TOT_QTY.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY.Width = 58;
            // 
            // col_BK_TOT_QTY_UNIT
            // 
            this.col_BK_TOT_QTY_UNIT.Caption = "总数量单位";
            this.col_BK_TOT_QTY_UNIT.FieldName = "BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.Name = "col_BK_TOT_QTY_UNIT";
            this.col_BK_TOT_QTY_UNIT.OptionsColumn.ReadOnly = true;
            this.col_BK_TOT_QTY_UNIT.Width = 82;
            // 
            // col_BK_ToT_VOL
            // 
            this.col_BK_ToT_VOL.Caption = "总体积";
            this.col_BK_ToT_VOL.FieldName = "BK_ToT_VOL";
            this.col_BK_ToT_VOL.Name = "col_BK_ToT_VOL";
            this.col_BK_ToT_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL.Visible = true;
            this.col_BK_ToT_VOL.VisibleIndex = 26;
            this.col_BK_ToT_VOL.Width = 58;
            // 
            // col_BK_ToT_NT
            // 
            this.col_BK_ToT_NT.Caption = "总净重";
            this.col_BK_ToT_NT.FieldName = "BK_ToT_NT";
            this.col_BK_ToT_NT.Name = "col_BK_ToT_NT";
            this.col_BK_ToT_NT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_NT.Width = 58;
            // 
            // col_BK_ToT_WT
            // 
            this.col_BK_ToT_WT.Caption = "总毛重";
            this.col_BK_ToT_WT.FieldName = "BK_ToT_WT";
            this.col_BK_ToT_WT.Name = "col_BK_ToT_WT";
            this.col_BK_ToT_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_WT.Visible = true;
            this.col_BK_ToT_WT.VisibleIndex = 27;
            this.col_BK_ToT_WT.Width = 58;
            // 
            // col_BK_VOL_XISHU
            // 
            this.col_BK_VOL_XISHU.Caption = "材积系数";
            this.col_BK_VOL_XISHU.FieldName = "BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.Name = "col_BK_VOL_XISHU";
            this.col_BK_VOL_XISHU.OptionsColumn.ReadOnly = true;
            this.col_BK_VOL_XISHU.Width = 70;
            // 
            // col_BK_ToT_VOL_WT
            // 
            this.col_BK_ToT_VOL_WT.Caption = "总材重";
            this.col_BK_ToT_VOL_WT.FieldName = "BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.Name = "col_BK_ToT_VOL_WT";
            this.col_BK_ToT_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_VOL_WT.Width = 58;
            // 
            // col_BK_ToT_Value
            // 
            this.col_BK_ToT_Value.Caption = "总货值";
            this.col_BK_ToT_Value.FieldName = "BK_ToT_Value";
            this.col_BK_ToT_Value.Name = "col_BK_ToT_Value";
            this.col_BK_ToT_Value.OptionsColumn.ReadOnly = true;
            this.col_BK_ToT_Value.Width = 58;
            // 
            // col_BK_Value_Ccy
            // 
            this.col_BK_Value_Ccy.Caption = "货值币种";
            this.col_BK_Value_Ccy.FieldName = "BK_Value_Ccy";
            this.col_BK_Value_Ccy.Name = "col_BK_Value_Ccy";
            this.col_BK_Value_Ccy.OptionsColumn.ReadOnly = true;
            this.col_BK_Value_Ccy.Width = 70;
            // 
            // col_BK_RPT_STATUS
            // 
            this.col_BK_RPT_STATUS.Caption = "收货状态";
            this.col_BK_RPT_STATUS.FieldName = "BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.Name = "col_BK_RPT_STATUS";
            this.col_BK_RPT_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_STATUS.Width = 70;
            // 
            // col_BK_RPT_TOTAL_PCS
            // 
            this.col_BK_RPT_TOTAL_PCS.Caption = "收货总件数";
            this.col_BK_RPT_TOTAL_PCS.FieldName = "BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.Name = "col_BK_RPT_TOTAL_PCS";
            this.col_BK_RPT_TOTAL_PCS.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_PCS.Width = 82;
            // 
            // colBK_RPT_SPECList
            // 
            this.colBK_RPT_SPECList.Caption = "收货规格";
            this.colBK_RPT_SPECList.FieldName = "BK_RPT_SPECList";
            this.colBK_RPT_SPECList.Name = "colBK_RPT_SPECList";
            // 
            // col_BK_RPT_TOTAL_VOL
            // 
            this.col_BK_RPT_TOTAL_VOL.Caption = "收货总体积";
            this.col_BK_RPT_TOTAL_VOL.FieldName = "BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.Name = "col_BK_RPT_TOTAL_VOL";
            this.col_BK_RPT_TOTAL_VOL.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_VOL.Width = 82;
            // 
            // col_BK_RPT_TOTAL_WT
            // 
            this.col_BK_RPT_TOTAL_WT.Caption = "收货总重量";
            this.col_BK_RPT_TOTAL_WT.FieldName = "BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.Name = "col_BK_RPT_TOTAL_WT";
            this.col_BK_RPT_TOTAL_WT.OptionsColumn.ReadOnly = true;
            this.col_BK_RPT_TOTAL_WT.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "计费总重量";
            this.gridColumn3.FieldName = "BK_RPT_CHG_WT";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 28;
            this.gridColumn3.Width = 92;
            // 
            // col_BK_Sales
            // 
            this.col_BK_Sales.Caption = "销售员";
            this.col_BK_Sales.FieldName = "BK_Sales";
            this.col_BK_Sales.Name = "col_BK_Sales";
            this.col_BK_Sales.OptionsColumn.ReadOnly = true;
            this.col_BK_Sales.Width = 58;
            // 
            // col_BK_Rmk
            // 
            this.col_BK_Rmk.Caption = "备注";
            this.col_BK_Rmk.FieldName = "BK_Rmk";
            this.col_BK_Rmk.Name = "col_BK_Rmk";
            this.col_BK_Rmk.OptionsColumn.ReadOnly = true;
            this.col_BK_Rmk.Visible = true;
            this.col_BK_Rmk.VisibleIndex = 29;
            this.col_BK_Rmk.Width = 46;
            // 
            // col_BK_STATUS
            // 
            this.col_BK_STATUS.Caption = "运单状态";
            this.col_BK_STATUS.FieldName = "BK_STATUS";
            this.col_BK_STATUS.Name = "col_BK_STATUS";
            this.col_BK_STATUS.OptionsColumn.ReadOnly = true;
            this.col_BK_STATUS.Width = 70;
            // 
            // col_Recorder
            // 
            this.col_Recorder.Caption = "录入人";
            this.col_Recorder.FieldName = "Recorder";
            this.col_Recorder.Name = "col_Recorder";
            this.col_Recorder.OptionsColumn.ReadOnly = true;
            this.col_Recorder.Visible = true;
            this.col_Recorder.VisibleIndex = 30;
            this.col_Recorder.Width = 58;
            // 
            // col_RecordDate
            // 
            this.col_RecordDate.Caption = "录入时间";
            this.col_RecordDate.FieldName = "RecordDate";
            this.col_RecordDate.Name = "col_RecordDate";
            this.col_RecordDate.OptionsColumn.ReadOnly = true;
            this.col_RecordDate.Visible = true;
            this.col_RecordDate.VisibleIndex = 31;
            this.col_RecordDate.Width = 70;
            // 
            // col_Modifier
            // 
            this.col_Modifier.Caption = "修改人";
            this.col_Modifier.FieldName = "Modifier";
            this.col_Modifier.Name = "col_Modifier";
            this.col_Modifier.OptionsColumn.ReadOnly = true;
            this.col_Modifier.Width = 58;
            // 
            // col_ModifyDate
            // 
            this.col_ModifyDate.Caption = "修改时间";
            this.col_ModifyDate.FieldName = "ModifyDate";
            this.col_ModifyDate.Name = "col_ModifyDate";
            this.col_ModifyDate.OptionsColumn.ReadOnly = true;
            this.col_ModifyDate.Width = 70;
            // 
            // colBK_RPT_TOTAL_VOL_WT
            // 
            this.colBK_RPT_TOTAL_VOL_WT.Caption = "收货总材重";
            this.colBK_RPT_TOTAL_VOL_WT.FieldName = "BK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Name = "colBK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Width = 82;
            // 
            // colBK_BusinessType_S
            // 
            this.colBK_BusinessType_S.Caption = "二程业务类型";
            this.colBK_BusinessType_S.FieldName = "BK_BusinessType_S";
            this.colBK_BusinessType_S.Name = "colBK_BusinessType_S";
            this.colBK_BusinessType_S.Visible = true;
            this.colBK_BusinessType_S.VisibleIndex = 4;
            this.colBK_BusinessType_S.Width = 95;
            // 
            // colBK_CancelState
            // 
            this.colBK_CancelState.Caption = "放空标志";
            this.colBK_CancelState.FieldName = "BK_CancelState";
            this.colBK_CancelState.Name = "colBK_CancelState";
            // 
            // colBK_OptSel_S
            // 
            this.colBK_OptSel_S.Caption = "操作类型2";
            this.colBK_OptSel_S.FieldName = "BK_OptSel_S";
            this.colBK_OptSel_S.Name = "colBK_OptSel_S";
            this.colBK_OptSel_S.Visible = true;
            this.colBK_OptSel_S.VisibleIndex = 6;
            // 
            // colBK_RP_OptSel
            // 
            this.colBK_RP_OptSel.Caption = "报价操作类型";
            this.colBK_RP_OptSel.FieldName = "BK_RP_OptSel";
            this.colBK_RP_OptSel.Name = "colBK_RP_OptSel";
            this.colBK_RP_OptSel.Visible = true;
            this.colBK_RP_OptSel.VisibleIndex = 7;
            // 
            // colBK_RP_OptSel_S
            // 
            this.colBK_RP_OptSel_S.Caption = "报价操作类型2";
            this.colBK_RP_OptSel_S.FieldName = "BK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.Name = "colBK_RP_OptSel_S";
            this.colBK_RP_OptSel_S.Visible = true;
            this.colBK_RP_OptSel_S.VisibleIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1122, 395);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "操作费";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 18);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridControl_VenItm);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl_OptItm);
            this.splitContainer1.Panel2.Controls.Add(this.splitter2);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl_OptWB);
            this.splitContainer1.Panel2.Controls.Add(this.splitter1);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl_OptMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1116, 374);
            this.splitContainer1.SplitterDistance = 499;
            this.splitContainer1.TabIndex = 2;
            // 
            // gridControl_VenItm
            // 
            this.gridControl_VenItm.DataSource = this.binding_VenItm;
            this.gridControl_VenItm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_VenItm.EmbeddedNavigator.Name = "";
            this.gridControl_VenItm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridControl_VenItm.Location = new System.Drawing.Point(0, 75);
            this.gridControl_VenItm.MainView = this.grid_VenItm;
            this.gridControl_VenItm.Name = "gridControl_VenItm";
            this.gridControl_VenItm.Size = new System.Drawing.Size(499, 299);
            this.gridControl_VenItm.TabIndex = 12;
            this.gridControl_VenItm.TabStop = false;
            this.gridControl_VenItm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_VenItm});
            // 
            // binding_VenItm
            // 
            this.binding_VenItm.DataMember = "TB_VenPriceRecItem";
            this.binding_VenItm.DataSource = this.dataSet_Main;
            // 
            // grid_VenItm
            // 
            this.grid_VenItm.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_VenItm.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_VenItm.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_VenItm.Appearance.Row.Options.UseFont = true;
            this.grid_VenItm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn16,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn17,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn38});
            this.grid_VenItm.GridControl = this.gridControl_VenItm;
            this.grid_VenItm.Name = "grid_VenItm";
            this.grid_VenItm.OptionsCustomization.AllowFilter = false;
            this.grid_VenItm.OptionsCustomization.AllowSort = false;
            this.grid_VenItm.OptionsDetail.EnableMasterViewMode = false;
            this.grid_VenItm.OptionsPrint.AutoWidth = false;
            this.grid_VenItm.OptionsView.ColumnAutoWidth = false;
            this.grid_VenItm.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_VenItm.OptionsView.EnableAppearanceOddRow = true;
            this.grid_VenItm.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "发生地";
            this.gridColumn16.FieldName = "RP_Addr_Code";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 67;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "收费代码";
            this.gridColumn30.FieldName = "RP_Rec_Code";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 60;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "收费名称";
            this.gridColumn31.FieldName = "RP_Rec_Name";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 130;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "收费类型";
            this.gridColumn17.FieldName = "RP_Rec_Type";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn17.Width = 60;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "单位";
            this.gridColumn32.FieldName = "RP_Rec_Unit";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 40;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "币种";
            this.gridColumn33.FieldName = "RP_Rec_CcyCode";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn33.Width = 45;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "备注";
            this.gridColumn38.FieldName = "RP_Rmk";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 7;
            this.gridColumn38.Width = 100;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmb_Opt_Addr_Name);
            this.panel2.Controls.Add(this.btn_VenItm_UnSlc);
            this.panel2.Controls.Add(this.Label_BK_BusinessType);
            this.panel2.Controls.Add(this.btn_VenItm_All);
            this.panel2.Controls.Add(this.cmb_Ven);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(499, 75);
            this.panel2.TabIndex = 13;
            // 
            // btn_VenItm_UnSlc
            // 
            this.btn_VenItm_UnSlc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_VenItm_UnSlc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.btn_VenItm_UnSlc.FlatAppearance.BorderSize = 0;
            this.btn_VenItm_UnSlc.Location = new System.Drawing.Point(447, 46);
            this.btn_VenItm_UnSlc.Name = "btn_VenItm_UnSlc";
            this.btn_VenItm_UnSlc.Size = new System.Drawing.Size(40, 23);
            this.btn_VenItm_UnSlc.TabIndex = 3;
            this.btn_VenItm_UnSlc.Text = "不选";
            this.btn_VenItm_UnSlc.UseVisualStyleBackColor = false;
            this.btn_VenItm_UnSlc.Click += new System.EventHandler(this.btn_VenItm_UnSlc_Click);
            // 
            // btn_VenItm_All
            // 
            this.btn_VenItm_All.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_VenItm_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.btn_VenItm_All.FlatAppearance.BorderSize = 0;
            this.btn_VenItm_All.Location = new System.Drawing.Point(408, 46);
            this.btn_VenItm_All.Name = "btn_VenItm_All";
            this.btn_VenItm_All.Size = new System.Drawing.Size(40, 23);
            this.btn_VenItm_All.TabIndex = 2;
            this.btn_VenItm_All.Text = "全选";
            this.btn_VenItm_All.UseVisualStyleBackColor = false;
            this.btn_VenItm_All.Click += new System.EventHandler(this.btn_VenItm_All_Click);
            // 
            // cmb_Ven
            // 
            this.cmb_Ven.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Ven.DataSource = this.binding_VenMain;
            this.cmb_Ven.DisplayMember = "RP_Ven_Name";
            this.cmb_Ven.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Ven.FormattingEnabled = true;
            this.cmb_Ven.Location = new System.Drawing.Point(99, 12);
            this.cmb_Ven.Name = "cmb_Ven";
            this.cmb_Ven.Size = new System.Drawing.Size(340, 20);
            this.cmb_Ven.TabIndex = 1;
            this.cmb_Ven.ValueMember = "RP_Ven_Name";
            this.cmb_Ven.SelectedValueChanged += new System.EventHandler(this.cmb_Ven_SelectedValueChanged);
            // 
            // binding_VenMain
            // 
            this.binding_VenMain.DataMember = "TB_VenPriceMain";
            this.binding_VenMain.DataSource = this.dataSet_Main;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "供应商：";
            // 
            // gridControl_OptItm
            // 
            this.gridControl_OptItm.DataSource = this.binding_OptItm;
            this.gridControl_OptItm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_OptItm.EmbeddedNavigator.Name = "";
            this.gridControl_OptItm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridControl_OptItm.Location = new System.Drawing.Point(269, 214);
            this.gridControl_OptItm.MainView = this.grid_OptItm;
            this.gridControl_OptItm.Name = "gridControl_OptItm";
            this.gridControl_OptItm.Size = new System.Drawing.Size(344, 160);
            this.gridControl_OptItm.TabIndex = 41;
            this.gridControl_OptItm.TabStop = false;
            this.gridControl_OptItm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_OptItm});
            // 
            // binding_OptItm
            // 
            this.binding_OptItm.DataMember = "TB_OperateCostCharge";
            this.binding_OptItm.DataSource = this.dataSet_Main;
            // 
            // grid_OptItm
            // 
            this.grid_OptItm.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptItm.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_OptItm.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptItm.Appearance.Row.Options.UseFont = true;
            this.grid_OptItm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44,
            this.gridColumn43,
            this.gridColumn67,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn57});
            this.grid_OptItm.GridControl = this.gridControl_OptItm;
            this.grid_OptItm.Name = "grid_OptItm";
            this.grid_OptItm.OptionsPrint.AutoWidth = false;
            this.grid_OptItm.OptionsView.ColumnAutoWidth = false;
            this.grid_OptItm.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_OptItm.OptionsView.EnableAppearanceOddRow = true;
            this.grid_OptItm.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn44.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn44.Caption = "单据号码";
            this.gridColumn44.FieldName = "BillCode";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.ReadOnly = true;
            this.gridColumn44.Width = 86;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "发生地";
            this.gridColumn43.FieldName = "Opt_Addr_Name";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.ReadOnly = true;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 0;
            this.gridColumn43.Width = 113;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "直属城市";
            this.gridColumn67.FieldName = "Opt_AdminCityName";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            this.gridColumn67.Width = 100;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "费用大类";
            this.gridColumn45.FieldName = "CostTypeName";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.ReadOnly = true;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 1;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "费用代码";
            this.gridColumn46.FieldName = "CostItemCode";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 2;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "费用名称";
            this.gridColumn47.FieldName = "CostItmName";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.ReadOnly = true;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 3;
            // 
            // gridColumn48
            // 
            this.gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn48.Caption = "计费数量";
            this.gridColumn48.FieldName = "Cost_Count";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.ReadOnly = true;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 4;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "计费单位";
            this.gridColumn49.FieldName = "Cost_Unit";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.ReadOnly = true;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 5;
            // 
            // gridColumn50
            // 
            this.gridColumn50.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn50.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn50.Caption = "金额";
            this.gridColumn50.FieldName = "Cost_Amt";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn51
            // 
            this.gridColumn51.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn51.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn51.Caption = "是否向客户收取";
            this.gridColumn51.FieldName = "NeedReceive";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn51.OptionsColumn.ReadOnly = true;
            this.gridColumn51.OptionsFilter.AllowFilter = false;
            this.gridColumn51.Width = 100;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "费用票据号";
            this.gridColumn52.FieldName = "Doc_No";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsColumn.ReadOnly = true;
            this.gridColumn52.OptionsFilter.AllowFilter = false;
            this.gridColumn52.Width = 90;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "供应商编码";
            this.gridColumn53.FieldName = "SuppCode";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn53.OptionsColumn.ReadOnly = true;
            this.gridColumn53.OptionsFilter.AllowFilter = false;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 7;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "供应商名称";
            this.gridColumn54.FieldName = "SuppName";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsColumn.ReadOnly = true;
            this.gridColumn54.OptionsFilter.AllowFilter = false;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 8;
            this.gridColumn54.Width = 200;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "备注";
            this.gridColumn57.FieldName = "Remk";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.ReadOnly = true;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 9;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(266, 214);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 160);
            this.splitter2.TabIndex = 45;
            this.splitter2.TabStop = false;
            // 
            // gridControl_OptWB
            // 
            this.gridControl_OptWB.DataSource = this.binding_OptWB;
            this.gridControl_OptWB.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl_OptWB.EmbeddedNavigator.Name = "";
            this.gridControl_OptWB.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridControl_OptWB.Location = new System.Drawing.Point(146, 214);
            this.gridControl_OptWB.MainView = this.grid_OptWB;
            this.gridControl_OptWB.Name = "gridControl_OptWB";
            this.gridControl_OptWB.Size = new System.Drawing.Size(120, 160);
            this.gridControl_OptWB.TabIndex = 44;
            this.gridControl_OptWB.TabStop = false;
            this.gridControl_OptWB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_OptWB});
            // 
            // binding_OptWB
            // 
            this.binding_OptWB.DataMember = "TB_OperateCostByWB";
            this.binding_OptWB.DataSource = this.dataSet_Main;
            // 
            // grid_OptWB
            // 
            this.grid_OptWB.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptWB.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_OptWB.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptWB.Appearance.Row.Options.UseFont = true;
            this.grid_OptWB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn20,
            this.gridColumn24,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn25,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn37});
            this.grid_OptWB.CustomizationFormBounds = new System.Drawing.Rectangle(1694, 745, 216, 211);
            this.grid_OptWB.GridControl = this.gridControl_OptWB;
            this.grid_OptWB.Name = "grid_OptWB";
            this.grid_OptWB.OptionsPrint.AutoWidth = false;
            this.grid_OptWB.OptionsView.ColumnAutoWidth = false;
            this.grid_OptWB.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_OptWB.OptionsView.EnableAppearanceOddRow = true;
            this.grid_OptWB.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "单据号码";
            this.gridColumn6.FieldName = "BillCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Width = 86;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "运单号码";
            this.gridColumn20.FieldName = "WB_No";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 87;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "订单日期";
            this.gridColumn24.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn24.FieldName = "BK_Date";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "业务类型";
            this.gridColumn5.FieldName = "BK_BusinessType";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "客户编码";
            this.gridColumn8.FieldName = "BK_BillCustCode";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "结算客户名称";
            this.gridColumn9.FieldName = "BK_BillCustName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Width = 96;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "费用票据号";
            this.gridColumn25.FieldName = "Doc_No";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Width = 89;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "发货人";
            this.gridColumn14.FieldName = "BK_ShipperName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "收货人";
            this.gridColumn15.FieldName = "BK_ConsigneeName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "货物名称";
            this.gridColumn18.FieldName = "BK_SUM_ITM_NAME";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "发票清单";
            this.gridColumn19.FieldName = "BK_InvNo_List";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn21.Caption = "板数";
            this.gridColumn21.FieldName = "BK_TOT_PLT";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.OptionsFilter.AllowFilter = false;
            this.gridColumn21.Width = 60;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn22.Caption = "箱数";
            this.gridColumn22.FieldName = "BK_TOT_CTN";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.OptionsFilter.AllowFilter = false;
            this.gridColumn22.Width = 60;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn23.Caption = "件数";
            this.gridColumn23.FieldName = "BK_TOT_PCS";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.OptionsFilter.AllowFilter = false;
            this.gridColumn23.Width = 60;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn26.Caption = "个数";
            this.gridColumn26.FieldName = "BK_TOT_QTY";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.OptionsFilter.AllowFilter = false;
            this.gridColumn26.Width = 60;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn27.Caption = "体积";
            this.gridColumn27.FieldName = "BK_ToT_VOL";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.Width = 60;
            // 
            // gridColumn37
            // 
            this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn37.Caption = "材重";
            this.gridColumn37.FieldName = "BK_ToT_VOL_WT";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn37.OptionsColumn.ReadOnly = true;
            this.gridColumn37.OptionsFilter.AllowFilter = false;
            this.gridColumn37.Width = 60;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(146, 211);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(467, 3);
            this.splitter1.TabIndex = 43;
            this.splitter1.TabStop = false;
            // 
            // gridControl_OptMain
            // 
            this.gridControl_OptMain.DataSource = this.binding_OptMain;
            this.gridControl_OptMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_OptMain.EmbeddedNavigator.Name = "";
            this.gridControl_OptMain.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridControl_OptMain.Location = new System.Drawing.Point(146, 0);
            this.gridControl_OptMain.MainView = this.grid_OptMain;
            this.gridControl_OptMain.Name = "gridControl_OptMain";
            this.gridControl_OptMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_OptMain.Size = new System.Drawing.Size(467, 211);
            this.gridControl_OptMain.TabIndex = 42;
            this.gridControl_OptMain.TabStop = false;
            this.gridControl_OptMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_OptMain});
            // 
            // binding_OptMain
            // 
            this.binding_OptMain.DataMember = "TB_OperateCostMain";
            this.binding_OptMain.DataSource = this.dataSet_Main;
            // 
            // grid_OptMain
            // 
            this.grid_OptMain.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptMain.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_OptMain.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grid_OptMain.Appearance.Row.Options.UseFont = true;
            this.grid_OptMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn10,
            this.gridColumn7,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn11,
            this.gridColumn39,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn42});
            this.grid_OptMain.GridControl = this.gridControl_OptMain;
            this.grid_OptMain.Name = "grid_OptMain";
            this.grid_OptMain.OptionsPrint.AutoWidth = false;
            this.grid_OptMain.OptionsView.ColumnAutoWidth = false;
            this.grid_OptMain.OptionsView.EnableAppearanceEvenRow = true;
            this.grid_OptMain.OptionsView.EnableAppearanceOddRow = true;
            this.grid_OptMain.OptionsView.ShowGroupPanel = false;
            this.grid_OptMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grid_OptMain_FocusedRowChanged);
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "选择";
            this.gridColumn28.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn28.FieldName = "Selected";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn28.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn29.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn29.Caption = "单据号码";
            this.gridColumn29.FieldName = "BillCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            this.gridColumn29.Width = 86;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "发生地";
            this.gridColumn2.FieldName = "Opt_Addr_Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 114;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "发生日期";
            this.gridColumn4.FieldName = "Opt_Date";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "派车单号";
            this.gridColumn10.FieldName = "PC_NO";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 106;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "票/车";
            this.gridColumn7.FieldName = "Opt_Chg_Type";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 50;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "总金额";
            this.gridColumn34.FieldName = "Total_Amt";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 6;
            this.gridColumn34.Width = 65;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "币种";
            this.gridColumn35.FieldName = "Amt_Ccy";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 7;
            this.gridColumn35.Width = 50;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "备注";
            this.gridColumn36.FieldName = "Remark";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "录入人";
            this.gridColumn11.FieldName = "Recorder";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 92;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "录入时间";
            this.gridColumn39.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn39.FieldName = "RecordDate";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 10;
            this.gridColumn39.Width = 125;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "修改人";
            this.gridColumn12.FieldName = "Modifier";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 76;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "修改时间";
            this.gridColumn13.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "ModifyDate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            this.gridColumn13.Width = 125;
            // 
            // gridColumn42
            // 
            this.gridColumn42.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn42.Caption = "审核状态";
            this.gridColumn42.FieldName = "AP_SIGN_STATUS";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.ShowCaption = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Label_BK_Date);
            this.panel1.Controls.Add(this.Date_Opt_Date);
            this.panel1.Controls.Add(this.btn_Remove);
            this.panel1.Controls.Add(this.btn_Add);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 374);
            this.panel1.TabIndex = 0;
            // 
            // cmb_Opt_Addr_Name
            // 
            this.cmb_Opt_Addr_Name.Location = new System.Drawing.Point(105, 47);
            this.cmb_Opt_Addr_Name.Name = "cmb_Opt_Addr_Name";
            this.cmb_Opt_Addr_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Opt_Addr_Name.Size = new System.Drawing.Size(146, 21);
            this.cmb_Opt_Addr_Name.TabIndex = 58;
            this.cmb_Opt_Addr_Name.TextChanged += new System.EventHandler(this.cmb_Opt_Addr_Name_TextChanged);
            // 
            // Label_BK_BusinessType
            // 
            this.Label_BK_BusinessType.AutoSize = true;
            this.Label_BK_BusinessType.ForeColor = System.Drawing.Color.Black;
            this.Label_BK_BusinessType.Location = new System.Drawing.Point(11, 50);
            this.Label_BK_BusinessType.Name = "Label_BK_BusinessType";
            this.Label_BK_BusinessType.Size = new System.Drawing.Size(88, 14);
            this.Label_BK_BusinessType.TabIndex = 57;
            this.Label_BK_BusinessType.Tag = "BK_BusinessType";
            this.Label_BK_BusinessType.Text = "发生地点/路线:";
            // 
            // Label_BK_Date
            // 
            this.Label_BK_Date.AutoSize = true;
            this.Label_BK_Date.ForeColor = System.Drawing.Color.Red;
            this.Label_BK_Date.Location = new System.Drawing.Point(16, 127);
            this.Label_BK_Date.Name = "Label_BK_Date";
            this.Label_BK_Date.Size = new System.Drawing.Size(59, 14);
            this.Label_BK_Date.TabIndex = 30;
            this.Label_BK_Date.Tag = "BK_Date";
            this.Label_BK_Date.Text = "发生日期:";
            // 
            // Date_Opt_Date
            // 
            this.Date_Opt_Date.EditValue = null;
            this.Date_Opt_Date.Location = new System.Drawing.Point(16, 149);
            this.Date_Opt_Date.Name = "Date_Opt_Date";
            this.Date_Opt_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_Opt_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_Opt_Date.Size = new System.Drawing.Size(110, 21);
            this.Date_Opt_Date.TabIndex = 31;
            this.Date_Opt_Date.Tag = "BK_Date";
            this.Date_Opt_Date.EditValueChanged += new System.EventHandler(this.Date_Opt_Date_EditValueChanged);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Remove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Remove.ImageIndex = 12;
            this.btn_Remove.ImageList = this.imageList1;
            this.btn_Remove.Location = new System.Drawing.Point(43, 265);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(61, 25);
            this.btn_Remove.TabIndex = 1;
            this.btn_Remove.Text = "<-----";
            this.btn_Remove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.ImageIndex = 4;
            this.btn_Add.ImageList = this.imageList1;
            this.btn_Add.Location = new System.Drawing.Point(43, 227);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(61, 25);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "----->";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // Frm_B08B09OperateFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 599);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.Name = "Frm_B08B09OperateFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "海运操作费成本";
            this.Load += new System.EventHandler(this.Frm_B08B09OperateFee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_WB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_WB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_WB)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VenItm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_VenItm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_VenItm)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_VenMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptItm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptItm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptItm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OptMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_OptMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_OptMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Opt_Addr_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Opt_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_Opt_Date.Properties)).EndInit();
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.BindingSource binding_WB;
        private Services.MODEL.Truck.DataSet_TB_VenPriceMain dataSet_Main;
        private DevExpress.XtraGrid.GridControl gridControl_WB;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_WB;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_No_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_EndCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_InvNo_List;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SUM_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_VOL_XISHU;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_Value;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Value_Ccy;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_SPECList;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Rmk;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BusinessType_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CancelState;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ComboBox cmb_Ven;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource binding_VenMain;
        private System.Windows.Forms.BindingSource binding_VenItm;
        private System.Windows.Forms.BindingSource binding_OptItm;
        private DevExpress.XtraGrid.GridControl gridControl_VenItm;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_VenItm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl_OptItm;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_OptItm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label Label_BK_Date;
        private DevExpress.XtraEditors.DateEdit Date_Opt_Date;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Opt_Addr_Name;
        private System.Windows.Forms.Label Label_BK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingSource binding_OptMain;
        private System.Windows.Forms.BindingSource binding_OptWB;
        private DevExpress.XtraGrid.GridControl gridControl_OptMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_OptMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private DevExpress.XtraGrid.GridControl gridControl_OptWB;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_OptWB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private System.Windows.Forms.Button btn_VenItm_UnSlc;
        private System.Windows.Forms.Button btn_VenItm_All;
        private System.Windows.Forms.Button btn_WB_UnSlc;
        private System.Windows.Forms.Button btn_WB_All;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_OptSel_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel_S;
    }
}
