/*
 * Declares the controls of a form that uses DevExpress bars, tabs, grids and editors together with
 * WinForms labels, text boxes, buttons and binding sources, and releases the form's component
 * container when it is disposed. The fields fall into two matching sets, one prefixed TC and one
 * prefixed PC, and each set has its own filter editors, a master grid, a detail grid, a typed
 * DataSet and a pair of BindingSource fields. Every field here is private, so only this partial
 * class can reach it, and each holds null until an instance is assigned. Dispose only touches the
 * components container and then defers to the base form.
 */
using System.Windows.Forms;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_OutStock : XtraFormSuper
    {
        /// <summary>
        /// The BarManager owns the toolbar Bar and every bar item below; DevExpress docks bars
        /// through the four BarDockControl fields that follow, one for each edge of the form, so
        /// removing one of them stops bars from docking on that edge.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// A BarButtonItem does nothing by itself; what happens on a click comes only from handlers
        /// attached to its ItemClick event, so the field name alone does not decide the action.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_Select;
        private DevExpress.XtraBars.BarButtonItem bar_New;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The tab control holds the two XtraTabPage fields declared next; switching pages changes
        /// only which page is shown, and the controls on the hidden page keep their state.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Truck;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_OutStk;
        /// <summary>
        /// The barDC_ prefix is shared by several buttons declared through this class; they are
        /// separate BarButtonItem objects and share no state beyond the BarManager that owns them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barDC_Edit;
        private DevExpress.XtraBars.BarButtonItem barDC_Del;
        /// <summary>
        /// Typed DataSet of type DataSet_CustPlan_Lable; its tables are the data available to the
        /// two BindingSource fields named with out below, if they are pointed at it.
        /// </summary>
        private Services.MODEL.OrderBill.DataSet_CustPlan_Lable dataset_out;
        /// <summary>
        /// A BindingSource keeps one Current position over its data, so every control bound through
        /// the same BindingSource moves to the same row together; the _dtl and _dc pair are
        /// separate objects and therefore keep separate positions.
        /// </summary>
        private System.Windows.Forms.BindingSource binding_out_dtl;
        private System.Windows.Forms.BindingSource binding_out_dc;
        /// <summary>
        /// GroupControl and SplitterControl fields only lay out the form: a splitter resizes the
        /// control docked next to it and stores no data.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Instance of MyselfFormsControl.PageControls; a second instance, pageControls_out, is
        /// declared further down, and the two are separate objects with separate state.
        /// </summary>
        private MyselfFormsControl.PageControls pageControls_dc;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// The TC filter area pairs each Label with an editor; a label shows text only, and the
        /// value is read from the editor beside it.
        /// </summary>
        private System.Windows.Forms.Label Label_TC_NO;
        private System.Windows.Forms.TextBox TextBox_TC_NO;
        private System.Windows.Forms.Label Label_TC_Date;
        /// <summary>
        /// Date ranges use two DateEdit fields, _Frm and _To. A DateEdit's EditValue is typed as
        /// object and can be empty, so code that reads it must handle a missing date at either end
        /// of the range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date_TC_Date_Frm;
        private System.Windows.Forms.Label Label_TC_Date_To;
        private DevExpress.XtraEditors.DateEdit Date_TC_Date_To;
        private System.Windows.Forms.Label Label_TC_BeginName;
        /// <summary>
        /// A ComboBoxEdit returns its choice through EditValue or Text, and by default it lets the
        /// user type free text as well as pick from Items, so a value read from it is not
        /// guaranteed to be one of the listed items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BeginName;
        private System.Windows.Forms.Label Label_TC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_EndName;
        private System.Windows.Forms.Label Label_TC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_IN_STOCK;
        private System.Windows.Forms.Label Label_TC_OUT_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OUT_STOCK;
        private System.Windows.Forms.Label Label_TC_Plan_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime_Frm;
        private System.Windows.Forms.Label Label_TC_Plan_StartDateTime_To;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime_To;
        /// <summary>
        /// PanelControl and a second SplitterControl divide the TC area; as with the other
        /// splitter, these fields carry layout only.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// GridControl shows data through its main view, and gridView_out_dc is the GridView for
        /// it; columns become visible only once they are added to that view's Columns collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_out_dc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_out_dc;
        /// <summary>
        /// Each GridColumn shows a value only when its FieldName matches a column name in the bound
        /// data, and that match is an exact string comparison, so renaming a data column leaves
        /// this column empty without raising an error.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Date;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Long_Short;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_OPT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TRUCK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_HIGH_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Next_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_PC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BeginName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TransName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_EndName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_IN_STOCK;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_OUT_STOCK;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Plan_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Plan_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_PLAN_CARTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BillCustCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BillCustName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_RP_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_RTCODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_RTNAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_REC_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CHGUNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_ShipperCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_ConsigneeCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_OPT_Info;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_PickAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Pick_Person;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Pick_Tel;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_DeliAddrInfo;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Deli_Person;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Deli_Tel;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_REGIST_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_InvNo_List;
        /// <summary>
        /// The TOT_ columns show whatever totals the bound rows already hold; a GridColumn does not
        /// add anything up unless a summary is configured on it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOTAL_SUMMARY;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_TOT_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CCY_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_RMK;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_OPT_CODE;
        /// <summary>
        /// Generically named columns such as gridColumn2 behave exactly like the named col_ fields;
        /// only their properties decide what they show.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Second PageControls instance; keep it apart from pageControls_dc when changing either
        /// one, because each is its own object.
        /// </summary>
        private MyselfFormsControl.PageControls pageControls_out;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraBars.BarButtonItem barDC_Copy;
        /// <summary>
        /// Typed DataSet of type DataSet_TransTruckInfo, used through the two BindingSource fields
        /// that follow. Their names differ in case, binding_Truck_dc and binding_truck_dtl, and
        /// since C# identifiers are case-sensitive, every reference must match that spelling
        /// exactly.
        /// </summary>
        private Services.MODEL.Truck.DataSet_TransTruckInfo dataSet_Truck;
        private System.Windows.Forms.BindingSource binding_Truck_dc;
        private System.Windows.Forms.BindingSource binding_truck_dtl;
        /// <summary>
        /// The PC filter area repeats the TC pattern with DateEdit ranges, text boxes and combo
        /// boxes; the order in which fields are declared has no effect on the on-screen order,
        /// which comes from each control's location and tab index.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_Frm;
        private System.Windows.Forms.Label Label_PC_DATE_To;
        private DevExpress.XtraEditors.DateEdit Date_PC_DATE_To;
        private System.Windows.Forms.Label Label_PC_Plan_StartDateTime;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime_Frm;
        private System.Windows.Forms.Label Label_PC_Plan_StartDateTime_To;
        private DevExpress.XtraEditors.DateEdit Date_PC_Plan_StartDateTime_To;
        private System.Windows.Forms.Label Label_PC_NO;
        private System.Windows.Forms.TextBox TextBox_PC_NO;
        /// <summary>
        /// Label_PC_DATE is declared after Date_PC_DATE_Frm, which has no effect at runtime because
        /// a field's position in the class changes nothing about the form.
        /// </summary>
        private System.Windows.Forms.Label Label_PC_DATE;
        private System.Windows.Forms.Label Label_PC_OPT_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OPT_TYPE;
        private System.Windows.Forms.Label Label_PC_BeginName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BeginName;
        private System.Windows.Forms.Label Label_PC_TransName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_TransName;
        private System.Windows.Forms.Label Label_PC_EndName;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_EndName;
        private System.Windows.Forms.Label Label_PC_IN_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_IN_STOCK;
        private System.Windows.Forms.Label Label_PC_OUT_STOCK;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OUT_STOCK;
        /// <summary>
        /// Master grid of the PC set, with gridView_dc_m as its view; the many col_PC_ columns that
        /// follow belong to this view only if they are added to its Columns collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_dc_m;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_dc_m;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_LONG_SHORT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_OPT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TRUCK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_HIGH_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_BeginName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TransName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_EndName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_IN_STOCK;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_OUT_STOCK;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Plan_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Plan_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PLAN_CarType;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VENCODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VENNAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_QuoteCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PriceType;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Pay_CarType;
        /// <summary>
        /// The amount columns only display stored values; no arithmetic between AMT, AMT_RATE,
        /// AMT_RMB and TOTAL_AMT_RMB happens in a GridColumn unless an unbound expression is set on
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT_CCY;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Addi_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Addi_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Unusual_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Unusual_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Oth_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Oth_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT_RATE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_AMT_RMB;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOTAL_AMT_RMB;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DriverLoan;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DriverLoan_Amt;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DriverLoan_Reason;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CARTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CAR_SYS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CAR_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_SJ_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_SJ_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_OPT_Info;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_InvNo_List;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOTAL_SUMMARY;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_TOT_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CCY_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_RMK;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_REGIST_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_OPT_CODE;
        /// <summary>
        /// Columns such as Recorder and ModifyDate carry no PC or TC prefix; they show data only
        /// through their FieldName, like every other column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_SIGN_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_SIGN_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_PERIOD;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_AP_NO;
        /// <summary>
        /// Detail grid of the PC set, with gridView4 as its view; the view name does not need to
        /// match the grid name, because the link is the grid's MainView property.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_dc_dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ShipperName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_ConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_DestCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_InvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_PC_Value;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Detail grid of the TC set, with gridView1 as its view; gridColumn7 through gridColumn14
        /// are interleaved with the named col_TC_ columns, and the order of the fields does not fix
        /// the order of the columns on screen.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_out_dtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_BusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_BeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BeginCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_DestCity_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_InvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WB_KRNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CHG_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Value;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_CD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_BK_Status;
        private DevExpress.XtraGrid.Columns.GridColumn col_TC_Cust_Rmk;
        /// <summary>
        /// Further toolbar buttons; like the earlier ones, each needs its own link in a Bar or
        /// submenu before a user can see it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barDC_PlanNew;
        private DevExpress.XtraBars.BarButtonItem barDC_Export;
        private DevExpress.XtraBars.BarButtonItem btn_saveGV;
        private DevExpress.XtraBars.BarButtonItem barDC_Next;
        /// <summary>
        /// colPC_BussinType and colTC_BussinType keep that spelling; any code that refers to them
        /// must use it as it stands, and what they show depends only on their FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPC_BussinType;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_BussinType;
        private System.Windows.Forms.Label Label_PC_BussinType;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_BussinType;
        /// <summary>
        /// Generic labels label1 to label5 each stand next to the editor declared right after them;
        /// their names give no hint of which filter they describe, so find them by that pairing.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_BussinType;
        private DevExpress.XtraGrid.Columns.GridColumn colTC_Trans_STOCK;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Plain WinForms TextBox filters return an empty string, not null, when left blank, so
        /// code that reads them has to treat an empty Text as no filter if that is the intended
        /// rule.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO;
        private System.Windows.Forms.Label Label_TC_PC_CAR_NO;
        private System.Windows.Forms.TextBox TextBox_TC_PC_CAR_NO;
        private System.Windows.Forms.Label Label_TC_PC_CAR_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_PC_CAR_TYPE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextBox_TC_WB_NO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TextBox_Recorder_T;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TextBox_Recorder_P;
        /// <summary>
        /// Each GridColumn object has a single owning view, so when two views show fields with the
        /// same name, each view needs its own column object; the colBK_RPT_ fields with and without
        /// the 1 suffix are two such sets.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_Next_NO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_STATUS1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_PLT1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_CTN1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_PCS1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_WT1;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_WT;
        /// <summary>
        /// BarSubItem is a drop-down entry that groups links to other bar items; a BarButtonItem
        /// appears in that menu only if a link to it is added there.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_bath_D;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barDC_Export_HK;
        /// <summary>
        /// label6 and label7 pair with the two OPT_CODE combo boxes, one in the PC filters and one
        /// in the TC filters.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_PC_OPT_CODE;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OPT_CODE;
        /// <summary>
        /// A further BarButtonItem; as with the rest, its effect comes only from the handler
        /// attached to it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barDC_ReFresh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_OperatTeam;
        /// <summary>
        /// barButtonItem1 and barButtonItem2 carry generic names; only their captions and handlers
        /// tell them apart.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barDC_Export_HN_O;
        private DevExpress.XtraBars.BarButtonItem barDC_Export_HN_I;
        private DevExpress.XtraBars.BarButtonItem barPC_holdVehicle;
        /// <summary>
        /// GroupControl_HoldVehicle groups a days editor, a PC number text box and two WinForms
        /// Buttons. The TextEdit returns object from EditValue, so turning the days into a number
        /// must handle empty or non-numeric input.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_HoldVehicle;
        private DevExpress.XtraEditors.TextEdit textEdit_HoldDays;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_HoldDays;
        /// <summary>
        /// Plain WinForms Buttons raise Click; they do not close the form on their own unless a
        /// DialogResult is set on them.
        /// </summary>
        private System.Windows.Forms.Button btn_hold_Cancel;
        private System.Windows.Forms.Button btn_hold_OK;
        private System.Windows.Forms.TextBox textBox_HoldDays_PcNo;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Last grid columns and toolbar buttons of the form; like the others, they have no effect
        /// until they are added to a view or linked into a bar.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPC_ContNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_INOUT_CARGO_NO;
        private DevExpress.XtraBars.BarButtonItem btn_Export_Rocars;
        private DevExpress.XtraBars.BarButtonItem barPC_Start;
        private DevExpress.XtraBars.BarButtonItem barDC_Export_Eng;

        /// <summary>
        /// Part of the standard WinForms dispose pattern: disposing is true when called through
        /// Dispose() and false when called from the finalizer, and only in the first case may other
        /// managed objects be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when nothing was ever added to the container, so the null
            // check prevents a NullReferenceException; the disposing flag keeps the finalizer path
            // from touching objects that may already be gone.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component added to it, so those
                // components must not be used after this call.
                components.Dispose();
            }
            // The base call must run on both paths: it releases the window handle and disposes the
            // controls in the Controls collection, and running it last keeps the components alive
            // until the container has released them.
            base.Dispose(disposing);
        }
    }

}
