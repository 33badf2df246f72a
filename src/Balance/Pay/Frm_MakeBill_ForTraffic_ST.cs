/*
 * A DevExpress WinForms screen that turns dispatch rows passed in by the caller into one payable
 * statement row per distinct first-car plate and saves them through a server call. The constructor
 * copies the rows into V_TransTruckInfo_PayForFee. Load fills the year and month pickers and a
 * list of fee months. Picking a full year-month first asks the server whether any listed plate
 * already has a bill for that period, then computes. Ticking fee months fetches TB_TruckManageFee
 * rows and recomputes. computeMonthBill_ST rebuilds T_AttemBlanceBill_ST from both tables, the
 * remark box writes into a lone bill row, and Save sends the whole dataset.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Services.MODEL.Balance.Pay;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// Three bindings (bill, dispatch detail and management fee) all point at the one dataSet_Data,
    /// so every computation reads and writes that shared dataset.
    /// </summary>
    public class Frm_MakeBill_ForTraffic_ST : XtraFormSuper
    {
        #region 窗体设计器代码
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.BindingSource binding_PC;
        /// <summary>
        /// Holds dispatch rows, fetched management fees and computed bill rows; the grids only
        /// display it.
        /// </summary>
        private DataSetTransTruckInfo_PayForFee dataSet_Data;
        private DevExpress.XtraGrid.GridControl gridControl_M;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatchingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceCarTpye;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colDriver;
        private DevExpress.XtraGrid.Columns.GridColumn colVehicleManageType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFee;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_DriverLoan;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        /// <summary>
        /// Year picker; it and comboBox_Range_M share one TextChanged handler, so a change to
        /// either re-runs the duplicate check and the computation.
        /// </summary>
        private ComboBoxEdit comboBox_Range_Y;
        private LabelControl labelControl3;
        private System.Windows.Forms.BindingSource binding_Bill;
        private ComboBoxEdit comboBox_Range_M;
        private LabelControl labelControl14;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource binding_ManagerFee;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_YYMM;
        private DevExpress.XtraGrid.Columns.GridColumn colCar_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_CCY;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_AMT_RMB;
        private DevExpress.XtraGrid.Columns.GridColumn colCOST_RMK;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_Year;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_Month;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_TransCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_TransAdditiveCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_TransUnusualCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_DriverAnotherCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_DriverLoanCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_Remk;
        private DevExpress.XtraGrid.Columns.GridColumn colValueSum;
        private DevExpress.XtraGrid.Columns.GridColumn colAppCheckMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colAppWriteoffMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colAmerceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRecMoneyRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCarNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colTranOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOilCardMony;
        private DevExpress.XtraGrid.Columns.GridColumn colOilCardAward;
        private DevExpress.XtraGrid.Columns.GridColumn colOilCardConsume;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_ManagerCharge;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn colBill_Money;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_BeginName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_EndName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_CARTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Addi_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Addi_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Unusual_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Unusual_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Oth_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Oth_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn colVeh_Owner_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colAppWriteoffRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colOilCardAwardRemark;
        private PanelControl panelControl1;
        private SplitterControl splitterControl1;
        private PanelControl panelControl2;
        /// <summary>
        /// Fee months to deduct; each tick or untick refetches fees and recomputes the bill.
        /// </summary>
        private CheckedListBoxControl checkedListBoxControl_mf;
        private LabelControl labelControl1;

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the events the logic relies on: both period combos go to comboBox_CCY_TextChanged,
        /// the fee month list to checkedListBoxControl_mf_ItemCheck, the remark box's Leave to
        /// richTextBox1_Leave, and form Load to InitControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_MakeBill_ForTraffic_ST));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.binding_Bill = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_Data = new Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBill_Year = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_Month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_TransCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_TransAdditiveCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_TransUnusualCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_DriverAnotherCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_DriverLoanCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_ManagerCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_Remk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppCheckMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppWriteoffMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmerceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecMoneyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCarNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOilCardMony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOilCardAward = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOilCardConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBill_Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppWriteoffRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOilCardAwardRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxControl_mf = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox_Range_Y = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBox_Range_M = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_M = new DevExpress.XtraGrid.GridControl();
            this.binding_PC = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDispatchingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceCarTpye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehicleManageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_DriverLoan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_BeginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_EndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_CARTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Addi_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Addi_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Unusual_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Unusual_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Oth_Amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC_Oth_Reason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeh_Owner_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.binding_ManagerFee = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCOST_YYMM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCar_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_CCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_AMT_RMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOST_RMK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_Bill).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet_Data).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.checkedListBoxControl_mf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBox_Range_Y.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBox_Range_M.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControl_M).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_PC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_ManagerFee).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1160, 243);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "账单内容";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.binding_Bill;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 115);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1156, 126);
            this.gridControl1.TabIndex = 161;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // binding_Bill
            // 
            this.binding_Bill.DataMember = "T_AttemBlanceBill_ST";
            this.binding_Bill.DataSource = this.dataSet_Data;
            // 
            // dataSet_Data
            // 
            this.dataSet_Data.DataSetName = "DataSetTB_TransTruckInfo";
            this.dataSet_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBill_Year,
            this.colBill_Month,
            this.colBill_TransCharge,
            this.colBill_TransAdditiveCharge,
            this.colBill_TransUnusualCharge,
            this.colBill_DriverAnotherCharge,
            this.colBill_DriverLoanCharge,
            this.colBill_ManagerCharge,
            this.colBill_Remk,
            this.colValueSum,
            this.colAppCheckMoney,
            this.colAppWriteoffMoney,
            this.colAmerceMoney,
            this.colRecMoneyRemark,
            this.colFirstCarNumber1,
            this.colTranOwner,
            this.colOilCardMony,
            this.colOilCardAward,
            this.colOilCardConsume,
            this.colBill_Money,
            this.colAppWriteoffRemark,
            this.colOilCardAwardRemark});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colBill_Year
            // 
            this.colBill_Year.Caption = "结算年份";
            this.colBill_Year.FieldName = "Bill_Year";
            this.colBill_Year.Name = "colBill_Year";
            this.colBill_Year.Visible = true;
            this.colBill_Year.VisibleIndex = 0;
            this.colBill_Year.Width = 70;
            // 
            // colBill_Month
            // 
            this.colBill_Month.Caption = "结算月份";
            this.colBill_Month.FieldName = "Bill_Month";
            this.colBill_Month.Name = "colBill_Month";
            this.colBill_Month.Visible = true;
            this.colBill_Month.VisibleIndex = 1;
            this.colBill_Month.Width = 70;
            // 
            // colBill_TransCharge
            // 
            this.colBill_TransCharge.Caption = "运费";
            this.colBill_TransCharge.FieldName = "Bill_TransCharge";
            this.colBill_TransCharge.Name = "colBill_TransCharge";
            this.colBill_TransCharge.Visible = true;
            this.colBill_TransCharge.VisibleIndex = 4;
            this.colBill_TransCharge.Width = 46;
            // 
            // colBill_TransAdditiveCharge
            // 
            this.colBill_TransAdditiveCharge.Caption = "运输补贴费用";
            this.colBill_TransAdditiveCharge.FieldName = "Bill_TransAdditiveCharge";
            this.colBill_TransAdditiveCharge.Name = "colBill_TransAdditiveCharge";
            this.colBill_TransAdditiveCharge.Visible = true;
            this.colBill_TransAdditiveCharge.VisibleIndex = 5;
            this.colBill_TransAdditiveCharge.Width = 94;
            // 
            // colBill_TransUnusualCharge
            // 
            this.colBill_TransUnusualCharge.Caption = "异常费用";
            this.colBill_TransUnusualCharge.FieldName = "Bill_TransUnusualCharge";
            this.colBill_TransUnusualCharge.Name = "colBill_TransUnusualCharge";
            this.colBill_TransUnusualCharge.Visible = true;
            this.colBill_TransUnusualCharge.VisibleIndex = 6;
            this.colBill_TransUnusualCharge.Width = 70;
            // 
            // colBill_DriverAnotherCharge
            // 
            this.colBill_DriverAnotherCharge.Caption = "司机代垫费用";
            this.colBill_DriverAnotherCharge.FieldName = "Bill_DriverAnotherCharge";
            this.colBill_DriverAnotherCharge.Name = "colBill_DriverAnotherCharge";
            this.colBill_DriverAnotherCharge.Visible = true;
            this.colBill_DriverAnotherCharge.VisibleIndex = 7;
            this.colBill_DriverAnotherCharge.Width = 94;
            // 
            // colBill_DriverLoanCharge
            // 
            this.colBill_DriverLoanCharge.Caption = "司机借款金额";
            this.colBill_DriverLoanCharge.FieldName = "Bill_DriverLoanCharge";
            this.colBill_DriverLoanCharge.Name = "colBill_DriverLoanCharge";
            this.colBill_DriverLoanCharge.Visible = true;
            this.colBill_DriverLoanCharge.VisibleIndex = 9;
            this.colBill_DriverLoanCharge.Width = 94;
            // 
            // colBill_ManagerCharge
            // 
            this.colBill_ManagerCharge.Caption = "管理费用";
            this.colBill_ManagerCharge.FieldName = "Bill_ManagerCharge";
            this.colBill_ManagerCharge.Name = "colBill_ManagerCharge";
            this.colBill_ManagerCharge.Visible = true;
            this.colBill_ManagerCharge.VisibleIndex = 16;
            this.colBill_ManagerCharge.Width = 70;
            // 
            // colBill_Remk
            // 
            this.colBill_Remk.Caption = "备注";
            this.colBill_Remk.FieldName = "Bill_Remk";
            this.colBill_Remk.Name = "colBill_Remk";
            this.colBill_Remk.Visible = true;
            this.colBill_Remk.VisibleIndex = 21;
            this.colBill_Remk.Width = 46;
            // 
            // colValueSum
            // 
            this.colValueSum.Caption = "实际业务产值";
            this.colValueSum.DisplayFormat.FormatString = "#####0.00";
            this.colValueSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueSum.FieldName = "ValueSum";
            this.colValueSum.Name = "colValueSum";
            this.colValueSum.Visible = true;
            this.colValueSum.VisibleIndex = 8;
            this.colValueSum.Width = 94;
            // 
            // colAppCheckMoney
            // 
            this.colAppCheckMoney.Caption = "应付报销金额";
            this.colAppCheckMoney.DisplayFormat.FormatString = "#####0.00";
            this.colAppCheckMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAppCheckMoney.FieldName = "AppCheckMoney";
            this.colAppCheckMoney.Name = "colAppCheckMoney";
            this.colAppCheckMoney.Visible = true;
            this.colAppCheckMoney.VisibleIndex = 20;
            this.colAppCheckMoney.Width = 94;
            // 
            // colAppWriteoffMoney
            // 
            this.colAppWriteoffMoney.Caption = "应付提成金额";
            this.colAppWriteoffMoney.DisplayFormat.FormatString = "#####0.00";
            this.colAppWriteoffMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAppWriteoffMoney.FieldName = "AppWriteoffMoney";
            this.colAppWriteoffMoney.Name = "colAppWriteoffMoney";
            this.colAppWriteoffMoney.Visible = true;
            this.colAppWriteoffMoney.VisibleIndex = 18;
            this.colAppWriteoffMoney.Width = 94;
            // 
            // colAmerceMoney
            // 
            this.colAmerceMoney.Caption = "扣款";
            this.colAmerceMoney.FieldName = "AmerceMoney";
            this.colAmerceMoney.Name = "colAmerceMoney";
            this.colAmerceMoney.Visible = true;
            this.colAmerceMoney.VisibleIndex = 10;
            this.colAmerceMoney.Width = 46;
            // 
            // colRecMoneyRemark
            // 
            this.colRecMoneyRemark.Caption = "扣款备注";
            this.colRecMoneyRemark.FieldName = "RecMoneyRemark";
            this.colRecMoneyRemark.Name = "colRecMoneyRemark";
            this.colRecMoneyRemark.Visible = true;
            this.colRecMoneyRemark.VisibleIndex = 11;
            this.colRecMoneyRemark.Width = 70;
            // 
            // colFirstCarNumber1
            // 
            this.colFirstCarNumber1.Caption = "车牌";
            this.colFirstCarNumber1.FieldName = "FirstCarNumber";
            this.colFirstCarNumber1.Name = "colFirstCarNumber1";
            this.colFirstCarNumber1.Visible = true;
            this.colFirstCarNumber1.VisibleIndex = 2;
            this.colFirstCarNumber1.Width = 46;
            // 
            // colTranOwner
            // 
            this.colTranOwner.Caption = "车主";
            this.colTranOwner.FieldName = "TranOwner";
            this.colTranOwner.Name = "colTranOwner";
            this.colTranOwner.Visible = true;
            this.colTranOwner.VisibleIndex = 3;
            this.colTranOwner.Width = 46;
            // 
            // colOilCardMony
            // 
            this.colOilCardMony.Caption = "油卡充值金额";
            this.colOilCardMony.DisplayFormat.FormatString = "#####0.00";
            this.colOilCardMony.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOilCardMony.FieldName = "OilCardMony";
            this.colOilCardMony.Name = "colOilCardMony";
            this.colOilCardMony.Visible = true;
            this.colOilCardMony.VisibleIndex = 12;
            this.colOilCardMony.Width = 94;
            // 
            // colOilCardAward
            // 
            this.colOilCardAward.Caption = "油卡奖罚金额";
            this.colOilCardAward.DisplayFormat.FormatString = "#####0.00";
            this.colOilCardAward.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOilCardAward.FieldName = "OilCardAward";
            this.colOilCardAward.Name = "colOilCardAward";
            this.colOilCardAward.Visible = true;
            this.colOilCardAward.VisibleIndex = 14;
            this.colOilCardAward.Width = 94;
            // 
            // colOilCardConsume
            // 
            this.colOilCardConsume.Caption = "油卡消费金额";
            this.colOilCardConsume.DisplayFormat.FormatString = "#####0.00";
            this.colOilCardConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOilCardConsume.FieldName = "OilCardConsume";
            this.colOilCardConsume.Name = "colOilCardConsume";
            this.colOilCardConsume.Visible = true;
            this.colOilCardConsume.VisibleIndex = 13;
            this.colOilCardConsume.Width = 94;
            // 
            // colBill_Money
            // 
            this.colBill_Money.Caption = "帐单金额";
            this.colBill_Money.DisplayFormat.FormatString = "#####0.00";
            this.colBill_Money.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBill_Money.FieldName = "Bill_Money";
            this.colBill_Money.Name = "colBill_Money";
            this.colBill_Money.Visible = true;
            this.colBill_Money.VisibleIndex = 17;
            this.colBill_Money.Width = 70;
            // 
            // colAppWriteoffRemark
            // 
            this.colAppWriteoffRemark.Caption = "提成说明";
            this.colAppWriteoffRemark.FieldName = "AppWriteoffRemark";
            this.colAppWriteoffRemark.Name = "colAppWriteoffRemark";
            this.colAppWriteoffRemark.Visible = true;
            this.colAppWriteoffRemark.VisibleIndex = 19;
            this.colAppWriteoffRemark.Width = 70;
            // 
            // colOilCardAwardRemark
            // 
            this.colOilCardAwardRemark.Caption = "油卡奖罚说明";
            this.colOilCardAwardRemark.FieldName = "OilCardAwardRemark";
            this.colOilCardAwardRemark.Name = "colOilCardAwardRemark";
            this.colOilCardAwardRemark.Visible = true;
            this.colOilCardAwardRemark.VisibleIndex = 15;
            this.colOilCardAwardRemark.Width = 94;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.checkedListBoxControl_mf);
            this.panelControl1.Controls.Add(this.richTextBox1);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.comboBox_Range_Y);
            this.panelControl1.Controls.Add(this.comboBox_Range_M);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1156, 94);
            this.panelControl1.TabIndex = 164;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(2, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "扣减管理费用：";
            // 
            // checkedListBoxControl_mf
            // 
            this.checkedListBoxControl_mf.Location = new System.Drawing.Point(89, 38);
            this.checkedListBoxControl_mf.Name = "checkedListBoxControl_mf";
            this.checkedListBoxControl_mf.Size = new System.Drawing.Size(128, 51);
            this.checkedListBoxControl_mf.TabIndex = 164;
            this.checkedListBoxControl_mf.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_mf_ItemCheck);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(277, 13);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(832, 75);
            this.richTextBox1.TabIndex = 163;
            this.richTextBox1.Text = "";
            this.richTextBox1.Leave += new System.EventHandler(this.richTextBox1_Leave);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(235, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 162;
            this.labelControl13.Text = "备注：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(50, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 141;
            this.labelControl3.Text = "账期：";
            // 
            // comboBox_Range_Y
            // 
            this.comboBox_Range_Y.Location = new System.Drawing.Point(89, 10);
            this.comboBox_Range_Y.Name = "comboBox_Range_Y";
            this.comboBox_Range_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Range_Y.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox_Range_Y.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Range_Y.TabIndex = 140;
            this.comboBox_Range_Y.TextChanged += new System.EventHandler(this.comboBox_CCY_TextChanged);
            // 
            // comboBox_Range_M
            // 
            this.comboBox_Range_M.Location = new System.Drawing.Point(163, 10);
            this.comboBox_Range_M.Name = "comboBox_Range_M";
            this.comboBox_Range_M.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Range_M.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox_Range_M.Size = new System.Drawing.Size(54, 21);
            this.comboBox_Range_M.TabIndex = 159;
            this.comboBox_Range_M.TextChanged += new System.EventHandler(this.comboBox_CCY_TextChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(153, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(4, 14);
            this.labelControl14.TabIndex = 160;
            this.labelControl14.Text = "-";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl_M);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1147, 257);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "运费明细";
            // 
            // gridControl_M
            // 
            this.gridControl_M.DataSource = this.binding_PC;
            this.gridControl_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_M.EmbeddedNavigator.Name = "";
            this.gridControl_M.Location = new System.Drawing.Point(2, 21);
            this.gridControl_M.MainView = this.gridView1;
            this.gridControl_M.Name = "gridControl_M";
            this.gridControl_M.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_M.Size = new System.Drawing.Size(1143, 234);
            this.gridControl_M.TabIndex = 1;
            this.gridControl_M.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // binding_PC
            // 
            this.binding_PC.DataMember = "V_TransTruckInfo_PayForFee";
            this.binding_PC.DataSource = this.dataSet_Data;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDispatchingCode,
            this.colFirstCarNumber,
            this.colSecondCarNumber,
            this.colBalanceCarTpye,
            this.colTransportCompanyCode,
            this.colTransportCompanyName,
            this.colDriver,
            this.colVehicleManageType,
            this.gridColumn1,
            this.colTotalFee,
            this.colPC_DriverLoan,
            this.bandedGridColumn2,
            this.colPC_BeginName,
            this.colPC_EndName,
            this.colPC_CARTYPE,
            this.colPC_AMT,
            this.colPC_Addi_Amt,
            this.colPC_Addi_Reason,
            this.colPC_Unusual_Amt,
            this.colPC_Unusual_Reason,
            this.colPC_Oth_Amt,
            this.colPC_Oth_Reason,
            this.colVeh_Owner_Name});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(816, 480, 208, 191);
            this.gridView1.GridControl = this.gridControl_M;
            this.gridView1.GroupCount = 1;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFirstCarNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDispatchingCode
            // 
            this.colDispatchingCode.Caption = "派车单号";
            this.colDispatchingCode.FieldName = "PC_NO";
            this.colDispatchingCode.Name = "colDispatchingCode";
            this.colDispatchingCode.OptionsColumn.ReadOnly = true;
            this.colDispatchingCode.Visible = true;
            this.colDispatchingCode.VisibleIndex = 0;
            this.colDispatchingCode.Width = 70;
            // 
            // colFirstCarNumber
            // 
            this.colFirstCarNumber.Caption = "车牌1";
            this.colFirstCarNumber.FieldName = "CarFirst";
            this.colFirstCarNumber.Name = "colFirstCarNumber";
            this.colFirstCarNumber.OptionsColumn.ReadOnly = true;
            this.colFirstCarNumber.Visible = true;
            this.colFirstCarNumber.VisibleIndex = 2;
            this.colFirstCarNumber.Width = 53;
            // 
            // colSecondCarNumber
            // 
            this.colSecondCarNumber.Caption = "车牌2";
            this.colSecondCarNumber.FieldName = "CarSecond";
            this.colSecondCarNumber.Name = "colSecondCarNumber";
            this.colSecondCarNumber.OptionsColumn.ReadOnly = true;
            this.colSecondCarNumber.Width = 43;
            // 
            // colBalanceCarTpye
            // 
            this.colBalanceCarTpye.Caption = "结算车型";
            this.colBalanceCarTpye.FieldName = "PC_Pay_CarType";
            this.colBalanceCarTpye.Name = "colBalanceCarTpye";
            this.colBalanceCarTpye.OptionsColumn.ReadOnly = true;
            this.colBalanceCarTpye.Visible = true;
            this.colBalanceCarTpye.VisibleIndex = 2;
            this.colBalanceCarTpye.Width = 70;
            // 
            // colTransportCompanyCode
            // 
            this.colTransportCompanyCode.Caption = "运输供应商编码";
            this.colTransportCompanyCode.FieldName = "PC_VENCODE";
            this.colTransportCompanyCode.Name = "colTransportCompanyCode";
            this.colTransportCompanyCode.OptionsColumn.ReadOnly = true;
            this.colTransportCompanyCode.Width = 96;
            // 
            // colTransportCompanyName
            // 
            this.colTransportCompanyName.Caption = "运输供应商名称";
            this.colTransportCompanyName.FieldName = "PC_VENNAME";
            this.colTransportCompanyName.Name = "colTransportCompanyName";
            this.colTransportCompanyName.OptionsColumn.ReadOnly = true;
            this.colTransportCompanyName.Width = 96;
            // 
            // colDriver
            // 
            this.colDriver.Caption = "司机姓名";
            this.colDriver.FieldName = "PC_SJ_NAME";
            this.colDriver.Name = "colDriver";
            this.colDriver.OptionsColumn.ReadOnly = true;
            this.colDriver.Visible = true;
            this.colDriver.VisibleIndex = 4;
            this.colDriver.Width = 70;
            // 
            // colVehicleManageType
            // 
            this.colVehicleManageType.Caption = "管理方式";
            this.colVehicleManageType.FieldName = "Vehicle_Manage_Type";
            this.colVehicleManageType.Name = "colVehicleManageType";
            this.colVehicleManageType.OptionsColumn.ReadOnly = true;
            this.colVehicleManageType.Visible = true;
            this.colVehicleManageType.VisibleIndex = 6;
            this.colVehicleManageType.Width = 70;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "发车日期";
            this.gridColumn1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "PC_StartDateTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 70;
            // 
            // colTotalFee
            // 
            this.colTotalFee.Caption = "人民币合计";
            this.colTotalFee.FieldName = "Total_RMB";
            this.colTotalFee.Name = "colTotalFee";
            this.colTotalFee.OptionsColumn.ReadOnly = true;
            this.colTotalFee.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalFee.SummaryItem.Tag = 0;
            this.colTotalFee.Width = 82;
            // 
            // colPC_DriverLoan
            // 
            this.colPC_DriverLoan.Caption = "借款金额";
            this.colPC_DriverLoan.FieldName = "LoanAmt";
            this.colPC_DriverLoan.Name = "colPC_DriverLoan";
            this.colPC_DriverLoan.OptionsColumn.ReadOnly = true;
            this.colPC_DriverLoan.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPC_DriverLoan.Visible = true;
            this.colPC_DriverLoan.VisibleIndex = 10;
            this.colPC_DriverLoan.Width = 70;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "借款手续费";
            this.bandedGridColumn2.FieldName = "ServiceAmt";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.VisibleIndex = 11;
            this.bandedGridColumn2.Width = 82;
            // 
            // colPC_BeginName
            // 
            this.colPC_BeginName.Caption = "始发地";
            this.colPC_BeginName.FieldName = "PC_BeginName";
            this.colPC_BeginName.Name = "colPC_BeginName";
            this.colPC_BeginName.Visible = true;
            this.colPC_BeginName.VisibleIndex = 7;
            this.colPC_BeginName.Width = 58;
            // 
            // colPC_EndName
            // 
            this.colPC_EndName.Caption = "目的地";
            this.colPC_EndName.FieldName = "PC_EndName";
            this.colPC_EndName.Name = "colPC_EndName";
            this.colPC_EndName.Visible = true;
            this.colPC_EndName.VisibleIndex = 8;
            this.colPC_EndName.Width = 58;
            // 
            // colPC_CARTYPE
            // 
            this.colPC_CARTYPE.Caption = "车型";
            this.colPC_CARTYPE.FieldName = "PC_CARTYPE";
            this.colPC_CARTYPE.Name = "colPC_CARTYPE";
            this.colPC_CARTYPE.Visible = true;
            this.colPC_CARTYPE.VisibleIndex = 5;
            this.colPC_CARTYPE.Width = 46;
            // 
            // colPC_AMT
            // 
            this.colPC_AMT.Caption = "运费";
            this.colPC_AMT.FieldName = "PC_AMT";
            this.colPC_AMT.Name = "colPC_AMT";
            this.colPC_AMT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPC_AMT.Visible = true;
            this.colPC_AMT.VisibleIndex = 9;
            this.colPC_AMT.Width = 46;
            // 
            // colPC_Addi_Amt
            // 
            this.colPC_Addi_Amt.Caption = "运输补贴费用";
            this.colPC_Addi_Amt.FieldName = "PC_Addi_Amt";
            this.colPC_Addi_Amt.Name = "colPC_Addi_Amt";
            this.colPC_Addi_Amt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPC_Addi_Amt.Visible = true;
            this.colPC_Addi_Amt.VisibleIndex = 12;
            this.colPC_Addi_Amt.Width = 70;
            // 
            // colPC_Addi_Reason
            // 
            this.colPC_Addi_Reason.Caption = "补贴费用备注";
            this.colPC_Addi_Reason.FieldName = "PC_Addi_Reason";
            this.colPC_Addi_Reason.Name = "colPC_Addi_Reason";
            this.colPC_Addi_Reason.Visible = true;
            this.colPC_Addi_Reason.VisibleIndex = 13;
            this.colPC_Addi_Reason.Width = 70;
            // 
            // colPC_Unusual_Amt
            // 
            this.colPC_Unusual_Amt.Caption = "异常费用";
            this.colPC_Unusual_Amt.FieldName = "PC_Unusual_Amt";
            this.colPC_Unusual_Amt.Name = "colPC_Unusual_Amt";
            this.colPC_Unusual_Amt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPC_Unusual_Amt.Visible = true;
            this.colPC_Unusual_Amt.VisibleIndex = 14;
            this.colPC_Unusual_Amt.Width = 70;
            // 
            // colPC_Unusual_Reason
            // 
            this.colPC_Unusual_Reason.Caption = "异常费用备注";
            this.colPC_Unusual_Reason.FieldName = "PC_Unusual_Reason";
            this.colPC_Unusual_Reason.Name = "colPC_Unusual_Reason";
            this.colPC_Unusual_Reason.Visible = true;
            this.colPC_Unusual_Reason.VisibleIndex = 15;
            this.colPC_Unusual_Reason.Width = 94;
            // 
            // colPC_Oth_Amt
            // 
            this.colPC_Oth_Amt.Caption = "代垫费用";
            this.colPC_Oth_Amt.FieldName = "PC_Oth_Amt";
            this.colPC_Oth_Amt.Name = "colPC_Oth_Amt";
            this.colPC_Oth_Amt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPC_Oth_Amt.Visible = true;
            this.colPC_Oth_Amt.VisibleIndex = 16;
            this.colPC_Oth_Amt.Width = 70;
            // 
            // colPC_Oth_Reason
            // 
            this.colPC_Oth_Reason.Caption = "代垫费用备注";
            this.colPC_Oth_Reason.FieldName = "PC_Oth_Reason";
            this.colPC_Oth_Reason.Name = "colPC_Oth_Reason";
            this.colPC_Oth_Reason.Visible = true;
            this.colPC_Oth_Reason.VisibleIndex = 17;
            this.colPC_Oth_Reason.Width = 94;
            // 
            // colVeh_Owner_Name
            // 
            this.colVeh_Owner_Name.Caption = "车主";
            this.colVeh_Owner_Name.FieldName = "Veh_Owner_Name";
            this.colVeh_Owner_Name.Name = "colVeh_Owner_Name";
            this.colVeh_Owner_Name.Visible = true;
            this.colVeh_Owner_Name.VisibleIndex = 3;
            this.colVeh_Owner_Name.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1156, 289);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1147, 257);
            this.xtraTabPage1.Text = "运输费用";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1147, 257);
            this.xtraTabPage2.Text = "管理费用";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.binding_ManagerFee;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1147, 257);
            this.gridControl2.TabIndex = 162;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // binding_ManagerFee
            // 
            this.binding_ManagerFee.DataMember = "TB_TruckManageFee";
            this.binding_ManagerFee.DataSource = this.dataSet_Data;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCOST_YYMM,
            this.colCar_Name,
            this.colCOST_Name,
            this.colCOST_AMT,
            this.colCOST_CCY,
            this.colCOST_Rate,
            this.colCOST_AMT_RMB,
            this.colCOST_RMK,
            this.colRecorder1,
            this.colRecordDate1});
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.GroupCount = 1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCar_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCOST_YYMM
            // 
            this.colCOST_YYMM.Caption = "费用帐期";
            this.colCOST_YYMM.FieldName = "COST_YYMM";
            this.colCOST_YYMM.Name = "colCOST_YYMM";
            this.colCOST_YYMM.Visible = true;
            this.colCOST_YYMM.VisibleIndex = 0;
            // 
            // colCar_Name
            // 
            this.colCar_Name.Caption = "车牌";
            this.colCar_Name.FieldName = "Car_Name";
            this.colCar_Name.Name = "colCar_Name";
            this.colCar_Name.Visible = true;
            this.colCar_Name.VisibleIndex = 1;
            // 
            // colCOST_Name
            // 
            this.colCOST_Name.Caption = "费用";
            this.colCOST_Name.FieldName = "COST_Name";
            this.colCOST_Name.Name = "colCOST_Name";
            this.colCOST_Name.Visible = true;
            this.colCOST_Name.VisibleIndex = 1;
            // 
            // colCOST_AMT
            // 
            this.colCOST_AMT.Caption = "金额";
            this.colCOST_AMT.FieldName = "COST_AMT";
            this.colCOST_AMT.Name = "colCOST_AMT";
            this.colCOST_AMT.Visible = true;
            this.colCOST_AMT.VisibleIndex = 2;
            // 
            // colCOST_CCY
            // 
            this.colCOST_CCY.Caption = "币种";
            this.colCOST_CCY.FieldName = "COST_CCY";
            this.colCOST_CCY.Name = "colCOST_CCY";
            this.colCOST_CCY.Visible = true;
            this.colCOST_CCY.VisibleIndex = 3;
            // 
            // colCOST_Rate
            // 
            this.colCOST_Rate.Caption = "汇率";
            this.colCOST_Rate.FieldName = "COST_Rate";
            this.colCOST_Rate.Name = "colCOST_Rate";
            this.colCOST_Rate.Visible = true;
            this.colCOST_Rate.VisibleIndex = 4;
            // 
            // colCOST_AMT_RMB
            // 
            this.colCOST_AMT_RMB.Caption = "人民币金额";
            this.colCOST_AMT_RMB.FieldName = "COST_AMT_RMB";
            this.colCOST_AMT_RMB.Name = "colCOST_AMT_RMB";
            this.colCOST_AMT_RMB.Visible = true;
            this.colCOST_AMT_RMB.VisibleIndex = 5;
            // 
            // colCOST_RMK
            // 
            this.colCOST_RMK.Caption = "备注";
            this.colCOST_RMK.FieldName = "COST_RMK";
            this.colCOST_RMK.Name = "colCOST_RMK";
            this.colCOST_RMK.Visible = true;
            this.colCOST_RMK.VisibleIndex = 6;
            // 
            // colRecorder1
            // 
            this.colRecorder1.Caption = "录入人";
            this.colRecorder1.FieldName = "Recorder";
            this.colRecorder1.Name = "colRecorder1";
            this.colRecorder1.Visible = true;
            this.colRecorder1.VisibleIndex = 7;
            // 
            // colRecordDate1
            // 
            this.colRecordDate1.Caption = "录入时间";
            this.colRecordDate1.FieldName = "RecordDate";
            this.colRecordDate1.Name = "colRecordDate1";
            this.colRecordDate1.Visible = true;
            this.colRecordDate1.VisibleIndex = 8;
            // 
            // splitterControl1
            // 
            splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            splitterControl1.Location = new System.Drawing.Point(0, 269);
            splitterControl1.Name = "splitterControl1";
            splitterControl1.Size = new System.Drawing.Size(1160, 6);
            splitterControl1.TabIndex = 9;
            splitterControl1.TabStop = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(this.xtraTabControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 275);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1160, 293);
            panelControl2.TabIndex = 10;
            // 
            // Frm_MakeBill_ForTraffic_ST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 568);
            this.Controls.Add(panelControl2);
            this.Controls.Add(splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "Frm_MakeBill_ForTraffic_ST";
            this.Text = "运输应付对账单";
            this.Load += new System.EventHandler(this.Frm_MakeBill_ForTraffic_Load);
            ((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_Bill).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet_Data).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.checkedListBoxControl_mf).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBox_Range_Y.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.comboBox_Range_M.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControl_M).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_PC).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.binding_ManagerFee).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 成员变量
		/// <summary>
		/// Owns the binding sources and bar manager created in InitializeComponent and released in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stores the operation type from the second constructor; the parameterless constructor
        /// leaves it as New.
        /// </summary>
        private WinOperateType _wOTP = WinOperateType.New;
        #endregion

        #region 构造函数
        public Frm_MakeBill_ForTraffic_ST()
        {
            // Must come first because dataSet_Data is created inside InitializeComponent.
            InitializeComponent();
            // With constraints off, loading partial dispatch rows or merging server fee tables
            // will not throw ConstraintException on keys or non-null columns.
            dataSet_Data.EnforceConstraints = false;
        }

        /// <summary>
        /// Chains to this() so the dataset exists and constraints are relaxed before the caller's
        /// rows are copied in. Those rows are the only input to the bill computation.
        /// </summary>
        public Frm_MakeBill_ForTraffic_ST(WinOperateType winTp, DataRow[] drs)
            : this()
        {
            _wOTP = winTp;
            DBMethod.LoadDataRow(dataSet_Data, drs, dataSet_Data.V_TransTruckInfo_PayForFee.TableName);
        }
        #endregion

        #region 基本按钮调用方法
        private void Frm_MakeBill_ForTraffic_Load(object sender, EventArgs e)
        {
            // Control lists are filled on Load rather than in the constructor.
            InitControl();
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        private void InitControl()
        {
            // The year list holds only last year and this year.
            DateTime now = DateTime.Now;
            for (int i = -1; i < 1; i++) {
                comboBox_Range_Y.Properties.Items.Add((now.Year+i).ToString());
            }
            // Index 1 selects the current year. This fires TextChanged, but the month is still
            // empty, so the handler only clears the bill table.
            comboBox_Range_Y.SelectedIndex = 1;
            for (int i = 1; i < 13; i++) {
                // Builds two-digit month text, "01" to "12", which is the form stored in
                // Bill_Month.
                string m = StringMethod.Right("00"+i, 2);
                comboBox_Range_M.Properties.Items.Add(m);
            }
            // No month is preselected, so no bill is computed until the user picks one.
            comboBox_Range_M.Text = "";
            // The fee month list is based on today, not on the selected period.
            setVmf(now.Year, now.Month);
        }

        /// <summary>
        /// 设置月份列表
        /// </summary>
        private void setVmf(int y, int m)
        {
            // Clearing drops earlier ticks. The list runs from the same month a year earlier up to
            // month m, giving 13 unticked "yyyy-MM" entries.
            DateTime cur = new DateTime(y, m, 1);
            checkedListBoxControl_mf.Items.Clear();
            for (int i = -12; i < 1; i++) {
                string ym = cur.AddMonths(i).ToString("yyyy-MM");
                checkedListBoxControl_mf.Items.Add(ym, false);
            }
        }

        /// <summary>
        /// 获取车牌列表
        /// </summary>
        private string getCarFirsts()
        {
            // Returns the distinct CarFirst values as a comma-separated list of quoted SQL
            // literals, sorted. Duplicates are skipped by comparing against the previous value,
            // which only works because Select sorts by CarFirst. Single quotes are doubled for the
            // SQL text. With no dispatch rows the result is empty.
            string carNos = "";
            //获取所有的车辆信息
            DataRow[] rows = dataSet_Data.V_TransTruckInfo_PayForFee.Select("", "CarFirst");
            //加载数据
            string c1 = "_car";
            foreach (DataRow r in rows)
            {
                if (!r["CarFirst"].Equals(c1))
                {
                    if (StringMethod.IsNotNullAndEmpty(carNos)) carNos += ",";
                    carNos += string.Format("'{0}'", r["CarFirst"].ToString().Replace("'", "''"));
                    c1 = r["CarFirst"].ToString();
                }
            }
            return carNos;
        }
        
        /// <summary>
        /// Clearing first ensures a stale bill never survives a period change, even when the period
        /// is left incomplete.
        /// </summary>
        private void comboBox_CCY_TextChanged(object sender, EventArgs e)
        {
            dataSet_Data.T_AttemBlanceBill_ST.Clear();
            string month_y = comboBox_Range_Y.Text;
            string month_m = comboBox_Range_M.Text;
            string carNos = getCarFirsts();
            string month = month_y + "-" + month_m;
            // The database check and the computation run only once both year and month are set.
            if (!string.IsNullOrEmpty(month_y) && !string.IsNullOrEmpty(month_m)) {
                object obj = CommonQuery.querySingleValueFrmQry(
                    string.Format("SELECT TOP 1 FirstCarNumber FROM dbo.T_AttemBlanceBill WHERE Bill_Year='{0}' AND Bill_Month='{1}' AND FirstCarNumber IN ({2})", month_y, month_m, carNos));
                // If any plate already has a bill for this period, the month is reset. That
                // re-enters this handler with an empty month, which just clears the table.
                if (StringMethod.IsNotNullAndEmpty(obj))
                {
                    MsgMethod.Alert(string.Format("{0},{1}已经生成了账单.", obj, month));
                    comboBox_Range_M.Text = "";
                }
                else
                {
                    // Uses whatever fee rows the month ticks last loaded.
                    computeMonthBill_ST(dataSet_Data, month_y, month_m, CommonData.UserIdName);
                    // A comma means several plates and therefore several bill rows. The single
                    // remark box applies only to a lone row, so it is disabled and emptied here.
                    if (carNos.Contains(","))
                    {
                        richTextBox1.Enabled = false;
                        richTextBox1.Text = "";
                    }
                    else
                    {
                        richTextBox1.Enabled = true;
                        // With one plate, the current remark text is copied into the freshly built
                        // row.
                        richTextBox1_Leave(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// 加载出账单数据
        /// </summary>
        private void loadBillData()
        {
            // Old fee rows are removed so unticked months stop counting.
            dataSet_Data.TB_TruckManageFee.Clear();
            string month_y = comboBox_Range_Y.Text;
            string month_m = comboBox_Range_M.Text;
            string costMoth = "";
            string carNos = getCarFirsts();
            // Builds a quoted list of ticked months in the same "yyyy-MM" form that setVmf
            // produced.
            foreach (CheckedListBoxItem item in this.checkedListBoxControl_mf.CheckedItems) {
                if (!string.IsNullOrEmpty(costMoth)) costMoth += ",";
                costMoth += string.Format("'{0}'", item.Value);
            }
            // Fees are fetched only if some month is ticked. The recomputation below still runs
            // either way, so unticking everything removes all deductions.
            if (!string.IsNullOrEmpty(costMoth)) {
                //加载管理费用数据
                DataSet dsx = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee), "GetTB_TruckManageFee", new object[] { carNos, costMoth });
                dataSet_Data.Merge(dsx);
                // Merged fee rows are marked Unchanged; they are read for the sums here, not
                // edited.
                dataSet_Data.AcceptChanges();
            }
            // Unlike the period handler, this does not repeat the existing-bill check and runs
            // even if the period is unset. Save later requires both combos.
            computeMonthBill_ST(dataSet_Data, month_y, month_m, CommonData.UserIdName);
            if (carNos.Contains(","))
            {
                richTextBox1.Enabled = false;
                richTextBox1.Text = "";
            }
            else
            {
                richTextBox1.Enabled = true;
                richTextBox1_Leave(null, null);
            }
        }

        /// <summary>
        /// 同城账期运单界面计算产值查询
        /// </summary>
        /// 
        /// <param name="ds">结算业务数据集</param>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        /// <param name="Recorder">录入人</param>
        private void computeMonthBill_ST(DataSetTransTruckInfo_PayForFee ds, string year, string month, string Recorder)
        {
            ds.T_AttemBlanceBill_ST.Clear();
            // With no dispatch rows, the bill table stays empty.
            if (ds == null || ds.V_TransTruckInfo_PayForFee.Rows.Count < 1) return;
            //根据车牌排序
            var rows = from _r1 in ds.V_TransTruckInfo_PayForFee
                       orderby (_r1["CarFirst"] == DBNull.Value ? "" : _r1["CarFirst"]) 
                    select _r1;
            // c1 holds the previous trimmed plate. Rows are ordered by plate, so each distinct
            // plate yields one bill row. Vendor, owner, vehicle_LineOrShort and PC_CARTYPE come
            // from that plate's first row in this order.
            string c1 = "";
            DataSetTransTruckInfo_PayForFee.V_TransTruckInfo_PayForFeeDataTable vt = ds.V_TransTruckInfo_PayForFee;
            DataSetTransTruckInfo_PayForFee.TB_TruckManageFeeDataTable mf = ds.TB_TruckManageFee;
            foreach(DataRow r in rows){
                if (r["CarFirst"].ToString().Trim().Equals(c1)) continue;
                c1 = r["CarFirst"].ToString().Trim();
                DataSetTransTruckInfo_PayForFee.T_AttemBlanceBill_STRow b = ds.T_AttemBlanceBill_ST.NewT_AttemBlanceBill_STRow();
                b.Bill_BalanceCustCode = r["PC_VENCODE"].ToString();
                b.Bill_BalanceCust = r["PC_VENNAME"].ToString();
                b.Bill_Settlement = "月结";
                b.Bill_Currency = "RMB";
                b.Recorder = Recorder;
                b.Bill_Type = "国内挂靠车";
                b.Bill_Year = year;
                b.Bill_Month = month;
                b.FirstCarNumber = c1;
                b.TranOwner = r["Veh_Owner_Name"].ToString();
                // Each charge sums the column over all dispatch rows whose CarFirst equals the
                // plate.
                b.Bill_TransCharge = DBMethod.ColumnSum(vt, "PC_AMT", string.Format("CarFirst='{0}'", c1));
                b.Bill_DriverAnotherCharge = DBMethod.ColumnSum(vt, "PC_Oth_Amt", string.Format("CarFirst='{0}'", c1));
                b.Bill_TransUnusualCharge = DBMethod.ColumnSum(vt, "PC_Unusual_Amt", string.Format("CarFirst='{0}'", c1));
                b.Bill_TransAdditiveCharge = DBMethod.ColumnSum(vt, "PC_Addi_Amt", string.Format("CarFirst='{0}'", c1));
                // The driver loan charge is the loan amount plus its service fee.
                b.Bill_DriverLoanCharge = DBMethod.ColumnSum(vt, "LoanAmt", string.Format("CarFirst='{0}'", c1)) + DBMethod.ColumnSum(vt, "ServiceAmt", string.Format("CarFirst='{0}'", c1));
                // For example, freight 10000, advanced 500, unusual 0 and subsidy 300 give a
                // ValueSum of 10800.
                b.ValueSum = b.Bill_TransCharge + b.Bill_DriverAnotherCharge + b.Bill_TransUnusualCharge + b.Bill_TransAdditiveCharge;
                // All M19 rows per truck are summed as the penalty. The first row's remark is used.
                DataRow[] arr = mf.Select("COST_CODE='M19'" + string.Format(" AND Car_Name='{0}'", c1));
                if (arr.Length > 0)
                {
                    b.AmerceMoney = DBMethod.ColumnSum(mf, "COST_AMT", "COST_CODE='M19'" + string.Format(" AND Car_Name='{0}'", c1));
                    b.RecMoneyRemark = arr[0]["COST_RMK"].ToString();
                }
                else
                {
                    b.AmerceMoney = 0;
                }
                // Rows with codes M31 and M32 for the plate supply OilCardMony and OilCardConsume.
                b.OilCardMony = DBMethod.ColumnSum(mf, "COST_AMT", "COST_CODE='M31'" + string.Format(" AND Car_Name='{0}'", c1));
                b.OilCardConsume = DBMethod.ColumnSum(mf, "COST_AMT", "COST_CODE='M32'" + string.Format(" AND Car_Name='{0}'", c1));
                #region 加油奖惩计算公式
                // For short-haul trucks, s is the rounded consume/value ratio minus 0.2. Any
                // excess gives no award. A shortfall gives a negative award: value 10000 and
                // consume 1500 give a ratio of 0.15, s = -0.05, and an award of
                // 10000*(-0.05/1.13)*0.13 ≈ -57.52. When ValueSum is 0, s stays 0.2, so there is
                // no division by zero and no award.
                decimal s = (decimal)0.2;
                if (r["vehicle_LineOrShort"].Equals("短驳车"))
                {
                    s = (decimal)0.2;
                    if (b.ValueSum != 0) s = decimal.Round(b.OilCardConsume / b.ValueSum, 2) - (decimal)0.2;
                    string fmt = "计算公式: 产值{0}*(油卡消费{1} / 产值{0} - 考核指标20%) /增值税率计算1.13*13%";
                    if (s > 0)
                    {
                        b.OilCardAward = 0;
                        b.OilCardAwardRemark = "短驳车已达20%标准，不计算加油奖惩";
                    }
                    else
                    {
                        b.OilCardAward = (b.ValueSum * (s / (decimal)1.13)) * (decimal)0.13;
                        b.OilCardAwardRemark = string.Format(fmt, b.ValueSum, b.OilCardConsume);
                    }
                }
                else
                {
                    // For other trucks the benchmark is 0.3. A positive excess is capped at 0.05,
                    // but a shortfall is not capped. Value 10000 and consume 4000 give 0.40 - 0.3
                    // = 0.10, capped to 0.05, and an award of about 57.52.
                    s = (decimal)0.3;
                    if (b.ValueSum != 0) s = decimal.Round(b.OilCardConsume / b.ValueSum, 2) - (decimal)0.3;
                    string fmt = "计算公式: 产值{0}*(油卡消费{1} / 产值{0} - 考核指标30%) /增值税率计算1.13*13%";
                    if (s > (decimal)0.05)
                    {
                        s = (decimal)0.05;
                        fmt = "计算公式: 产值{0}*(奖励标准上限35% - 考核指标30%) /增值税率计算1.13*13%" ;
                    }
                    b.OilCardAward = (b.ValueSum * (s / (decimal)1.13)) * (decimal)0.13;
                    b.OilCardAwardRemark = string.Format(fmt, b.ValueSum, b.OilCardConsume);
                }
                #endregion
                // COST_CODE is compared as a string, character by character, so "M2" sorts after
                // "M19" and is excluded. M19 (penalty), M15, M31 and M32 are kept out, and M30 is
                // added back.
                b.Bill_ManagerCharge = DBMethod.ColumnSum(mf, "COST_AMT", "(COST_CODE <'M19' AND COST_CODE<>'M15' OR COST_CODE='M30' )" + string.Format(" AND Car_Name='{0}'", c1));
                // For example, value 10800, loan 1000, penalty 200, award -57.52, management 500
                // and recharge 3000 give 6042.48.
                b.Bill_Money = b.ValueSum - b.Bill_DriverLoanCharge - b.AmerceMoney + b.OilCardAward - b.Bill_ManagerCharge - b.OilCardMony;
                // The rate is 0.06, or 0.1 when PC_CARTYPE contains "T". For years after 2021 it
                // becomes 0.1 or 0.15. An unparsable year makes TryParse leave intY at 0, so the
                // older rates apply.
                decimal d = (decimal)0.06;
                string mStr = "计算公式: 运费{0} * 柜车标准0.06={1}";
                if (r["PC_CARTYPE"].ToString().Contains("T"))
                {
                    d = (decimal)0.1;
                    mStr = "计算公式: 运费{0} * 吨车标准0.1={1}";
                }
                int intY = 2021;
                if (int.TryParse(year, out intY) && intY > 2021)
                {
                    if (r["PC_CARTYPE"].ToString().Contains("T"))
                    {
                        d = (decimal)0.15;
                        mStr = "计算公式: 运费{0} * 吨车标准0.15={1}";
                    }
                    else
                    {
                        d = (decimal)0.1;
                        mStr = "计算公式: 运费{0} * 柜车标准0.1={1}";
                    }
                }
                decimal tmp = b.Bill_TransCharge * d;
                // There is a floor of 2200. Freight 20000 at 0.1 gives 2000, which is raised to
                // 2200; freight 30000 gives 3000, which is kept.
                if (tmp < 2200)
                {
                    b.AppWriteoffMoney = 2200;
                    b.AppWriteoffRemark = string.Format(mStr + ",取最低标准2200", b.Bill_TransCharge, tmp);
                }
                else
                {
                    b.AppWriteoffMoney = tmp;
                    b.AppWriteoffRemark = string.Format(mStr, b.Bill_TransCharge, tmp);
                }
                // The reimbursement payable is the bill amount less the commission just set.
                b.AppCheckMoney = b.Bill_Money - b.AppWriteoffMoney;
                ds.T_AttemBlanceBill_ST.AddT_AttemBlanceBill_STRow(b);
            }
            // The new rows end in the Unchanged state rather than Added.
            ds.T_AttemBlanceBill_ST.AcceptChanges();
        }
        
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both period combos must have text; the alert label names the field.
            if (!JudgeControlHasValue(comboBox_Range_Y, ControlJudgeType.textHasValue, "账期")) return;
            if (!JudgeControlHasValue(comboBox_Range_M, ControlJudgeType.textHasValue, "账期")) return;
            // At least one fee month must be ticked, even though the computation itself runs
            // without any.
            if (this.checkedListBoxControl_mf.CheckedItems.Count < 1)
            {
                MsgMethod.Alert("请先选择扣减管理费月份.");
            }
            else if (dataSet_Data.T_AttemBlanceBill_ST.Rows.Count < 1)
            {
                MsgMethod.Alert("生成账单错误,请重新生成.");
            }
            else
            {
                // Copies the remark again in case the box has not lost focus yet.
                richTextBox1_Leave(null, null);

                ReturnValuesClass R;
                try
                {
                    //调用服务器端函数
                    object obj = new object();
                    // The whole dataset is sent, including dispatch, fee and bill tables.
                    obj = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee), "MakeTrafficBill_ST", dataSet_Data);
                    R = ReturnValuesClass.Deserialize(obj);
                }
                catch (Exception ex)
                {
                    // A thrown call becomes a failed result, so ShowMessage below still reports
                    // it.
                    R = new ReturnValuesClass("操作失败：" + ex.Message, false);
                }
                // The form closes only when ShowMessage returns true. ExitSign is set before
                // Close.
                if(R.ShowMessage())
                {
                    ExitSign = true;
                    this.Close();
                }
            }
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// The remark is written only when exactly one bill row exists. It is also called with null
        /// arguments from other methods.
        /// </summary>
        private void richTextBox1_Leave(object sender, EventArgs e)
        {
            //设置备注
            if (dataSet_Data.T_AttemBlanceBill_ST.Rows.Count == 1)
            {
                DataRow row = dataSet_Data.T_AttemBlanceBill_ST.Rows[0];
                row["Bill_Remk"] = richTextBox1.Text;
                // Keeps the bill row Unchanged after the remark is written, matching the state
                // computeMonthBill_ST leaves.
                dataSet_Data.T_AttemBlanceBill_ST.AcceptChanges();
            }
        }

        private void checkedListBoxControl_mf_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // loadBillData reads CheckedItems, so it relies on the list already holding the new
            // tick state when this event is raised.
            this.Invoke(new Action(() => { 
                loadBillData();
            }));
        }
    }
}
