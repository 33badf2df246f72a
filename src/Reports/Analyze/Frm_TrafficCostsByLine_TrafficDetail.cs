/*
 * Shows transport dispatch rows returned by a caller-supplied SQL query in a grid for viewing. The
 * SQL constructor first runs the default constructor, which builds the dataset, binding source,
 * grid and columns. It then fetches the query result through the web service and merges the first
 * table into the typed dataset. The grid is bound to that dataset's TB_TransTruckInfo table
 * through binding_M, so merged rows appear without any further step. Only columns given a
 * VisibleIndex are shown at first; the rest stay hidden.
 */
#region
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Services.MODEL.Truck;
using Services.PUBLIC;
using Services.UI.CommonFunction;
#endregion

namespace Services.UI.Reports.Analyze
{
    public class Frm_TrafficCostsByLine_TrafficDetail : XtraFormSuper
    {
        /// <summary>
        /// Typed dataset that receives the merged query result; the grid reads it only through
        /// binding_M.
        /// </summary>
        private DataSetTB_TransTruckInfo dataSet_Main;
        /// <summary>
        /// Bound to the TB_TransTruckInfo member, so only rows in that exact table name reach the
        /// grid.
        /// </summary>
        private BindingSource binding_M;
        private GridControl gridControl_Pc;
        private GridView gridView1;
        private GridColumn col_PC_NO;
        /// <summary>
        /// Bound to VisitedState but never made visible, so it stays hidden unless shown through
        /// column customization.
        /// </summary>
        private GridColumn gridColumn95;
        private GridColumn col_PC_DATE;
        private GridColumn col_PC_LONG_SHORT;
        private GridColumn col_PC_OPT_TYPE;
        /// <summary>
        /// This is the only column not set to read-only, and its VisibleIndex of 0 puts it first.
        /// </summary>
        private GridColumn colPC_BussinType1;
        private GridColumn col_PC_TRUCK_TYPE;
        private GridColumn col_PC_TYPE;
        private GridColumn col_PC_HIGH_TYPE;
        private GridColumn col_PC_BeginName;
        private GridColumn col_PC_TransName;
        private GridColumn col_PC_EndName;
        private GridColumn col_PC_IN_STOCK;
        private GridColumn col_PC_OUT_STOCK;
        private GridColumn col_PC_Plan_StartDateTime;
        private GridColumn col_PC_Plan_ArriveDateTime;
        private GridColumn col_PC_PLAN_CarType;
        private GridColumn col_PC_StartDateTime;
        private GridColumn col_PC_ArriveDateTime;
        private GridColumn col_PC_VENCODE;
        private GridColumn col_PC_VENNAME;
        private GridColumn col_PC_QuoteCode;
        private GridColumn col_PC_PriceType;
        private GridColumn col_PC_Pay_CarType;
        private GridColumn col_PC_AMT;
        private GridColumn col_PC_AMT_CCY;
        private GridColumn col_PC_Addi_Amt;
        private GridColumn col_PC_Addi_Reason;
        private GridColumn col_PC_Unusual_Amt;
        private GridColumn col_PC_Unusual_Reason;
        private GridColumn col_PC_Oth_Amt;
        private GridColumn col_PC_Oth_Reason;
        private GridColumn col_PC_AMT_RATE;
        private GridColumn col_PC_AMT_RMB;
        private GridColumn col_PC_TOTAL_AMT_RMB;
        private GridColumn col_PC_DriverLoan;
        private GridColumn col_PC_DriverLoan_Amt;
        private GridColumn col_PC_DriverLoan_Reason;
        private GridColumn col_PC_CARTYPE;
        private GridColumn col_PC_CAR_SYS_CODE;
        private GridColumn col_PC_CAR_NO;
        private GridColumn col_PC_SJ_NAME;
        private GridColumn col_PC_SJ_PHONE;
        private GridColumn col_PC_OPT_Info;
        private GridColumn col_PC_InvNo_List;
        private GridColumn col_PC_TOTAL_SUMMARY;
        private GridColumn col_PC_TOT_PCS;
        private GridColumn col_PC_TOT_PLT;
        private GridColumn col_PC_TOT_CTN;
        private GridColumn col_PC_TOT_QTY;
        private GridColumn col_PC_TOT_VOL;
        private GridColumn col_PC_TOT_VOL_WT;
        private GridColumn col_PC_TOT_WT;
        private GridColumn col_PC_TOT_NT;
        private GridColumn col_PC_TOT_CHG_WT;
        private GridColumn col_PC_TOT_VALUE;
        private GridColumn col_PC_CCY_CODE;
        private GridColumn col_PC_RMK;
        private GridColumn col_PC_REGIST_NO;
        private GridColumn col_PC_STATUS;
        private GridColumn col_PC_OPT_CODE;
        private GridColumn col_Recorder;
        private GridColumn col_RecordDate;
        private GridColumn col_Modifier;
        private GridColumn col_ModifyDate;
        private GridColumn col_AP_SIGN_STATUS;
        private GridColumn col_AP_SIGN_NAME;
        private GridColumn col_AP_SIGN_DATE;
        private GridColumn col_AP_PERIOD;
        private GridColumn col_AP_STATUS;
        private GridColumn col_AP_NO;
        private System.ComponentModel.IContainer components = null;


        public Frm_TrafficCostsByLine_TrafficDetail()
        {
            InitializeComponent();
            // Called only after InitializeComponent, so the grid controls it receives already
            // exist.
            InitDGViewByForm(this);
        }

