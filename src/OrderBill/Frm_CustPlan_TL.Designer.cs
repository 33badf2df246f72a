// Designer piece of Frm_CustPlan_TL (missing from the first commit): the constructor, the controls the code uses and their layout.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.OrderBill
{
    partial class Frm_CustPlan_TL
    {
        public Frm_CustPlan_TL()
        {
            InitializeComponent();
            setDataSetsEnfore(this);
            EnterKeyForQuery(query, groupControl1, groupControl3);
            this.Load += (sender, e) => query();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bar_New;
        private DevExpress.XtraBars.BarButtonItem barDC_New_2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_bk;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Truck;
        private Services.MODEL.OrderBill.DataSet_CustPlan_Lable dataSet_bk;
        private Services.MODEL.Truck.DataSet_TransTruckInfo dataSet_Truck;
        private System.Windows.Forms.BindingSource binding_none_bk;
        private System.Windows.Forms.BindingSource binding_Truck_dc;
        private System.Windows.Forms.BindingSource binding_truck_dtl;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridControl_UnTruck_bk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_bk;
        private DevExpress.XtraGrid.GridControl gridControl_dc_m;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dc_m;
        private DevExpress.XtraGrid.GridControl gridControl_dc_dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dc_dtl;
        private MyselfFormsControl.PageControls pageControls_bk;
        private MyselfFormsControl.PageControls pageControls_dc;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_TYPE;
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_Frm;
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_To;
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BusinessType;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_OptSel;
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BillCustName;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_ACCT_COMPANY;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_INSTOCK_CODE;
        private System.Windows.Forms.TextBox TextBox_BK_InvNo_List;
        private System.Windows.Forms.TextBox TextBox_Recorder;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_Frm;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_To;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OPT_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TransName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OUT_STOCK;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime_Frm;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime_To;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar_New = new DevExpress.XtraBars.BarButtonItem();
            this.barDC_New_2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_bk = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Truck = new DevExpress.XtraTab.XtraTabPage();
            this.dataSet_bk = new Services.MODEL.OrderBill.DataSet_CustPlan_Lable();
            this.dataSet_Truck = new Services.MODEL.Truck.DataSet_TransTruckInfo();
            this.binding_none_bk = new System.Windows.Forms.BindingSource(this.components);
            this.binding_Truck_dc = new System.Windows.Forms.BindingSource(this.components);
            this.binding_truck_dtl = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.pageControls_bk = new MyselfFormsControl.PageControls();
            this.pageControls_dc = new MyselfFormsControl.PageControls();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1 / bar1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bar_New, this.barDC_New_2 });
            this.barManager1.MaxItemId = 2;
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.bar_New),
                new DevExpress.XtraBars.LinkPersistInfo(this.barDC_New_2) });
            this.bar1.Text = "Tools";
            this.bar_New.Caption = "新增订车";
            this.bar_New.Id = 0;
            this.bar_New.ImageIndex = 4;
            this.bar_New.Name = "bar_New";
            this.bar_New.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bar_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_New_plan_ItemClick);
            this.barDC_New_2.Caption = "第二程";
            this.barDC_New_2.Enabled = false;
            this.barDC_New_2.Id = 1;
            this.barDC_New_2.ImageIndex = 16;
            this.barDC_New_2.Name = "barDC_New_2";
            this.barDC_New_2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barDC_New_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDC_New_2_ItemClick);
            // 
            // data sets and binding sources
            // 
            this.dataSet_bk.DataSetName = "DataSet_CustPlan_Lable";
            this.dataSet_Truck.DataSetName = "DataSet_TransTruckInfo";
            this.binding_none_bk.DataSource = this.dataSet_bk;
            this.binding_none_bk.DataMember = "TB_CustBookingInfo";
            this.binding_Truck_dc.DataSource = this.dataSet_Truck;
            this.binding_Truck_dc.DataMember = "TB_TransTruckInfo";
            this.binding_truck_dtl.DataSource = this.dataSet_Truck;
            this.binding_truck_dtl.DataMember = "TB_TransTruckDet";
            // 
            // xtraTabControl1: 0 专车未订车, 1 专车订车
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage_bk, this.xtraTabPage_Truck });
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabPage_bk.Name = "xtraTabPage_bk";
            this.xtraTabPage_bk.Text = "专车未订车";
            this.xtraTabPage_Truck.Name = "xtraTabPage_Truck";
            this.xtraTabPage_Truck.Text = "专车订车";
            // 
            // groupControl1 / groupControl2: 未订车运单
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Height = 110;
            this.groupControl1.Text = "查询条件";
            Field(this.groupControl1, "运单号", out this.TextBox_BK_WB_NO, 0, 0);
            Field(this.groupControl1, "运单类型", out this.com_BK_TYPE, 1, 0);
            Field(this.groupControl1, "运单日期", out this.Date_BK_Date_Frm, 2, 0);
            Field(this.groupControl1, "至", out this.Date_BK_Date_To, 3, 0);
            Field(this.groupControl1, "业务类型", out this.com_BK_BusinessType, 4, 0);
            Field(this.groupControl1, "操作方式", out this.com_BK_OptSel, 0, 1);
            Field(this.groupControl1, "客户代码", out this.TextBox_BK_BillCustCode, 1, 1);
            Field(this.groupControl1, "结算客户", out this.com_BK_BillCustName, 2, 1);
            Field(this.groupControl1, "结算公司", out this.com_BK_ACCT_COMPANY, 3, 1);
            Field(this.groupControl1, "入库仓", out this.com_BK_INSTOCK_CODE, 4, 1);
            Field(this.groupControl1, "发票号", out this.TextBox_BK_InvNo_List, 0, 2);
            Field(this.groupControl1, "录入人", out this.TextBox_Recorder, 1, 2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Text = "专车未订车运单";
            Grid(this.groupControl2, out this.gridControl_UnTruck_bk, out this.gridView_bk, this.binding_none_bk,
                "BK_WB_NO", "运单号", "BK_TYPE", "运单类型", "BK_Date", "运单日期", "BK_BusinessType", "业务类型",
                "BK_OptSel", "操作方式", "BK_RP_OptSel", "提派方式", "BK_BillCustCode", "客户代码", "BK_BillCustName", "结算客户",
                "BK_ACCT_COMPANY", "结算公司", "BK_INSTOCK_CODE", "入库仓", "BK_BeginCity_Name", "起运城市", "BK_EndCity_Name", "目的城市",
                "BK_ShipperName", "发货人", "BK_ConsigneeName", "收货人", "BK_InvNo_List", "发票号", "BK_SUM_ITM_NAME", "货名",
                "BK_TOT_PCS", "件数", "BK_TOT_PLT", "板数", "BK_ToT_VOL", "体积", "BK_ToT_WT", "毛重",
                "BK_Rmk", "备注", "Recorder", "录入人", "RecordDate", "录入时间");
            this.gridControl_UnTruck_bk.DoubleClick += new System.EventHandler(this.gridControl_UnTruck_bk_DoubleClick);
            this.pageControls_bk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_bk.PagerValueChangedEvent += new MyselfFormsControl.PageControls.PagerValueChanged(this.pageControls2_PagerValueChangedEvent);
            this.groupControl2.Controls.Add(this.pageControls_bk);
            this.xtraTabPage_bk.Controls.Add(this.groupControl2);
            this.xtraTabPage_bk.Controls.Add(this.groupControl1);
            // 
            // groupControl3 / groupControl4 / groupControl5: 专车订车与其明细
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Height = 110;
            this.groupControl3.Text = "查询条件";
            Field(this.groupControl3, "订车单号", out this.TextBox_PC_NO, 0, 0);
            Field(this.groupControl3, "订车日期", out this.Date_PC_DATE_Frm, 1, 0);
            Field(this.groupControl3, "至", out this.Date_PC_DATE_To, 2, 0);
            Field(this.groupControl3, "操作类型", out this.Combox_PC_OPT_TYPE, 3, 0);
            Field(this.groupControl3, "起点", out this.Combox_PC_BeginName, 4, 0);
            Field(this.groupControl3, "中转地", out this.Combox_PC_TransName, 0, 1);
            Field(this.groupControl3, "终点", out this.Combox_PC_EndName, 1, 1);
            Field(this.groupControl3, "入库仓", out this.Combox_PC_IN_STOCK, 2, 1);
            Field(this.groupControl3, "出库仓", out this.Combox_PC_OUT_STOCK, 3, 1);
            Field(this.groupControl3, "计划发车", out this.Date_PC_Plan_StartDateTime_Frm, 0, 2);
            Field(this.groupControl3, "至", out this.Date_PC_Plan_StartDateTime_To, 1, 2);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Text = "专车订车";
            Grid(this.groupControl4, out this.gridControl_dc_m, out this.gridView_dc_m, this.binding_Truck_dc,
                "PC_NO", "订车单号", "PC_DATE", "订车日期", "PC_STATUS", "状态", "PC_NEXT_NO", "第二程单号",
                "PC_OPT_TYPE", "操作类型", "PC_TYPE", "订车类型", "PC_BeginName", "起点", "PC_TransName", "中转地",
                "PC_EndName", "终点", "PC_IN_STOCK", "入库仓", "PC_OUT_STOCK", "出库仓", "PC_Plan_StartDateTime", "计划发车时间",
                "PC_Plan_ArriveDateTime", "计划到达时间", "PC_PLAN_CarType", "计划车型", "PC_CARTYPE", "车型", "PC_CAR_NO", "车牌号",
                "PC_SJ_NAME", "司机", "PC_SJ_PHONE", "司机电话", "PC_VENNAME", "供应商", "PC_AMT", "运费", "PC_AMT_CCY", "币别",
                "PC_TOT_PCS", "件数", "PC_TOT_PLT", "板数", "PC_TOT_VOL", "体积", "PC_TOT_WT", "毛重",
                "PC_RMK", "备注", "Recorder", "录入人", "RecordDate", "录入时间");
            this.gridView_dc_m.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_dc_m_FocusedRowChanged);
            this.gridControl_dc_m.DoubleClick += new System.EventHandler(this.gridControl_dc_m_DoubleClick);
            this.pageControls_dc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageControls_dc.PagerChanged += new MyselfFormsControl.PageControls.ChangePagerEvent(this.pageControls_M_PagerChanged);
            this.groupControl4.Controls.Add(this.pageControls_dc);
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl5.Height = 180;
            this.groupControl5.Text = "订车运单";
            Grid(this.groupControl5, out this.gridControl_dc_dtl, out this.gridView_dc_dtl, this.binding_truck_dtl,
                "PC_NO", "订车单号", "PC_WB_NO", "运单号");
            this.gridControl_dc_dtl.DoubleClick += new System.EventHandler(this.gridControl_dc_dtl_DoubleClick);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl4);
            this.xtraTabPage_Truck.Controls.Add(this.splitterControl1);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl5);
            this.xtraTabPage_Truck.Controls.Add(this.groupControl3);
            // 
            // Frm_CustPlan_TL
            // 
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Frm_CustPlan_TL";
            this.Text = "专车订车";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 在查询面板第 row 行第 col 格放一个标签和它的编辑框
        /// </summary>
        private static void Field<T>(Control parent, string text, out T editor, int col, int row) where T : Control, new()
        {
            Label label = new Label();
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.SetBounds(4 + col * 190, 24 + row * 26, 62, 21);
            editor = new T();
            editor.SetBounds(68 + col * 190, 24 + row * 26, 118, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(editor);
        }

        /// <summary>
        /// 在 parent 中建立充满的网格：视图、数据源及依次显示的列(字段名、标题成对给出)
        /// </summary>
        private static void Grid(Control parent, out GridControl grid, out GridView view, BindingSource source, params string[] fieldsAndCaptions)
        {
            grid = new GridControl();
            view = new GridView();
            grid.BeginInit();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.DataSource = source;
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsBehavior.Editable = false;
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
                view.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
            grid.EndInit();
            parent.Controls.Add(grid);
        }
    }
}
