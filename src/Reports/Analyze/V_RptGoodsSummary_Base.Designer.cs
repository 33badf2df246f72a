namespace Services.UI.Reports.Analyze
{
    partial class V_RptGoodsSummary_Base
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V_RptGoodsSummary_Base));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBussin_Frm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBussin_To1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrm_City1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo_City1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBussin_Frm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBussin_To = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrm_City = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo_City = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWbs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl_query = new DevExpress.XtraEditors.GroupControl();
            this.textBox_To = new System.Windows.Forms.TextBox();
            this.textBox_Frm = new System.Windows.Forms.TextBox();
            this.smpBtn_Trans = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEdit_to = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.label6 = new System.Windows.Forms.Label();
            this.popupContainerEdit_fm = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.binding_Dtl = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).BeginInit();
            this.groupControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).BeginInit();
            this.popupContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_fm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Dtl)).BeginInit();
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
            this.imageList1.Images.SetKeyName(24, "");
            this.imageList1.Images.SetKeyName(25, "");
            // 
            // gridView2
            // 
            this.gridView2.ChildGridLevelName = "详细运单信息";
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Date1,
            this.colBussin_Frm1,
            this.colBussin_To1,
            this.colFrm_City1,
            this.colTo_City1,
            this.colWb,
            this.colCustName,
            this.colCurrCity,
            this.colPlt1,
            this.colVol1,
            this.colWt1,
            this.colRecorder});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // col_Date1
            // 
            this.col_Date1.Caption = "计划提货日期";
            this.col_Date1.FieldName = "_Date";
            this.col_Date1.Name = "col_Date1";
            this.col_Date1.Visible = true;
            this.col_Date1.VisibleIndex = 0;
            this.col_Date1.Width = 95;
            // 
            // colBussin_Frm1
            // 
            this.colBussin_Frm1.Caption = "始发区域";
            this.colBussin_Frm1.FieldName = "Bussin_Frm";
            this.colBussin_Frm1.Name = "colBussin_Frm1";
            this.colBussin_Frm1.Visible = true;
            this.colBussin_Frm1.VisibleIndex = 1;
            this.colBussin_Frm1.Width = 96;
            // 
            // colBussin_To1
            // 
            this.colBussin_To1.Caption = "目的区域";
            this.colBussin_To1.FieldName = "Bussin_To";
            this.colBussin_To1.Name = "colBussin_To1";
            this.colBussin_To1.Visible = true;
            this.colBussin_To1.VisibleIndex = 2;
            this.colBussin_To1.Width = 96;
            // 
            // colFrm_City1
            // 
            this.colFrm_City1.Caption = "始发城市";
            this.colFrm_City1.FieldName = "Frm_City";
            this.colFrm_City1.Name = "colFrm_City1";
            this.colFrm_City1.Visible = true;
            this.colFrm_City1.VisibleIndex = 3;
            this.colFrm_City1.Width = 96;
            // 
            // colTo_City1
            // 
            this.colTo_City1.Caption = "目的城市";
            this.colTo_City1.FieldName = "To_City";
            this.colTo_City1.Name = "colTo_City1";
            this.colTo_City1.Visible = true;
            this.colTo_City1.VisibleIndex = 4;
            this.colTo_City1.Width = 96;
            // 
            // colWb
            // 
            this.colWb.Caption = "运单号码";
            this.colWb.FieldName = "Wb";
            this.colWb.Name = "colWb";
            this.colWb.Visible = true;
            this.colWb.VisibleIndex = 5;
            this.colWb.Width = 96;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户名称";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 6;
            this.colCustName.Width = 96;
            // 
            // colCurrCity
            // 
            this.colCurrCity.Caption = "货物当前位置";
            this.colCurrCity.FieldName = "CurrCity";
            this.colCurrCity.Name = "colCurrCity";
            this.colCurrCity.Visible = true;
            this.colCurrCity.VisibleIndex = 7;
            this.colCurrCity.Width = 96;
            // 
            // colPlt1
            // 
            this.colPlt1.Caption = "板";
            this.colPlt1.FieldName = "Plt";
            this.colPlt1.Name = "colPlt1";
            this.colPlt1.Visible = true;
            this.colPlt1.VisibleIndex = 8;
            this.colPlt1.Width = 96;
            // 
            // colVol1
            // 
            this.colVol1.Caption = "体积";
            this.colVol1.FieldName = "Vol";
            this.colVol1.Name = "colVol1";
            this.colVol1.Visible = true;
            this.colVol1.VisibleIndex = 9;
            this.colVol1.Width = 96;
            // 
            // colWt1
            // 
            this.colWt1.Caption = "毛重";
            this.colWt1.FieldName = "Wt";
            this.colWt1.Name = "colWt1";
            this.colWt1.Visible = true;
            this.colWt1.VisibleIndex = 10;
            this.colWt1.Width = 96;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "客服人员";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 11;
            this.colRecorder.Width = 116;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_M;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "mdl_V_RptGoodsSummary_Base";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1192, 268);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // binding_M
            // 
            this.binding_M.DataSource = typeof(Services.MODEL.Reports.Mdl_V_RptGoodsSummary);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ChildGridLevelName = "详细运单信息";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Date,
            this.colBussin_Frm,
            this.colBussin_To,
            this.colFrm_City,
            this.colTo_City,
            this.colWbs,
            this.colPlt,
            this.colVol,
            this.colWt});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_Date
            // 
            this.col_Date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Date.Caption = "日期";
            this.col_Date.FieldName = "_Date";
            this.col_Date.Name = "col_Date";
            this.col_Date.Visible = true;
            this.col_Date.VisibleIndex = 0;
            this.col_Date.Width = 163;
            // 
            // colBussin_Frm
            // 
            this.colBussin_Frm.Caption = "始发区域";
            this.colBussin_Frm.FieldName = "Bussin_Frm";
            this.colBussin_Frm.Name = "colBussin_Frm";
            // 
            // colBussin_To
            // 
            this.colBussin_To.Caption = "目的区域";
            this.colBussin_To.FieldName = "Bussin_To";
            this.colBussin_To.Name = "colBussin_To";
            // 
            // colFrm_City
            // 
            this.colFrm_City.Caption = "始发城市";
            this.colFrm_City.FieldName = "Frm_City";
            this.colFrm_City.Name = "colFrm_City";
            // 
            // colTo_City
            // 
            this.colTo_City.Caption = "目的城市";
            this.colTo_City.FieldName = "To_City";
            this.colTo_City.Name = "colTo_City";
            // 
            // colWbs
            // 
            this.colWbs.AppearanceHeader.Options.UseTextOptions = true;
            this.colWbs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWbs.Caption = "运单数量";
            this.colWbs.FieldName = "Wbs";
            this.colWbs.Name = "colWbs";
            this.colWbs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWbs.Visible = true;
            this.colWbs.VisibleIndex = 1;
            this.colWbs.Width = 134;
            // 
            // colPlt
            // 
            this.colPlt.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlt.Caption = "板";
            this.colPlt.FieldName = "Plt";
            this.colPlt.Name = "colPlt";
            this.colPlt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPlt.Visible = true;
            this.colPlt.VisibleIndex = 2;
            this.colPlt.Width = 107;
            // 
            // colVol
            // 
            this.colVol.AppearanceHeader.Options.UseTextOptions = true;
            this.colVol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVol.Caption = "体积";
            this.colVol.FieldName = "Vol";
            this.colVol.Name = "colVol";
            this.colVol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVol.Visible = true;
            this.colVol.VisibleIndex = 3;
            this.colVol.Width = 87;
            // 
            // colWt
            // 
            this.colWt.AppearanceHeader.Options.UseTextOptions = true;
            this.colWt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWt.Caption = "重量";
            this.colWt.FieldName = "Wt";
            this.colWt.Name = "colWt";
            this.colWt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colWt.Visible = true;
            this.colWt.VisibleIndex = 4;
            this.colWt.Width = 114;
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
            this.btn_Query,
            this.btn_Export,
            this.btn_SaveGV});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Query, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Export, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_Query
            // 
            this.btn_Query.Caption = "查询";
            this.btn_Query.Id = 0;
            this.btn_Query.ImageIndex = 18;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btn_Export
            // 
            this.btn_Export.Caption = "导出";
            this.btn_Export.Id = 4;
            this.btn_Export.ImageIndex = 6;
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Export_ItemClick);
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 5;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_SaveGV_ItemClick);
            // 
            // groupControl_query
            // 
            this.groupControl_query.Controls.Add(this.textBox_To);
            this.groupControl_query.Controls.Add(this.textBox_Frm);
            this.groupControl_query.Controls.Add(this.smpBtn_Trans);
            this.groupControl_query.Controls.Add(this.popupContainerEdit_to);
            this.groupControl_query.Controls.Add(this.label6);
            this.groupControl_query.Controls.Add(this.popupContainerEdit_fm);
            this.groupControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_query.Location = new System.Drawing.Point(0, 26);
            this.groupControl_query.Name = "groupControl_query";
            this.groupControl_query.Size = new System.Drawing.Size(1196, 122);
            this.groupControl_query.TabIndex = 4;
            this.groupControl_query.Text = "查询条件";
            // 
            // textBox_To
            // 
            this.textBox_To.Location = new System.Drawing.Point(355, 24);
            this.textBox_To.Multiline = true;
            this.textBox_To.Name = "textBox_To";
            this.textBox_To.ReadOnly = true;
            this.textBox_To.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_To.Size = new System.Drawing.Size(100, 92);
            this.textBox_To.TabIndex = 17;
            // 
            // textBox_Frm
            // 
            this.textBox_Frm.Location = new System.Drawing.Point(114, 24);
            this.textBox_Frm.Multiline = true;
            this.textBox_Frm.Name = "textBox_Frm";
            this.textBox_Frm.ReadOnly = true;
            this.textBox_Frm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Frm.Size = new System.Drawing.Size(100, 92);
            this.textBox_Frm.TabIndex = 16;
            // 
            // smpBtn_Trans
            // 
            this.smpBtn_Trans.Location = new System.Drawing.Point(251, 39);
            this.smpBtn_Trans.Name = "smpBtn_Trans";
            this.smpBtn_Trans.Size = new System.Drawing.Size(75, 23);
            this.smpBtn_Trans.TabIndex = 15;
            this.smpBtn_Trans.Text = "< == >";
            this.toolTip_super.SetToolTip(this.smpBtn_Trans, "点击按钮可以转换始发、到达");
            this.smpBtn_Trans.Click += new System.EventHandler(this.smpBtn_Trans_Click);
            // 
            // popupContainerEdit_to
            // 
            this.popupContainerEdit_to.Location = new System.Drawing.Point(355, 95);
            this.popupContainerEdit_to.Name = "popupContainerEdit_to";
            this.popupContainerEdit_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit_to.Properties.PopupControl = this.popupContainerControl2;
            this.popupContainerEdit_to.Size = new System.Drawing.Size(117, 21);
            this.popupContainerEdit_to.TabIndex = 14;
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.treeView2);
            this.popupContainerControl2.Location = new System.Drawing.Point(1198, 3);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(200, 201);
            this.popupContainerControl2.TabIndex = 11;
            // 
            // treeView2
            // 
            this.treeView2.CheckBoxes = true;
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new System.Drawing.Size(200, 201);
            this.treeView2.TabIndex = 0;
            this.treeView2.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterCheck);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "统计路线:";
            // 
            // popupContainerEdit_fm
            // 
            this.popupContainerEdit_fm.Location = new System.Drawing.Point(114, 95);
            this.popupContainerEdit_fm.Name = "popupContainerEdit_fm";
            this.popupContainerEdit_fm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit_fm.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit_fm.Size = new System.Drawing.Size(117, 21);
            this.popupContainerEdit_fm.TabIndex = 11;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.treeView1);
            this.popupContainerControl1.Location = new System.Drawing.Point(1262, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 201);
            this.popupContainerControl1.TabIndex = 10;
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(200, 201);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.popupContainerControl2);
            this.groupControl1.Controls.Add(this.popupContainerControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 148);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1196, 291);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = " 点击+可以查看对应详细信息";
            // 
            // binding_Dtl
            // 
            this.binding_Dtl.DataMember = "mdl_V_RptGoodsSummary_Base";
            this.binding_Dtl.DataSource = typeof(Services.MODEL.Reports.Mdl_V_RptGoodsSummary);
            // 
            // V_RptGoodsSummary_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 439);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_query);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "V_RptGoodsSummary_Base";
            this.Text = "干线出货数据统计表";
            this.Load += new System.EventHandler(this.V_RptGoodsSummary_Base_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).EndInit();
            this.groupControl_query.ResumeLayout(false);
            this.groupControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl2)).EndInit();
            this.popupContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_fm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.binding_Dtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btn_Query;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Export;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_query;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_fm;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.BindingSource binding_M;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private System.Windows.Forms.TreeView treeView2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_to;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colBussin_Frm;
        private DevExpress.XtraGrid.Columns.GridColumn colBussin_To;
        private DevExpress.XtraGrid.Columns.GridColumn colFrm_City;
        private DevExpress.XtraGrid.Columns.GridColumn colTo_City;
        private DevExpress.XtraGrid.Columns.GridColumn colPlt;
        private DevExpress.XtraGrid.Columns.GridColumn colVol;
        private DevExpress.XtraGrid.Columns.GridColumn colWt;
        private System.Windows.Forms.BindingSource binding_Dtl;
        private DevExpress.XtraGrid.Columns.GridColumn colBussin_Frm1;
        private DevExpress.XtraGrid.Columns.GridColumn colBussin_To1;
        private DevExpress.XtraGrid.Columns.GridColumn colFrm_City1;
        private DevExpress.XtraGrid.Columns.GridColumn colTo_City1;
        private DevExpress.XtraGrid.Columns.GridColumn colWb;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrCity;
        private DevExpress.XtraGrid.Columns.GridColumn colPlt1;
        private DevExpress.XtraGrid.Columns.GridColumn colVol1;
        private DevExpress.XtraGrid.Columns.GridColumn colWt1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;
        private DevExpress.XtraGrid.Columns.GridColumn colWbs;
        private DevExpress.XtraGrid.Columns.GridColumn col_Date1;
        private System.Windows.Forms.TextBox textBox_Frm;
        private DevExpress.XtraEditors.SimpleButton smpBtn_Trans;
        private System.Windows.Forms.TextBox textBox_To;
    }
}
