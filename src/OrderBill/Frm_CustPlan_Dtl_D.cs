/*
 * Declares the fields of part of the Frm_CustPlan_Dtl_D form, which derives from XtraFormSuper,
 * along with its Dispose override. The fields describe a bar manager with save and cancel buttons,
 * a two-page tab control, and group and panel controls holding text boxes, combo boxes, date
 * editors and check boxes. They also describe three grid controls with their views and columns,
 * five binding sources, and two typed datasets of type DataSet_CustPlan_Lable. None of the fields
 * has an initializer, so each reference is null until something assigns it. Dispose releases the
 * component container and then the base form.
 */
using System.Windows.Forms;
using Services.UI.CommonFunction;
using Services.MODEL;
using MessageHelper;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 属商审核-托运单
    /// </summary>
    public partial class Frm_CustPlan_Dtl_D : XtraFormSuper
    {
        /// <summary>
        /// Typed dataset shared by type with dataSet_QryBK declared further down. The two fields
        /// are separate references, so the same type does not make them the same data. Edits made
        /// through one touch the other only if both are set to the same instance.
        /// </summary>
        private Services.MODEL.OrderBill.DataSet_CustPlan_Lable dataSet_M;
        #region 表单内引用方法及变量
        /// <summary>
        /// In the DevExpress bar model, a BarManager owns the bars and their items. The four
        /// BarDockControl fields are the top, bottom, left and right edges where bars can dock. A
        /// bar with no dock control for its side cannot be docked there.
        /// </summary>
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// BarButtonItem raises ItemClick rather than the Click event of a standard button. Any
        /// save or cancel logic therefore hangs on ItemClick, and swapping these for SimpleButton
        /// would need that wiring redone.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem btn_Save;
        DevExpress.XtraBars.BarButtonItem btn_Cancel;
        /// <summary>
        /// Tab control with two pages. Controls placed on a page that is not selected can still be
        /// read and written through these fields, but they are not visible to the user until that
        /// page is shown.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// A BindingSource tracks a current position for its data. Controls bound through the same
        /// source move together when that position changes. Controls bound through different
        /// sources, such as binding_Main and binding_Price, keep independent positions even over
        /// related tables.
        /// </summary>
        System.Windows.Forms.BindingSource binding_Main;
        System.Windows.Forms.BindingSource binding_Price;
        System.Windows.Forms.BindingSource binding_bk;
        DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Unlike most controls here, this field and several that follow are public. Code outside
        /// the form can read or change them through a form reference, so renaming one or making it
        /// private may break callers.
        /// </summary>
        public System.Windows.Forms.TextBox txt_BK_NO;
        public System.Windows.Forms.Label Label37;
        public System.Windows.Forms.CheckBox ChkDeliALL;
        public System.Windows.Forms.CheckBox ChkPickALL;
        public System.Windows.Forms.Label Label52;
        /// <summary>
        /// A PopupContainerEdit shows the contents of a PopupContainerControl in its drop-down,
        /// such as popupContainerControl_PriceLine2 declared below. Its EditValue is whatever the
        /// popup code sets, not a list item chosen by the control itself.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_RT_Code2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_RT_Code1;
        /// <summary>
        /// Standard WinForms ComboBox, unlike the DevExpress ComboBoxEdit fields elsewhere. Its
        /// value is read through Text or SelectedItem, while ComboBoxEdit uses EditValue. Code that
        /// treats both kinds alike must use the right property for each.
        /// </summary>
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
        /// <summary>
        /// Group control whose name ties it to the account fields that follow. Moving or hiding it
        /// moves or hides every child control at once.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Account;
        private System.Windows.Forms.TextBox TextBox_TC_CHGUNIT;
        private System.Windows.Forms.Label Label_TC_RTCODE;
        private System.Windows.Forms.TextBox TextBox_TC_RTCODE;
        private System.Windows.Forms.TextBox TextBox_TC_BillCustCode;
        /// <summary>
        /// DevExpress ComboBoxEdit keeps its value in EditValue, typed as object. Its list lives in
        /// Properties.Items. By default it accepts free text as well, so EditValue can hold a value
        /// that is not in the list.
        /// </summary>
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
        private System.Windows.Forms.TextBox TextBox_TC_DeliAddrInfo;
        private System.Windows.Forms.Label Label_TC_Pick_Person;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_Deli_Person;
        private System.Windows.Forms.Label Label_TC_Pick_Tel;
        private System.Windows.Forms.TextBox TextBox_TC_Deli_Tel;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_ShipperCode;
        private System.Windows.Forms.Label Label_TC_ShipperName;
        private System.Windows.Forms.TextBox TextBox_TC_ShipperName;
        private System.Windows.Forms.Label Label_TC_BeginName;
        private System.Windows.Forms.Label Label_TC_Plan_ArriveDateTime;
        /// <summary>
        /// DateEdit stores its value in EditValue as object. Code reading it must allow for an
        /// empty editor rather than assume a date is always set.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_ArriveDateTime;
        private System.Windows.Forms.Label Label_TC_OPT_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_OPT_CODE;
        private System.Windows.Forms.Label Label_TC_PLAN_CARTYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_PLAN_CARTYPE;
        private System.Windows.Forms.Label Label_TC_TRUCK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TRUCK_TYPE;
        private System.Windows.Forms.Label Label_TC_NO;
        private System.Windows.Forms.TextBox TextBox_TC_NO;
        private System.Windows.Forms.Label Label_TC_Plan_StartDateTime_;
        private DevExpress.XtraEditors.DateEdit Date_TC_Plan_StartDateTime_;
        /// <summary>
        /// Binding source that pairs with dataSet_QryBK in name. It is separate from binding_bk, so
        /// the two keep separate current rows.
        /// </summary>
        private System.Windows.Forms.BindingSource binding_qry_bk;
        private Services.MODEL.OrderBill.DataSet_CustPlan_Lable dataSet_QryBK;
        private System.Windows.Forms.Label Label_TC_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_TYPE;
        private System.Windows.Forms.BindingSource binding_lb;

        #endregion
        /// <summary>
        /// Standard Dispose override. When disposing is true, the component container is released
        /// first, then the base form. When it is false, only the base call runs, because managed
        /// objects must not be touched at that point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check guards the case where no component container was ever created.
            // Without it, disposing a form that has no such container would throw a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so XtraFormSuper and the underlying Form can release their own
            // resources. Leaving it out would leave the window handle and child controls
            // undisposed.
            base.Dispose(disposing);
        }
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
        /// <summary>
        /// Grid control with gridView1 and the numbered columns gridColumn72 to gridColumn84. A
        /// GridColumn shows data only when its FieldName matches a column of the bound data. A
        /// mismatch leaves the column empty rather than raising an error.
        /// </summary>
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
        /// <summary>
        /// Second grid, gridControl_Label with view gridView_lable. Its col_BK_ columns from
        /// BK_CARGO_ID through BK_Label_Status follow that view field in order.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Label;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_lable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CARGO_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_ITM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PCS;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_PLT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_INNER_CTN;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_LH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_HH;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Vol;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Vol_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_WT;
        private DevExpress.XtraGrid.Columns.GridColumn col_BK_Label_Status;
        /// <summary>
        /// Third grid, gridControl1 with view gridView3. It carries the longest column list in this
        /// file, from col_BK_TYPE down to col_ModifyDate. Any data bound to it needs matching field
        /// names for these columns to fill.
        /// </summary>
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
        /// <summary>
        /// Public WinForms ComboBox and TextBox pair whose names match the private
        /// Combox_TC_BillCustName and TextBox_TC_BillCustCode above. They are distinct controls, so
        /// a value set in one pair is not copied to the other by these declarations.
        /// </summary>
        public System.Windows.Forms.ComboBox Com_BillCustName;
        public System.Windows.Forms.TextBox txt_BillCustCode;
        public System.Windows.Forms.Label Label7;
        /// <summary>
        /// Plain CheckBox controls expose Checked as bool, and CheckState when three-state is on.
        /// Code reading them should use the property that matches how they are set up.
        /// </summary>
        private System.Windows.Forms.CheckBox check_BK_Deli_Cust_Flag;
        private System.Windows.Forms.CheckBox check_BK_Deli_Flag;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_RTNAME;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// A RadioGroup keeps its choices in Properties.Items. EditValue holds the value of the
        /// selected item, not its index, so comparisons must use the item values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        /// <summary>
        /// Panel that, with labelControl3, groups the TC total fields below. Each total is a plain
        /// TextBox, so its Text is a string that callers must parse before doing any arithmetic.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_Summary;
        private DevExpress.XtraEditors.LabelControl labelControl3;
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
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_ConsigneeName;
        private System.Windows.Forms.TextBox TextBox_TC_ConsigneeCode;
        /// <summary>
        /// A DevExpress LabelControl, unlike the many System.Windows.Forms.Label fields. The two
        /// label types differ in appearance settings and property names.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Label_BlanceMode;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_BlanceMode;
        /// <summary>
        /// TextBox_TC_TOT_QTY sits next to Com_BK_ITM_QTY_UNIT. The quantity text and its unit live
        /// in two separate controls, so updating one does not change the other.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_TC_TOT_QTY;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Com_BK_ITM_QTY_UNIT;
        /// <summary>
        /// Two more grid columns, declared apart from the column groups above. A GridColumn appears
        /// in a view only once it is added to that view's Columns collection, so these names do not
        /// reveal which grid shows them.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_TC_EndName;
        /// <summary>
        /// Field of type WinOperateType with no initializer, so it holds that type's default value
        /// until assigned. It is private, so only code inside the form can set it.
        /// </summary>
        private WinOperateType _OpenType;
    }
}
