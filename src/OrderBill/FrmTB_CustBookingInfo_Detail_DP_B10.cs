/*
 * Loads and shows one freight booking in a detail window, in one of several modes: new, edit,
 * transfer, copy or view. The constructors only record the mode, booking number, online-order key,
 * copy variant and temporary-order flag. All loading happens in the Load handler, which fills the
 * main typed dataset through generic web-service calls on the booking data-access type, keeps a
 * second copy of any sales price lines, binds the controls and then decides which controls stay
 * editable. A background thread then waits one second and fills the date, goods-name and unit
 * lists on the UI thread. Window-style and paint settings applied at construction adjust how the
 * form redraws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Services.DAL.OrderBill;
using System.Collections.Generic;
using Services.MODEL.OrderBill;
using Services.MODEL.Models;
using Services.PUBLIC;
using Services.UI.WebClient;
using Services.UI.CommonFunction;
using System.Drawing.Text;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : XtraFormSuper
    {
        #region 仓储费计费开始
        // 锁定仓储费的计费方式和金额
        private System.Data.DataRow _RowPriceLine_1 = null;
        private System.Data.DataRow _RowPriceLine_2 = null;
        private int _SelectPriceLine = 0;// price选择哪个
        #endregion

        #region 构造函数

        /// <summary>
        /// Chooses the branch taken in the Load handler. The parameterless constructor sets it to
        /// New, and the other constructors overwrite it.
        /// </summary>
        private WinOperateType _OpenType;
        /// <summary>
        /// Booking number passed as the only argument to the service call in Edit, Oth and View,
        /// and in Copy when there is no online-order key. In the split copy variant it is also
        /// written into the new row's BK_WB_NO.
        /// </summary>
        private string _KeyBkNo;
        private System.Data.DataSet _GoodsInfoDS;
        /// <summary>
        /// Every other constructor chains here, directly or through another constructor. So
        /// component setup, dataset setup, sizing and double buffering always run before any mode
        /// field is assigned.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10()
        {
            InitializeComponent();
            _OpenType = WinOperateType.New;
            this._form = (XtraFormSuper)this;

            setDataSetsEnfore();

            SetSizePoint();

            EnableDoubleBuffering();
        }

        /// <summary>
        /// Temporary-order form that keeps the default New mode.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10(bool isOrderState)
            : this()
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// Opens an existing booking in the given mode. The booking number is only stored here;
        /// nothing is fetched until the form loads.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10(WinOperateType openType, string bookingNo)
            : this()
        {
            _OpenType = openType;
            _KeyBkNo = bookingNo;
        }

        /// <summary>
        /// The extra value selects a copy variant in Load. 0 and 1 clear the goods detail, 2 keeps
        /// it, 3 is used for online orders, and 9 splits the same booking number. Any other value
        /// only changes the data that was loaded.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10(WinOperateType openType, string bookingNo, int special)
            : this(openType, bookingNo)
        {
            _special = special;
        }

        /// <summary>
        /// Combines the temporary-order flag with a mode and booking number. The flag is set after
        /// the chained constructor has stored the other two values.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10(bool isOrderState, WinOperateType openType, string bookingNo)
            : this(openType, bookingNo)
        {
            _IsOrderState = isOrderState;
        }

        /// <summary>
        /// Copy built from an online order. Setting special to 3 and a non-empty order key makes
        /// Load fetch the order by this key, while the booking number stays null.
        /// </summary>
        public FrmTB_CustBookingInfo_Detail_DP_B10(string BK_OrderNo)
            : this()
        {
            _KeyOrder = BK_OrderNo;
            _OpenType = WinOperateType.Copy;
            _special = 3;
        }

        /// <summary>
        /// Messages with this code return before the base window procedure runs, so the form never
        /// handles them. Every other message passes through unchanged.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x14) return;
            base.WndProc(ref msg);
        }
        private void EnableDoubleBuffering()
        {
            // Makes the form paint into an off-screen buffer first. UpdateStyles applies the
            // changed style right away instead of waiting for the next style refresh.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // The flag is ORed in, so the extended style bits already chosen by the base class
                // are kept.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }
        #endregion

        #region 整窗体数据加载

        /// <summary>
        /// When true, Load uses the temporary-order title, the order-specific service methods and
        /// setOrderPtnControlsEnable instead of the normal state reset.
        /// </summary>
        private bool _IsOrderState = false;
        /// <summary>
        /// Copy variant read by the switch inside the Copy branch. It stays 0 unless a constructor
        /// sets it.
        /// </summary>
        private int _special = 0;
        /// <summary>
        /// An empty value means a normal booking copy. A non-empty value selects the online-order
        /// fetch and ResetBookBillTextStateForNetOrder.
        /// </summary>
        private string _KeyOrder = "";
        private List<Mdl_CustBookingDetail> _stockGoodsList = new List<Mdl_CustBookingDetail>();
        private bool _pieceSplite = false;

        private void FrmTB_CustBookingInfo_Detail_DP_Load(object sender, EventArgs e)
        {
            // The original cursor is saved so it can be restored at the end. The catch block does
            // not return early, so the restore also runs after a failed load.
            var dbCur = this.Cursor;

            this.Cursor = Cursors.WaitCursor;
            string bookbilltitle = "国际货代运单详细信息- ";

            navBarGroup_Balance.Expanded = true;
            navBarGroup_Goods.Expanded = true;
            navBarGroup_Infor.Expanded = true;

            #region 加载数据
            try
            {
                // Only the title prefix changes here; the mode switch below checks the same flag
                // again for data and control decisions.
                if (_IsOrderState)
                    bookbilltitle = "临时运单 详细信息- ";

                switch (_OpenType)
                {
                    case WinOperateType.New:
                        this.Text = bookbilltitle + "新增";

                        InitControls();
                        InitBingdingData();
                        setOptCompany(com_OPT_COMPANY);

                        // A new temporary order re-enables the booking tab and presets the begin
                        // city, in-stock warehouse and customer self-delivery flag on the first
                        // booking row, if that row exists.
                        if (_IsOrderState)
                        {
                            this.setControlEnable(this.xtraTabPage_BK, true);
                            this.setOrderPtnControlsEnable();

                            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
                            {
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_BeginCity_Name"] = "HKG-香港";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_INSTOCK_CODE"] = "HKWH-香港元朗仓";
                                dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_Pick_Cust_Flag"] = "Y"; // 揽收时客户自送
                                // AcceptChanges turns these presets into the row's original
                                // values, so they are not reported as user edits when saving.
                                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                            }

                            // The first navigation group is collapsed for temporary orders only.
                            this.navBarControl1.Groups[0].Expanded = false;
                        }
                        else
                        {
                            DisposeChangePriceLine(0);
                        }

                        break;
                    case WinOperateType.Edit:
                    case WinOperateType.Oth:
                        InitControls();

                        if (_OpenType == WinOperateType.Oth)
                            this.Text = bookbilltitle + "转运单";
                        else
                            this.Text = bookbilltitle + "修改";

                        // The service returns the booking together with its price lines. Merge
                        // fills the matching tables of the typed dataset, including
                        // V_SalesPriceLine, which is checked next.
                        dataSetTB_Main.Merge(
                            WebService.WebServiceCommonMethod(
                            typeof(DAL_TB_CustBookingInfo), "getEntityAndPriceLine",
                            new object[] { _KeyBkNo }));

                        if (dataSetTB_Main.V_SalesPriceLine.Rows.Count > 0)
                        {
                            // The price lines are also merged into dataSet_Add, so a second
                            // dataset holds its own copy of them.
                            dataSet_Add.V_SalesPriceLine.Merge(dataSetTB_Main.V_SalesPriceLine);
                        }
                        this.navBarGroup_DP.Visible = false;
                        // Accepting before binding marks all loaded rows as unchanged, so later
                        // change tracking sees only what the user edits.
                        dataSetTB_Main.AcceptChanges();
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
                    case WinOperateType.Copy:
                        InitControls();

                        #region 数据加载

                        // Default service method for copying a normal booking. Temporary orders
                        // switch to their own copy method in the next branch.
                        string funcGetEntityAndPriceLineName = "copyEntityAndPriceLine";
                        if (string.IsNullOrEmpty(_KeyOrder))
                        {
                            if (_IsOrderState) funcGetEntityAndPriceLineName = "copyOrderEntityAndPriceLine"; // 如果是临时单的话

                            dataSetTB_Main.Merge(
                                WebService.WebServiceCommonMethod(
                                typeof(DAL_TB_CustBookingInfo), funcGetEntityAndPriceLineName,
                                new object[] { _KeyBkNo }));
                            if (dataSetTB_Main.V_SalesPriceLine.Rows.Count > 0)
                            {
                                dataSet_Add.V_SalesPriceLine.Merge(dataSetTB_Main.V_SalesPriceLine);
                            }
                            else
                            {
                                // The copy still goes ahead with no price lines; the user is only
                                // warned to choose a price again.
                                MsgMethod.Alert("报价已失效，请重新选择报价。");
                            }
                            // Packing rows are never carried into a copy made from a booking
                            // number.
                            dataSetTB_Main.TB_CustBookingPacking.Clear();
                        }
                        else
                        { // 如果是网上订单复制过来，则加载网上订单
                            DataSet dsorder = WebService.WebServiceCommonMethod(
                                    typeof(DAL_TB_CustBookingInfo), "getNetOrderEntity",
                                    new object[] { _KeyOrder });
                            // An online order arrives as a separate dataset, and
                            // InitDataForNetOrder turns it into the form's data instead of a
                            // direct merge.
                            InitDataForNetOrder(dsorder);
                        }
                        #endregion

                        // Runs after the data is loaded, so clearing detail rows here removes
                        // lines that were just fetched.
                        switch (_special)
                        {
                            case 0:
                            case 1:
                                this.Text = bookbilltitle + "复制";
                                // The copy starts with no goods detail lines. Case 2 skips this
                                // step and keeps the original lines.
                                this.dataSetTB_Main.TB_CustBookingDetail.Clear();
                                break;
                            case 2://锁定修改，用于类似于折扣，修改时重新加载原有的信息
                                this.Text = bookbilltitle + "复制";
                                break;
                            case 3:
                                this.Text = "网上订单转运单";
                                break;//网上订单复制过来
                            case 9: // 复制是同一单号做拆单
                                this.Text = bookbilltitle + _KeyBkNo + "拆单";
                                this.dataSetTB_Main.TB_CustBookingDetail.Clear();
                                CmdSubFindWB.Text = "查货物";
                                this.dataSetTB_Main.TB_CustBookingInfo.Rows[0]["BK_WB_NO"] = _KeyBkNo;
                                // Keeps the add button off for a split. Whenever something enables
                                // it, this handler sets it back to false. That change raises the
                                // event once more, but Enabled is already false, so no further
                                // change follows and the handler does not loop.
                                CmdSubAdd.EnabledChanged += (_s, _e) => { CmdSubAdd.Enabled = false; };
                                break;
                            default:
                                break;
                        }

                        #region dataset 加工完毕

                        // Accepts the trimmed and preset copy as the baseline before controls are
                        // bound.
                        dataSetTB_Main.AcceptChanges();
                        InitBingdingData();
                        setOptCompany(com_OPT_COMPANY);
                        // Temporary orders get the order-specific enabling. Otherwise the state
                        // reset depends on whether the copy came from an online order or from a
                        // booking number.
                        if (_IsOrderState)
                            setOrderPtnControlsEnable();
                        else
                            if (string.IsNullOrEmpty(_KeyOrder))
                                ResetBookBillTextStateByDataSet();
                            else
                                ResetBookBillTextStateForNetOrder();
                        #endregion
                        break;
                    case WinOperateType.View:
                        this.Text = bookbilltitle + "查看";
                        SetCheckBoxValueWithString(this);
                        // The variable declared in the Copy section is still in scope because all
                        // case sections share one switch block. Here it is reassigned to the plain
                        // fetch methods.
                        funcGetEntityAndPriceLineName = "getEntity";
                        if (_IsOrderState) funcGetEntityAndPriceLineName = "getOrderEntity"; // 如果是临时单的话
                        dataSetTB_Main.Merge(
                                WebService.WebServiceCommonMethod(
                                typeof(DAL_TB_CustBookingInfo), funcGetEntityAndPriceLineName,
                                new object[] { _KeyBkNo }));
                        dataSetTB_Main.AcceptChanges();
                        // View mode locks the whole booking tab and disables Save, so the loaded
                        // data cannot be changed.
                        this.setControlEnable(this.xtraTabPage_BK, false);

                        btn_Save.Enabled = false;
                        break;
                    default:
                        break;
                }

                // The date, goods-name and unit lists are filled one second after loading, on a
                // background thread. By then the bindings set up in the switch above are in place.
                // The thread only sleeps and clears _isInitTime; all control work is marshalled
                // back to the UI thread through Invoke. If the form is closed within that second,
                // the deferred work is skipped.
                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(1000);
                    // The flag is volatile and cleared before the Invoke, so any code running
                    // while the lists are filled already reads false.
                    _isInitTime = false;
                    try
                    {
                    this.Invoke(new InvokeDelegate(() =>
                    {
                        this.InitDateValue();

                        this.InitGoodsNameList();

                        this.InitGoodsUnit();
                        this.AutoScroll = true;
                        // Only Copy recalculates the goods totals here, after the lists are
                        // filled.
                        if (_OpenType == WinOperateType.Copy)
                            ReCalculateTotalGoods();
                    }));
                    }
                    catch (InvalidOperationException)
                    {
                        // Invoke throws this when the form can no longer receive calls. The
                        // exception is swallowed only if the form is disposed or has no window
                        // handle; otherwise it is thrown again.
                        if (!IsDisposed && IsHandleCreated) throw;
                    }
                }).Start();


            }
            catch (Exception ex)
            {
                // Any failure during loading shows the exception message and closes the form,
                // instead of leaving a half-loaded window open.
                MessageBox.Show(ex.Message);
                this.Close();
            }

            #endregion

            this.Cursor = dbCur;
        }

        /// <summary>
        /// Starts true and is set to false by the deferred-load thread one second after Load.
        /// </summary>
        private volatile bool _isInitTime = true;
        private string _tb_D = "TB_CustPlan_TruckInfo_D";

        /// <summary>
        /// 根据网上订单加载运单状态
        /// </summary>
        private void ResetBookBillTextStateForNetOrder()
        {
            // For a copied online order, the first container is locked, and the billing customer
            // name and Com_RT_Code1 are passed as extra arguments; the note on them asks that the
            // billing customer not be locked.
            this.setControlEnable_NoAction(this.navBarGroupControlContainer1, false,
                this.Com_BillCustName, // 不要锁定计费客户
                this.Com_RT_Code1);

            // The other three containers are locked with no exceptions.
            this.setControlEnable_NoAction(this.navBarGroupControlContainer2, false);
            this.setControlEnable_NoAction(this.navBarGroupControlContainer3, false);
            this.setControlEnable_NoAction(this.navBarGroupControlContainer4, false);
        }
        #endregion

        #region 控件

        /// <summary>
        /// Designer-declared fields follow. Only those that the load logic above touches are
        /// described.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        /// <summary>
        /// Main, detail and price-line binding sources. InitBingdingData runs only after the
        /// dataset has been filled and accepted.
        /// </summary>
        private BindingSource binding_Main;
        private BindingSource binding_dtl;
        private BindingSource binding_pl;
        /// <summary>
        /// Main typed dataset filled by every load path. The booking row, goods detail, packing and
        /// sales price-line tables are read or changed in Load.
        /// </summary>
        private DataSetTB_CustBookingInfo dataSetTB_Main;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        /// <summary>
        /// This group, the goods group and the information group are expanded at the start of every
        /// load.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Balance;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Infor;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Goods;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraEditors.PanelControl panelControl_BussinType;
        public CheckBox ChkDeliALL;
        public CheckBox ChkPickALL;
        public TextBox txt_BK_Sales_Name;
        public CheckBox Chk_High_Flag;
        public Label Label52;
        public Label Label41;
        public Label Label46;
        private DevExpress.XtraEditors.PanelControl panelControl_Cust;
        /// <summary>
        /// Left out of the lock that ResetBookBillTextStateForNetOrder applies to its container.
        /// </summary>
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
        private DevExpress.XtraEditors.PanelControl panelControl_BkNo;
        private DevExpress.XtraEditors.DateEdit date_BK_Date;
        public TextBox txt_BK_NO;
        public Label Label37;
        public Label Label11;
        private DevExpress.XtraEditors.DateEdit date_BK_PickDateTime;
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
        private DevExpress.XtraEditors.DateEdit date_BK_DeliDateTime;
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
        private DevExpress.XtraEditors.PanelControl panelControl_End;
        private DevExpress.XtraEditors.PanelControl panelControl_Begin;
        private CheckBox check_BK_Deli_Cust_Flag;
        private CheckBox check_BK_Deli_Flag;
        private CheckBox check_BK_Pick_Cust_Flag;
        private CheckBox check_BK_Pick_Flag;
        private BindingSource binding_pl_Add;
        private BindingSource binding_dtl_Add;
        /// <summary>
        /// A second instance of the same typed dataset. In Load it only receives a copy of the
        /// loaded price lines.
        /// </summary>
        private DataSetTB_CustBookingInfo dataSet_Add;
        private BindingSource binding_price;
        public Label label12;
        private TextBox txt_BK_RP_NO;
        private ImageList imageList;
        public CheckBox chk_isHigh;
        private DevExpress.XtraEditors.ComboBoxEdit Com_AcctCompyCode;
        private DevExpress.XtraEditors.ComboBoxEdit Com_SCity;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ECity;
        private DevExpress.XtraEditors.ComboBoxEdit Com_Stock;
        private DevExpress.XtraEditors.ComboBoxEdit txt_ConsigneePerson;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ConsigneeName;
        private DevExpress.XtraEditors.ComboBoxEdit txt_ShipperPerson;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ShipperName;
        /// <summary>
        /// Filled through setOptCompany in the New and Copy modes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit com_OPT_COMPANY;
        public Label label54;
        public TextBox txt_BK_OrdNo;
        public TextBox txt_BK_RP_OptSel;
        public TextBox txt_BK_RP_OptSel_S;
        private TextBox txt_BK_RP_NO_S;
        public Label label1;
        private DevExpress.XtraEditors.RadioGroup radio_BK_BROKER_SEL;
        private DevExpress.XtraEditors.ComboBoxEdit Com_RT_Code2;
        private DevExpress.XtraEditors.ComboBoxEdit Com_RT_Code1;
        private DevExpress.XtraEditors.ComboBoxEdit Com_BK_PriceType;
        public Label label62;
        public TextBox txt_BK_RP_Time_S;
        public TextBox txt_BK_RP_Time_F;
        public Label label67;
        public Label label66;
        /// <summary>
        /// Hidden whenever an existing booking is opened for Edit or Oth.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_DP;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private GroupBox groupBox_P;
        private CheckBox checkBox_P;
        private DevExpress.XtraEditors.LabelControl Label_BlanceMode_P;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BlanceMode_P;
        private TextBox TextBox_TC_BillCustCode_P;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BillCustName_P;
        private Label Label_TC_BillCustName_P;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_RTNAME_P;
        private TextBox TextBox_TC_CHGUNIT_P;
        private Label Label_TC_RTCODE_P;
        private TextBox TextBox_TC_RTCODE_P;
        private GroupBox groupBox_D;
        private CheckBox checkBox_D;
        private BindingSource binding_P;
        private BindingSource binding_D;
        private Label Label_TC_Plan_StartDateTime_P;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime_P;
        private Label Label_TC_TYPE_P;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TYPE_P;
        private Label Label_TC_IN_STOCK_P;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_IN_STOCK_P;
        private Label Label_TC_TYPE_D;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TYPE_D;
        private Label Label_TC_IN_STOCK_D;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_IN_STOCK_D;
        private Label Label_TC_Plan_ArriveDateTime_D;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_ArriveDateTime_D;
        private DevExpress.XtraEditors.LabelControl Label_BlanceMode_D;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BlanceMode_D;
        private TextBox TextBox_TC_BillCustCode_D;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BillCustName_D;
        private Label Label_TC_BillCustName_D;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_RTNAME_D;
        private TextBox TextBox_TC_CHGUNIT_D;
        private Label Label_TC_RTCODE_D;
        private TextBox TextBox_TC_RTCODE_D;
        public ComboBox Com_BusinessType_S;
        public Label label68;
        private RichTextBox txt_PickOptInfo;
        private DevExpress.XtraEditors.GroupControl groupControl_GoodsDtl;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_LINENO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_PO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_INV_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_FBA;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_DeliTo_WhCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_DeliTo_Wh;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_DeliType;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_PostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Deli_ExpreNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_ITM_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_PACKTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_SpecList;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        public TextBox txt_BK_ITM_NAME;
        public TextBox textBox2;
        public Label label3;
        public TextBox textBox1;
        public Label label17;
        private DevExpress.XtraEditors.ComboBoxEdit combox_BK_ITM_NO;
        public Label Label32;
        private DevExpress.XtraEditors.ComboBoxEdit combo_BK_PACKTYPE;
        public TextBox txt_BK_ITM_PCS;
        public Label label60;
        public TextBox textBox4;
        public Label Label26;
        public ComboBox Com_BK_ITM_QTY_UNIT;
        public TextBox txt_BK_ITM_QTY;
        public TextBox textBox3;
        public Label Label34;
        public Label label61;
        public Label label38;
        public ComboBox cmb_DeliWH;
        public TextBox cmb_DeliWH_Code;
        public Label label57;
        public Label LabelDeliWH;
        public Label LabelDeliType;
        public ComboBox cmb_DeliType;
        public TextBox txt_BK_ITM_PLT;
        public Label label8;
        public TextBox txt_FBA;
        public Label LabelFBA;
        /// <summary>
        /// Gets a new caption in the split copy variant. In that variant CmdSubAdd is kept
        /// disabled.
        /// </summary>
        public Button CmdSubFindWB;
        public Button CmdSubDelete;
        public Button CmdSubAdd;
        public Button CmdSubEdit;
        public Button CmdSubInport;
        public Label label9;
        public TextBox txt_BK_ITM_CTN;
        public TextBox txt_BK_INV_NO;
        public TextBox txt_BK_ITM_VOL;
        public TextBox txt_BK_PO_NO;
        public TextBox txt_BK_ITM_WT;
        public Label LabelBK_ITM_CTN;
        public Label Label13;
        public Label LabelBK_ITM_VOL;
        public Label LabelBK_PO_NO;
        public Label LabelBK_ITM_WT;
        public Label Label64;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public TextBox txt_BK_ITM_AMT;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        public Label Label18;
        public Label Label19;
        public TextBox txt_BK_ITM_PRICE;
        public TextBox txt_BK_ITM_NT;
        public ComboBox Com_BK_ITM_CcyCode;
        public Label Label65;
        public Label Label58;
        public TextBox txt_BK_ToT_NT;
        public Label Label48;
        public Label Label55;
        public TextBox txt_BK_ToT_Value;
        public ComboBox Com_TotCcyCode;
        public Label Label50;
        public Label Label40;
        /// <summary>
        /// Totals group; its values are recomputed through ReCalculateTotalGoods after a copy.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_TotalGoods;
        public Label Label56;
        public ComboBox com_BK_TOT_QTY_UNIT;
        public Label Label53;
        public TextBox txt_BK_SUM_ITM_NAME;
        public TextBox txt_BK_ToT_VOL_WT;
        public TextBox Txt_BK_TOT_QTY;
        public Label label72;
        public Label label21;
        public Label Label36;
        public Label label23;
        public TextBox txt_BK_INVNO_List;
        public TextBox txt_BK_TOT_PLT;
        public TextBox txt_BK_TOT_CTN;
        public TextBox txt_BK_TOT_PCS;
        public TextBox txt_BK_ToT_CHG_WT;
        public Label Label44;
        public TextBox txt_BK_ToT_WT;
        public TextBox txt_BK_ToT_VOL;
        public Label Label35;
        public Label Label42;
        public Label Label43;
        public Label Label39;
        public Label Label24;
        public Label Label47;
        public Label Label20;
        public Label Label49;
        public TextBox txt_BK_VOL_XISHU;

        #endregion
    }
}
