/*
 * Drives a WinForms dialog for one booking record, and the constructor used fixes what the dialog
 * does. Every constructor chains to the parameterless one, which runs the designer setup and
 * defaults to New mode; it then sets the open type, booking key, order-state flag, special mode or
 * net-order key. The Load handler branches on the open type. New prepares empty bindings, Copy
 * merges a booking or net order fetched through WebService.WebServiceCommonMethod into
 * dataSetTB_Main and trims it by _special, and View loads a record read-only. A worker thread then
 * waits one second and marshals the rest of the setup back to the UI thread, while any exception
 * in Load is shown in a message box and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

using Services.PUBLIC;
using MessageHelper;
using System.Threading;
using Services.UI.CommonFunction;
using System.Data.SqlClient;
using Services.MODEL.Models;
using Services.MODEL.OrderBill;

namespace Services.UI.OrderBill
{
    ///  功能描述    ：  添加、编辑、复制TB_CustBookingInfo

    public partial class FrmTB_CustBookingInfo_Detail_DP : XtraFormSuper
    {
        #region system form var

        #region private 变量用于FormLoad

        /// <summary>
        /// Selects the branch taken in the Load handler. It is New by default, replaced by the
        /// constructors that take an open type, and forced to Copy by the order-number constructor.
        /// </summary>
        private WinOperateType _OpenType;
        /// <summary>
        /// Booking number passed to the DAL methods in Copy and View mode. In split mode (_special
        /// 9) it is also written to BK_WB_NO and shown in the window title.
        /// </summary>
        private string _KeyBkNo;
        private DataSet _GoodsInfoDS;
        private DataRow _RowPriceLine_1 = null;
        private DataRow _RowPriceLine_2 = null;
        private int _SelectPriceLine = 0;

        #endregion

        #region 控件

        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btn_Save;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btn_Cancel;
        private XtraTabControl xtraTabControl_M;
        private XtraTabPage xtraTabPage_BK;
        private BindingSource binding_Main;
        private BindingSource binding_dtl;
        private BindingSource binding_pl;
        /// <summary>
        /// DataSet that every Load path fills; the first row of its TB_CustBookingInfo table is
        /// indexed directly as the booking header.
        /// </summary>
        private DataSetTB_CustBookingInfo dataSetTB_Main;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup_Balance;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup_Infor;
        private NavBarGroup navBarGroup_Goods;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private PanelControl panelControl_BussinType;
        public CheckBox ChkDeliALL;
        public CheckBox ChkPickALL;
        public TextBox txt_BK_Sales_Name;
        public CheckBox Chk_High_Flag;
        public Label Label52;
        public Label Label41;
        public Label Label46;
        private PanelControl panelControl_Cust;
        public ComboBox Com_BillCustName;
        public ComboBox Com_Unit1;
        public TextBox txt_RT_Name1;
        public TextBox txt_RT_Name2;
        public ComboBox Com_Unit2;
        public TextBox txt_BillCustCode;
        public Label Label45;
        public Label Label7;
        public Label Label59;
        public ComboBox Com_BusinessType;
        public Label Label28;
        private PanelControl panelControl_BkNo;
        private DateEdit date_BK_Date;
        public TextBox txt_BK_NO;
        public Label Label37;
        public Label Label11;
        private DateEdit date_BK_PickDateTime;
        public TextBox txt_PickAddrInfo;
        public TextBox txt_ShipperTel;
        public TextBox txt_ShipperCode;
        public Label Label10;
        public Label Label2;
        public Label Label16;
        public Label Label4;
        public Label Label6;
        public Label Label14;
        public Label Label15;
        public Label Label25;
        private DateEdit date_BK_DeliDateTime;
        public TextBox txt_DeliOptInfo;
        public TextBox txt_DeliAddrInfo;
        public TextBox txt_ConsigneeTel;
        public TextBox txt_ConSigneeCode;
        public Label Label51;
        public Label Label31;
        public Label Label30;
        public Label Label29;
        public Label Label5;
        public Label Label22;
        public Label Label33;
        private GroupControl groupControl_TotalGoods;
        private GroupControl groupControl_Packing;
        private PanelControl panelControl_End;
        private PanelControl panelControl_Begin;
        public TextBox txt_BK_ToT_VOL_WT;
        public TextBox txt_BK_VOL_XISHU;
        public TextBox txt_BK_ToT_CHG_WT;
        public TextBox txt_BK_INVNO_List;
        public TextBox txt_BK_SUM_ITM_NAME;
        public TextBox txt_BK_TOT_PLT;
        public TextBox txt_BK_TOT_CTN;
        public TextBox txt_BK_ToT_Value;
        public ComboBox Com_TotCcyCode;
        public TextBox txt_BK_ToT_WT;
        public TextBox txt_BK_ToT_VOL;
        public TextBox txt_BK_ToT_NT;
        public TextBox txt_BK_TOT_PCS;
        public Label Label40;
        public Label Label39;
        public Label Label24;
        public Label Label20;
        public Label Label35;
        public Label Label36;
        public Label Label42;
        public Label Label43;
        public Label Label47;
        public Label Label48;
        public Label Label49;
        public Label Label50;
        public Label Label53;
        public Label Label44;
        public Label Label55;
        public Label Label56;
        private GroupControl groupControl_GoodsDtl;
        private PanelControl panelControl6;
        private GridControl gridControl1;
        private GridView gridView2;
        private GridColumn col_BK_Line;
        private GridColumn col_BK_PK_TYPE;
        private GridColumn col_BK_PK_LH;
        private GridColumn col_BK_PK_WH;
        private GridColumn col_BK_PK_HH;
        private GridColumn col_BK_PK_QTY;
        private GridColumn col_BK_PK_VOL;
        private Label Label_BK_PK_LH;
        private TextBox TextBox_BK_PK_LH;
        private Label Label_BK_PK_TYPE;
        private Label Label_BK_PK_WH;
        private TextBox TextBox_BK_PK_WH;
        private Label Label_BK_PK_HH;
        private TextBox TextBox_BK_PK_HH;
        private Label Label_BK_PK_QTY;
        private TextBox TextBox_BK_PK_QTY;
        private PanelControl panelControl7;
        public Button btn_Delete;
        public Button btn_Add;
        public ComboBox Com_PackType;
        public TextBox txt_BK_ITM_CTN;
        public TextBox txt_BK_ITM_PLT;
        public TextBox txt_BK_INV_NO;
        public ComboBox Com_BK_ITM_CcyCode;
        public TextBox txt_BK_ITM_AMT;
        public TextBox txt_BK_ITM_PRICE;
        public TextBox txt_BK_ITM_VOL;
        public TextBox txt_BK_PO_NO;
        public TextBox txt_BK_ITM_QTY;
        public TextBox txt_BK_ITM_NT;
        public TextBox txt_BK_ITM_WT;
        public ComboBox Com_BK_ITM_QTY_UNIT;
        public Button CmdSubAdd;
        public Button CmdSubEdit;
        public Button CmdSubInport;
        public Label Label17;
        public Label Label3;
        public Label Label13;
        public Label Label19;
        public Label Label18;
        public Label Label8;
        public Label Label34;
        public Label Label27;
        public Label Label26;
        public Label Label32;
        public Label Label58;
        public Label Label63;
        public Label Label64;
        public Label Label65;
        private GridControl gridControl2;
        private GridView gridView3;
        private GridColumn col_BK_LINENO;
        private GridColumn col_BK_OLD_NO;
        private GridColumn col_BK_ITM_NO;
        private GridColumn col_BK_ITM_NAME;
        private GridColumn col_BK_PO_NO;
        private GridColumn col_BK_INV_NO;
        private GridColumn col_BK_ITM_QTY;
        private GridColumn col_BK_ITM_QTY_UNIT;
        private GridColumn col_BK_ITM_PRICE;
        private GridColumn col_BK_ITM_AMT;
        private GridColumn col_BK_ITM_CcyCode;
        private GridColumn col_BK_ITM_PLT;
        private GridColumn col_BK_ITM_CTN;
        private GridColumn col_BK_ITM_WT;
        private GridColumn col_BK_ITM_NT;
        private GridColumn col_BK_ITM_VOL;
        private CheckBox check_BK_Deli_Cust_Flag;
        private CheckBox check_BK_Deli_Flag;
        private CheckBox check_BK_Pick_Cust_Flag;
        private CheckBox check_BK_Pick_Flag;
        private BindingSource binding_pl_Add;
        private BindingSource binding_dtl_Add;
        /// <summary>
        /// Secondary DataSet; in Copy mode it receives the copied V_SalesPriceLine rows when any
        /// were returned.
        /// </summary>
        private DataSetTB_CustBookingInfo dataSet_Add;
        private BindingSource binding_price;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SplitContainer splitContainer1;
        public Label label12;
        public TextBox Txt_BK_TOT_QTY;
        public Label label21;
        public ComboBox com_BK_TOT_QTY_UNIT;
        public Label label23;
        public Label label9;
        public Button CmdSubDelete;
        private TextBox txt_BK_RP_NO;
        private ImageList imageList;
        public CheckBox chk_isHigh;
        private Label label38;
        private ComboBoxEdit Com_AcctCompyCode;
        private ComboBoxEdit Com_SCity;
        private ComboBoxEdit Com_ECity;
        private ComboBoxEdit Com_Stock;
        private ComboBoxEdit txt_ConsigneePerson;
        private ComboBoxEdit Com_ConsigneeName;
        private ComboBoxEdit txt_ShipperPerson;
        private ComboBoxEdit Com_ShipperName;
        private ComboBoxEdit com_OPT_COMPANY;
        public Label label54;
        public TextBox txt_BK_OrdNo;
        private ComboBoxEdit combo_BK_PACKTYPE;
        public Label label60;
        public Label label57;
        private Label label61;
        public TextBox txt_BK_RP_OptSel;
        public TextBox txt_BK_RP_OptSel_S;
        private TextBox txt_BK_RP_NO_S;
        public Label label1;
        private RadioGroup radio_BK_BROKER_SEL;
        private ComboBoxEdit Com_RT_Code2;
        private ComboBoxEdit Com_RT_Code1;
        public TextBox txt_BK_ITM_PCS;
        private ComboBoxEdit Com_BK_PriceType;
        public Label label62;
        public TextBox txt_BK_RP_Time_S;
        public TextBox txt_BK_RP_Time_F;
        public Label label67;
        public Label label66;
        public Button CmdSubFindWB;
        private GridColumn colBK_ITM_PCS;
        private ComboBoxEdit combox_BK_ITM_NAME;
        private ComboBoxEdit combox_BK_ITM_NO;
        private NavBarGroup navBarGroup_DP;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private GroupBox groupBox_P;
        private CheckBox checkBox_P;
        private LabelControl Label_BlanceMode_P;
        private ComboBoxEdit Combox_BlanceMode_P;
        private TextBox TextBox_TC_BillCustCode_P;
        private ComboBoxEdit Combox_TC_BillCustName_P;
        private Label Label_TC_BillCustName_P;
        private ComboBoxEdit Combox_TC_RTNAME_P;
        private TextBox TextBox_TC_CHGUNIT_P;
        private Label Label_TC_RTCODE_P;
        private TextBox TextBox_TC_RTCODE_P;
        private GroupBox groupBox_D;
        private CheckBox checkBox_D;
        private BindingSource binding_P;
        private BindingSource binding_D;
        private Label Label_TC_Plan_StartDateTime_P;
        private DateEdit Date_TC_Plan_StartDateTime_P;
        private Label Label_TC_TYPE_P;
        private ComboBoxEdit Combox_TC_TYPE_P;
        private Label Label_TC_IN_STOCK_P;
        private ComboBoxEdit Combox_TC_IN_STOCK_P;
        private Label Label_TC_TYPE_D;
        private ComboBoxEdit Combox_TC_TYPE_D;
        private Label Label_TC_IN_STOCK_D;
        private ComboBoxEdit Combox_TC_IN_STOCK_D;
        private Label Label_TC_Plan_ArriveDateTime_D;
        private DateEdit Date_TC_Plan_ArriveDateTime_D;
        private LabelControl Label_BlanceMode_D;
        private ComboBoxEdit Combox_BlanceMode_D;
        private TextBox TextBox_TC_BillCustCode_D;
        private ComboBoxEdit Combox_TC_BillCustName_D;
        private Label Label_TC_BillCustName_D;
        private ComboBoxEdit Combox_TC_RTNAME_D;
        private TextBox TextBox_TC_CHGUNIT_D;
        private Label Label_TC_RTCODE_D;
        private TextBox TextBox_TC_RTCODE_D;
        public ComboBox Com_BusinessType_S;
        public Label label68;
        public Button btn_importForOutStock;
        private RichTextBox txt_PickOptInfo;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripTextBox toolStripTxt_Invoice;
        private BarButtonItem btn_SaveGv;
        private ComboBoxEdit com_BK_CANGDAN_NO;
        public Label label69;
        private IContainer components = null;

        #endregion

        #region 变量

        /// <summary>
        /// Set only by the bool constructors. It switches the title prefix, picks the order
        /// variants of the DAL methods (copyOrderEntityAndPriceLine, getOrderEntity) and calls
        /// setOrderPtnControlsEnable instead of the usual state reset.
        /// </summary>
        private bool _IsOrderState = false; // 判断是否是仅作为网络预约 ！默认为 false
        /// <summary>
        /// Copy-mode sub-mode read by the switch in Load: 0 and 1 drop the copied detail lines, 2
        /// keeps them, 3 marks a net-order conversion and 9 a split that records the source number.
        /// Any other value passes the switch with no title change and nothing cleared.
        /// </summary>
        private int _special = 0;

        /// <summary>
        /// Left empty unless the order-number constructor sets it, and that emptiness alone decides
        /// whether Copy mode copies an existing booking or builds from a net order.
        /// </summary>
        private string _KeyOrder = ""; // 储存网上订单的Key！

        /// <summary>
        /// Created empty at construction, so reads of the list do not start from null.
        /// </summary>
        private List<Mdl_CustBookingDetail> _stockGoodsList = new List<Mdl_CustBookingDetail>(); // 缓存调用的库存记录！

        private bool _pieceSplite = false; // 是否是拆件接单！

        #endregion

        #region 时效判断临时变量！
        /// <summary>
        /// 计算时间用临时变量!
        /// </summary>
        private volatile bool _isInitTime = true;
        /// <summary>
        /// 计算时间用临时变量!
        /// </summary>
        private string _tb_D = "TB_CustPlan_TruckInfo_D";
        #endregion

        #endregion

        /// <summary>
        /// Every other constructor chains here, so the designer setup, the _form assignment,
        /// setDataSetsEnfore and SetSizePoint run once per form, before any mode field is assigned
        /// by the caller's constructor.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP()
        {
            InitializeComponent();

            _OpenType = WinOperateType.New;
            _form = this;

            setDataSetsEnfore();

            SetSizePoint();
        }

        /// <summary>
        /// Same as the default constructor, so the mode stays New, but with the order-state flag
        /// set.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP(bool isOrderState)
            : this()
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// Used for Copy and View. The chain runs this() first, so _OpenType holds New only until
        /// the assignment below replaces it.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP(WinOperateType openType, string bookingNo)
            : this()
        {
            _OpenType = openType;
            _KeyBkNo = bookingNo;
        }

        /// <summary>
        /// Example: (Copy, "X", 9) runs this(), then sets Copy and "X", then _special = 9, which
        /// sends Load into the split flow.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP(WinOperateType openType, string bookingNo, int special)
            : this(openType, bookingNo)
        {
            _special = special;
        }

        /// <summary>
        /// Order-state variant of the open-type constructor. The flag is set after the chained
        /// constructors run, so nothing in the chain overwrites it.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP(bool isOrderState, WinOperateType openType, string bookingNo)
            : this(openType, bookingNo)
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// Net-order conversion: forces Copy mode with _special 3, so Load fetches the order
        /// through getNetOrderEntity. _KeyBkNo stays null because no booking number is given.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP(string BK_OrderNo)
            : this()
        {
            _KeyOrder = BK_OrderNo;

            _OpenType = WinOperateType.Copy;

            _special = 3;
        }

        private void FrmTB_CustBookingInfo_Detail_DP_Load(object sender, EventArgs e)
        {
            // The current cursor is saved so it can be restored at the end; because the catch does
            // not rethrow, the restore also runs after a failure.
            var mouse = this.Cursor;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor; // 添加鼠标等待！

            // Title prefix; order-state bookings replace it, and each mode appends its own suffix.
            var headString = "运单详细信息- ";

            navBarGroup_Balance.Expanded = true;
            navBarGroup_Goods.Expanded = true;
            navBarGroup_Infor.Expanded = true;
            try
            {
                if (_IsOrderState)
                    headString = "临时运单 详细信息- ";

                switch (_OpenType)
                {
                    case WinOperateType.New:

                        this.Text = headString + "新增";
                        InitControls();
                        InitBingdingData();

                        setOptCompany(com_OPT_COMPANY);

                        if (_IsOrderState)
                        {
                            setControlEnable(xtraTabPage_BK, true); // 启用控件        
                            setOrderPtnControlsEnable(); // 依据状态，仅对网络预约要求的必填控件赋予填写权限！启用部分控件！


                            // The guard avoids indexing an empty table. When a header row exists,
                            // fixed begin-city, in-stock and pick-flag defaults are written, and
                            // AcceptChanges makes them count as original values rather than user
                            // edits.
                            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
                            {
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_BeginCity_Name"] = "HKG-香港";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_INSTOCK_CODE"] = "HKWH-香港元朗仓";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_Pick_Cust_Flag"] = "Y";

                                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                            }

                            // Collapses the first navigation group for order-state bookings after
                            // the three groups were expanded at the start of Load.
                            navBarControl1.Groups[0].Expanded = false;
                        }
                        else
                        {
                            // Called with 0 only for ordinary new bookings; order-state bookings
                            // skip it.
                            DisposeChangePriceLine(0);
                        }

                        break;

                    case WinOperateType.Edit:
                    case WinOperateType.Oth:

                        // Edit and Oth are not served by this form: the exception lands in the
                        // catch at the end of Load, which shows its message and closes the form.
                        throw new Exception("Call function happen error.");

                    case WinOperateType.Copy:

                        InitControls();

                        string copyMethod = "copyEntityAndPriceLine";

                        // An empty _KeyOrder means an existing booking is copied; a non-empty one
                        // comes only from the order-number constructor.
                        if (String.IsNullOrEmpty(_KeyOrder))
                        {
                            if (_IsOrderState)
                                copyMethod = "copyOrderEntityAndPriceLine";

                            // The result is merged rather than assigned, so the DataSet instance
                            // that the designer bindings point at stays the same.
                            dataSetTB_Main.Merge(WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), copyMethod, _KeyBkNo));
                            // Copied price lines are mirrored into dataSet_Add; with none, the
                            // user is only alerted and loading goes on without a price line.
                            if (dataSetTB_Main.V_SalesPriceLine.Rows.Count > 0)
                            {
                                dataSet_Add.V_SalesPriceLine.Merge(dataSetTB_Main.V_SalesPriceLine);
                            }
                            else
                            {
                                MsgMethod.Alert("报价已失效，请重新选择报价。");
                            }

                            dataSetTB_Main.TB_CustBookingPacking.Clear(); // 清除，因订单信息可能已经编辑了
                        }
                        else
                        {
                            var methodName = "getNetOrderEntity";
                            DataSet netDs = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo),
                                methodName, _KeyOrder);

                            // InitDataForNetOrder receives the whole fetched DataSet instead of a
                            // merge into dataSetTB_Main here.
                            InitDataForNetOrder(netDs);
                        }

                        // Example: _special 9 with booking number B sets the title to the prefix,
                        // B and the split label, empties the detail lines and writes B into
                        // BK_WB_NO of the first header row. That indexing throws into the Load
                        // catch if the copy returned no header row.
                        switch (_special)
                        {
                            case 0:
                            case 1:
                                this.Text = headString + "复制";
                                dataSetTB_Main.TB_CustBookingDetail.Clear(); // 清除之前的明细！
                                break;
                            case 2:
                                this.Text = headString + "复制";
                                // 保留内件明细信息！
                                break;
                            // Net-order conversions keep whatever details InitDataForNetOrder
                            // placed in the DataSet.
                            case 3:
                                this.Text = "网上订单转运单";
                                break;
                            case 9:
                                this.Text = headString + _KeyBkNo + "拆单";
                                dataSetTB_Main.TB_CustBookingDetail.Clear(); // 清除之前的明细！

                                CmdSubFindWB.Text = "查货物";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_WB_NO"] = _KeyBkNo; // 存原单！

                                // The handler turns any change of CmdSubAdd.Enabled back to false.
                                // Setting false when the button is already false raises no new
                                // EnabledChanged, so the handler does not recurse.
                                CmdSubAdd.EnabledChanged += (_s, _e) =>
                                {
                                    CmdSubAdd.Enabled = false;
                                };

                                break;
                        }

                        // Resets every remaining row to Unchanged after the copy and the clears,
                        // so RowState checks from here on see only later user edits.
                        dataSetTB_Main.AcceptChanges();

                        // Bindings are set up only after the data is merged and trimmed, whereas
                        // New mode binds right after InitControls.
                        InitBingdingData();

                        setOptCompany(com_OPT_COMPANY);

                        if (_IsOrderState)
                            setOrderPtnControlsEnable();
                        else
                        {
                            // A non-empty _KeyOrder routes to the net-order reset, which disables
                            // the four navigation containers instead of resetting state from the
                            // copied booking.
                            if (string.IsNullOrEmpty(_KeyOrder))
                                ResetBookBillTextStateByDataSet();
                            else
                                ResetBookBillTextStateForNetOrder();
                        }

                        break;

                    case WinOperateType.View:

                        this.Text = headString + "查看";

                        // Called on the whole form before the record is fetched and merged.
                        SetCheckBoxValueWithString(this);

                        string viewMethod = "getEntity";

                        if (_IsOrderState)
                            viewMethod = "getOrderEntity";

                        dataSetTB_Main.Merge(WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo),
                                                                          viewMethod, _KeyBkNo));
                        // After AcceptChanges the whole booking tab and the save button are
                        // disabled, so View mode shows the fetched data without a way to store
                        // edits.
                        this.dataSetTB_Main.AcceptChanges();
                        this.setControlEnable(xtraTabPage_BK, false);
                        this.btn_Save.Enabled = false;
                        break;
                }

                // The second part of initialisation runs after a one-second delay on a worker
                // thread, and all control work is marshalled back through Invoke. If the form is
                // closed within that second, the deferred work is skipped. Anything added
                // here must not touch controls outside the delegate.
                ThreadStart threadStart = new ThreadStart(() =>
                {
                    Thread.Sleep(1000);
                    // Cleared on the worker thread after the delay and before Invoke; the field is
                    // volatile, so a read on the UI thread sees the change without a cached value.
                    _isInitTime = false;
                    try
                    {
                    // Invoke blocks the worker until the delegate has finished on the UI thread.
                    // The steps run in order, and the goods totals are recalculated only in Copy
                    // mode, where copied data exists.
                    this.Invoke(new InvokeDelegate(() =>
                    {
                        InitDateValue();
                        InitGoodsNameList(); // 添加货物名称清单！
                        InitGoodsUnit(); // 针对 单位 多选 过多 ！
                        this.AutoScroll = true; // the major form scrool

                        if (_OpenType == WinOperateType.Copy)
                            ReCalculateTotalGoods();

                        getBookingNo(); //获取运单号

                        getInStockOptInfo(); // 获取仓储操作信息!
                    }));
                    }
                    catch (InvalidOperationException)
                    {
                        // Only InvalidOperationException is handled, and it is swallowed only when
                        // the form is disposed or has no handle. Otherwise it is rethrown on the
                        // worker thread, outside the Load catch.
                        if (!IsDisposed && IsHandleCreated) throw;
                    }
                });



                // The thread is started and not joined, so Load returns and restores the cursor
                // before the deferred setup runs.
                Thread threads = new Thread(threadStart);
                threads.Start();

            }
            catch (Exception exc)
            {
                // Shows only the message text and closes the form; the cursor restore after this
                // block still runs.
                MessageBox.Show(exc.Message);
                this.Close();
            }

            this.Cursor = mouse;
        }

        /// <summary>
        /// 针对网上订单的明细数据设置控件状态!
        /// </summary>
        private void ResetBookBillTextStateForNetOrder()
        {
            // Disables all four navigation-group containers for net orders; the first call also
            // passes Com_BillCustName and Com_RT_Code1 to setControlEnable_NoAction.
            setControlEnable_NoAction(navBarGroupControlContainer1, false, Com_BillCustName, Com_RT_Code1);
            setControlEnable_NoAction(navBarGroupControlContainer2, false);
            setControlEnable_NoAction(navBarGroupControlContainer3, false);
            setControlEnable_NoAction(navBarGroupControlContainer4, false);
        }
    }
}
