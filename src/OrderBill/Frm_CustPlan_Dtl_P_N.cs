/*
 * Creates, edits, remark-edits or displays a plan record, together with its customer booking row
 * and label list, in a DevExpress form. Construction runs the designer setup and InitControls,
 * which fill the dropdown sources, and stores the mode and the plan or waybill keys that the load
 * handler later reads. Frm_CustPlan_Dtl_P_Load then branches on _OpenType. The New branch adds a
 * blank bound row and seeds the editors from the first booking row through AutoSetDcValue. The
 * other branches fetch data through WebService.WebServiceCommonMethod with DAL_CustPlan_TruckLabel
 * method names, merge it into dataSet_M and accept changes, and where SetLabelSelected runs in
 * that sequence decides which labels appear ticked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MessageHelper;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using Services.DAL.OrderBill;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_Dtl_P_N : XtraFormSuper
    {
        /// <summary>
        /// Chooses which branch of the load handler runs; the parameterless constructor sets it to
        /// New, and the public constructors that take a TC_NO overwrite it with the caller's mode.
        /// </summary>
        private WinOperateType _OpenType;
        /// <summary>
        /// Plan number passed to the GetEntityByTcNo and GetEntity service calls in the Edit, Oth
        /// and View branches; it stays empty in New mode.
        /// </summary>
        private String _KeyTcNo = "";
        /// <summary>
        /// Booking waybill number; Edit and Oth overwrite any constructor value with BK_WB_NO from
        /// the first loaded booking row, and Edit then uses it to fetch labels through
        /// GetUnDeliedLabel.
        /// </summary>
        private String _KeyWbNo = "";
        private int _times = 1;

        /// <summary>
        /// Typed dataset that the load branches merge service results into; row 0 of
        /// TB_CustBookingInfo supplies the New-mode defaults and the waybill number, and
        /// TB_LabelList holds labels with a Selected column.
        /// </summary>
        DataSet_CustPlan_Lable dataSet_M;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.BarButtonItem btn_Cancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource binding_Main;
        private System.Windows.Forms.BindingSource binding_Price;
        private System.Windows.Forms.BindingSource binding_bk;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public System.Windows.Forms.TextBox txt_BK_NO;
        public System.Windows.Forms.Label Label37;
        public System.Windows.Forms.CheckBox ChkDeliALL;
        /// <summary>
        /// When checked, AutoSetDcValue leaves the bill customer name and code untouched, even for
        /// a pickup plan.
        /// </summary>
        public System.Windows.Forms.CheckBox ChkPickALL;
        public System.Windows.Forms.Label Label52;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_RT_Code2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_RT_Code1;
        public System.Windows.Forms.ComboBox Com_Unit1;
        public System.Windows.Forms.TextBox txt_RT_Name1;
        public System.Windows.Forms.TextBox txt_RT_Name2;
        public System.Windows.Forms.ComboBox Com_Unit2;
        public System.Windows.Forms.Label Label45;
        public System.Windows.Forms.Label Label59;
        public System.Windows.Forms.TextBox txt_BK_TOT_PLT;
        public System.Windows.Forms.TextBox txt_BK_ToT_WT;
        public System.Windows.Forms.Label Label42;
        public System.Windows.Forms.Label Label47;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.TextBox txt_PickOptInfo;
        private DevExpress.XtraEditors.GroupControl groupControl_Account;
        private System.Windows.Forms.TextBox TextBox_TC_CHGUNIT;
        private System.Windows.Forms.Label Label_TC_RTCODE;
        private System.Windows.Forms.TextBox TextBox_TC_RTCODE;
        private System.Windows.Forms.TextBox TextBox_TC_BillCustCode;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BillCustName;
        private System.Windows.Forms.Label Label_TC_BillCustName;
        private DevExpress.XtraEditors.GroupControl groupControl_Main;
        private System.Windows.Forms.Label Label_TC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_IN_STOCK;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BeginName;
        private System.Windows.Forms.Label Label_TC_OPT_Info;
        private System.Windows.Forms.TextBox TextBox_TC_OPT_Info;
        private System.Windows.Forms.Label Label_TC_PickAddrInfo;
        private System.Windows.Forms.TextBox TextBox_TC_PickAddrInfo;
        private System.Windows.Forms.Label Label_TC_Pick_Person;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_Pick_Person;
        private System.Windows.Forms.Label Label_TC_Pick_Tel;
        private System.Windows.Forms.TextBox TextBox_TC_Pick_Tel;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_ShipperCode;
        private System.Windows.Forms.Label Label_TC_ShipperName;
        private System.Windows.Forms.TextBox TextBox_TC_ShipperName;
        private System.Windows.Forms.Label Label_TC_BeginName;
        private System.Windows.Forms.Label Label_TC_Plan_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime;
        private System.Windows.Forms.Label Label_TC_OPT_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OPT_CODE;
        private System.Windows.Forms.Label Label_TC_PLAN_CARTYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_PLAN_CARTYPE;
        private System.Windows.Forms.Label Label_TC_TRUCK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TRUCK_TYPE;
        private System.Windows.Forms.Label Label_TC_NO;
        private System.Windows.Forms.TextBox TextBox_TC_NO;
        private System.Windows.Forms.Label Label_TC_Plan_ArriveDateTime;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_ArriveDateTime;
        private System.Windows.Forms.BindingSource binding_qry_bk;
        private Services.MODEL.OrderBill.DataSet_CustPlan_Lable dataSet_QryBK;
        private System.Windows.Forms.Label Label_TC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TYPE;
        private System.Windows.Forms.BindingSource binding_lb;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_PriceLine2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Date;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Old_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OrdNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ACCT_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RP_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RP_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTCODE_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RTNAME_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_F;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGUNIT_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CHGQTY_S;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_IsHigh;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickAllFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliAllFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Pick_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Pick_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INSTOCK_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperPerson;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ShipperTel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PickOptInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_EndCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Deli_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Deli_Cust_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneePerson;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ConsigneeTel;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_DeliOptInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Insurance_Flag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_InvNo_List;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SUM_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_TOT_PackType;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_VOL_XISHU;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_Value;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Value_Ccy;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_KRNO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INOUT_CARGO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CANGDAN_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_SEL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_OKFlag;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_DateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_Num;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_BROKER_CutDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Rmk;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OPT_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignName;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignDesc;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignRMK;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_SignStatus;
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        public System.Windows.Forms.ComboBox Com_BillCustName;
        public System.Windows.Forms.TextBox txt_BillCustCode;
        public System.Windows.Forms.Label Label7;
        private System.Windows.Forms.CheckBox check_BK_Deli_Cust_Flag;
        /// <summary>
        /// Its checked state decides in AutoSetDcValue between the PS and PC plan types and whether
        /// the bill customer is copied from the booking row.
        /// </summary>
        private System.Windows.Forms.CheckBox check_BK_Deli_Flag;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_RTNAME;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.PanelControl panelControl_Summary;
        private System.Windows.Forms.Label Label_TC_TOT_PLT;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_PLT;
        private System.Windows.Forms.Label Label_TC_TOT_CTN;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_CTN;
        private System.Windows.Forms.Label Label_TC_InvNo_List;
        private System.Windows.Forms.TextBox TextBox_TC_InvNo_List;
        private System.Windows.Forms.Label Label_TC_TOT_VOL;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_VOL;
        private System.Windows.Forms.Label Label_TC_TOT_WT;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_WT;
        private System.Windows.Forms.Label Label_TC_TOT_VOL_WT;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_VOL_WT;
        private System.Windows.Forms.Label Label_TC_TOTAL_SUMMARY;
        private System.Windows.Forms.TextBox TextBox_TC_TOTAL_SUMMARY;
        private System.Windows.Forms.Label Label_TC_TOT_CHG_WT;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_CHG_WT;
        private System.Windows.Forms.Label Label_TC_ConsigneeName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_ShipperName;
        /// <summary>
        /// Holds the shipper code that FilterShipperPerson uses to narrow the pick-person list;
        /// AutoSetDcValue fills it from the booking row.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_TC_ShipperCode;
        private DevExpress.XtraEditors.LabelControl Label_BlanceMode;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BlanceMode;
        public System.Windows.Forms.ComboBox Com_BK_ITM_QTY_UNIT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_TC_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_EndName;

        /// <summary>
        /// Shared setup that every other constructor chains into: designer layout, then
        /// setDataSetsEnfore and InitControls so the dropdown sources exist before any data is
        /// loaded, with New as the default mode.
        /// </summary>
        private Frm_CustPlan_Dtl_P_N()
        {
            InitializeComponent();
            setDataSetsEnfore(this);
            InitControls();
            _OpenType = WinOperateType.New;
        }

        /// <summary>
        /// DataTable.ImportRow copies the row's values and row state into TB_CustBookingInfo; the
        /// mode stays New, so on load AutoSetDcValue seeds the editors from this row.
        /// </summary>
        private Frm_CustPlan_Dtl_P_N(DataRow dr)
            : this()
        {
            dataSet_M.TB_CustBookingInfo.ImportRow(dr);
        }

        /// <summary>
        /// Only stores the mode and plan key; nothing is fetched until the load handler runs, so
        /// both are in place before the form is shown.
        /// </summary>
        public Frm_CustPlan_Dtl_P_N(WinOperateType openType, String TC_NO)
            : this()
        {
            _OpenType = openType;
            _KeyTcNo = TC_NO;
        }

        /// <summary>
        /// Also stores the waybill number, though the Edit and Oth branches replace it with the
        /// value read from the loaded booking row.
        /// </summary>
        public Frm_CustPlan_Dtl_P_N(WinOperateType openType, String TC_NO, String BK_WB_NO)
            : this(openType, TC_NO)
        {
            _KeyWbNo = BK_WB_NO;
        }

        /// <summary>
        /// Fills dataSet_M from a caller-supplied DataSet instead of calling the service.
        /// </summary>
        public Frm_CustPlan_Dtl_P_N(WinOperateType openType, DataSet ds)
            : this()
        {
            DBMethod.LoadDataSetFrmDS(dataSet_M,ds);
            // Requires ds to contain a TB_CustBookingInfo table with at least one row: a missing
            // table gives a NullReferenceException, and an empty one an IndexOutOfRangeException.
            _KeyWbNo = ds.Tables["TB_CustBookingInfo"].Rows[0]["BK_WB_NO"].ToString();
        }

        /// <summary>
        /// Each fetching branch (Edit, Oth, View) ends with AcceptChanges, so only edits the user
        /// makes afterwards show up as pending row changes.
        /// </summary>
        private void Frm_CustPlan_Dtl_P_Load(object sender, EventArgs e)
        {
            switch (_OpenType)
            {
                case WinOperateType.New:
                    // Appends the mode to the designer title; every branch does the same with its
                    // own suffix.
                    this.Text = this.Text + "- 新增";
                    this.btn_Save.Enabled = true;


                    // AddNew creates a blank item in binding_Main's list and EndEdit commits it,
                    // so a current row exists before AutoSetDcValue and the later calls set the
                    // editors.
                    binding_Main.AddNew();
                    binding_Main.EndEdit();

                    // With no booking row, AutoSetDcValue only marks the labels as selected and
                    // returns, leaving the editors at their defaults.
                    AutoSetDcValue();

                    setDateEditFormat(Date_TC_Plan_ArriveDateTime, true);
                    setDateEditFormat(Date_TC_Plan_StartDateTime, true);


                    setOptCompany(Combox_TC_OPT_CODE);

                    SetDeliTypeState();

                    // Called directly with null arguments to apply the current radio selection as
                    // if the user had changed it, so the handler must not rely on sender or e.
                    radioGroup1_EditValueChanged(null, null);
                    CalLabelSummary();

                    ReSetSettleInfoControlsState();

                    break;
                // Edit loads the plan by number and then adds the waybill's undelivered labels
                // alongside the plan's own labels.
                case WinOperateType.Edit:
                    this.Text = this.Text + "- 修改";
                    // Merge adds the returned rows into the existing typed tables of dataSet_M.
                    dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntityByTcNo", _KeyTcNo));
                    // Throws if the service returns no booking row; the waybill number read here
                    // drives the label query two steps below.
                    _KeyWbNo = dataSet_M.TB_CustBookingInfo.Rows[0]["BK_WB_NO"].ToString();

                    // Marks only the labels already loaded for this plan; it runs before the
                    // undelivered labels are merged in, otherwise those would be ticked as well.
                    SetLabelSelected();
                    DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetUnDeliedLabel", _KeyWbNo);
                    dataSet_M.Merge(ds);
                    // Accepting here turns the merged rows and the Selected flags into the
                    // unchanged baseline, so only later user edits appear as changes.
                    dataSet_M.AcceptChanges();

                    SetDeliTypeState();
                    ReSetSettleInfoControlsState();
                    radioGroup1_EditValueChanged(null, null);
                    break;
                // Loads the plan as Edit does but fetches no undelivered labels, then locks the
                // form except for five shipper and pickup fields.
                case WinOperateType.Oth:
                    this.Text = this.Text + "- 修改备注";
                    dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntityByTcNo", _KeyTcNo));
                    _KeyWbNo = dataSet_M.TB_CustBookingInfo.Rows[0]["BK_WB_NO"].ToString();

                    SetLabelSelected();
                    dataSet_M.AcceptChanges();

                    // The group-wide calls come first, and the five controls below are enabled
                    // afterwards, so any of them inside these groups end up enabled.
                    setControlEnable(groupControl_Account, false);
                    setControlEnable(groupControl_Main, false);
                    setControlEnable(groupControl7, false);
                    this.radioGroup1.Enabled = false;

                    this.Combox_TC_ShipperName.Enabled = true;
                    this.TextBox_TC_PickAddrInfo.Enabled = true;
                    this.TextBox_TC_OPT_Info.Enabled = true;
                    this.TextBox_TC_Pick_Tel.Enabled = true;
                    this.Combox_TC_Pick_Person.Enabled = true;
                    break;
                case WinOperateType.View:
                    this.Text = this.Text + "- 查看";
                    // View uses GetEntity rather than GetEntityByTcNo, and it neither sets
                    // _KeyWbNo nor fetches undelivered labels.
                    dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntity", _KeyTcNo));
                    SetLabelSelected();
                    dataSet_M.AcceptChanges();

                    // The radio handler runs before the disabling calls, which come last and so
                    // have the final say over control state.
                    radioGroup1_EditValueChanged(null, null);
                    setControlEnable(this, false);
                    setControlEnable(groupControl_Account, false);

                    // Save is explicitly turned off only here; New turns it on, and Edit and Oth
                    // leave it as the designer set it.
                    this.btn_Save.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Runs once from the constructor, before any data is loaded, and only prepares date
        /// formats and dropdown sources; each list helper gets the editor to fill and, where given,
        /// the text boxes passed alongside it.
        /// </summary>
        private void InitControls()
        {
            #region 日期编辑控件格式

            setDateEditFormat(Date_TC_Plan_ArriveDateTime, true);
            setDateEditFormat(Date_TC_Plan_StartDateTime, true);

            #endregion

            #region 初始化控件数据源

            SetCheckBoxValueWithString(this);
            InitComboxList_CarType(Combox_TC_PLAN_CARTYPE);
            // The same car-type list feeds both the plan editor and comboBoxEdit1.
            InitComboxList_CarType(comboBoxEdit1);

            setTypeComboxItems(comboBoxEdit2, "业务类型");

            InitComboxList_CustExisting_Quote(true,
                Combox_TC_BillCustName,
                TextBox_TC_BillCustCode);

            InitComboxList_CustBussines(true,
                Combox_TC_ShipperName,
                TextBox_TC_ShipperCode);

            InitComboxList_Stock(Combox_TC_IN_STOCK);

            InitComboxList_OptComList(Combox_TC_OPT_CODE);

            InitComboxList_Address(true, Combox_TC_BeginName);

            // The filter is passed as a method, not a string, so it can be evaluated again against
            // whatever shipper code is current when the pick-person list is queried.
            InitComboxList_C_Linkman(FilterShipperPerson, Combox_TC_Pick_Person, 
                TextBox_TC_Pick_Tel, TextBox_TC_PickAddrInfo);

            #endregion
        }


        /// <summary>
        /// 提货人筛选
        /// </summary>
        /// <returns></returns>
        private string FilterShipperPerson()
        {
            // Builds an extra SQL condition with a leading space and AND so that it can be
            // appended to an existing WHERE clause; quotes are doubled, so a code O'K gives AND
            // Cust_Code='O''K'. An empty code returns an empty string and adds no restriction.
            if (!string.IsNullOrEmpty(TextBox_TC_ShipperCode.Text))
                return string.Format(" AND Cust_Code='{0}'", TextBox_TC_ShipperCode.Text.Replace("'", "''"));
            else
                return "";
        }

        /// <summary>
        /// Seeds the plan editors from booking row 0 for New mode: truck type from the start city,
        /// plan type and bill customer from the check boxes, and shipper, pickup and route fields
        /// copied as they are.
        /// </summary>
        private void AutoSetDcValue()
        {
            // Labels are marked selected even when there is no booking row, because this runs
            // before the row-count check.
            SetLabelSelected();

            if (((DataSet_CustPlan_Lable.TB_CustBookingInfoDataTable)dataSet_M.TB_CustBookingInfo).Rows.Count < 1) return;

            // Typed-row property getters throw StrongTypingException on DBNull by default, so the
            // row is passed through DBMethod.DisposeRowDBNullValue before the BK_ properties are
            // read below.
            DataSet_CustPlan_Lable.TB_CustBookingInfoRow dr =
                DBMethod.DisposeRowDBNullValue((DataSet_CustPlan_Lable.TB_CustBookingInfoRow)((DataSet_CustPlan_Lable.TB_CustBookingInfoDataTable)dataSet_M.TB_CustBookingInfo).Rows[0]);

           // The start city name goes through StringMethod.ParseDelemeter before the Hong Kong
           // test; a match picks the HH truck type, and any other result picks the CN value.
           if (CommonQuery.addrIsInHongKong(StringMethod.ParseDelemeter(dr.BK_BeginCity_Name, true)))
                this.Combox_TC_TRUCK_TYPE.EditValue = ("HH-港车");
           else
                this.Combox_TC_TRUCK_TYPE.EditValue = ("CN-国内车");

            // Reads the check box, not the row, so the result depends on what the control shows
            // when this runs; checked enables Combox_TC_TYPE and picks PS, while unchecked picks
            // PC and leaves Enabled alone.
            if (check_BK_Deli_Flag.CheckState == CheckState.Checked)
            {
                this.Combox_TC_TYPE.Enabled = true;
                this.Combox_TC_TYPE.EditValue = ("PS-软通提货");
                // The bill customer is copied only for pickup plans that are not pick-all;
                // otherwise the bill customer editors keep their current values.
                if (!(ChkPickALL.CheckState == CheckState.Checked))
                {
                    this.Combox_TC_BillCustName.EditValue = (dr.BK_BillCustName);
                    this.TextBox_TC_BillCustCode.Text = (dr.BK_BillCustCode);
                }
            }
            else
            {
                this.Combox_TC_TYPE.EditValue = ("PC-客户自送");
            }

            // The operating company always defaults to CommonData.CompanyCode, not to any value
            // from the booking row.
            this.Combox_TC_OPT_CODE.EditValue = CommonData.CompanyCode;

            this.Combox_TC_BeginName.EditValue = (dr.BK_BeginCity_Name);
            this.Combox_TC_EndName.EditValue = (dr.BK_EndCity_Name);

            // The shipper name is set through Text rather than EditValue, and the code box is
            // filled right after, so FilterShipperPerson sees the booking's shipper code.
            this.Combox_TC_ShipperName.Text = (dr.BK_ShipperName);
            this.TextBox_TC_ShipperCode.Text = dr.BK_ShipperCode;

            this.Combox_TC_Pick_Person.EditValue = (dr.BK_ShipperPerson);
            this.TextBox_TC_Pick_Tel.Text = (dr.BK_ShipperTel);

            this.TextBox_TC_PickAddrInfo.Text = dr.BK_PickAddrInfo;
            this.TextBox_TC_OPT_Info.Text = dr.BK_PickOptInfo;

            // The in-stock warehouse is defaulted only when the user's stock name contains HKWH;
            // otherwise the combo keeps its prior value.
            if (CommonData.UserStkCodeName.Contains("HKWH"))
                this.Combox_TC_IN_STOCK.Text = CommonData.UserStkCodeName;
            
        }

        /// <summary>
        /// Sets Selected to true on every row currently in TB_LabelList and accepts the table's
        /// changes, so the ticks count as the loaded state rather than as user edits. An empty
        /// table is left untouched, and rows merged in later keep their own Selected value.
        /// </summary>
        private void SetLabelSelected()
        {
            if (this.dataSet_M.TB_LabelList.Rows.Count > 0)
            {
                foreach (DataRow dr in this.dataSet_M.TB_LabelList.Rows)
                {
                    dr["Selected"] = true;
                }
                this.dataSet_M.TB_LabelList.AcceptChanges();
            }
        }

    }
}
