/*
 * Shows a booking report of vehicle counts by area and city in a two-level grid: a banded master
 * view of area rows, with a headerless detail view of city rows under each. A query reads the
 * vehicle-type check boxes and turns them into a filter fragment, which is sent to the report web
 * service method. The JSON result is bound as a list of Mdl_CustPlanVehicleSum. Each row's dtlList
 * relation feeds the detail level. The date strings in the first row decide which date bands and
 * matching detail columns are shown and what their captions say. Width handlers copy master column
 * widths onto the detail columns with the same field name, so the headerless city rows line up
 * under the master bands.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;

using Services.UI.CommonFunction;
using Services.PUBLIC;
using Services.MODEL.Reports;

#endregion

namespace Services.UI.Reports.Analyze
{
	/// <summary>
	/// 预订车辆统计表
	/// </summary>
	public class V_RptCustPlanVehicleInf : XtraFormSuper
	{
        #region 窗体变量

        private IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem btn_Query;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btn_Audit;
        private BarButtonItem btn_UnAudit;
        private BarButtonItem btn_Del;
        private BarButtonItem btn_Export;
        private BarButtonItem btn_SaveGV;
        private GroupControl groupControl1;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private BindingSource binding_M;
        /// <summary>
        /// The master view is bandedGridView1 and the detail level is gridView2. Detail columns
        /// repeat the master field names, with a trailing "1" added to the column Name.
        /// setColumnVisible and the width sync both rely on that naming.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView2;
        private BandedGridView bandedGridView1;
        private GridBand gridBand1;
        private BandedGridColumn colbussinArea;
        private BandedGridColumn colbgsumT1;
        private BandedGridColumn colbgsumC1;
        private BandedGridColumn colarrSumT1;
        private BandedGridColumn colarrSumC1;
        private BandedGridColumn colbgsumT2;
        private BandedGridColumn colbgsumC2;
        private BandedGridColumn colarrSumT2;
        private BandedGridColumn colarrSumC2;
        private BandedGridColumn colbgsumT3;
        private BandedGridColumn colbgsumC3;
        private BandedGridColumn colarrSumT3;
        private BandedGridColumn colarrSumC3;
        private BandedGridColumn colbgsumT4;
        private BandedGridColumn colbgsumC4;
        private BandedGridColumn colarrSumT4;
        private BandedGridColumn colarrSumC4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand__2;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gridBand17;
        private GridBand gridBand__3;
        private GridBand gridBand18;
        private GridBand gridBand19;
        private GridBand gridBand20;
        private GridBand gridBand21;
        private GridBand gridBand22;
        private GridBand gridBand__4;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private GridBand gridBand29;
        private GridBand gridBand__1;
        private GridBand gridBand9;
        private GridBand gridBand16;
        private GridBand gridBand23;
        private GridColumn colcity;
        private GridColumn colbgsumT11;
        private GridColumn colbgsumC11;
        private GridColumn colarrSumT11;
        private GridColumn colarrSumC11;
        private GridColumn colbgsumT21;
        private GridColumn colbgsumC21;
        private GridColumn colarrSumT21;
        private GridColumn colarrSumC21;
        private GridColumn colbgsumT31;
        private GridColumn colbgsumC31;
        private GridColumn colarrSumT31;
        private GridColumn colarrSumC31;
        private GridColumn colbgsumT41;
        private GridColumn colbgsumC41;
        private GridColumn colarrSumT41;
        private GridColumn colarrSumC41;
        private GridBand gridBand4;
        private GridBand gridBand30;
        private GridBand gridBand31;
        private GridBand gridBand32;
        private GridBand gridBand33;
        private BandedGridColumn colbgsumTo;
        private BandedGridColumn colbgsumCo;
        private BandedGridColumn colarrSumTo;
        private BandedGridColumn colarrSumCo;
        private GridColumn colbgsumTo1;
        private GridColumn colbgsumCo1;
        private GridColumn colarrSumTo1;
        private GridColumn colarrSumCo1;
        private GridBand gridBand3;
        private GridBand gridBand__o;
        private GroupControl groupControl2;
        private LabelControl labelControl3;
        private PanelControl panelControl3;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns binding_M and barManager1, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a band tree with an area band and five date bands. Each date band splits into 发车
        /// and 到达, and each of those into 吨车 and 柜车, so there are 50-pixel leaf columns under
        /// 200-pixel date bands. gridView2 hides its column headers, so the master band headers are
        /// the only headers the city rows have. The Audit, UnAudit and Del items are registered
        /// with the bar manager but are not placed on bar1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(V_RptCustPlanVehicleInf));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new GridView();
            this.colcity = new GridColumn();
            this.colbgsumT11 = new GridColumn();
            this.colbgsumC11 = new GridColumn();
            this.colarrSumT11 = new GridColumn();
            this.colarrSumC11 = new GridColumn();
            this.colbgsumT21 = new GridColumn();
            this.colbgsumC21 = new GridColumn();
            this.colarrSumT21 = new GridColumn();
            this.colarrSumC21 = new GridColumn();
            this.colbgsumT31 = new GridColumn();
            this.colbgsumC31 = new GridColumn();
            this.colarrSumT31 = new GridColumn();
            this.colarrSumC31 = new GridColumn();
            this.colbgsumT41 = new GridColumn();
            this.colbgsumC41 = new GridColumn();
            this.colarrSumT41 = new GridColumn();
            this.colarrSumC41 = new GridColumn();
            this.colbgsumTo1 = new GridColumn();
            this.colbgsumCo1 = new GridColumn();
            this.colarrSumTo1 = new GridColumn();
            this.colarrSumCo1 = new GridColumn();
            this.gridControl1 = new GridControl();
            this.binding_M = new BindingSource(this.components);
            this.bandedGridView1 = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.colbussinArea = new BandedGridColumn();
            this.gridBand__1 = new GridBand();
            this.gridBand6 = new GridBand();
            this.gridBand7 = new GridBand();
            this.colbgsumT1 = new BandedGridColumn();
            this.gridBand8 = new GridBand();
            this.colbgsumC1 = new BandedGridColumn();
            this.gridBand9 = new GridBand();
            this.gridBand10 = new GridBand();
            this.colarrSumT1 = new BandedGridColumn();
            this.gridBand11 = new GridBand();
            this.colarrSumC1 = new BandedGridColumn();
            this.gridBand__2 = new GridBand();
            this.gridBand12 = new GridBand();
            this.gridBand13 = new GridBand();
            this.colbgsumT2 = new BandedGridColumn();
            this.gridBand14 = new GridBand();
            this.colbgsumC2 = new BandedGridColumn();
            this.gridBand15 = new GridBand();
            this.gridBand16 = new GridBand();
            this.colarrSumT2 = new BandedGridColumn();
            this.gridBand17 = new GridBand();
            this.colarrSumC2 = new BandedGridColumn();
            this.gridBand__3 = new GridBand();
            this.gridBand18 = new GridBand();
            this.gridBand19 = new GridBand();
            this.colbgsumT3 = new BandedGridColumn();
            this.gridBand20 = new GridBand();
            this.colbgsumC3 = new BandedGridColumn();
            this.gridBand21 = new GridBand();
            this.gridBand22 = new GridBand();
            this.colarrSumT3 = new BandedGridColumn();
            this.gridBand23 = new GridBand();
            this.colarrSumC3 = new BandedGridColumn();
            this.gridBand__4 = new GridBand();
            this.gridBand24 = new GridBand();
            this.gridBand25 = new GridBand();
            this.colbgsumT4 = new BandedGridColumn();
            this.gridBand26 = new GridBand();
            this.colbgsumC4 = new BandedGridColumn();
            this.gridBand27 = new GridBand();
            this.gridBand28 = new GridBand();
            this.colarrSumT4 = new BandedGridColumn();
            this.gridBand29 = new GridBand();
            this.colarrSumC4 = new BandedGridColumn();
            this.gridBand__o = new GridBand();
            this.gridBand3 = new GridBand();
            this.gridBand4 = new GridBand();
            this.colbgsumTo = new BandedGridColumn();
            this.gridBand30 = new GridBand();
            this.colbgsumCo = new BandedGridColumn();
            this.gridBand31 = new GridBand();
            this.gridBand32 = new GridBand();
            this.colarrSumTo = new BandedGridColumn();
            this.gridBand33 = new GridBand();
            this.colarrSumCo = new BandedGridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.btn_Query = new BarButtonItem();
            this.btn_Export = new BarButtonItem();
            this.btn_SaveGV = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.btn_Audit = new BarButtonItem();
            this.btn_UnAudit = new BarButtonItem();
            this.btn_Del = new BarButtonItem();
            this.groupControl1 = new GroupControl();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            this.gridColumn20 = new GridColumn();
            this.gridColumn21 = new GridColumn();
            this.gridColumn22 = new GridColumn();
            this.groupControl2 = new GroupControl();
            this.labelControl3 = new LabelControl();
            this.panelControl3 = new PanelControl();
            this.checkEdit7 = new CheckEdit();
            this.checkEdit8 = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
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
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new GridColumn[] {
            this.colcity,
            this.colbgsumT11,
            this.colbgsumC11,
            this.colarrSumT11,
            this.colarrSumC11,
            this.colbgsumT21,
            this.colbgsumC21,
            this.colarrSumT21,
            this.colarrSumC21,
            this.colbgsumT31,
            this.colbgsumC31,
            this.colarrSumT31,
            this.colarrSumC31,
            this.colbgsumT41,
            this.colbgsumC41,
            this.colarrSumT41,
            this.colarrSumC41,
            this.colbgsumTo1,
            this.colbgsumCo1,
            this.colarrSumTo1,
            this.colarrSumCo1});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "按城市统计";
            // 
            // colcity
            // 
            this.colcity.Caption = "city";
            this.colcity.FieldName = "city";
            this.colcity.Name = "colcity";
            this.colcity.Visible = true;
            this.colcity.VisibleIndex = 0;
            // 
            // colbgsumT11
            // 
            this.colbgsumT11.Caption = "bgsumT1";
            this.colbgsumT11.FieldName = "bgsumT1";
            this.colbgsumT11.Name = "colbgsumT11";
            this.colbgsumT11.Visible = true;
            this.colbgsumT11.VisibleIndex = 1;
            // 
            // colbgsumC11
            // 
            this.colbgsumC11.Caption = "bgsumC1";
            this.colbgsumC11.FieldName = "bgsumC1";
            this.colbgsumC11.Name = "colbgsumC11";
            this.colbgsumC11.Visible = true;
            this.colbgsumC11.VisibleIndex = 2;
            // 
            // colarrSumT11
            // 
            this.colarrSumT11.Caption = "arrSumT1";
            this.colarrSumT11.FieldName = "arrSumT1";
            this.colarrSumT11.Name = "colarrSumT11";
            this.colarrSumT11.Visible = true;
            this.colarrSumT11.VisibleIndex = 3;
            // 
            // colarrSumC11
            // 
            this.colarrSumC11.Caption = "arrSumC1";
            this.colarrSumC11.FieldName = "arrSumC1";
            this.colarrSumC11.Name = "colarrSumC11";
            this.colarrSumC11.Visible = true;
            this.colarrSumC11.VisibleIndex = 4;
            // 
            // colbgsumT21
            // 
            this.colbgsumT21.Caption = "bgsumT2";
            this.colbgsumT21.FieldName = "bgsumT2";
            this.colbgsumT21.Name = "colbgsumT21";
            this.colbgsumT21.Visible = true;
            this.colbgsumT21.VisibleIndex = 5;
            // 
            // colbgsumC21
            // 
            this.colbgsumC21.Caption = "bgsumC2";
            this.colbgsumC21.FieldName = "bgsumC2";
            this.colbgsumC21.Name = "colbgsumC21";
            this.colbgsumC21.Visible = true;
            this.colbgsumC21.VisibleIndex = 6;
            // 
            // colarrSumT21
            // 
            this.colarrSumT21.Caption = "arrSumT2";
            this.colarrSumT21.FieldName = "arrSumT2";
            this.colarrSumT21.Name = "colarrSumT21";
            this.colarrSumT21.Visible = true;
            this.colarrSumT21.VisibleIndex = 7;
            // 
            // colarrSumC21
            // 
            this.colarrSumC21.Caption = "arrSumC2";
            this.colarrSumC21.FieldName = "arrSumC2";
            this.colarrSumC21.Name = "colarrSumC21";
            this.colarrSumC21.Visible = true;
            this.colarrSumC21.VisibleIndex = 8;
            // 
            // colbgsumT31
            // 
            this.colbgsumT31.Caption = "bgsumT3";
            this.colbgsumT31.FieldName = "bgsumT3";
            this.colbgsumT31.Name = "colbgsumT31";
            this.colbgsumT31.Visible = true;
            this.colbgsumT31.VisibleIndex = 9;
            // 
            // colbgsumC31
            // 
            this.colbgsumC31.Caption = "bgsumC3";
            this.colbgsumC31.FieldName = "bgsumC3";
            this.colbgsumC31.Name = "colbgsumC31";
            this.colbgsumC31.Visible = true;
            this.colbgsumC31.VisibleIndex = 10;
            // 
            // colarrSumT31
            // 
            this.colarrSumT31.Caption = "arrSumT3";
            this.colarrSumT31.FieldName = "arrSumT3";
            this.colarrSumT31.Name = "colarrSumT31";
            this.colarrSumT31.Visible = true;
            this.colarrSumT31.VisibleIndex = 11;
            // 
            // colarrSumC31
            // 
            this.colarrSumC31.Caption = "arrSumC3";
            this.colarrSumC31.FieldName = "arrSumC3";
            this.colarrSumC31.Name = "colarrSumC31";
            this.colarrSumC31.Visible = true;
            this.colarrSumC31.VisibleIndex = 12;
            // 
            // colbgsumT41
            // 
            this.colbgsumT41.Caption = "bgsumT4";
            this.colbgsumT41.FieldName = "bgsumT4";
            this.colbgsumT41.Name = "colbgsumT41";
            this.colbgsumT41.Visible = true;
            this.colbgsumT41.VisibleIndex = 13;
            // 
            // colbgsumC41
            // 
            this.colbgsumC41.Caption = "bgsumC4";
            this.colbgsumC41.FieldName = "bgsumC4";
            this.colbgsumC41.Name = "colbgsumC41";
            this.colbgsumC41.Visible = true;
            this.colbgsumC41.VisibleIndex = 14;
            // 
            // colarrSumT41
            // 
            this.colarrSumT41.Caption = "arrSumT4";
            this.colarrSumT41.FieldName = "arrSumT4";
            this.colarrSumT41.Name = "colarrSumT41";
            this.colarrSumT41.Visible = true;
            this.colarrSumT41.VisibleIndex = 15;
            // 
            // colarrSumC41
            // 
            this.colarrSumC41.Caption = "arrSumC4";
            this.colarrSumC41.FieldName = "arrSumC4";
            this.colarrSumC41.Name = "colarrSumC41";
            this.colarrSumC41.Visible = true;
            this.colarrSumC41.VisibleIndex = 16;
            // 
            // colbgsumTo1
            // 
            this.colbgsumTo1.Caption = "bgsumTo";
            this.colbgsumTo1.FieldName = "bgsumTo";
            this.colbgsumTo1.Name = "colbgsumTo1";
            this.colbgsumTo1.Visible = true;
            this.colbgsumTo1.VisibleIndex = 17;
            // 
            // colbgsumCo1
            // 
            this.colbgsumCo1.Caption = "bgsumCo";
            this.colbgsumCo1.FieldName = "bgsumCo";
            this.colbgsumCo1.Name = "colbgsumCo1";
            this.colbgsumCo1.Visible = true;
            this.colbgsumCo1.VisibleIndex = 18;
            // 
            // colarrSumTo1
            // 
            this.colarrSumTo1.Caption = "arrSumTo";
            this.colarrSumTo1.FieldName = "arrSumTo";
            this.colarrSumTo1.Name = "colarrSumTo1";
            this.colarrSumTo1.Visible = true;
            this.colarrSumTo1.VisibleIndex = 19;
            // 
            // colarrSumCo1
            // 
            this.colarrSumCo1.Caption = "arrSumCo";
            this.colarrSumCo1.FieldName = "arrSumCo";
            this.colarrSumCo1.Name = "colarrSumCo1";
            this.colarrSumCo1.Visible = true;
            this.colarrSumCo1.VisibleIndex = 20;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_M;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "dtlList";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 21);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1175, 383);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.bandedGridView1,
            this.gridView2});
            // 
            // binding_M
            // 
            this.binding_M.DataSource = typeof(Services.MODEL.Reports.Mdl_CustPlanVehicleSum);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new GridBand[] {
            this.gridBand1,
            this.gridBand__1,
            this.gridBand__2,
            this.gridBand__3,
            this.gridBand__4,
            this.gridBand__o});
            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] {
            this.colbussinArea,
            this.colbgsumT1,
            this.colbgsumC1,
            this.colarrSumT1,
            this.colarrSumC1,
            this.colbgsumT2,
            this.colbgsumC2,
            this.colarrSumT2,
            this.colarrSumC2,
            this.colbgsumT3,
            this.colbgsumC3,
            this.colarrSumT3,
            this.colarrSumC3,
            this.colbgsumT4,
            this.colbgsumC4,
            this.colarrSumT4,
            this.colarrSumC4,
            this.colbgsumTo,
            this.colbgsumCo,
            this.colarrSumTo,
            this.colarrSumCo});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.MasterRowExpanded += new CustomMasterRowEventHandler(this.bandedGridView1_MasterRowExpanded);
            this.bandedGridView1.BandWidthChanged += new BandEventHandler(this.bandedGridView1_ColumnWidthChanged);
            this.bandedGridView1.ColumnWidthChanged += new ColumnEventHandler(this.bandedGridView1_ColumnWidthChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "区域";
            this.gridBand1.Columns.Add(this.colbussinArea);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 140;
            // 
            // colbussinArea
            // 
            this.colbussinArea.Caption = "bussinArea";
            this.colbussinArea.FieldName = "bussinArea";
            this.colbussinArea.Name = "colbussinArea";
            this.colbussinArea.Visible = true;
            this.colbussinArea.Width = 140;
            // 
            // gridBand__1
            // 
            this.gridBand__1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand__1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand__1.Caption = "gridBand2";
            this.gridBand__1.Children.AddRange(new GridBand[] {
            this.gridBand6,
            this.gridBand9});
            this.gridBand__1.MinWidth = 20;
            this.gridBand__1.Name = "gridBand__1";
            this.gridBand__1.Width = 200;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "发车";
            this.gridBand6.Children.AddRange(new GridBand[] {
            this.gridBand7,
            this.gridBand8});
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 100;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "吨车";
            this.gridBand7.Columns.Add(this.colbgsumT1);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 50;
            // 
            // colbgsumT1
            // 
            this.colbgsumT1.Caption = "bgsumT1";
            this.colbgsumT1.FieldName = "bgsumT1";
            this.colbgsumT1.Name = "colbgsumT1";
            this.colbgsumT1.Visible = true;
            this.colbgsumT1.Width = 50;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "柜车";
            this.gridBand8.Columns.Add(this.colbgsumC1);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 50;
            // 
            // colbgsumC1
            // 
            this.colbgsumC1.Caption = "bgsumC1";
            this.colbgsumC1.FieldName = "bgsumC1";
            this.colbgsumC1.Name = "colbgsumC1";
            this.colbgsumC1.Visible = true;
            this.colbgsumC1.Width = 50;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "到达";
            this.gridBand9.Children.AddRange(new GridBand[] {
            this.gridBand10,
            this.gridBand11});
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 100;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "吨车";
            this.gridBand10.Columns.Add(this.colarrSumT1);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 50;
            // 
            // colarrSumT1
            // 
            this.colarrSumT1.Caption = "arrSumT1";
            this.colarrSumT1.FieldName = "arrSumT1";
            this.colarrSumT1.Name = "colarrSumT1";
            this.colarrSumT1.Visible = true;
            this.colarrSumT1.Width = 50;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "柜车";
            this.gridBand11.Columns.Add(this.colarrSumC1);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 50;
            // 
            // colarrSumC1
            // 
            this.colarrSumC1.Caption = "arrSumC1";
            this.colarrSumC1.FieldName = "arrSumC1";
            this.colarrSumC1.Name = "colarrSumC1";
            this.colarrSumC1.Visible = true;
            this.colarrSumC1.Width = 50;
            // 
            // gridBand__2
            // 
            this.gridBand__2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand__2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand__2.Caption = "gridBand9";
            this.gridBand__2.Children.AddRange(new GridBand[] {
            this.gridBand12,
            this.gridBand15});
            this.gridBand__2.MinWidth = 20;
            this.gridBand__2.Name = "gridBand__2";
            this.gridBand__2.Width = 200;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "发车";
            this.gridBand12.Children.AddRange(new GridBand[] {
            this.gridBand13,
            this.gridBand14});
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "吨车";
            this.gridBand13.Columns.Add(this.colbgsumT2);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 50;
            // 
            // colbgsumT2
            // 
            this.colbgsumT2.Caption = "bgsumT2";
            this.colbgsumT2.FieldName = "bgsumT2";
            this.colbgsumT2.Name = "colbgsumT2";
            this.colbgsumT2.Visible = true;
            this.colbgsumT2.Width = 50;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "柜车";
            this.gridBand14.Columns.Add(this.colbgsumC2);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 50;
            // 
            // colbgsumC2
            // 
            this.colbgsumC2.Caption = "bgsumC2";
            this.colbgsumC2.FieldName = "bgsumC2";
            this.colbgsumC2.Name = "colbgsumC2";
            this.colbgsumC2.Visible = true;
            this.colbgsumC2.Width = 50;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "到达";
            this.gridBand15.Children.AddRange(new GridBand[] {
            this.gridBand16,
            this.gridBand17});
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Width = 100;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "吨车";
            this.gridBand16.Columns.Add(this.colarrSumT2);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Width = 50;
            // 
            // colarrSumT2
            // 
            this.colarrSumT2.Caption = "arrSumT2";
            this.colarrSumT2.FieldName = "arrSumT2";
            this.colarrSumT2.Name = "colarrSumT2";
            this.colarrSumT2.Visible = true;
            this.colarrSumT2.Width = 50;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "柜车";
            this.gridBand17.Columns.Add(this.colarrSumC2);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Width = 50;
            // 
            // colarrSumC2
            // 
            this.colarrSumC2.Caption = "arrSumC2";
            this.colarrSumC2.FieldName = "arrSumC2";
            this.colarrSumC2.Name = "colarrSumC2";
            this.colarrSumC2.Visible = true;
            this.colarrSumC2.Width = 50;
            // 
            // gridBand__3
            // 
            this.gridBand__3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand__3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand__3.Caption = "gridBand16";
            this.gridBand__3.Children.AddRange(new GridBand[] {
            this.gridBand18,
            this.gridBand21});
            this.gridBand__3.MinWidth = 20;
            this.gridBand__3.Name = "gridBand__3";
            this.gridBand__3.Width = 200;
            // 
            // gridBand18
            // 
            this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand18.Caption = "发车";
            this.gridBand18.Children.AddRange(new GridBand[] {
            this.gridBand19,
            this.gridBand20});
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.Width = 100;
            // 
            // gridBand19
            // 
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "吨车";
            this.gridBand19.Columns.Add(this.colbgsumT3);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.Width = 50;
            // 
            // colbgsumT3
            // 
            this.colbgsumT3.Caption = "bgsumT3";
            this.colbgsumT3.FieldName = "bgsumT3";
            this.colbgsumT3.Name = "colbgsumT3";
            this.colbgsumT3.Visible = true;
            this.colbgsumT3.Width = 50;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "柜车";
            this.gridBand20.Columns.Add(this.colbgsumC3);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.Width = 50;
            // 
            // colbgsumC3
            // 
            this.colbgsumC3.Caption = "bgsumC3";
            this.colbgsumC3.FieldName = "bgsumC3";
            this.colbgsumC3.Name = "colbgsumC3";
            this.colbgsumC3.Visible = true;
            this.colbgsumC3.Width = 50;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "到达";
            this.gridBand21.Children.AddRange(new GridBand[] {
            this.gridBand22,
            this.gridBand23});
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Width = 100;
            // 
            // gridBand22
            // 
            this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand22.Caption = "吨车";
            this.gridBand22.Columns.Add(this.colarrSumT3);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Width = 50;
            // 
            // colarrSumT3
            // 
            this.colarrSumT3.Caption = "arrSumT3";
            this.colarrSumT3.FieldName = "arrSumT3";
            this.colarrSumT3.Name = "colarrSumT3";
            this.colarrSumT3.Visible = true;
            this.colarrSumT3.Width = 50;
            // 
            // gridBand23
            // 
            this.gridBand23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand23.Caption = "柜车";
            this.gridBand23.Columns.Add(this.colarrSumC3);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.Width = 50;
            // 
            // colarrSumC3
            // 
            this.colarrSumC3.Caption = "arrSumC3";
            this.colarrSumC3.FieldName = "arrSumC3";
            this.colarrSumC3.Name = "colarrSumC3";
            this.colarrSumC3.Visible = true;
            this.colarrSumC3.Width = 50;
            // 
            // gridBand__4
            // 
            this.gridBand__4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand__4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand__4.Caption = "gridBand23";
            this.gridBand__4.Children.AddRange(new GridBand[] {
            this.gridBand24,
            this.gridBand27});
            this.gridBand__4.MinWidth = 20;
            this.gridBand__4.Name = "gridBand__4";
            this.gridBand__4.Width = 200;
            // 
            // gridBand24
            // 
            this.gridBand24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand24.Caption = "发车";
            this.gridBand24.Children.AddRange(new GridBand[] {
            this.gridBand25,
            this.gridBand26});
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.Width = 100;
            // 
            // gridBand25
            // 
            this.gridBand25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand25.Caption = "吨车";
            this.gridBand25.Columns.Add(this.colbgsumT4);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.Width = 50;
            // 
            // colbgsumT4
            // 
            this.colbgsumT4.Caption = "bgsumT4";
            this.colbgsumT4.FieldName = "bgsumT4";
            this.colbgsumT4.Name = "colbgsumT4";
            this.colbgsumT4.Visible = true;
            this.colbgsumT4.Width = 50;
            // 
            // gridBand26
            // 
            this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand26.Caption = "柜车";
            this.gridBand26.Columns.Add(this.colbgsumC4);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.Width = 50;
            // 
            // colbgsumC4
            // 
            this.colbgsumC4.Caption = "bgsumC4";
            this.colbgsumC4.FieldName = "bgsumC4";
            this.colbgsumC4.Name = "colbgsumC4";
            this.colbgsumC4.Visible = true;
            this.colbgsumC4.Width = 50;
            // 
            // gridBand27
            // 
            this.gridBand27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand27.Caption = "到达";
            this.gridBand27.Children.AddRange(new GridBand[] {
            this.gridBand28,
            this.gridBand29});
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.Width = 100;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Caption = "吨车";
            this.gridBand28.Columns.Add(this.colarrSumT4);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.Width = 50;
            // 
            // colarrSumT4
            // 
            this.colarrSumT4.Caption = "arrSumT4";
            this.colarrSumT4.FieldName = "arrSumT4";
            this.colarrSumT4.Name = "colarrSumT4";
            this.colarrSumT4.Visible = true;
            this.colarrSumT4.Width = 50;
            // 
            // gridBand29
            // 
            this.gridBand29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand29.Caption = "柜车";
            this.gridBand29.Columns.Add(this.colarrSumC4);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.Width = 50;
            // 
            // colarrSumC4
            // 
            this.colarrSumC4.Caption = "arrSumC4";
            this.colarrSumC4.FieldName = "arrSumC4";
            this.colarrSumC4.Name = "colarrSumC4";
            this.colarrSumC4.Visible = true;
            this.colarrSumC4.Width = 50;
            // 
            // gridBand__o
            // 
            this.gridBand__o.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand__o.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand__o.Caption = "gridBand3";
            this.gridBand__o.Children.AddRange(new GridBand[] {
            this.gridBand3,
            this.gridBand31});
            this.gridBand__o.Name = "gridBand__o";
            this.gridBand__o.Width = 200;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "发车";
            this.gridBand3.Children.AddRange(new GridBand[] {
            this.gridBand4,
            this.gridBand30});
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "吨车";
            this.gridBand4.Columns.Add(this.colbgsumTo);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 50;
            // 
            // colbgsumTo
            // 
            this.colbgsumTo.Caption = "bgsumTo";
            this.colbgsumTo.FieldName = "bgsumTo";
            this.colbgsumTo.Name = "colbgsumTo";
            this.colbgsumTo.Visible = true;
            this.colbgsumTo.Width = 50;
            // 
            // gridBand30
            // 
            this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand30.Caption = "柜车";
            this.gridBand30.Columns.Add(this.colbgsumCo);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.Width = 50;
            // 
            // colbgsumCo
            // 
            this.colbgsumCo.Caption = "bgsumCo";
            this.colbgsumCo.FieldName = "bgsumCo";
            this.colbgsumCo.Name = "colbgsumCo";
            this.colbgsumCo.Visible = true;
            this.colbgsumCo.Width = 50;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.Caption = "到达";
            this.gridBand31.Children.AddRange(new GridBand[] {
            this.gridBand32,
            this.gridBand33});
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.Width = 100;
            // 
            // gridBand32
            // 
            this.gridBand32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand32.Caption = "吨车";
            this.gridBand32.Columns.Add(this.colarrSumTo);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.Width = 50;
            // 
            // colarrSumTo
            // 
            this.colarrSumTo.Caption = "arrSumTo";
            this.colarrSumTo.FieldName = "arrSumTo";
            this.colarrSumTo.Name = "colarrSumTo";
            this.colarrSumTo.Visible = true;
            this.colarrSumTo.Width = 50;
            // 
            // gridBand33
            // 
            this.gridBand33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand33.Caption = "柜车";
            this.gridBand33.Columns.Add(this.colarrSumCo);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.Width = 50;
            // 
            // colarrSumCo
            // 
            this.colarrSumCo.Caption = "arrSumCo";
            this.colarrSumCo.FieldName = "arrSumCo";
            this.colarrSumCo.Name = "colarrSumCo";
            this.colarrSumCo.Visible = true;
            this.colarrSumCo.Width = 50;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Name = "gridColumn14";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new BarItem[] {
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
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btn_Query, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btn_Export, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btn_SaveGV, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // btn_Query
            // 
            this.btn_Query.Caption = "查询";
            this.btn_Query.Id = 0;
            this.btn_Query.ImageIndex = 18;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ItemClick += new ItemClickEventHandler(this.btn_Query_ItemClick);
            // 
            // btn_Export
            // 
            this.btn_Export.Caption = "导出";
            this.btn_Export.Id = 4;
            this.btn_Export.ImageIndex = 6;
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.ItemClick += new ItemClickEventHandler(this.btn_Export_ItemClick);
            // 
            // btn_SaveGV
            // 
            this.btn_SaveGV.Caption = "保存网格设置";
            this.btn_SaveGV.Id = 5;
            this.btn_SaveGV.ImageIndex = 7;
            this.btn_SaveGV.Name = "btn_SaveGV";
            this.btn_SaveGV.ItemClick += new ItemClickEventHandler(this.btn_SaveGV_ItemClick);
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
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 89);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1179, 406);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "预订车辆统计表";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "客户编码";
            this.gridColumn15.FieldName = "CustCode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "客户名称";
            this.gridColumn16.FieldName = "CustName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "业务开始月份";
            this.gridColumn17.FieldName = "minTheirRange";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "最后一期业务";
            this.gridColumn18.FieldName = "maxTheirRange";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "收入金额(万RMB)";
            this.gridColumn19.DisplayFormat.FormatString = "#####0.00";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "RcvRmb";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.SummaryItem.DisplayFormat = "{0:#####0.00}";
            this.gridColumn19.SummaryItem.FieldName = "RcvRmb";
            this.gridColumn19.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "运单数量(票)";
            this.gridColumn20.DisplayFormat.FormatString = "#####0";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "WbCounts";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.SummaryItem.DisplayFormat = "{0:#####0}";
            this.gridColumn20.SummaryItem.FieldName = "WbCounts";
            this.gridColumn20.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "体积(立方米)";
            this.gridColumn21.DisplayFormat.FormatString = "#####0.00";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Vols";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.SummaryItem.DisplayFormat = "{0:#####0.00}";
            this.gridColumn21.SummaryItem.FieldName = "Vols";
            this.gridColumn21.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 6;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "重量(吨)";
            this.gridColumn22.DisplayFormat.FormatString = "#####0.00";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "Weights";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.SummaryItem.DisplayFormat = "{0:#####0.00}";
            this.gridColumn22.SummaryItem.FieldName = "Weights";
            this.gridColumn22.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.panelControl3);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1179, 63);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "查询条件";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "车辆类型：";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.checkEdit7);
            this.panelControl3.Controls.Add(this.checkEdit8);
            this.panelControl3.Location = new System.Drawing.Point(78, 24);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(151, 33);
            this.panelControl3.TabIndex = 15;
            this.panelControl3.Tag = "车辆类型";
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(86, 9);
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
            // V_RptCustPlanVehicleInf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 495);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "V_RptCustPlanVehicleInf";
            this.Text = "预订车辆统计表";
            this.Load += new System.EventHandler(this.V_RptCustReceivable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The date band captions set here are placeholders for today through today+3 and "after".
        /// query replaces them with the server's dateTile strings.
        /// </summary>
        public V_RptCustPlanVehicleInf()
		{
			InitializeComponent();
            this.gridBand__1.Caption = DateTimeMethod.GetShortStr(DateTime.Now);
            this.gridBand__2.Caption = DateTimeMethod.GetShortStr(DateTime.Now.AddDays(1));
            this.gridBand__3.Caption = DateTimeMethod.GetShortStr(DateTime.Now.AddDays(2));
            this.gridBand__4.Caption = DateTimeMethod.GetShortStr(DateTime.Now.AddDays(3));
            this.gridBand__o.Caption = DateTimeMethod.GetShortStr(DateTime.Now.AddDays(3)) + "以后";
            // This runs after InitializeComponent, so it captures the designer order of the detail
            // columns: colcity at 0 up to colarrSumCo1 at 20.
            foreach (GridColumn clmn in gridView2.Columns)
            {
                _gClmVsbIndx.Add(clmn, clmn.VisibleIndex);
            }
		}
        /// <summary>
        /// Maps each gridView2 column to its design-time VisibleIndex. query uses it to put
        /// re-shown columns back in their designed order.
        /// </summary>
        Dictionary<GridColumn, int> _gClmVsbIndx = new Dictionary<GridColumn, int>();

        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }

        /// <summary>
        /// If no vehicle type is checked, the query stops before any service call.
        /// </summary>
        private void query()
        {
            if (!checkQuery())
                return;

            // Builds a SQL fragment from the check boxes inside a container. It collects the
            // ';'-separated tags of every box whose Checked equals needCkd. If no box differs from
            // needCkd, it returns an empty string, meaning no filter. With only 国内车 checked and
            // needCkd true, the result is " AND PC_TRUCK_TYPE IN ('CN-国内车')". With both boxes
            // checked, the result is "".
            Func<Control, bool, string, string> ckdCondition = new Func<Control, bool, string, string>((control, needCkd, fieldName) =>
            {
                string rtnResult = "";
                if (null == control)
                    return rtnResult;
                bool containNoCkd = true;
                foreach (Control item in control.Controls)
                {
                    if (null == item)
                        continue;
                    if (item.GetType().FullName.Contains(typeof(CheckEdit).FullName))
                    {
                        CheckEdit ck = (CheckEdit)item;
                        if (ck.Checked != needCkd)
                        {
                            containNoCkd = false;
                            continue;
                        }
                        // A tag may hold several values separated by ';'. Empty pieces, such as
                        // one after a trailing ';', are skipped so that they do not add an empty
                        // '' item.
                        string[] tags = item.Tag.ToString().Split(';');
                        foreach (string tag in tags)
                        {
                            if (string.IsNullOrEmpty(tag))
                                continue;
                            if (!string.IsNullOrEmpty(rtnResult))
                                rtnResult += ",";
                            rtnResult += "'" + tag + "'";
                        }
                    }
                }
                if (containNoCkd)
                    return "";
                if (needCkd)
                    return string.Format(" AND {0} IN ({1})", fieldName, rtnResult);
                else
                    return string.Format(" AND {0} NOT IN ({1})", fieldName, rtnResult);
            });
            string vehicleTypeCondition = ckdCondition(panelControl3, true, "PC_TRUCK_TYPE");
            // The binding is cleared first, so an empty or null service result leaves the grid
            // empty instead of showing the previous query's rows.
            binding_M.DataSource = null;
            object objResult = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Report.ReportsQueryFunctions), "GetCustPlanVehicleInf", new object[] { vehicleTypeCondition });
            if (StringMethod.IsNullOrEmpty(objResult))
                return;

            List<Mdl_CustPlanVehicleSum> lst_Mhd_Wb = JSonMethod.Deserialize<List<Mdl_CustPlanVehicleSum>>(objResult.ToString());
            if (null != lst_Mhd_Wb)
            {

                binding_M.DataSource = lst_Mhd_Wb;
                // Every date band except the first is hidden first. Only the bands backed by
                // dateTile entries are turned back on below.
                this.gridBand__1.Visible = true;
                this.gridBand__2.Visible = false;
                this.gridBand__3.Visible = false;
                this.gridBand__4.Visible = false;
                this.gridBand__o.Visible = false;
                if (lst_Mhd_Wb.Count > 0)
                {
                    // The captions come from the first row only, so all rows are assumed to share
                    // the same date list.
                    string[] dateTile = lst_Mhd_Wb[0].dateTile;
                    // An empty sign becomes "1", which matches every detail column except colcity.
                    // This hides all city value columns before the loop re-shows the needed ones.
                    setColumnVisible("", false);
                    // The loop counts down from dateTile.Length to 0, and each value of i shows
                    // one band. For a length of 3, i runs 3, 2, 1, 0, which shows bands 3, 2 and 1
                    // with captions dateTile[2], [1] and [0]. Case 0 shows band 1 even when
                    // dateTile is empty.
                    for (int i = dateTile.Length; i > -1; i--)
                    {
                        switch (i)
                        {
                            case 0:
                                this.gridBand__1.Visible = true;
                                setColumnVisible("1", true);
                                break;
                            case 1:
                                this.gridBand__1.Caption = dateTile[0];
                                this.gridBand__1.Visible = true;
                                setColumnVisible("1", true);
                                break;
                            case 2:
                                this.gridBand__2.Caption = dateTile[1];
                                this.gridBand__2.Visible = true;
                                setColumnVisible("2", true);
                                break;
                            case 3:
                                this.gridBand__3.Caption = dateTile[2];
                                this.gridBand__3.Visible = true;
                                setColumnVisible("3", true);
                                break;
                            case 4:
                                this.gridBand__4.Caption = dateTile[3];
                                this.gridBand__4.Visible = true;
                                setColumnVisible("4", true);
                                break;
                            // Any i above 4 lands here, so the "after" band appears only when
                            // dateTile has five or more entries. Its caption is built from the
                            // fourth date.
                            default:
                                this.gridBand__o.Caption = dateTile[3] + "以后";
                                this.gridBand__o.Visible = true;
                                setColumnVisible("o", true);
                                break;
                        }
                    }
                    // The columns were re-shown in descending band order. Each visible column gets
                    // its saved VisibleIndex back, so the city columns keep the same left-to-right
                    // order as the master bands.
                    foreach (GridColumn item in gridView2.Columns)
                    {
                        if (item.Visible)
                            item.VisibleIndex = _gClmVsbIndx[item];
                    }
                }
            }
        }

        /// <summary>
        /// The sign gets a "1" appended before matching. "2" becomes "21", which matches
        /// colbgsumT21, colbgsumC21, colarrSumT21 and colarrSumC21. "o" becomes "o1", which matches
        /// the four total columns.
        /// </summary>
        private void setColumnVisible(string sign, bool visible)
        {
            sign += "1";
            foreach (GridColumn column in gridView2.Columns)
            {
                if (column.Name.Contains(sign))
                    column.Visible = visible;
            }
        }

        /// <summary>
        /// For each container it requires at least one checked CheckEdit. Otherwise it shows
        /// "&lt;Tag&gt;至少选择一项。" and returns MsgMethod.Alert's result as the check result.
        /// </summary>
        private bool checkQuery()
        {
            Func<Control[], bool> check = new Func<Control[], bool>((controls) =>
            {
                foreach (Control control in controls)
                {
                    if (null == control)
                        continue;
                    bool ckdAtLeastOnce = false;
                    foreach (Control item in control.Controls)
                    {
                        if (item.GetType().FullName.Contains(typeof(CheckEdit).FullName))
                        {
                            CheckEdit ck = (CheckEdit)item;
                            if (ck.Checked)
                                ckdAtLeastOnce = true;
                        }
                    }
                    if (!ckdAtLeastOnce)
                    {
                        return MsgMethod.Alert(control.Tag + "至少选择一项。");
                    }
                }
                return true;
            });
            return check(new Control[] { this.panelControl3 });
        }

        private void btn_SaveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        /// <summary>
        /// Re-runs the same query as the query button, including the vehicle-type check.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            query();
        }

        private void btn_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            // gridBand1.View is the banded master view. It is passed as a GridView, and the file
            // name is the form caption plus ".xls".
            CommonFunction.DGviewSave.SaveExcel(Text + ".xls", (GridView)gridBand1.View);
        }

        private void V_RptCustReceivable_Load(object sender, EventArgs e)
        {
            InitGridViewIndicator(this.bandedGridView1);
        }

        /// <summary>
        /// When a row is expanded, the city column width is recomputed and every master column
        /// width is copied onto the matching detail column, so the new detail rows line up.
        /// </summary>
        private void bandedGridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            this.ColumnWidthCgd(null);
            foreach (BandedGridColumn clmn in this.bandedGridView1.Columns)
            {
                this.ColumnWidthCgd(clmn);
            }
        }

        /// <summary>
        /// This handles band width changes. Resizing a band can change the widths of all columns
        /// under it, so every column is resynced instead of only one.
        /// </summary>
        private void bandedGridView1_ColumnWidthChanged(object sender, BandEventArgs e)
        {
            if (null == e)
                return;
            this.ColumnWidthCgd(null);
            foreach (BandedGridColumn clmn in this.bandedGridView1.Columns)
            {
                this.ColumnWidthCgd(clmn);
            }
        }

        /// <summary>
        /// A null argument sets colcity to the area band width minus 40. With the designed width of
        /// 140, colcity gets 100. Any other column copies its width to every detail column with the
        /// same FieldName. colbussinArea has no such match, so it changes nothing.
        /// </summary>
        private void ColumnWidthCgd(GridColumn clmn)
        {
            if (null == clmn || clmn.Equals(this.gridBand1))
                this.colcity.Width = (this.gridBand1.Width) - 40;
            else
            {
                foreach (GridColumn col in this.gridView2.Columns)
                {
                    if (col.FieldName.Equals(clmn.FieldName))
                    {
                        col.Width = clmn.Width;
                    }
                }
            }
        }

        /// <summary>
        /// This handles a single column resize and syncs only that column's detail counterpart.
        /// </summary>
        private void bandedGridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            this.ColumnWidthCgd(e.Column);
        }
    }
}
