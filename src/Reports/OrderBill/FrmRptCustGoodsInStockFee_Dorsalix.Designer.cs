namespace Services.UI.Reports.OrderBill
{
    partial class FrmRptCustGoodsInStockFee_Dorsalix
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRptCustGoodsInStockFee_Dorsalix));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Query = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Audit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UnAudit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Del = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Export = new DevExpress.XtraBars.BarButtonItem();
            this.btn_SaveGV = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl_query = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataSet_Main = new Services.MODEL.Reports.DataSetV_Rpts();
            this.binding_Main = new System.Windows.Forms.BindingSource(this.components);
            this.colBK_BK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_BillCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_INV_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_INV_NO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CANGDAN_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_ConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_In_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Chge_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Out_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_InStockDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Chge_Days = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RPT_TOTAL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Chg_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock_Fee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtWbNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.com_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).BeginInit();
            this.groupControl_query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWbNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BillCustName.Properties)).BeginInit();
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Query, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Audit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_UnAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Del, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Export, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_SaveGV, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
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
            // btn_Audit
            // 
            this.btn_Audit.Caption = "审核";
            this.btn_Audit.Id = 1;
            this.btn_Audit.ImageIndex = 4;
            this.btn_Audit.Name = "btn_Audit";
            this.btn_Audit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_UnAudit
            // 
            this.btn_UnAudit.Caption = "反审";
            this.btn_UnAudit.Id = 2;
            this.btn_UnAudit.ImageIndex = 5;
            this.btn_UnAudit.Name = "btn_UnAudit";
            this.btn_UnAudit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_Del
            // 
            this.btn_Del.Caption = "删除";
            this.btn_Del.Id = 3;
            this.btn_Del.ImageIndex = 2;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.groupControl_query.Controls.Add(this.labelControl21);
            this.groupControl_query.Controls.Add(this.com_BillCustName);
            this.groupControl_query.Controls.Add(this.labelControl4);
            this.groupControl_query.Controls.Add(this.txtWbNO);
            this.groupControl_query.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_query.Location = new System.Drawing.Point(0, 26);
            this.groupControl_query.Name = "groupControl_query";
            this.groupControl_query.Size = new System.Drawing.Size(1168, 74);
            this.groupControl_query.TabIndex = 4;
            this.groupControl_query.Text = "查询条件";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 100);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1168, 395);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "货物存仓明细";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Main;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.gvMain;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1164, 372);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBK_BK_WB_NO,
            this.colBK_BillCustName,
            this.colSuplier,
            this.colBK_INV_NO,
            this.colBK_INV_NO2,
            this.colSN,
            this.colBK_CANGDAN_NO,
            this.colCity,
            this.colBK_ConsigneeName,
            this.colPartNo,
            this.colBK_In_Date,
            this.colInQty,
            this.colBK_Chge_Date,
            this.gridColumn1,
            this.colOutQty,
            this.colBK_Out_Date,
            this.colBK_InStockDays,
            this.colBK_Chge_Days,
            this.colBK_RPT_TOTAL_PLT,
            this.colBK_RPT_TOTAL_VOL_WT,
            this.colBK_RPT_TOTAL_WT,
            this.colBK_Chg_Rate,
            this.colStock_Fee,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gvMain.CustomizationFormBounds = new System.Drawing.Rectangle(1694, 752, 216, 204);
            this.gvMain.GridControl = this.gridControl1;
            this.gvMain.Name = "gridView1";
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.DataSetName = "DataSetV_Rpts";
            this.dataSet_Main.EnforceConstraints = false;
            this.dataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding_Main
            // 
            this.binding_Main.AllowNew = false;
            this.binding_Main.DataMember = "V_RptCustGoodsInStockFee_Dorsalix";
            this.binding_Main.DataSource = this.dataSet_Main;
            // 
            // colBK_BK_WB_NO
            // 
            this.colBK_BK_WB_NO.Caption = "运单号";
            this.colBK_BK_WB_NO.FieldName = "BK_WB_NO";
            this.colBK_BK_WB_NO.Name = "colBK_BK_WB_NO";
            this.colBK_BK_WB_NO.Visible = true;
            this.colBK_BK_WB_NO.VisibleIndex = 0;
            this.colBK_BK_WB_NO.Width = 58;
            // 
            // colBK_BillCustName
            // 
            this.colBK_BillCustName.Caption = "结算客户";
            this.colBK_BillCustName.FieldName = "BK_BillCustName";
            this.colBK_BillCustName.Name = "colBK_BillCustName";
            this.colBK_BillCustName.Visible = true;
            this.colBK_BillCustName.VisibleIndex = 1;
            this.colBK_BillCustName.Width = 70;
            // 
            // colSuplier
            // 
            this.colSuplier.Caption = "物流企業";
            this.colSuplier.FieldName = "Suplier";
            this.colSuplier.Name = "colSuplier";
            this.colSuplier.OptionsColumn.ReadOnly = true;
            this.colSuplier.Visible = true;
            this.colSuplier.VisibleIndex = 2;
            this.colSuplier.Width = 70;
            // 
            // colBK_INV_NO
            // 
            this.colBK_INV_NO.Caption = "NB I/V No.";
            this.colBK_INV_NO.FieldName = "BK_INV_NO";
            this.colBK_INV_NO.Name = "colBK_INV_NO";
            this.colBK_INV_NO.OptionsColumn.ReadOnly = true;
            this.colBK_INV_NO.Visible = true;
            this.colBK_INV_NO.VisibleIndex = 3;
            this.colBK_INV_NO.Width = 81;
            // 
            // colBK_INV_NO2
            // 
            this.colBK_INV_NO2.Caption = "TW I/V No.";
            this.colBK_INV_NO2.FieldName = "BK_INV_NO2";
            this.colBK_INV_NO2.Name = "colBK_INV_NO2";
            this.colBK_INV_NO2.OptionsColumn.ReadOnly = true;
            this.colBK_INV_NO2.Visible = true;
            this.colBK_INV_NO2.VisibleIndex = 4;
            this.colBK_INV_NO2.Width = 86;
            // 
            // colSN
            // 
            this.colSN.Caption = "NB S/N No.";
            this.colSN.FieldName = "SN";
            this.colSN.Name = "colSN";
            this.colSN.OptionsColumn.ReadOnly = true;
            this.colSN.Visible = true;
            this.colSN.VisibleIndex = 5;
            this.colSN.Width = 84;
            // 
            // colBK_CANGDAN_NO
            // 
            this.colBK_CANGDAN_NO.Caption = "Trade Term";
            this.colBK_CANGDAN_NO.FieldName = "BK_CANGDAN_NO";
            this.colBK_CANGDAN_NO.Name = "colBK_CANGDAN_NO";
            this.colBK_CANGDAN_NO.Visible = true;
            this.colBK_CANGDAN_NO.VisibleIndex = 6;
            this.colBK_CANGDAN_NO.Width = 87;
            // 
            // colCity
            // 
            this.colCity.Caption = "City";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.ReadOnly = true;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 7;
            this.colCity.Width = 42;
            // 
            // colBK_ConsigneeName
            // 
            this.colBK_ConsigneeName.Caption = "CNEE";
            this.colBK_ConsigneeName.FieldName = "BK_ConsigneeName";
            this.colBK_ConsigneeName.Name = "colBK_ConsigneeName";
            this.colBK_ConsigneeName.Visible = true;
            this.colBK_ConsigneeName.VisibleIndex = 8;
            this.colBK_ConsigneeName.Width = 51;
            // 
            // colPartNo
            // 
            this.colPartNo.Caption = "料號";
            this.colPartNo.FieldName = "PartNo";
            this.colPartNo.Name = "colPartNo";
            this.colPartNo.OptionsColumn.ReadOnly = true;
            this.colPartNo.Visible = true;
            this.colPartNo.VisibleIndex = 9;
            this.colPartNo.Width = 46;
            // 
            // colBK_In_Date
            // 
            this.colBK_In_Date.Caption = "進倉日期";
            this.colBK_In_Date.FieldName = "BK_In_Date";
            this.colBK_In_Date.Name = "colBK_In_Date";
            this.colBK_In_Date.Visible = true;
            this.colBK_In_Date.VisibleIndex = 10;
            this.colBK_In_Date.Width = 70;
            // 
            // colInQty
            // 
            this.colInQty.Caption = "進倉數量";
            this.colInQty.FieldName = "InQty";
            this.colInQty.Name = "colInQty";
            this.colInQty.Visible = true;
            this.colInQty.VisibleIndex = 11;
            this.colInQty.Width = 70;
            // 
            // colBK_Chge_Date
            // 
            this.colBK_Chge_Date.Caption = "倉租始算期";
            this.colBK_Chge_Date.FieldName = "BK_Chge_Date";
            this.colBK_Chge_Date.Name = "colBK_Chge_Date";
            this.colBK_Chge_Date.OptionsColumn.ReadOnly = true;
            this.colBK_Chge_Date.Visible = true;
            this.colBK_Chge_Date.VisibleIndex = 12;
            this.colBK_Chge_Date.Width = 82;
            // 
            // colOutQty
            // 
            this.colOutQty.Caption = "出仓数量";
            this.colOutQty.FieldName = "OutQty";
            this.colOutQty.Name = "colOutQty";
            this.colOutQty.Visible = true;
            this.colOutQty.VisibleIndex = 14;
            this.colOutQty.Width = 70;
            // 
            // colBK_Out_Date
            // 
            this.colBK_Out_Date.Caption = "today";
            this.colBK_Out_Date.FieldName = "BK_Out_Date2";
            this.colBK_Out_Date.Name = "colBK_Out_Date";
            this.colBK_Out_Date.OptionsColumn.ReadOnly = true;
            this.colBK_Out_Date.Visible = true;
            this.colBK_Out_Date.VisibleIndex = 15;
            this.colBK_Out_Date.Width = 53;
            // 
            // colBK_InStockDays
            // 
            this.colBK_InStockDays.Caption = "仓储天数";
            this.colBK_InStockDays.FieldName = "BK_InStockDays";
            this.colBK_InStockDays.Name = "colBK_InStockDays";
            this.colBK_InStockDays.OptionsColumn.ReadOnly = true;
            this.colBK_InStockDays.Visible = true;
            this.colBK_InStockDays.VisibleIndex = 16;
            this.colBK_InStockDays.Width = 70;
            // 
            // colBK_Chge_Days
            // 
            this.colBK_Chge_Days.Caption = "计费天数";
            this.colBK_Chge_Days.FieldName = "BK_Chge_Days";
            this.colBK_Chge_Days.Name = "colBK_Chge_Days";
            this.colBK_Chge_Days.OptionsColumn.ReadOnly = true;
            this.colBK_Chge_Days.Visible = true;
            this.colBK_Chge_Days.VisibleIndex = 17;
            this.colBK_Chge_Days.Width = 70;
            // 
            // colBK_RPT_TOTAL_PLT
            // 
            this.colBK_RPT_TOTAL_PLT.Caption = "Pallet";
            this.colBK_RPT_TOTAL_PLT.FieldName = "BK_RPT_TOTAL_PLT";
            this.colBK_RPT_TOTAL_PLT.Name = "colBK_RPT_TOTAL_PLT";
            this.colBK_RPT_TOTAL_PLT.Visible = true;
            this.colBK_RPT_TOTAL_PLT.VisibleIndex = 18;
            this.colBK_RPT_TOTAL_PLT.Width = 51;
            // 
            // colBK_RPT_TOTAL_VOL_WT
            // 
            this.colBK_RPT_TOTAL_VOL_WT.Caption = "CBM";
            this.colBK_RPT_TOTAL_VOL_WT.FieldName = "BK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Name = "colBK_RPT_TOTAL_VOL_WT";
            this.colBK_RPT_TOTAL_VOL_WT.Visible = true;
            this.colBK_RPT_TOTAL_VOL_WT.VisibleIndex = 19;
            this.colBK_RPT_TOTAL_VOL_WT.Width = 45;
            // 
            // colBK_RPT_TOTAL_WT
            // 
            this.colBK_RPT_TOTAL_WT.Caption = "GW";
            this.colBK_RPT_TOTAL_WT.FieldName = "BK_RPT_TOTAL_WT";
            this.colBK_RPT_TOTAL_WT.Name = "colBK_RPT_TOTAL_WT";
            this.colBK_RPT_TOTAL_WT.Visible = true;
            this.colBK_RPT_TOTAL_WT.VisibleIndex = 20;
            this.colBK_RPT_TOTAL_WT.Width = 42;
            // 
            // colBK_Chg_Rate
            // 
            this.colBK_Chg_Rate.Caption = "倉租計費/天";
            this.colBK_Chg_Rate.FieldName = "BK_Chg_Rate";
            this.colBK_Chg_Rate.Name = "colBK_Chg_Rate";
            this.colBK_Chg_Rate.OptionsColumn.ReadOnly = true;
            this.colBK_Chg_Rate.Visible = true;
            this.colBK_Chg_Rate.VisibleIndex = 21;
            this.colBK_Chg_Rate.Width = 87;
            // 
            // colStock_Fee
            // 
            this.colStock_Fee.Caption = "倉租費用總計";
            this.colStock_Fee.FieldName = "Stock_Fee";
            this.colStock_Fee.Name = "colStock_Fee";
            this.colStock_Fee.OptionsColumn.ReadOnly = true;
            this.colStock_Fee.Visible = true;
            this.colStock_Fee.VisibleIndex = 22;
            this.colStock_Fee.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "出倉日期";
            this.gridColumn1.FieldName = "BK_Out_Date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 13;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "申請部門";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 23;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "倉儲費用支付方";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 24;
            this.gridColumn3.Width = 106;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "备注";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 25;
            this.gridColumn4.Width = 46;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 17);
            this.labelControl4.TabIndex = 122;
            this.labelControl4.Text = "运单号码:";
            // 
            // txtWbNO
            // 
            this.txtWbNO.EditValue = "";
            this.txtWbNO.Location = new System.Drawing.Point(66, 33);
            this.txtWbNO.Name = "txtWbNO";
            this.txtWbNO.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWbNO.Properties.Appearance.Options.UseFont = true;
            this.txtWbNO.Size = new System.Drawing.Size(103, 23);
            this.txtWbNO.TabIndex = 121;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(180, 36);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(51, 17);
            this.labelControl21.TabIndex = 129;
            this.labelControl21.Text = "结算客户:";
            // 
            // com_BillCustName
            // 
            this.com_BillCustName.Location = new System.Drawing.Point(237, 33);
            this.com_BillCustName.Name = "com_BillCustName";
            this.com_BillCustName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.com_BillCustName.Properties.Appearance.Options.UseFont = true;
            this.com_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BillCustName.Properties.Items.AddRange(new object[] {
            "",
            "示例甲公司",
            "示例乙公司",
            "示例丙公司"});
            this.com_BillCustName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.com_BillCustName.Size = new System.Drawing.Size(225, 23);
            this.com_BillCustName.TabIndex = 128;
            // 
            // FrmRptCustGoodsInStockFee_Dorsalix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 495);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_query);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmRptCustGoodsInStockFee_Dorsalix";
            this.Text = "客户D条款货物存仓明细表";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_query)).EndInit();
            this.groupControl_query.ResumeLayout(false);
            this.groupControl_query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWbNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_BillCustName.Properties)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl groupControl_query;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private System.Windows.Forms.BindingSource binding_Main;
        private Services.MODEL.Reports.DataSetV_Rpts dataSet_Main;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colSuplier;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_INV_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_INV_NO2;
        private DevExpress.XtraGrid.Columns.GridColumn colSN;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CANGDAN_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_In_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colInQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Chge_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colOutQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Out_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_InStockDays;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Chge_Days;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Chg_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colStock_Fee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtWbNO;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit com_BillCustName;
    }
}