        /// <summary>
        /// The chained this() builds dataSet_Main before the merge below; without it the merge
        /// would hit a null field.
        /// </summary>
        public Frm_TrafficCostsByLine_TrafficDetail(string sql, string title)
            : this()
        {
            var ds = WebService.MainWebService.GetDataSetbysql(sql);
            // On an empty or null result nothing is merged, so the form opens with an empty grid
            // but still gets its title.
            if (DBMethod.IsNullOrEmpty(ds) == false)
            { 
                // Renaming is needed because Merge matches tables by name; under any other name
                // the rows would not land in the bound table.
                ds.Tables[0].TableName = "TB_TransTruckInfo";
                this.dataSet_Main.Merge(ds);
            }
            // Set last, so it replaces the design-time text even when no rows were loaded.
            this.Text = title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns binding_M, so disposing it releases the binding source as
                // well.
                components.Dispose();
            }              
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TrafficCostsByLine_TrafficDetail));
            this.dataSet_Main = new DataSetTB_TransTruckInfo();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl_Pc = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_PC_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_LONG_SHORT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_OPT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_BussinType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TRUCK_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_HIGH_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_BeginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TransName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_EndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_IN_STOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_OUT_STOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Plan_StartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Plan_ArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_PLAN_CarType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_StartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_ArriveDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VENCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_VENNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_QuoteCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Pay_CarType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT_CCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Addi_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Addi_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Unusual_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Unusual_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Oth_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_Oth_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_AMT_RMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOTAL_AMT_RMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DriverLoan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DriverLoan_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_DriverLoan_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CARTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CAR_SYS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CAR_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_SJ_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_SJ_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_OPT_Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_InvNo_List = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOTAL_SUMMARY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_PCS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_PLT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_CTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_VOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_VOL_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_CHG_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_TOT_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_CCY_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_RMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_REGIST_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PC_OPT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Recorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Modifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_SIGN_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_SIGN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_PERIOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AP_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Pc)).BeginInit();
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
            // dataSet_Main
            // 
            this.dataSet_Main.DataSetName = "DataSetTB_TransTruckInfo";
            this.dataSet_Main.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding_M
            // 
            this.binding_M.DataMember = "TB_TransTruckInfo";
            this.binding_M.DataSource = this.dataSet_Main;
            // 
            // gridControl_Pc
            // 
            this.gridControl_Pc.DataSource = this.binding_M;
            this.gridControl_Pc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Pc.EmbeddedNavigator.Name = "";
            this.gridControl_Pc.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Pc.MainView = this.gridView1;
            this.gridControl_Pc.Name = "gridControl_Pc";
            this.gridControl_Pc.Size = new System.Drawing.Size(802, 304);
            this.gridControl_Pc.TabIndex = 2;
            this.gridControl_Pc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_PC_NO,
            this.gridColumn95,
            this.col_PC_DATE,
            this.col_PC_LONG_SHORT,
            this.col_PC_OPT_TYPE,
            this.colPC_BussinType1,
            this.col_PC_TRUCK_TYPE,
            this.col_PC_TYPE,
            this.col_PC_HIGH_TYPE,
            this.col_PC_BeginName,
            this.col_PC_TransName,
            this.col_PC_EndName,
            this.col_PC_IN_STOCK,
            this.col_PC_OUT_STOCK,
            this.col_PC_Plan_StartDateTime,
            this.col_PC_Plan_ArriveDateTime,
            this.col_PC_PLAN_CarType,
            this.col_PC_StartDateTime,
            this.col_PC_ArriveDateTime,
            this.col_PC_VENCODE,
            this.col_PC_VENNAME,
            this.col_PC_QuoteCode,
            this.col_PC_PriceType,
            this.col_PC_Pay_CarType,
            this.col_PC_AMT,
            this.col_PC_AMT_CCY,
            this.col_PC_Addi_Amt,
            this.col_PC_Addi_Reason,
            this.col_PC_Unusual_Amt,
            this.col_PC_Unusual_Reason,
            this.col_PC_Oth_Amt,
            this.col_PC_Oth_Reason,
            this.col_PC_AMT_RATE,
            this.col_PC_AMT_RMB,
            this.col_PC_TOTAL_AMT_RMB,
            this.col_PC_DriverLoan,
            this.col_PC_DriverLoan_Amt,
            this.col_PC_DriverLoan_Reason,
            this.col_PC_CARTYPE,
            this.col_PC_CAR_SYS_CODE,
            this.col_PC_CAR_NO,
            this.col_PC_SJ_NAME,
            this.col_PC_SJ_PHONE,
            this.col_PC_OPT_Info,
            this.col_PC_InvNo_List,
            this.col_PC_TOTAL_SUMMARY,
            this.col_PC_TOT_PCS,
            this.col_PC_TOT_PLT,
            this.col_PC_TOT_CTN,
            this.col_PC_TOT_QTY,
            this.col_PC_TOT_VOL,
            this.col_PC_TOT_VOL_WT,
            this.col_PC_TOT_WT,
            this.col_PC_TOT_NT,
            this.col_PC_TOT_CHG_WT,
            this.col_PC_TOT_VALUE,
            this.col_PC_CCY_CODE,
            this.col_PC_RMK,
            this.col_PC_REGIST_NO,
            this.col_PC_STATUS,
            this.col_PC_OPT_CODE,
            this.col_Recorder,
            this.col_RecordDate,
            this.col_Modifier,
            this.col_ModifyDate,
            this.col_AP_SIGN_STATUS,
            this.col_AP_SIGN_NAME,
            this.col_AP_SIGN_DATE,
            this.col_AP_PERIOD,
            this.col_AP_STATUS,
            this.col_AP_NO});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(838, 283, 216, 201);
            this.gridView1.GridControl = this.gridControl_Pc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col_PC_NO
            // 
            this.col_PC_NO.Caption = "派车单号";
            this.col_PC_NO.FieldName = "PC_NO";
            this.col_PC_NO.Name = "col_PC_NO";
            this.col_PC_NO.OptionsColumn.ReadOnly = true;
            this.col_PC_NO.Visible = true;
            this.col_PC_NO.VisibleIndex = 1;
            this.col_PC_NO.Width = 70;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "网上询价状态";
            this.gridColumn95.FieldName = "VisitedState";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.ReadOnly = true;
            this.gridColumn95.Width = 95;
            // 
            // col_PC_DATE
            // 
            this.col_PC_DATE.Caption = "派车日期";
            this.col_PC_DATE.FieldName = "PC_DATE";
            this.col_PC_DATE.Name = "col_PC_DATE";
            this.col_PC_DATE.OptionsColumn.ReadOnly = true;
            this.col_PC_DATE.Visible = true;
            this.col_PC_DATE.VisibleIndex = 2;
            this.col_PC_DATE.Width = 70;
            // 
            // col_PC_LONG_SHORT
            // 
            this.col_PC_LONG_SHORT.Caption = "长/短调度类型";
            this.col_PC_LONG_SHORT.FieldName = "PC_LONG_SHORT";
            this.col_PC_LONG_SHORT.Name = "col_PC_LONG_SHORT";
            this.col_PC_LONG_SHORT.OptionsColumn.ReadOnly = true;
            this.col_PC_LONG_SHORT.Width = 99;
            // 
            // col_PC_OPT_TYPE
            // 
            this.col_PC_OPT_TYPE.Caption = "操作类型";
            this.col_PC_OPT_TYPE.FieldName = "PC_OPT_TYPE";
            this.col_PC_OPT_TYPE.Name = "col_PC_OPT_TYPE";
            this.col_PC_OPT_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_OPT_TYPE.Width = 70;
            // 
            // colPC_BussinType1
            // 
            this.colPC_BussinType1.Caption = "业务类型";
            this.colPC_BussinType1.FieldName = "PC_BussinType";
            this.colPC_BussinType1.Name = "colPC_BussinType1";
            this.colPC_BussinType1.Visible = true;
            this.colPC_BussinType1.VisibleIndex = 0;
            // 
            // col_PC_TRUCK_TYPE
            // 
            this.col_PC_TRUCK_TYPE.Caption = "车辆类型";
            this.col_PC_TRUCK_TYPE.FieldName = "PC_TRUCK_TYPE";
            this.col_PC_TRUCK_TYPE.Name = "col_PC_TRUCK_TYPE";
            this.col_PC_TRUCK_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_TRUCK_TYPE.Visible = true;
            this.col_PC_TRUCK_TYPE.VisibleIndex = 3;
            this.col_PC_TRUCK_TYPE.Width = 70;
            // 
            // col_PC_TYPE
            // 
            this.col_PC_TYPE.Caption = "派车类型";
            this.col_PC_TYPE.FieldName = "PC_TYPE";
            this.col_PC_TYPE.Name = "col_PC_TYPE";
            this.col_PC_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_TYPE.Width = 70;
            // 
            // col_PC_HIGH_TYPE
            // 
            this.col_PC_HIGH_TYPE.Caption = "高速要求";
            this.col_PC_HIGH_TYPE.FieldName = "PC_HIGH_TYPE";
            this.col_PC_HIGH_TYPE.Name = "col_PC_HIGH_TYPE";
            this.col_PC_HIGH_TYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_HIGH_TYPE.Visible = true;
            this.col_PC_HIGH_TYPE.VisibleIndex = 4;
            this.col_PC_HIGH_TYPE.Width = 70;
            // 
            // col_PC_BeginName
            // 
            this.col_PC_BeginName.Caption = "始发地";
            this.col_PC_BeginName.FieldName = "PC_BeginName";
            this.col_PC_BeginName.Name = "col_PC_BeginName";
            this.col_PC_BeginName.OptionsColumn.ReadOnly = true;
            this.col_PC_BeginName.Visible = true;
            this.col_PC_BeginName.VisibleIndex = 5;
            this.col_PC_BeginName.Width = 58;
            // 
            // col_PC_TransName
            // 
            this.col_PC_TransName.Caption = "中转地";
            this.col_PC_TransName.FieldName = "PC_TransName";
            this.col_PC_TransName.Name = "col_PC_TransName";
            this.col_PC_TransName.OptionsColumn.ReadOnly = true;
            this.col_PC_TransName.Visible = true;
            this.col_PC_TransName.VisibleIndex = 6;
            this.col_PC_TransName.Width = 58;
            // 
            // col_PC_EndName
            // 
            this.col_PC_EndName.Caption = "目的地";
            this.col_PC_EndName.FieldName = "PC_EndName";
            this.col_PC_EndName.Name = "col_PC_EndName";
            this.col_PC_EndName.OptionsColumn.ReadOnly = true;
            this.col_PC_EndName.Visible = true;
            this.col_PC_EndName.VisibleIndex = 7;
            this.col_PC_EndName.Width = 58;
            // 
            // col_PC_IN_STOCK
            // 
            this.col_PC_IN_STOCK.Caption = "收货仓库";
            this.col_PC_IN_STOCK.FieldName = "PC_IN_STOCK";
            this.col_PC_IN_STOCK.Name = "col_PC_IN_STOCK";
            this.col_PC_IN_STOCK.OptionsColumn.ReadOnly = true;
            this.col_PC_IN_STOCK.Visible = true;
            this.col_PC_IN_STOCK.VisibleIndex = 8;
            this.col_PC_IN_STOCK.Width = 70;
            // 
            // col_PC_OUT_STOCK
            // 
            this.col_PC_OUT_STOCK.Caption = "出货仓库";
            this.col_PC_OUT_STOCK.FieldName = "PC_OUT_STOCK";
            this.col_PC_OUT_STOCK.Name = "col_PC_OUT_STOCK";
            this.col_PC_OUT_STOCK.OptionsColumn.ReadOnly = true;
            this.col_PC_OUT_STOCK.Visible = true;
            this.col_PC_OUT_STOCK.VisibleIndex = 9;
            this.col_PC_OUT_STOCK.Width = 70;
            // 
            // col_PC_Plan_StartDateTime
            // 
            this.col_PC_Plan_StartDateTime.Caption = "要求发车时间";
            this.col_PC_Plan_StartDateTime.DisplayFormat.FormatString = "t";
            this.col_PC_Plan_StartDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_PC_Plan_StartDateTime.FieldName = "PC_Plan_StartDateTime";
            this.col_PC_Plan_StartDateTime.Name = "col_PC_Plan_StartDateTime";
            this.col_PC_Plan_StartDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_Plan_StartDateTime.Width = 94;
            // 
            // col_PC_Plan_ArriveDateTime
            // 
            this.col_PC_Plan_ArriveDateTime.Caption = "要求到达时间";
            this.col_PC_Plan_ArriveDateTime.DisplayFormat.FormatString = "t";
            this.col_PC_Plan_ArriveDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_PC_Plan_ArriveDateTime.FieldName = "PC_Plan_ArriveDateTime";
            this.col_PC_Plan_ArriveDateTime.Name = "col_PC_Plan_ArriveDateTime";
            this.col_PC_Plan_ArriveDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_Plan_ArriveDateTime.Width = 94;
            // 
            // col_PC_PLAN_CarType
            // 
            this.col_PC_PLAN_CarType.Caption = "订车车型";
            this.col_PC_PLAN_CarType.FieldName = "PC_PLAN_CarType";
            this.col_PC_PLAN_CarType.Name = "col_PC_PLAN_CarType";
            this.col_PC_PLAN_CarType.OptionsColumn.ReadOnly = true;
            this.col_PC_PLAN_CarType.Visible = true;
            this.col_PC_PLAN_CarType.VisibleIndex = 10;
            this.col_PC_PLAN_CarType.Width = 70;
            // 
            // col_PC_StartDateTime
            // 
            this.col_PC_StartDateTime.Caption = "实际发车时间";
            this.col_PC_StartDateTime.DisplayFormat.FormatString = "t";
            this.col_PC_StartDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_PC_StartDateTime.FieldName = "PC_StartDateTime";
            this.col_PC_StartDateTime.Name = "col_PC_StartDateTime";
            this.col_PC_StartDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_StartDateTime.Visible = true;
            this.col_PC_StartDateTime.VisibleIndex = 11;
            this.col_PC_StartDateTime.Width = 94;
            // 
            // col_PC_ArriveDateTime
            // 
            this.col_PC_ArriveDateTime.Caption = "实际到达时间";
            this.col_PC_ArriveDateTime.DisplayFormat.FormatString = "t";
            this.col_PC_ArriveDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_PC_ArriveDateTime.FieldName = "PC_ArriveDateTime";
            this.col_PC_ArriveDateTime.Name = "col_PC_ArriveDateTime";
            this.col_PC_ArriveDateTime.OptionsColumn.ReadOnly = true;
            this.col_PC_ArriveDateTime.Visible = true;
            this.col_PC_ArriveDateTime.VisibleIndex = 12;
            this.col_PC_ArriveDateTime.Width = 94;
            // 
            // col_PC_VENCODE
            // 
            this.col_PC_VENCODE.Caption = "运输供应商编码";
            this.col_PC_VENCODE.FieldName = "PC_VENCODE";
            this.col_PC_VENCODE.Name = "col_PC_VENCODE";
            this.col_PC_VENCODE.OptionsColumn.ReadOnly = true;
            this.col_PC_VENCODE.Width = 106;
            // 
            // col_PC_VENNAME
            // 
            this.col_PC_VENNAME.Caption = "运输供应商名称";
            this.col_PC_VENNAME.FieldName = "PC_VENNAME";
            this.col_PC_VENNAME.Name = "col_PC_VENNAME";
            this.col_PC_VENNAME.OptionsColumn.ReadOnly = true;
            this.col_PC_VENNAME.Visible = true;
            this.col_PC_VENNAME.VisibleIndex = 13;
            this.col_PC_VENNAME.Width = 106;
            // 
            // col_PC_QuoteCode
            // 
            this.col_PC_QuoteCode.Caption = "报价编号";
            this.col_PC_QuoteCode.FieldName = "PC_QuoteCode";
            this.col_PC_QuoteCode.Name = "col_PC_QuoteCode";
            this.col_PC_QuoteCode.OptionsColumn.ReadOnly = true;
            this.col_PC_QuoteCode.Width = 70;
            // 
            // col_PC_PriceType
            // 
            this.col_PC_PriceType.Caption = "报价类型";
            this.col_PC_PriceType.FieldName = "PC_PriceType";
            this.col_PC_PriceType.Name = "col_PC_PriceType";
            this.col_PC_PriceType.OptionsColumn.ReadOnly = true;
            this.col_PC_PriceType.Visible = true;
            this.col_PC_PriceType.VisibleIndex = 14;
            this.col_PC_PriceType.Width = 70;
            // 
            // col_PC_Pay_CarType
            // 
            this.col_PC_Pay_CarType.Caption = "结算车型";
            this.col_PC_Pay_CarType.FieldName = "PC_Pay_CarType";
            this.col_PC_Pay_CarType.Name = "col_PC_Pay_CarType";
            this.col_PC_Pay_CarType.OptionsColumn.ReadOnly = true;
            this.col_PC_Pay_CarType.Visible = true;
            this.col_PC_Pay_CarType.VisibleIndex = 15;
            this.col_PC_Pay_CarType.Width = 70;
            // 
            // col_PC_AMT
            // 
            this.col_PC_AMT.Caption = "运费金额";
            this.col_PC_AMT.FieldName = "PC_AMT";
            this.col_PC_AMT.Name = "col_PC_AMT";
            this.col_PC_AMT.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT.Visible = true;
            this.col_PC_AMT.VisibleIndex = 16;
            this.col_PC_AMT.Width = 70;
            // 
            // col_PC_AMT_CCY
            // 
            this.col_PC_AMT_CCY.Caption = "结算币种";
            this.col_PC_AMT_CCY.FieldName = "PC_AMT_CCY";
            this.col_PC_AMT_CCY.Name = "col_PC_AMT_CCY";
            this.col_PC_AMT_CCY.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT_CCY.Visible = true;
            this.col_PC_AMT_CCY.VisibleIndex = 17;
            this.col_PC_AMT_CCY.Width = 70;
            // 
            // col_PC_Addi_Amt
            // 
            this.col_PC_Addi_Amt.Caption = "运输补贴费用";
            this.col_PC_Addi_Amt.FieldName = "PC_Addi_Amt";
            this.col_PC_Addi_Amt.Name = "col_PC_Addi_Amt";
            this.col_PC_Addi_Amt.OptionsColumn.ReadOnly = true;
            this.col_PC_Addi_Amt.Visible = true;
            this.col_PC_Addi_Amt.VisibleIndex = 18;
            this.col_PC_Addi_Amt.Width = 94;
            // 
            // col_PC_Addi_Reason
            // 
            this.col_PC_Addi_Reason.Caption = "运输补贴费用说明";
            this.col_PC_Addi_Reason.FieldName = "PC_Addi_Reason";
            this.col_PC_Addi_Reason.Name = "col_PC_Addi_Reason";
            this.col_PC_Addi_Reason.OptionsColumn.ReadOnly = true;
            this.col_PC_Addi_Reason.Visible = true;
            this.col_PC_Addi_Reason.VisibleIndex = 19;
            this.col_PC_Addi_Reason.Width = 118;
            // 
            // col_PC_Unusual_Amt
            // 
            this.col_PC_Unusual_Amt.Caption = "异常费用";
            this.col_PC_Unusual_Amt.FieldName = "PC_Unusual_Amt";
            this.col_PC_Unusual_Amt.Name = "col_PC_Unusual_Amt";
            this.col_PC_Unusual_Amt.OptionsColumn.ReadOnly = true;
            this.col_PC_Unusual_Amt.Visible = true;
            this.col_PC_Unusual_Amt.VisibleIndex = 20;
            this.col_PC_Unusual_Amt.Width = 70;
            // 
            // col_PC_Unusual_Reason
            // 
            this.col_PC_Unusual_Reason.Caption = "异常费用说明";
            this.col_PC_Unusual_Reason.FieldName = "PC_Unusual_Reason";
            this.col_PC_Unusual_Reason.Name = "col_PC_Unusual_Reason";
            this.col_PC_Unusual_Reason.OptionsColumn.ReadOnly = true;
            this.col_PC_Unusual_Reason.Visible = true;
            this.col_PC_Unusual_Reason.VisibleIndex = 21;
            this.col_PC_Unusual_Reason.Width = 94;
            // 
            // col_PC_Oth_Amt
            // 
            this.col_PC_Oth_Amt.Caption = "代垫费用";
            this.col_PC_Oth_Amt.FieldName = "PC_Oth_Amt";
            this.col_PC_Oth_Amt.Name = "col_PC_Oth_Amt";
            this.col_PC_Oth_Amt.OptionsColumn.ReadOnly = true;
            this.col_PC_Oth_Amt.Visible = true;
            this.col_PC_Oth_Amt.VisibleIndex = 22;
            this.col_PC_Oth_Amt.Width = 70;
            // 
            // col_PC_Oth_Reason
            // 
            this.col_PC_Oth_Reason.Caption = "代垫费用说明";
            this.col_PC_Oth_Reason.FieldName = "PC_Oth_Reason";
            this.col_PC_Oth_Reason.Name = "col_PC_Oth_Reason";
            this.col_PC_Oth_Reason.OptionsColumn.ReadOnly = true;
            this.col_PC_Oth_Reason.Visible = true;
            this.col_PC_Oth_Reason.VisibleIndex = 23;
            this.col_PC_Oth_Reason.Width = 94;
            // 
            // col_PC_AMT_RATE
            // 
            this.col_PC_AMT_RATE.Caption = "换算汇率";
            this.col_PC_AMT_RATE.FieldName = "PC_AMT_RATE";
            this.col_PC_AMT_RATE.Name = "col_PC_AMT_RATE";
            this.col_PC_AMT_RATE.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT_RATE.Width = 70;
            // 
            // col_PC_AMT_RMB
            // 
            this.col_PC_AMT_RMB.Caption = "金额(RMB)";
            this.col_PC_AMT_RMB.FieldName = "PC_AMT_RMB";
            this.col_PC_AMT_RMB.Name = "col_PC_AMT_RMB";
            this.col_PC_AMT_RMB.OptionsColumn.ReadOnly = true;
            this.col_PC_AMT_RMB.Width = 79;
            // 
            // col_PC_TOTAL_AMT_RMB
            // 
            this.col_PC_TOTAL_AMT_RMB.Caption = "总计(RMB)";
            this.col_PC_TOTAL_AMT_RMB.FieldName = "PC_TOTAL_AMT_RMB";
            this.col_PC_TOTAL_AMT_RMB.Name = "col_PC_TOTAL_AMT_RMB";
            this.col_PC_TOTAL_AMT_RMB.OptionsColumn.ReadOnly = true;
            this.col_PC_TOTAL_AMT_RMB.Visible = true;
            this.col_PC_TOTAL_AMT_RMB.VisibleIndex = 24;
            this.col_PC_TOTAL_AMT_RMB.Width = 79;
            // 
            // col_PC_DriverLoan
            // 
            this.col_PC_DriverLoan.Caption = "司机借款";
            this.col_PC_DriverLoan.FieldName = "PC_DriverLoan";
            this.col_PC_DriverLoan.Name = "col_PC_DriverLoan";
            this.col_PC_DriverLoan.OptionsColumn.ReadOnly = true;
            this.col_PC_DriverLoan.Width = 70;
            // 
            // col_PC_DriverLoan_Amt
            // 
            this.col_PC_DriverLoan_Amt.Caption = "借款金额";
            this.col_PC_DriverLoan_Amt.FieldName = "PC_DriverLoan_Amt";
            this.col_PC_DriverLoan_Amt.Name = "col_PC_DriverLoan_Amt";
            this.col_PC_DriverLoan_Amt.OptionsColumn.ReadOnly = true;
            this.col_PC_DriverLoan_Amt.Visible = true;
            this.col_PC_DriverLoan_Amt.VisibleIndex = 25;
            this.col_PC_DriverLoan_Amt.Width = 70;
            // 
            // col_PC_DriverLoan_Reason
            // 
            this.col_PC_DriverLoan_Reason.Caption = "借款原因";
            this.col_PC_DriverLoan_Reason.FieldName = "PC_DriverLoan_Reason";
            this.col_PC_DriverLoan_Reason.Name = "col_PC_DriverLoan_Reason";
            this.col_PC_DriverLoan_Reason.OptionsColumn.ReadOnly = true;
            this.col_PC_DriverLoan_Reason.Visible = true;
            this.col_PC_DriverLoan_Reason.VisibleIndex = 26;
            this.col_PC_DriverLoan_Reason.Width = 70;
            // 
            // col_PC_CARTYPE
            // 
            this.col_PC_CARTYPE.Caption = "车型";
            this.col_PC_CARTYPE.FieldName = "PC_CARTYPE";
            this.col_PC_CARTYPE.Name = "col_PC_CARTYPE";
            this.col_PC_CARTYPE.OptionsColumn.ReadOnly = true;
            this.col_PC_CARTYPE.Width = 46;
            // 
            // col_PC_CAR_SYS_CODE
            // 
            this.col_PC_CAR_SYS_CODE.Caption = "车辆系统编码";
            this.col_PC_CAR_SYS_CODE.FieldName = "PC_CAR_SYS_CODE";
            this.col_PC_CAR_SYS_CODE.Name = "col_PC_CAR_SYS_CODE";
            this.col_PC_CAR_SYS_CODE.OptionsColumn.ReadOnly = true;
            this.col_PC_CAR_SYS_CODE.Width = 94;
            // 
            // col_PC_CAR_NO
            // 
            this.col_PC_CAR_NO.Caption = "车牌号码";
            this.col_PC_CAR_NO.FieldName = "PC_CAR_NO";
            this.col_PC_CAR_NO.Name = "col_PC_CAR_NO";
            this.col_PC_CAR_NO.OptionsColumn.ReadOnly = true;
            this.col_PC_CAR_NO.Visible = true;
            this.col_PC_CAR_NO.VisibleIndex = 27;
            this.col_PC_CAR_NO.Width = 70;
            // 
            // col_PC_SJ_NAME
            // 
            this.col_PC_SJ_NAME.Caption = "司机姓名";
            this.col_PC_SJ_NAME.FieldName = "PC_SJ_NAME";
            this.col_PC_SJ_NAME.Name = "col_PC_SJ_NAME";
            this.col_PC_SJ_NAME.OptionsColumn.ReadOnly = true;
            this.col_PC_SJ_NAME.Visible = true;
            this.col_PC_SJ_NAME.VisibleIndex = 28;
            this.col_PC_SJ_NAME.Width = 70;
            // 
            // col_PC_SJ_PHONE
            // 
            this.col_PC_SJ_PHONE.Caption = "司机电话";
            this.col_PC_SJ_PHONE.FieldName = "PC_SJ_PHONE";
            this.col_PC_SJ_PHONE.Name = "col_PC_SJ_PHONE";
            this.col_PC_SJ_PHONE.OptionsColumn.ReadOnly = true;
            this.col_PC_SJ_PHONE.Visible = true;
            this.col_PC_SJ_PHONE.VisibleIndex = 29;
            this.col_PC_SJ_PHONE.Width = 70;
            // 
            // col_PC_OPT_Info
            // 
            this.col_PC_OPT_Info.Caption = "操作要求";
            this.col_PC_OPT_Info.FieldName = "PC_OPT_Info";
            this.col_PC_OPT_Info.Name = "col_PC_OPT_Info";
            this.col_PC_OPT_Info.OptionsColumn.ReadOnly = true;
            this.col_PC_OPT_Info.Width = 70;
            // 
            // col_PC_InvNo_List
            // 
            this.col_PC_InvNo_List.Caption = "发票号码清单";
            this.col_PC_InvNo_List.FieldName = "PC_InvNo_List";
            this.col_PC_InvNo_List.Name = "col_PC_InvNo_List";
            this.col_PC_InvNo_List.OptionsColumn.ReadOnly = true;
            this.col_PC_InvNo_List.Width = 94;
            // 
            // col_PC_TOTAL_SUMMARY
            // 
            this.col_PC_TOTAL_SUMMARY.Caption = "汇总摘要信息";
            this.col_PC_TOTAL_SUMMARY.FieldName = "PC_TOTAL_SUMMARY";
            this.col_PC_TOTAL_SUMMARY.Name = "col_PC_TOTAL_SUMMARY";
            this.col_PC_TOTAL_SUMMARY.OptionsColumn.ReadOnly = true;
            this.col_PC_TOTAL_SUMMARY.Visible = true;
            this.col_PC_TOTAL_SUMMARY.VisibleIndex = 30;
            this.col_PC_TOTAL_SUMMARY.Width = 94;
            // 
            // col_PC_TOT_PCS
            // 
            this.col_PC_TOT_PCS.Caption = "总件数";
            this.col_PC_TOT_PCS.FieldName = "PC_TOT_PCS";
            this.col_PC_TOT_PCS.Name = "col_PC_TOT_PCS";
            this.col_PC_TOT_PCS.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_PCS.Width = 58;
            // 
            // col_PC_TOT_PLT
            // 
            this.col_PC_TOT_PLT.Caption = "总板数";
            this.col_PC_TOT_PLT.FieldName = "PC_TOT_PLT";
            this.col_PC_TOT_PLT.Name = "col_PC_TOT_PLT";
            this.col_PC_TOT_PLT.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_PLT.Width = 58;
            // 
            // col_PC_TOT_CTN
            // 
            this.col_PC_TOT_CTN.Caption = "总箱数";
            this.col_PC_TOT_CTN.FieldName = "PC_TOT_CTN";
            this.col_PC_TOT_CTN.Name = "col_PC_TOT_CTN";
            this.col_PC_TOT_CTN.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_CTN.Width = 58;
            // 
            // col_PC_TOT_QTY
            // 
            this.col_PC_TOT_QTY.Caption = "总个数";
            this.col_PC_TOT_QTY.FieldName = "PC_TOT_QTY";
            this.col_PC_TOT_QTY.Name = "col_PC_TOT_QTY";
            this.col_PC_TOT_QTY.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_QTY.Width = 58;
            // 
            // col_PC_TOT_VOL
            // 
            this.col_PC_TOT_VOL.Caption = "总体积";
            this.col_PC_TOT_VOL.FieldName = "PC_TOT_VOL";
            this.col_PC_TOT_VOL.Name = "col_PC_TOT_VOL";
            this.col_PC_TOT_VOL.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_VOL.Width = 58;
            // 
            // col_PC_TOT_VOL_WT
            // 
            this.col_PC_TOT_VOL_WT.Caption = "总材重";
            this.col_PC_TOT_VOL_WT.FieldName = "PC_TOT_VOL_WT";
            this.col_PC_TOT_VOL_WT.Name = "col_PC_TOT_VOL_WT";
            this.col_PC_TOT_VOL_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_VOL_WT.Width = 58;
            // 
            // col_PC_TOT_WT
            // 
            this.col_PC_TOT_WT.Caption = "总毛重";
            this.col_PC_TOT_WT.FieldName = "PC_TOT_WT";
            this.col_PC_TOT_WT.Name = "col_PC_TOT_WT";
            this.col_PC_TOT_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_WT.Width = 58;
            // 
            // col_PC_TOT_NT
            // 
            this.col_PC_TOT_NT.Caption = "总净重";
            this.col_PC_TOT_NT.FieldName = "PC_TOT_NT";
            this.col_PC_TOT_NT.Name = "col_PC_TOT_NT";
            this.col_PC_TOT_NT.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_NT.Width = 58;
            // 
            // col_PC_TOT_CHG_WT
            // 
            this.col_PC_TOT_CHG_WT.Caption = "计费重量";
            this.col_PC_TOT_CHG_WT.FieldName = "PC_TOT_CHG_WT";
            this.col_PC_TOT_CHG_WT.Name = "col_PC_TOT_CHG_WT";
            this.col_PC_TOT_CHG_WT.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_CHG_WT.Width = 70;
            // 
            // col_PC_TOT_VALUE
            // 
            this.col_PC_TOT_VALUE.Caption = "货值";
            this.col_PC_TOT_VALUE.FieldName = "PC_TOT_VALUE";
            this.col_PC_TOT_VALUE.Name = "col_PC_TOT_VALUE";
            this.col_PC_TOT_VALUE.OptionsColumn.ReadOnly = true;
            this.col_PC_TOT_VALUE.Width = 46;
            // 
            // col_PC_CCY_CODE
            // 
            this.col_PC_CCY_CODE.Caption = "币种";
            this.col_PC_CCY_CODE.FieldName = "PC_CCY_CODE";
            this.col_PC_CCY_CODE.Name = "col_PC_CCY_CODE";
            this.col_PC_CCY_CODE.OptionsColumn.ReadOnly = true;
            this.col_PC_CCY_CODE.Width = 46;
            // 
            // col_PC_RMK
            // 
            this.col_PC_RMK.Caption = "备注";
            this.col_PC_RMK.FieldName = "PC_RMK";
            this.col_PC_RMK.Name = "col_PC_RMK";
            this.col_PC_RMK.OptionsColumn.ReadOnly = true;
            this.col_PC_RMK.Visible = true;
            this.col_PC_RMK.VisibleIndex = 31;
            this.col_PC_RMK.Width = 46;
            // 
            // col_PC_REGIST_NO
            // 
            this.col_PC_REGIST_NO.Caption = "入仓登记号";
            this.col_PC_REGIST_NO.FieldName = "PC_REGIST_NO";
            this.col_PC_REGIST_NO.Name = "col_PC_REGIST_NO";
            this.col_PC_REGIST_NO.OptionsColumn.ReadOnly = true;
            this.col_PC_REGIST_NO.Width = 82;
            // 
            // col_PC_STATUS
            // 
            this.col_PC_STATUS.Caption = "派车状态";
            this.col_PC_STATUS.FieldName = "PC_STATUS";
            this.col_PC_STATUS.Name = "col_PC_STATUS";
            this.col_PC_STATUS.OptionsColumn.ReadOnly = true;
            this.col_PC_STATUS.Width = 70;
            // 
            // col_PC_OPT_CODE
            // 
            this.col_PC_OPT_CODE.Caption = "派车单位";
            this.col_PC_OPT_CODE.FieldName = "PC_OPT_CODE";
            this.col_PC_OPT_CODE.Name = "col_PC_OPT_CODE";
            this.col_PC_OPT_CODE.OptionsColumn.ReadOnly = true;
            this.col_PC_OPT_CODE.Width = 70;
            // 
            // col_Recorder
            // 
            this.col_Recorder.Caption = "录入人";
            this.col_Recorder.FieldName = "Recorder";
            this.col_Recorder.Name = "col_Recorder";
            this.col_Recorder.OptionsColumn.ReadOnly = true;
            this.col_Recorder.Width = 58;
            // 
            // col_RecordDate
            // 
            this.col_RecordDate.Caption = "录入时间";
            this.col_RecordDate.FieldName = "RecordDate";
            this.col_RecordDate.Name = "col_RecordDate";
            this.col_RecordDate.OptionsColumn.ReadOnly = true;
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
            // col_AP_SIGN_STATUS
            // 
            this.col_AP_SIGN_STATUS.Caption = "结算审核状态";
            this.col_AP_SIGN_STATUS.FieldName = "AP_SIGN_STATUS";
            this.col_AP_SIGN_STATUS.Name = "col_AP_SIGN_STATUS";
            this.col_AP_SIGN_STATUS.OptionsColumn.ReadOnly = true;
            this.col_AP_SIGN_STATUS.Width = 94;
            // 
            // col_AP_SIGN_NAME
            // 
            this.col_AP_SIGN_NAME.Caption = "结算审核人";
            this.col_AP_SIGN_NAME.FieldName = "AP_SIGN_NAME";
            this.col_AP_SIGN_NAME.Name = "col_AP_SIGN_NAME";
            this.col_AP_SIGN_NAME.OptionsColumn.ReadOnly = true;
            this.col_AP_SIGN_NAME.Width = 82;
            // 
            // col_AP_SIGN_DATE
            // 
            this.col_AP_SIGN_DATE.Caption = "结算审核时间";
            this.col_AP_SIGN_DATE.FieldName = "AP_SIGN_DATE";
            this.col_AP_SIGN_DATE.Name = "col_AP_SIGN_DATE";
            this.col_AP_SIGN_DATE.OptionsColumn.ReadOnly = true;
            this.col_AP_SIGN_DATE.Width = 94;
            // 
            // col_AP_PERIOD
            // 
            this.col_AP_PERIOD.Caption = "结算帐期";
            this.col_AP_PERIOD.FieldName = "AP_PERIOD";
            this.col_AP_PERIOD.Name = "col_AP_PERIOD";
            this.col_AP_PERIOD.OptionsColumn.ReadOnly = true;
            this.col_AP_PERIOD.Width = 70;
            // 
            // col_AP_STATUS
            // 
            this.col_AP_STATUS.Caption = "结算状态";
            this.col_AP_STATUS.FieldName = "AP_STATUS";
            this.col_AP_STATUS.Name = "col_AP_STATUS";
            this.col_AP_STATUS.OptionsColumn.ReadOnly = true;
            this.col_AP_STATUS.Width = 70;
            // 
            // col_AP_NO
            // 
            this.col_AP_NO.Caption = "结算单号";
            this.col_AP_NO.FieldName = "AP_NO";
            this.col_AP_NO.Name = "col_AP_NO";
            this.col_AP_NO.OptionsColumn.ReadOnly = true;
            this.col_AP_NO.Width = 70;
            // 
            // Frm_TrafficCostsByLine_TrafficDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 304);
            this.Controls.Add(this.gridControl_Pc);
            this.Name = "Frm_TrafficCostsByLine_TrafficDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Frm_TrafficCostsByLine_TrafficDetail";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binding_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Pc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
