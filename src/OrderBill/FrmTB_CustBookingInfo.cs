/*
 * Declares the controls of a DevExpress-based Windows Forms window as fields, and releases the
 * form's component container when the form is disposed. The fields cover several kinds of control.
 * Split containers and splitters divide the layout. A bar manager holds bars, buttons and
 * drop-down sub-menus. A filter panel holds labels, date editors, text boxes and combo editors.
 * Four grids each have one GridView and its columns. A typed data set and four binding sources
 * supply data, and two extra group panels hold buttons and text boxes. Dispose is the only method
 * here: it disposes the container first and then hands over to the base form's cleanup.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

using MyselfFormsControl;
using Services.UI.CommonFunction;

using Services.MODEL.OrderBill;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo : XtraFormSuper
    {
        /// <summary>
        /// One of two SplitContainerControl fields. Each divides its area into two panels that the
        /// user can resize by dragging the bar between them.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// The BarManager owns every bar and bar item below. The four BarDockControl fields are the
        /// strips along the top, bottom, left and right edges where its bars can be docked.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Each BarButtonItem is a toolbar or menu command. Clicking one raises its ItemClick
        /// event, and nothing happens unless a handler is attached to that event.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btn_query;
        private DevExpress.XtraBars.BarButtonItem btnSelect;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// The Label fields only show captions. The editors next to them are what the user actually
        /// types into or picks from.
        /// </summary>
        private System.Windows.Forms.Label Label_BK_TYPE;
        private System.Windows.Forms.Label Label_BK_Date;
        /// <summary>
        /// Date_BK_Date_Frm and Date_BK_Date_To are a pair of DateEdit controls, named as a from/to
        /// range. The range is not checked here, so the "from" date can be set later than the "to"
        /// date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_Frm;
        private System.Windows.Forms.Label Label_BK_Date_To;
        private DevExpress.XtraEditors.DateEdit Date_BK_Date_To;
        private System.Windows.Forms.Label Label_BK_WB_NO;
        /// <summary>
        /// A plain WinForms TextBox returns an empty string, not null, when it is blank. A reader
        /// of Text therefore needs to test for empty input rather than for null.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO;
        private System.Windows.Forms.Label Label_BK_BusinessType;
        private System.Windows.Forms.Label Label_BK_OptSel;
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        private System.Windows.Forms.Label Label_BK_BillCustName;
        private System.Windows.Forms.Label Label_BK_ACCT_COMPANY;
        /// <summary>
        /// An ImageList holds images that controls refer to by index or key. A control pointing at
        /// an index the list does not contain shows no image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// The typed data set these fields are declared against. A BindingSource placed over one of
        /// its tables passes that table's rows to the bound controls.
        /// </summary>
        private DataSetTB_CustBookingInfo dataSet_Main;
        /// <summary>
        /// A BindingSource exposes a list and a current position to the controls bound to it. Every
        /// grid bound to the same source follows the same current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingInfo;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingDetail;
        private System.Windows.Forms.BindingSource bindingSource_TB_CustBookingPacking;
        /// <summary>
        /// A GridControl shows data through a view, here gridView2. The GridColumn fields that
        /// follow belong to that view, not to the control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Line;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_LH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_WH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_HH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PK_VOL;
        /// <summary>
        /// Label_BK_INSTOCK_CODE is one of several labels paired with a filter editor declared
        /// further down, here com_BK_INSTOCK_CODE.
        /// </summary>
        private System.Windows.Forms.Label Label_BK_INSTOCK_CODE;
        private System.Windows.Forms.Label Label_BK_InvNo_List;
        private System.Windows.Forms.TextBox TextBox_BK_InvNo_List;
        private System.Windows.Forms.Label Label_Recorder;
        private System.Windows.Forms.TextBox TextBox_Recorder;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// ComboBoxEdit controls for the filter panel. Each shows the items in its own Items
        /// collection, and the chosen value can be read through EditValue or Text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BillCustName;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BusinessType;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_OptSel;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_ACCT_COMPANY;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_INSTOCK_CODE;
        private DevExpress.XtraBars.BarButtonItem btn_Edit;
        private DevExpress.XtraBars.BarButtonItem btn_Delete;
        private DevExpress.XtraBars.BarButtonItem btn_Copy;
        private DevExpress.XtraBars.BarButtonItem btn_audit;
        private DevExpress.XtraBars.BarButtonItem btn_ReAudit;
        private DevExpress.XtraBars.BarButtonItem btn_split;
        private DevExpress.XtraBars.BarButtonItem btn_union;
        /// <summary>
        /// bar3 is a Bar hosted by barManager1. Its buttons only appear if links to them are added
        /// to the bar.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        /// <summary>
        /// The btns_ buttons are BarButtonItem fields separate from the btn_ items above. A click
        /// on one runs only the handlers attached to that particular item.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btns_query;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Field of type PageControls from the MyselfFormsControl namespace.
        /// </summary>
        private PageControls pageControls_M;
        private DevExpress.XtraBars.BarButtonItem btns_Edit;
        private DevExpress.XtraBars.BarButtonItem btns_Delete;
        private DevExpress.XtraBars.BarButtonItem btns_Copy;
        private DevExpress.XtraBars.BarButtonItem btns_audit;
        private DevExpress.XtraBars.BarButtonItem btns_ReAudit;
        private DevExpress.XtraBars.BarButtonItem btns_split;
        private DevExpress.XtraBars.BarButtonItem bts_saveGV;
        /// <summary>
        /// gridControl_Data shows its rows through gridView1. The long run of col_BK_ columns below
        /// belongs to that view, and a column only shows data when its FieldName matches a field of
        /// the bound source.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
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
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ToT_Value;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Value_Ccy;
        /// <summary>
        /// The col_BK_RPT_ columns are ordinary GridColumn fields. They behave like any other
        /// column of gridView1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_RPT_TOTAL_VOL;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Sales;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INOUT_CARGO_NO;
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
        /// <summary>
        /// Column fields for who created and modified each row and when. They hold no logic of
        /// their own.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_Recorder;
        private DevExpress.XtraGrid.Columns.GridColumn col_RecordDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_Modifier;
        private DevExpress.XtraGrid.Columns.GridColumn col_ModifyDate;
        /// <summary>
        /// A second grid, gridControl2, shows its data through gridView3 and owns the column fields
        /// that follow down to col_BK_ITM_VOL.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// gridColumn1 is a GridColumn with no other naming. What it shows depends only on its
        /// FieldName setting.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_LINENO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_OLD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PO_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INV_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PACKTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_QTY_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_VOL;
        /// <summary>
        /// A BarSubItem opens a drop-down list of the items linked to it. btn_print and btn_preview
        /// are likely entries there, but an item only appears once it is linked to the sub-item.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btns_print;
        private DevExpress.XtraBars.BarButtonItem btn_print;
        private DevExpress.XtraBars.BarButtonItem btn_preview;
        /// <summary>
        /// btn_New is separate from btn_New2 declared further down. Each raises only its own
        /// ItemClick event.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btn_New;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_No_S;
        private DevExpress.XtraBars.BarButtonItem btn_UnionFree;
        /// <summary>
        /// A SplitterControl resizes the control docked next to it when dragged, without a split
        /// container.
        /// </summary>
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        /// <summary>
        /// groupControl3 frames gridControl3. That grid shows data through gridView4, and
        /// binding_Track is a further BindingSource declared alongside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private BindingSource binding_Track;
        /// <summary>
        /// colRowNo and the colPC_ columns belong to gridView4, not to gridView1 or gridView3.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_CAR_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_BeginName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_TransName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_EndName;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_StartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_TransArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_ArriveDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPC_User;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        /// <summary>
        /// Com_ShipperName pairs with txt_ShipperCode, and Com_ConsigneeName pairs with
        /// txt_ConSigneeCode. The text boxes are public, so code outside the class can read or set
        /// them directly. No code here keeps the name and the code in step.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit Com_ShipperName;
        public System.Windows.Forms.TextBox txt_ShipperCode;
        public System.Windows.Forms.Label Label4;
        private DevExpress.XtraEditors.ComboBoxEdit Com_ConsigneeName;
        public System.Windows.Forms.TextBox txt_ConSigneeCode;
        public System.Windows.Forms.Label Label5;
        /// <summary>
        /// gridColumn2 and gridColumn3 carry no descriptive name. Their content is set only by
        /// their own FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_BookingNO;
        private DevExpress.XtraBars.BarButtonItem btn_CopyWithGoods;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBox_BK_CHG_WB_NO;
        /// <summary>
        /// barButtonItem2 through barButtonItem9 are numbered BarButtonItem fields. Each is a
        /// separate command with its own ItemClick event.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btn_printNoAmt;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_TOTAL_VOL_WT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RPT_SPECList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarButtonItem btn_ReUnionFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BusinessType_S;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        /// <summary>
        /// groupControl_Cancel groups its own combo box, text boxes and OK/Cancel buttons. A
        /// WinForms Button raises Click only for its own handlers unless the form sets it as its
        /// AcceptButton or CancelButton.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Cancel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button btn_Cancel_Cancel;
        private System.Windows.Forms.Button btn_Cancel_OK;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Cancel_items;
        private System.Windows.Forms.TextBox textBox_wbNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CancelState;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// txt_Cancel_Rmk is public while the rest of this group is private, so outside code can
        /// reach it directly.
        /// </summary>
        public System.Windows.Forms.TextBox txt_Cancel_Rmk;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        /// <summary>
        /// groupControl4 holds a second panel with its own buttons and a mix of public text boxes
        /// and labels for weight, volume and list values.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txt_BK_WB_NO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public System.Windows.Forms.TextBox txt_BK_INVNO_List2;
        public System.Windows.Forms.Label Label_BK_INVNO_List2;
        /// <summary>
        /// These total fields are public TextBox controls. Their Text is whatever was last typed or
        /// assigned, so nothing here keeps them consistent with each other or with the grids.
        /// </summary>
        public System.Windows.Forms.TextBox txt_BK_ToT_VOL;
        public System.Windows.Forms.Label Label_BK_ToT_VOL;
        public System.Windows.Forms.Label Label56;
        public System.Windows.Forms.TextBox txt_BK_ToT_CHG_WT;
        public System.Windows.Forms.TextBox txt_BK_ToT_VOL_WT;
        public System.Windows.Forms.Label Label_BK_ToT_CHG_WT;
        public System.Windows.Forms.Label Label40;
        public System.Windows.Forms.Label Label_BK_ToT_VOL_WT;
        public System.Windows.Forms.Label Label44;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txt_BK_ToT_WT;
        public System.Windows.Forms.Label Label_BK_ToT_WT;
        public System.Windows.Forms.TextBox txt_BK_RPT_SPECList;
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// The btn_Kou_ print and preview items are separate from btn_print and btn_preview above.
        /// Each runs only its own handlers.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btn_Kou_Print;
        private DevExpress.XtraBars.BarButtonItem btn_Kou_Privew;
        /// <summary>
        /// barSubItem1, barSubItem2 and barSubItem3 are further drop-down menus. Their entries are
        /// whichever bar items are linked to them.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btn_batchExport;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btn_Add_B10;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem btn_New2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        /// <summary>
        /// Extra columns added to gridView1's set. As with the others, they show data only where
        /// FieldName matches a bound field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBK_OptSel_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_OptSel_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_Time_F;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RP_Time_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CANGDAN_NO;
        /// <summary>
        /// barButtonItem9 is the last declared bar command.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called directly and false when called from a
            // finalizer. Other managed objects must only be touched in the first case. The null
            // check skips the call when no container exists.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it. Components
                // that were never added are not released here.
                components.Dispose();
            }
            // The base Form cleanup runs in both cases and after the container, so the child
            // controls and the window handle are released last.
            base.Dispose(disposing);
        }
    }
}
