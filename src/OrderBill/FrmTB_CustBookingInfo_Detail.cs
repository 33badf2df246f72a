/*
 * Backs the detail window for one customer booking, choosing how to fill it from the open mode and
 * flags the constructors set. Every constructor chains to the parameterless one, so designer
 * setup, dataset setup and sizing run before the mode, key or special code are stored. The Load
 * handler branches on _OpenType and calls a DAL method by name through
 * WebService.WebServiceCommonMethod. The result is merged into dataSetTB_Main, price lines are
 * copied into dataSet_Add, and blank entry rows are added so the bindings have something to show.
 * A worker thread then waits one second, clears _isInitTime, and marshals the remaining date and
 * goods setup back onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using SalesSystem;
using Services.MODEL;
using Services.MODEL.Models;
using MessageHelper;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using System.Collections.Generic;
using Services.PUBLIC;
using Aspose.Cells;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail : Services.UI.CommonFunction.XtraFormSuper
    {
        #region 控件定义
        /// <summary>
        /// Designer-created controls, laid out by InitializeComponent; the fields below up to
        /// components are only assigned there and read by the logic further down.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_M;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_BK;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.BindingSource binding_Main;
        private System.Windows.Forms.BindingSource binding_dtl;
        private System.Windows.Forms.BindingSource binding_pl;
        /// <summary>
        /// Holds the loaded booking: the main info row, goods details, packing lines and the
        /// V_SalesPriceLine table, all filled by Merge in the Load handler.
        /// </summary>
        private Services.MODEL.OrderBill.DataSetTB_CustBookingInfo dataSetTB_Main;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Balance;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Infor;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Goods;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraEditors.PanelControl panelControl_BussinType;
        public System.Windows.Forms.CheckBox ChkDeliALL;
        public System.Windows.Forms.CheckBox ChkPickALL;
        public System.Windows.Forms.TextBox txt_BK_Sales_Name;
        public System.Windows.Forms.CheckBox Chk_High_Flag;
        public System.Windows.Forms.Label Label52;
        public System.Windows.Forms.Label Label41;
        public System.Windows.Forms.Label Label46;
        private DevExpress.XtraEditors.PanelControl panelControl_Cust;
        public System.Windows.Forms.ComboBox Com_BillCustName;
        public System.Windows.Forms.ComboBox Com_Unit1;
        public System.Windows.Forms.TextBox txt_RT_Name1;
        public System.Windows.Forms.TextBox txt_RT_Name2;
        public System.Windows.Forms.ComboBox Com_Unit2;
        public System.Windows.Forms.TextBox txt_BillCustCode;
        public System.Windows.Forms.Label Label45;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label59;
        public System.Windows.Forms.ComboBox Com_BusinessType;
        public System.Windows.Forms.Label Label28;
        private DevExpress.XtraEditors.PanelControl panelControl_BkNo;
        private DevExpress.XtraEditors.DateEdit date_BK_Date;
        public System.Windows.Forms.TextBox txt_BK_NO;
        public System.Windows.Forms.Label Label37;
        public System.Windows.Forms.Label Label11;
        private DevExpress.XtraEditors.DateEdit date_BK_PickDateTime;
        public System.Windows.Forms.TextBox txt_PickAddrInfo;
        public System.Windows.Forms.TextBox txt_ShipperTel;
        public System.Windows.Forms.TextBox txt_ShipperCode;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label Label14;
        public System.Windows.Forms.Label Label15;
        public System.Windows.Forms.Label Label25;
        private DevExpress.XtraEditors.DateEdit date_BK_DeliDateTime;
        public System.Windows.Forms.TextBox txt_DeliOptInfo;
        public System.Windows.Forms.TextBox txt_DeliAddrInfo;
        public System.Windows.Forms.TextBox txt_ConsigneeTel;
        public System.Windows.Forms.TextBox txt_ConSigneeCode;
        public System.Windows.Forms.Label Label51;
        public System.Windows.Forms.Label Label31;
        public System.Windows.Forms.Label Label30;
        public System.Windows.Forms.Label Label29;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label Label22;
        public System.Windows.Forms.Label Label33;
        private DevExpress.XtraEditors.GroupControl groupControl_TotalGoods;
        private DevExpress.XtraEditors.GroupControl groupControl_Packing;
        private DevExpress.XtraEditors.PanelControl panelControl_End;
        private DevExpress.XtraEditors.PanelControl panelControl_Begin;
        public System.Windows.Forms.TextBox txt_BK_ToT_VOL_WT;
        public System.Windows.Forms.TextBox txt_BK_VOL_XISHU;
        public System.Windows.Forms.TextBox txt_BK_ToT_CHG_WT;
        public System.Windows.Forms.TextBox txt_BK_INVNO_List;
        public System.Windows.Forms.TextBox txt_BK_SUM_ITM_NAME;
        public System.Windows.Forms.TextBox txt_BK_TOT_PLT;
        public System.Windows.Forms.TextBox txt_BK_TOT_CTN;
        public System.Windows.Forms.TextBox txt_BK_ToT_Value;
        public System.Windows.Forms.ComboBox Com_TotCcyCode;
        public System.Windows.Forms.TextBox txt_BK_ToT_WT;
        public System.Windows.Forms.TextBox txt_BK_ToT_VOL;
        public System.Windows.Forms.TextBox txt_BK_ToT_NT;
        public System.Windows.Forms.TextBox txt_BK_TOT_PCS;
        public System.Windows.Forms.Label Label40;
        public System.Windows.Forms.Label Label39;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.Label Label20;
        public System.Windows.Forms.Label Label35;
        public System.Windows.Forms.Label Label36;
        public System.Windows.Forms.Label Label42;
        public System.Windows.Forms.Label Label43;
        public System.Windows.Forms.Label Label47;
        public System.Windows.Forms.Label Label48;
        public System.Windows.Forms.Label Label49;
        public System.Windows.Forms.Label Label50;
        public System.Windows.Forms.Label Label53;
        public System.Windows.Forms.Label Label44;
        public System.Windows.Forms.Label Label55;
        public System.Windows.Forms.Label Label56;
        private DevExpress.XtraEditors.GroupControl groupControl_GoodsDtl;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Line;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_LH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_WH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_HH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_VOL;
        private System.Windows.Forms.Label Label_BK_PK_LH;
        private System.Windows.Forms.TextBox TextBox_BK_PK_LH;
        private System.Windows.Forms.Label Label_BK_PK_TYPE;
        private System.Windows.Forms.Label Label_BK_PK_WH;
        private System.Windows.Forms.TextBox TextBox_BK_PK_WH;
        private System.Windows.Forms.Label Label_BK_PK_HH;
        private System.Windows.Forms.TextBox TextBox_BK_PK_HH;
        private System.Windows.Forms.Label Label_BK_PK_QTY;
        private System.Windows.Forms.TextBox TextBox_BK_PK_QTY;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        public System.Windows.Forms.Button btn_Delete;
        public System.Windows.Forms.Button btn_Add;
        public System.Windows.Forms.ComboBox Com_PackType;
        public System.Windows.Forms.TextBox txt_BK_ITM_CTN;
        public System.Windows.Forms.TextBox txt_BK_ITM_PLT;
        public System.Windows.Forms.TextBox txt_BK_INV_NO;
        public System.Windows.Forms.ComboBox Com_BK_ITM_CcyCode;
        public System.Windows.Forms.TextBox txt_BK_ITM_AMT;
        public System.Windows.Forms.TextBox txt_BK_ITM_PRICE;
        public System.Windows.Forms.TextBox txt_BK_ITM_VOL;
        public System.Windows.Forms.TextBox txt_BK_PO_NO;
        public System.Windows.Forms.TextBox txt_BK_ITM_QTY;
        public System.Windows.Forms.TextBox txt_BK_ITM_NT;
        public System.Windows.Forms.TextBox txt_BK_ITM_WT;
        public System.Windows.Forms.ComboBox Com_BK_ITM_QTY_UNIT;
        public System.Windows.Forms.Button CmdSubAdd;
        public System.Windows.Forms.Button CmdSubEdit;
        public System.Windows.Forms.Button CmdSubInport;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label19;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label34;
        public System.Windows.Forms.Label Label27;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.Label Label32;
        public System.Windows.Forms.Label Label58;
        public System.Windows.Forms.Label Label63;
        public System.Windows.Forms.Label Label64;
        public System.Windows.Forms.Label Label65;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_LINENO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OLD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INV_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_VOL;
        private System.Windows.Forms.CheckBox check_BK_Deli_Cust_Flag;
        private System.Windows.Forms.CheckBox check_BK_Deli_Flag;
        private System.Windows.Forms.CheckBox check_BK_Pick_Cust_Flag;
        private System.Windows.Forms.CheckBox check_BK_Pick_Flag;
        private System.Windows.Forms.BindingSource binding_pl_Add;
        private System.Windows.Forms.BindingSource binding_dtl_Add;
        /// <summary>
        /// A second instance of the same typed dataset used for data entry; it receives copies of
        /// the loaded price lines and keeps one blank detail row and one blank packing row for the
        /// input panels.
        /// </summary>
        private Services.MODEL.OrderBill.DataSetTB_CustBookingInfo dataSet_Add;
        private System.Windows.Forms.BindingSource binding_price;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox Txt_BK_TOT_QTY;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.ComboBox com_BK_TOT_QTY_UNIT;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Button CmdSubDelete;
        private System.Windows.Forms.TextBox txt_BK_RP_NO;
        private System.Windows.Forms.ImageList imageList;
        public System.Windows.Forms.CheckBox chk_isHigh;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.ComboBoxEdit Com_AcctCompyCode;
        private DevExpress.XtraEditors.ComboBoxEdit Com_SCity;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ECity;
        private DevExpress.XtraEditors.ComboBoxEdit Com_Stock;
        private DevExpress.XtraEditors.ComboBoxEdit txt_ConsigneePerson;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ConsigneeName;
        private DevExpress.XtraEditors.ComboBoxEdit txt_ShipperPerson;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ShipperName;
        private DevExpress.XtraEditors.ComboBoxEdit com_OPT_COMPANY;
        public System.Windows.Forms.Label label54;
        public System.Windows.Forms.TextBox txt_BK_OrdNo;
        private DevExpress.XtraEditors.ComboBoxEdit combo_BK_PACKTYPE;
        public System.Windows.Forms.Label label60;
        public System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.TextBox txt_BK_RP_OptSel;
        public System.Windows.Forms.TextBox txt_BK_RP_OptSel_S;
        private System.Windows.Forms.TextBox txt_BK_RP_NO_S;
        public System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.RadioGroup radio_BK_BROKER_SEL;
        private DevExpress.XtraEditors.ComboBoxEdit Com_RT_Code2;
        private DevExpress.XtraEditors.ComboBoxEdit Com_RT_Code1;
        public System.Windows.Forms.TextBox txt_BK_ITM_PCS;
        private DevExpress.XtraEditors.ComboBoxEdit Com_BK_PriceType;
        public System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox txt_BK_RP_Time_S;
        public System.Windows.Forms.TextBox txt_BK_RP_Time_F;
        public System.Windows.Forms.Label label67;
        public System.Windows.Forms.Label label66;
        public System.Windows.Forms.Button CmdSubFindWB;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_PCS;
        private DevExpress.XtraEditors.ComboBoxEdit combox_BK_ITM_NAME;
        private DevExpress.XtraEditors.ComboBoxEdit combox_BK_ITM_NO;
        public System.Windows.Forms.ComboBox Com_BusinessType_S;
        public System.Windows.Forms.Label label68;
        private System.Windows.Forms.RichTextBox txt_PickOptInfo;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGv;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox toolStripTxt_Invoice;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_CANGDAN_NO;
        public System.Windows.Forms.Label label69;
        /// <summary>
        /// Container for designer components; stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 变量定义
        //窗体类型
        private Services.UI.CommonFunction.WinOperateType _OpenType;

        //主键--运输单(订单)号
        private string _KeyBkNo;
        
        //运输单(订单) 货物数据集
        private DataSet _GoodsInfoDS;

        /// <summary>
        /// Together with _RowPriceLine_2 and _SelectPriceLine, keeps price-line state for this
        /// form; the shown code only initialises these to null and 0.
        /// </summary>
        private DataRow _RowPriceLine_1 = null;

        private DataRow _RowPriceLine_2 = null;

        private int _SelectPriceLine = 0;

        /// <summary>
        /// When true, the title reads as a temporary booking, the copy and view branches call the
        /// order variants of the DAL functions, and InitControls passes false as the prefix flag to
        /// the shipper and consignee lists.
        /// </summary>
        private bool _IsOrderState = false;

        /// <summary>
        /// Read only in the Copy branch: 0 and 1 copy without goods details, 2 keeps them, 9 builds
        /// a split booking; any other value keeps details and leaves the title unchanged.
        /// </summary>
        private int _special = 0;
        private List<Mdl_CustBookingDetail> _stockGoodsList = new List<Mdl_CustBookingDetail>();
        private bool _pieceSplite = false;
        /// <summary>
        /// Starts true and is cleared by the worker thread about one second after Load; volatile so
        /// the UI thread reads the value the worker wrote rather than a cached one.
        /// </summary>
        private volatile bool _isInitTime = true;
        /// <summary>
        /// Set in the Edit and Oth branches to true when the first booking row has a non-empty
        /// BK_OrdNo.
        /// </summary>
        private bool hasBkingNo = false;
        /// <summary>
        /// True when the loaded BK_RPT_STATUS, trimmed, is "Y" or "U"; the same check adds a suffix
        /// to the window title.
        /// </summary>
        private bool _isInStock = false;
        #endregion

        #region 窗口初始化
        /// <summary>
        /// Default constructor used by every other constructor, so the window starts in New mode
        /// with no key; InitializeComponent must run first because the later calls work on the
        /// designer's controls and datasets.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail()
        {
            InitializeComponent();

            _OpenType = Services.UI.CommonFunction.WinOperateType.New;
            // Assigns the current form to the inherited _form field.
            _form = this;
            setDataSetsEnfore();
            SetSizePoint();
        }

        /// <summary>
        /// Keeps New mode and only records whether the window handles a temporary booking.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail(bool isOrderState)
            : this()
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// The chained this() runs first, so the mode and key set here replace the New defaults
        /// rather than being overwritten by them.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail(Services.UI.CommonFunction.WinOperateType openType, string bookingNo): this()
        {
            _OpenType = openType;
            _KeyBkNo = bookingNo;
        }

        /// <summary>
        /// Adds the special code that only the Copy branch reads; mode and key are set by the
        /// chained constructor.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail(Services.UI.CommonFunction.WinOperateType openType, string bookingNo, int special)
            : this(openType, bookingNo)
        {
            _special = special;
        }

        /// <summary>
        /// Same as the mode-and-key constructor plus the temporary-booking flag, set after the
        /// chain has run.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail(bool isOrderState, Services.UI.CommonFunction.WinOperateType openType, string bookingNo)
            : this(openType, bookingNo)
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// Runs when the form loads and fills it according to _OpenType. The cursor is saved and
        /// shown as busy while the service calls run. Any exception is shown in a message box and
        /// closes the form. The saved cursor is restored after the try block in either case.
        /// </summary>
        private void FrmTB_CustBookingInfo_Detail_Load(object sender, EventArgs e)
        {
            Cursor cur = Cursor;
            Cursor = Cursors.WaitCursor;
            string wintype = "运单详细信息- ";
            navBarGroup_Balance.Expanded = true;
            navBarGroup_Goods.Expanded = true;
            navBarGroup_Infor.Expanded = true;
            try
            {
                // Only the title prefix changes here; the open mode adds the rest of the text in
                // each branch.
                if (_IsOrderState)
                    wintype =  "临时运单 详细信息- ";

                switch (_OpenType)
                {
                    case Services.UI.CommonFunction.WinOperateType.New:
                        this.Text = wintype + "新增";
                        // The lookup lists have to be filled before InitBingdingData adds the
                        // blank rows that the controls bind to.
                        InitControls();
                        InitBingdingData();
                        setOptCompany(com_OPT_COMPANY);
                        // A new temporary booking unlocks the booking tab and fills fixed defaults
                        // into the main row; a new ordinary booking calls
                        // DisposeChangePriceLine(0) instead.
                        if (_IsOrderState)
                        {
                            setControlEnable(xtraTabPage_BK, true);
                            setOrderPtnControlsEnable();
                            // InitBingdingData has just made sure the main table has a row, so
                            // this check passes in this branch.
                            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
                            {
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_BeginCity_Name"] = "HKG-香港";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_INSTOCK_CODE"] = "HKWH-香港元朗仓";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_Pick_Cust_Flag"] = "Y";
                                // AcceptChanges makes the prefilled start city, stock and pick
                                // flag part of the baseline, so they are not counted as the user's
                                // pending edits.
                                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                            }
                            navBarControl1.Groups[0].Expanded = false;

                        }
                        else
                        {
                            DisposeChangePriceLine(0);
                        }
                        break;
                    // Edit and Oth share one loading path and differ only in the title text.
                    case Services.UI.CommonFunction.WinOperateType.Edit:
                    case Services.UI.CommonFunction.WinOperateType.Oth:
                        if (_OpenType == Services.UI.CommonFunction.WinOperateType.Oth)
                            this.Text = wintype + "转运单";
                        else
                            this.Text = wintype + "修改";

                        InitControls();
                        // Loads the booking and its price lines by key; the DAL type and method
                        // name are passed to the web service helper, which returns the data merged
                        // here.
                        dataSetTB_Main.Merge(WebService.WebServiceCommonMethod(typeof(DAL.OrderBill.DAL_TB_CustBookingInfo), "getEntityAndPriceLine", _KeyBkNo));

                        hasBkingNo = !string.IsNullOrEmpty(dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_OrdNo"].ToString());
                        if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
                        {                            
                            // Status values "Y" and "U" both mark the booking as already in stock;
                            // for example " U " trims to "U" and sets _isInStock.
                            string statu = dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_RPT_STATUS"].ToString().Trim();
                            _isInStock = statu == "Y" || statu == "U";
                            if (_isInStock) this.Text += "  已入库";
                        }
                        // Price lines are mirrored into dataSet_Add only when the service returned
                        // some, so the entry dataset keeps its own table otherwise.
                        if (dataSetTB_Main.V_SalesPriceLine.Rows.Count > 0)
                        {
                            dataSet_Add.V_SalesPriceLine.Merge(dataSetTB_Main.V_SalesPriceLine);
                        }

                        // Marks everything just loaded as unchanged, so later edits can be told
                        // apart from the data as it came from the service.
                        dataSetTB_Main.AcceptChanges();

                        // Called after the merge so blank rows are added only where the service
                        // returned nothing.
                        InitBingdingData();
                        if (_IsOrderState)
                        {
                            setOrderPtnControlsEnable();
                        }
                        else
                        {
                            ResetBookBillTextStateByDataSet();
                        }

                        break;
                    // Copy loads a copy of the source booking; temporary bookings use the order
                    // variant of the copy function.
                    case Services.UI.CommonFunction.WinOperateType.Copy:
                        InitControls();
                        string funcName = "copyEntityAndPriceLine";
                        if (_IsOrderState)
                            funcName = "copyOrderEntityAndPriceLine";
                        dataSetTB_Main.Merge(WebService.WebServiceCommonMethod(typeof(DAL.OrderBill.DAL_TB_CustBookingInfo), funcName, _KeyBkNo));
                        //报价
                        if (dataSetTB_Main.V_SalesPriceLine.Rows.Count > 0)
                        {
                            dataSet_Add.V_SalesPriceLine.Merge(dataSetTB_Main.V_SalesPriceLine);
                        }
                        // Packing lines are never carried over, whatever the special code.
                        dataSetTB_Main.TB_CustBookingPacking.Clear();
                        switch (_special)
                        {
                            case 0:
                            case 1:
                                this.Text = wintype + "复制";
                                // Codes 0 and 1 drop the copied goods details, so the new booking
                                // starts with header data only.
                                dataSetTB_Main.TB_CustBookingDetail.Clear();
                                break;
                            case 2:
                                this.Text = wintype + "复制";
                                break;
                            // Code 9 builds a split booking: details are cleared, the button is
                            // relabelled for looking up goods, and the source key is stored in
                            // BK_WB_NO of the first row.
                            case 9:
                                this.Text = wintype + _KeyBkNo + "拆单";
                                dataSetTB_Main.TB_CustBookingDetail.Clear();
                                CmdSubFindWB.Text = "查货物";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_WB_NO"] = _KeyBkNo;
                                //拆分运单不能新增明细了
                                CmdSubAdd.EnabledChanged += (_s, _e) => { CmdSubAdd.Enabled = false; };
                                break;
                        }
                        // Totals are recalculated after the details may have been cleared and
                        // before AcceptChanges, so the saved baseline holds totals that match the
                        // remaining rows.
                        ReCalculateTotalGoods();
                        dataSetTB_Main.AcceptChanges();
                        InitBingdingData();
                        setOptCompany(com_OPT_COMPANY);
                        if (_IsOrderState)
                        {
                            setOrderPtnControlsEnable();
                        }
                        else
                        {
                            ResetBookBillTextStateByDataSet();
                        }
                        break;
                    // View neither fills lookup lists nor adds blank rows; it loads the booking,
                    // accepts it as the baseline, locks the booking tab and disables saving.
                    case Services.UI.CommonFunction.WinOperateType.View:
                        this.Text = wintype + "查看";
                        SetCheckBoxValueWithString(this);

                        funcName = "getEntity";
                        if (_IsOrderState)
                            funcName = "getOrderEntity";
                        dataSetTB_Main.Merge(WebService.WebServiceCommonMethod(typeof(DAL.OrderBill.DAL_TB_CustBookingInfo), funcName, _KeyBkNo));
                        dataSetTB_Main.AcceptChanges();

                        setControlEnable(xtraTabPage_BK, false);//运输单不可编辑
                        btn_Save.Enabled = false;
                        break;
                }
                // Deferred setup runs one second after Load on a separate thread. _isInitTime is
                // cleared before the marshalled work, so the date, goods-name and unit setup
                // already see it as false. Invoke runs that work on the UI thread, which owns the
                // controls.
                System.Threading.ThreadStart workerThreadStart = () =>
                {
                    System.Threading.Thread.Sleep(1000);
                    _isInitTime = false;
                    try
                    {
                        Invoke(new InvokeDelegate(() =>
                        {
                            InitDateValue();
                            InitGoodsNameList();
                            InitGoodsUnit();
                            AutoScroll = true;
                        }));
                    }
                    catch (InvalidOperationException)
                    {
                        if (!IsDisposed && IsHandleCreated) throw;
                    }
                };
                new System.Threading.Thread(workerThreadStart).Start();
            }
            catch (Exception ex)
            {
                // A failure in any branch, including a service call, ends here, so the window
                // never stays open half-loaded.
                MessageBox.Show(ex.Message);
                this.Close();
            }

            Cursor = cur;

        }

        /// <summary>
        /// Ensures at least one row each in the main info table and in the entry detail and packing
        /// tables of dataSet_Add. Each added row is accepted so it is not reported as a pending
        /// insert. Tables that already hold rows are left as they are.
        /// </summary>
        private void InitBingdingData()
        {
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1)
            {
                dataSetTB_Main.TB_CustBookingInfo.Rows.Add(dataSetTB_Main.TB_CustBookingInfo.NewRow());
                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            }

            if (dataSet_Add.TB_CustBookingDetail.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingDetail.Rows.Add(dataSet_Add.TB_CustBookingDetail.NewRow());
                dataSet_Add.TB_CustBookingDetail.AcceptChanges();
            }

            if (dataSet_Add.TB_CustBookingPacking.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingPacking.Rows.Add(dataSet_Add.TB_CustBookingPacking.NewRow());
                dataSet_Add.TB_CustBookingPacking.AcceptChanges();
            }
        }


        /// <summary>
        /// Sizes the window to 1205 by 900, clamped to the primary screen's working area; for a
        /// 1280 by 720 working area, width stays 1205 and height becomes 720. The window then opens
        /// centred on screen.
        /// </summary>
        private void SetSizePoint()
        {
            Rectangle screenRectangle = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            int pasrentheight = 900;
            int pasrentwidth = 1205;
            if (pasrentheight > screenRectangle.Height)
                this.Height = screenRectangle.Height;
            else
                this.Height = pasrentheight;
            if (pasrentwidth > screenRectangle.Width)
                this.Width = screenRectangle.Width;
            else
                this.Width = pasrentwidth;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Runs from the deferred UI-thread setup. New and Copy format the booking, pick-up and
        /// delivery date editors individually with their own arguments. Edit, Oth and View pass the
        /// whole form first and then the booking date editor again.
        /// </summary>
        private void InitDateValue()
        {
            if (_OpenType == Services.UI.CommonFunction.WinOperateType.Copy || _OpenType == CommonFunction.WinOperateType.New)
            {
                setDateEditFormat(date_BK_Date, false, 0);
                setDateEditFormat(date_BK_PickDateTime, true, 0, 8);
                setDateEditFormat(date_BK_DeliDateTime, true, 1, 18);
            }
            else
            {
                setDateEditFormat(this, true);
                setDateEditFormat(date_BK_Date, false);
            }
        }


        /// <summary>
        /// Fills the lookup controls; called before data is bound in New, Edit, Oth and Copy, and
        /// not in View.
        /// </summary>
        private void InitControls()
        {
            InitDGViewByForm(this);
            setTypeComboxItems(Com_BusinessType, "业务类型");
            SetCheckBoxValueWithString(this);
            InitComboxList_CustExisting_Quote(Com_BillCustName, txt_BillCustCode);
            // Temporary bookings pass false here and ordinary bookings pass true to both the
            // shipper and consignee lists.
            bool isPrefix = !_IsOrderState;
            InitComboxList_CustBussines(isPrefix, Com_ShipperName, txt_ShipperCode);
            InitComboxList_CustBussines(isPrefix, Com_ConsigneeName, txt_ConSigneeCode);
            InitComboxList_SettleComList(Com_AcctCompyCode);
            InitComboxList_OptComList(com_OPT_COMPANY);
            InitComboxList_Address(true, Com_SCity, Com_ECity);
            // The contact lists receive the filter methods as delegates rather than fixed strings,
            // so the receiving code can build the filter from the customer code in the box at the
            // time it calls them.
            InitComboxList_C_Linkman(FilterShipperPerson, txt_ShipperPerson, txt_ShipperTel, txt_PickAddrInfo);
            InitComboxList_C_Linkman(FilterConsigneerPerson, txt_ConsigneePerson, txt_ConsigneeTel, txt_DeliAddrInfo);
            InitComboxList_Stock(Com_Stock);
            // Passes ";" together with the invoice number box to EnterCtrlVforQuery.
            string inputType = ";";
            EnterCtrlVforQuery(inputType, txt_BK_INV_NO);
        }

        /// <summary>
        /// Returns an extra AND clause that limits contacts to the shipper code in txt_ShipperCode,
        /// or an empty string when no code is entered. Single quotes are doubled, so a code of O'B
        /// becomes " AND Cust_Code='O''B'".
        /// </summary>
        private string FilterShipperPerson(){
            if (!string.IsNullOrEmpty(txt_ShipperCode.Text))
            {
                return string.Format(" AND Cust_Code='{0}'", txt_ShipperCode.Text.Replace("'", "''"));
            }
            return "";
        }
        /// <summary>
        /// Same as FilterShipperPerson but reads the consignee code box; an empty box returns an
        /// empty string, so no customer limit is added.
        /// </summary>
        private string FilterConsigneerPerson()
        {
            if (!string.IsNullOrEmpty(txt_ConSigneeCode.Text))
            {
                return string.Format(" AND Cust_Code='{0}'", txt_ConSigneeCode.Text.Replace("'", "''"));
            }
            return "";
        }
        #endregion
    }
}
