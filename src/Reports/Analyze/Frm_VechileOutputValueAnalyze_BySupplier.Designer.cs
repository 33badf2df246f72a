namespace Services.UI.Reports.Analyze
{
    partial class Frm_VechileOutputValueAnalyze_BySupplier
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VechileOutputValueAnalyze_BySupplier));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_Audit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Del = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_ByCust = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView_ByCust = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.myGroupBox = new DevExpress.XtraEditors.GroupControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PC_CAR_NO = new System.Windows.Forms.TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_year = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ByCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_ByCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGroupBox)).BeginInit();
            this.myGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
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
            this.btn_Query,
            this.btn_Audit,
            this.btn_UnAudit,
            this.btn_Del,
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
            // btn_Audit
            // 
            this.btn_Audit.Caption = "审核";
            this.btn_Audit.Id = 1;
            this.btn_Audit.ImageIndex = 4;
            this.btn_Audit.Name = "btn_Audit";
            // 
            // btn_UnAudit
            // 
            this.btn_UnAudit.Caption = "反审";
            this.btn_UnAudit.Id = 2;
            this.btn_UnAudit.ImageIndex = 5;
            this.btn_UnAudit.Name = "btn_UnAudit";
            // 
            // btn_Del
            // 
            this.btn_Del.Caption = "删除";
            this.btn_Del.Id = 3;
            this.btn_Del.ImageIndex = 2;
            this.btn_Del.Name = "btn_Del";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl_ByCust);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 153);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1110, 294);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "车辆产值分析                    统计单位：金额全部为元人民币；报表已过滤掉个人供应商";
            // 
            // gridControl_ByCust
            // 
            this.gridControl_ByCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ByCust.EmbeddedNavigator.Name = "";
            this.gridControl_ByCust.Location = new System.Drawing.Point(2, 21);
            this.gridControl_ByCust.MainView = this.bandedGridView_ByCust;
            this.gridControl_ByCust.Name = "gridControl_ByCust";
            this.gridControl_ByCust.Size = new System.Drawing.Size(1106, 271);
            this.gridControl_ByCust.TabIndex = 1;
            this.gridControl_ByCust.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView_ByCust});
            // 
            // bandedGridView_ByCust
            // 
            this.bandedGridView_ByCust.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand1,
            this.gridBand2});
            this.bandedGridView_ByCust.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn3,
            this.bandedGridColumn9,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6});
            this.bandedGridView_ByCust.GridControl = this.gridControl_ByCust;
            this.bandedGridView_ByCust.Name = "bandedGridView_ByCust";
            this.bandedGridView_ByCust.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView_ByCust.OptionsView.ShowFooter = true;
            this.bandedGridView_ByCust.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "车辆资料";
            this.gridBand3.Columns.Add(this.bandedGridColumn5);
            this.gridBand3.Columns.Add(this.bandedGridColumn6);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 237;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "供应商编码";
            this.bandedGridColumn5.FieldName = "Company_Code";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "供应商名称";
            this.bandedGridColumn6.FieldName = "Company_Name";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 162;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "车次产值合计";
            this.gridBand1.Columns.Add(this.bandedGridColumn3);
            this.gridBand1.Columns.Add(this.bandedGridColumn4);
            this.gridBand1.Columns.Add(this.bandedGridColumn9);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 225;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "车次";
            this.bandedGridColumn3.DisplayFormat.FormatString = "#####0";
            this.bandedGridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn3.FieldName = "CtsSum";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.SummaryItem.DisplayFormat = "{0:#####0}";
            this.bandedGridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn3.Visible = true;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "产值";
            this.bandedGridColumn4.DisplayFormat.FormatString = "##,###0.00";
            this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn4.FieldName = "AtmSum";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.SummaryItem.DisplayFormat = "{0:##,###0.00}";
            this.bandedGridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn4.Visible = true;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "产值排名";
            this.bandedGridColumn9.FieldName = "NoSum";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "用油汇总";
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.Width = 75;
            // 
            // myGroupBox
            // 
            this.myGroupBox.Controls.Add(this.panelControl5);
            this.myGroupBox.Controls.Add(this.labelControl6);
            this.myGroupBox.Controls.Add(this.txt_PC_CAR_NO);
            this.myGroupBox.Controls.Add(this.labelControl5);
            this.myGroupBox.Controls.Add(this.panelControl4);
            this.myGroupBox.Controls.Add(this.labelControl4);
            this.myGroupBox.Controls.Add(this.labelControl3);
            this.myGroupBox.Controls.Add(this.labelControl2);
            this.myGroupBox.Controls.Add(this.panelControl3);
            this.myGroupBox.Controls.Add(this.panelControl2);
            this.myGroupBox.Controls.Add(this.cmb_year);
            this.myGroupBox.Controls.Add(this.label1);
            this.myGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupBox.Location = new System.Drawing.Point(0, 26);
            this.myGroupBox.Name = "myGroupBox";
            this.myGroupBox.Size = new System.Drawing.Size(1110, 127);
            this.myGroupBox.TabIndex = 6;
            this.myGroupBox.Text = "查询条件";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.checkEdit22);
            this.panelControl5.Controls.Add(this.checkEdit23);
            this.panelControl5.Controls.Add(this.checkEdit24);
            this.panelControl5.Controls.Add(this.checkEdit25);
            this.panelControl5.Controls.Add(this.checkEdit18);
            this.panelControl5.Controls.Add(this.checkEdit19);
            this.panelControl5.Controls.Add(this.checkEdit20);
            this.panelControl5.Controls.Add(this.checkEdit21);
            this.panelControl5.Controls.Add(this.checkEdit14);
            this.panelControl5.Controls.Add(this.checkEdit15);
            this.panelControl5.Controls.Add(this.checkEdit16);
            this.panelControl5.Controls.Add(this.checkEdit17);
            this.panelControl5.Location = new System.Drawing.Point(770, 24);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(159, 96);
            this.panelControl5.TabIndex = 20;
            this.panelControl5.Tag = "查询月份";
            // 
            // checkEdit22
            // 
            this.checkEdit22.EditValue = true;
            this.checkEdit22.Location = new System.Drawing.Point(104, 72);
            this.checkEdit22.Name = "checkEdit22";
            this.checkEdit22.Properties.Caption = "12月";
            this.checkEdit22.Size = new System.Drawing.Size(50, 19);
            this.checkEdit22.TabIndex = 11;
            this.checkEdit22.Tag = "12";
            // 
            // checkEdit23
            // 
            this.checkEdit23.EditValue = true;
            this.checkEdit23.Location = new System.Drawing.Point(104, 53);
            this.checkEdit23.Name = "checkEdit23";
            this.checkEdit23.Properties.Caption = "11月";
            this.checkEdit23.Size = new System.Drawing.Size(50, 19);
            this.checkEdit23.TabIndex = 10;
            this.checkEdit23.Tag = "11";
            // 
            // checkEdit24
            // 
            this.checkEdit24.EditValue = true;
            this.checkEdit24.Location = new System.Drawing.Point(104, 31);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "10月";
            this.checkEdit24.Size = new System.Drawing.Size(50, 19);
            this.checkEdit24.TabIndex = 9;
            this.checkEdit24.Tag = "10";
            // 
            // checkEdit25
            // 
            this.checkEdit25.EditValue = true;
            this.checkEdit25.Location = new System.Drawing.Point(104, 9);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "9月";
            this.checkEdit25.Size = new System.Drawing.Size(50, 19);
            this.checkEdit25.TabIndex = 8;
            this.checkEdit25.Tag = "9";
            // 
            // checkEdit18
            // 
            this.checkEdit18.EditValue = true;
            this.checkEdit18.Location = new System.Drawing.Point(58, 72);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "8月";
            this.checkEdit18.Size = new System.Drawing.Size(40, 19);
            this.checkEdit18.TabIndex = 7;
            this.checkEdit18.Tag = "8";
            // 
            // checkEdit19
            // 
            this.checkEdit19.EditValue = true;
            this.checkEdit19.Location = new System.Drawing.Point(58, 53);
            this.checkEdit19.Name = "checkEdit19";
            this.checkEdit19.Properties.Caption = "7月";
            this.checkEdit19.Size = new System.Drawing.Size(40, 19);
            this.checkEdit19.TabIndex = 6;
            this.checkEdit19.Tag = "7";
            // 
            // checkEdit20
            // 
            this.checkEdit20.EditValue = true;
            this.checkEdit20.Location = new System.Drawing.Point(58, 31);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "6月";
            this.checkEdit20.Size = new System.Drawing.Size(40, 19);
            this.checkEdit20.TabIndex = 5;
            this.checkEdit20.Tag = "6";
            // 
            // checkEdit21
            // 
            this.checkEdit21.EditValue = true;
            this.checkEdit21.Location = new System.Drawing.Point(58, 9);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "5月";
            this.checkEdit21.Size = new System.Drawing.Size(40, 19);
            this.checkEdit21.TabIndex = 4;
            this.checkEdit21.Tag = "5";
            // 
            // checkEdit14
            // 
            this.checkEdit14.EditValue = true;
            this.checkEdit14.Location = new System.Drawing.Point(12, 72);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "4月";
            this.checkEdit14.Size = new System.Drawing.Size(40, 19);
            this.checkEdit14.TabIndex = 3;
            this.checkEdit14.Tag = "4";
            // 
            // checkEdit15
            // 
            this.checkEdit15.EditValue = true;
            this.checkEdit15.Location = new System.Drawing.Point(12, 53);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "3月";
            this.checkEdit15.Size = new System.Drawing.Size(40, 19);
            this.checkEdit15.TabIndex = 2;
            this.checkEdit15.Tag = "3";
            // 
            // checkEdit16
            // 
            this.checkEdit16.EditValue = true;
            this.checkEdit16.Location = new System.Drawing.Point(12, 31);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "2月";
            this.checkEdit16.Size = new System.Drawing.Size(40, 19);
            this.checkEdit16.TabIndex = 1;
            this.checkEdit16.Tag = "2";
            // 
            // checkEdit17
            // 
            this.checkEdit17.EditValue = true;
            this.checkEdit17.Location = new System.Drawing.Point(12, 9);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "1月";
            this.checkEdit17.Size = new System.Drawing.Size(40, 19);
            this.checkEdit17.TabIndex = 0;
            this.checkEdit17.Tag = "1";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(710, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "查询月份：";
            // 
            // txt_PC_CAR_NO
            // 
            this.txt_PC_CAR_NO.Location = new System.Drawing.Point(78, 68);
            this.txt_PC_CAR_NO.Name = "txt_PC_CAR_NO";
            this.txt_PC_CAR_NO.Size = new System.Drawing.Size(107, 21);
            this.txt_PC_CAR_NO.TabIndex = 18;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "运输供应商：";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.checkEdit10);
            this.panelControl4.Controls.Add(this.checkEdit11);
            this.panelControl4.Controls.Add(this.checkEdit12);
            this.panelControl4.Controls.Add(this.checkEdit13);
            this.panelControl4.Location = new System.Drawing.Point(593, 24);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(101, 96);
            this.panelControl4.TabIndex = 16;
            this.panelControl4.Tag = "车型";
            // 
            // checkEdit10
            // 
            this.checkEdit10.EditValue = true;
            this.checkEdit10.Location = new System.Drawing.Point(12, 72);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "其他车型";
            this.checkEdit10.Size = new System.Drawing.Size(74, 19);
            this.checkEdit10.TabIndex = 3;
            this.checkEdit10.Tag = "";
            // 
            // checkEdit11
            // 
            this.checkEdit11.EditValue = true;
            this.checkEdit11.Location = new System.Drawing.Point(12, 53);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "5T";
            this.checkEdit11.Size = new System.Drawing.Size(68, 19);
            this.checkEdit11.TabIndex = 2;
            this.checkEdit11.Tag = "5T";
            // 
            // checkEdit12
            // 
            this.checkEdit12.EditValue = true;
            this.checkEdit12.Location = new System.Drawing.Point(12, 31);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "40HQ45HQ";
            this.checkEdit12.Size = new System.Drawing.Size(89, 19);
            this.checkEdit12.TabIndex = 1;
            this.checkEdit12.Tag = "40HQ;40GP;45HQ";
            // 
            // checkEdit13
            // 
            this.checkEdit13.EditValue = true;
            this.checkEdit13.Location = new System.Drawing.Point(12, 9);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "53HQ";
            this.checkEdit13.Size = new System.Drawing.Size(68, 19);
            this.checkEdit13.TabIndex = 0;
            this.checkEdit13.Tag = "53HQ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(551, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "车型：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(377, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "车辆类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "长短途：";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.checkEdit9);
            this.panelControl3.Controls.Add(this.checkEdit4);
            this.panelControl3.Controls.Add(this.checkEdit7);
            this.panelControl3.Controls.Add(this.checkEdit8);
            this.panelControl3.Location = new System.Drawing.Point(440, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(91, 96);
            this.panelControl3.TabIndex = 12;
            this.panelControl3.Tag = "车辆类型";
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(12, 72);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "越南车";
            this.checkEdit9.Size = new System.Drawing.Size(68, 19);
            this.checkEdit9.TabIndex = 3;
            this.checkEdit9.Tag = "YN-越南车";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(12, 53);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "港车";
            this.checkEdit4.Size = new System.Drawing.Size(68, 19);
            this.checkEdit4.TabIndex = 2;
            this.checkEdit4.Tag = "HH-港车";
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(12, 31);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "中港车";
            this.checkEdit7.Size = new System.Drawing.Size(68, 19);
            this.checkEdit7.TabIndex = 1;
            this.checkEdit7.Tag = "CH-中港车";
            // 
            // checkEdit8
            // 
            this.checkEdit8.EditValue = true;
            this.checkEdit8.Location = new System.Drawing.Point(12, 9);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "国内车";
            this.checkEdit8.Size = new System.Drawing.Size(68, 19);
            this.checkEdit8.TabIndex = 0;
            this.checkEdit8.Tag = "CN-国内车";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.checkEdit5);
            this.panelControl2.Controls.Add(this.checkEdit6);
            this.panelControl2.Location = new System.Drawing.Point(271, 24);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(91, 96);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Tag = "长短途";
            // 
            // checkEdit5
            // 
            this.checkEdit5.EditValue = true;
            this.checkEdit5.Location = new System.Drawing.Point(12, 31);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "短驳车";
            this.checkEdit5.Size = new System.Drawing.Size(77, 19);
            this.checkEdit5.TabIndex = 1;
            this.checkEdit5.Tag = "S-短途";
            // 
            // checkEdit6
            // 
            this.checkEdit6.EditValue = true;
            this.checkEdit6.Location = new System.Drawing.Point(12, 9);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "干线车";
            this.checkEdit6.Size = new System.Drawing.Size(77, 19);
            this.checkEdit6.TabIndex = 0;
            this.checkEdit6.Tag = "L-长途";
            // 
            // cmb_year
            // 
            this.cmb_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_year.FormattingEnabled = true;
            this.cmb_year.Items.AddRange(new object[] {
            "2019",
            "2020",
            "2021",
            "2022",
            "2023"});
            this.cmb_year.Location = new System.Drawing.Point(78, 28);
            this.cmb_year.Name = "cmb_year";
            this.cmb_year.Size = new System.Drawing.Size(107, 20);
            this.cmb_year.TabIndex = 8;
            this.cmb_year.TextChanged += new System.EventHandler(this.cmb_year_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "查询年份：";
            // 
            // Frm_VechileOutputValueAnalyze_BySupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 447);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.myGroupBox);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_VechileOutputValueAnalyze_BySupplier";
            this.Text = "自有车产值分析表";
            this.Load += new System.EventHandler(this.Frm_VechileOutputValueAnalyze_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ByCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_ByCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGroupBox)).EndInit();
            this.myGroupBox.ResumeLayout(false);
            this.myGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem btn_Audit;
        private DevExpress.XtraBars.BarButtonItem btn_UnAudit;
        private DevExpress.XtraBars.BarButtonItem btn_Del;
        private DevExpress.XtraBars.BarButtonItem btn_Export;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl myGroupBox;
        private System.Windows.Forms.ComboBox cmb_year;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraGrid.GridControl gridControl_ByCust;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_ByCust;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private System.Windows.Forms.TextBox txt_PC_CAR_NO;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
    }
}
