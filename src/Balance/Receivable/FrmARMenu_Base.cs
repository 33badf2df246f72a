/*
 * Declares the controls of a DevExpress-based Windows Forms screen: a toolbar run by a BarManager,
 * filter editors (combo boxes, text boxes, date pickers, a check box) and two grids with their
 * columns, plus two BindingSource objects and a typed dataset. None of the instance fields has an
 * initializer, so each is null until something assigns it, and code that reads one earlier will
 * throw a NullReferenceException. The Dispose override releases the `components` container only
 * during explicit disposal and then always hands over to the base form's own disposal.
 */
using System;
using System.Windows.Forms;
using Services.MODEL;
using Services.MODEL.Balance;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using MyselfFormsControl;
using Services.PUBLIC;
using DevExpress.XtraEditors.Controls;
using Services.UI.CommonFunction;
using Services.MODEL.Balance.Receivable;


namespace Services.UI.Balance.Receivable
{
    public partial class FrmARMenu_Base : XtraFormSuper
    {
        /// <summary>
        /// Like every field below, this image list is private to the form and stays null until
        /// assigned.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// A DevExpress BarManager owns bars and their items, and places bars into BarDockControl
        /// areas such as the four declared below.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;

        /// <summary>
        /// The toolbar buttons below are fully qualified here and in the short form further down;
        /// both forms name the same BarButtonItem type through the XtraBars using directive.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl g2;
        private DevExpress.XtraEditors.SimpleButton btnSelAll;
        private DevExpress.XtraEditors.SimpleButton btnUnSelAll;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.PanelControl P5;
        private PageControls pageControls1;
        /// <summary>
        /// These BarButtonItem fields use the short type name from the DevExpress.XtraBars using
        /// directive; they are the same type as btnSearch and the other buttons above.
        /// </summary>
        private BarButtonItem btnSignInOPT;
        private BarButtonItem btnSignOutOPT;
        private BarButtonItem btnSys_Lock;
        private BarButtonItem btnOPTSearch;
        private BarButtonItem btnRefreight;

        /// <summary>
        /// A BindingSource keeps a current-row position and passes list-change notifications to the
        /// controls bound to it; binding_M and binding_Fee each keep their own position.
        /// </summary>
        private System.Windows.Forms.BindingSource binding_M;
        /// <summary>
        /// Typed dataset instance; its tables and columns are reached through generated, strongly
        /// typed members instead of string lookups.
        /// </summary>
        private DataSet_TB_AR_Info _dsMain;
        /// <summary>
        /// A GridControl hosts one or more views; gridView_Dtl is a GridView that draws rows as a
        /// flat table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource binding_Fee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Dtl;
        /// <summary>
        /// Each colBK_ field is a GridColumn, which shows data only after it is added to a view's
        /// Columns collection and given a FieldName matching a source column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RT_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RT_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Type_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Rec_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Rec_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Rec_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CcyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Cal_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Chg_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_AMT;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RMK;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Cal_Date;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraBars.BarButtonItem btn_SaveGV;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label_Title;
        /// <summary>
        /// A second grid with its own GridView, `_gv`; the many gridColumnN and bandedGridColumnN
        /// fields that follow are plain GridColumn objects whatever their names say.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView _gv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// A repository item is an in-place editor template; one instance can serve several columns
        /// at once through their ColumnEdit property.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn144;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn146;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn151;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn152;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn154;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn153;
        /// <summary>
        /// Combo box editor template for grid cells; like the check editor above, it is shared by
        /// whichever columns reference it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn155;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_TaxRate;
        /// <summary>
        /// Despite its naming, this is an ordinary GridColumn field like the colBK_ columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Add_Free;
        private LabelControl labelControl11;
        /// <summary>
        /// A CheckEdit reports its state through Checked and EditValue; it can also hold an
        /// indeterminate state if AllowGrayed is switched on.
        /// </summary>
        private CheckEdit chk_AR_Status;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl8;
        private LabelControl labelControl12;
        private LabelControl labelControl10;
        private LabelControl labelControl16;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl17;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private LabelControl labelControl15;
        /// <summary>
        /// A ComboBoxEdit hands back its value through EditValue as object, which is null until a
        /// value is set or chosen, so callers must check before converting it.
        /// </summary>
        private ComboBoxEdit comTrucksignOut;
        private ComboBoxEdit comTrucksignIn;
        private ComboBoxEdit comSign_OPT;
        private ComboBoxEdit comSign_Out;
        private ComboBoxEdit comSign_In;
        /// <summary>
        /// Two separate period boxes; nothing here ties their values together or checks that the
        /// first is not after the second.
        /// </summary>
        private ComboBoxEdit cboPeriod_FM;
        private ComboBoxEdit cboPeriod_To;
        private LabelControl labelControl38;
        private ComboBoxEdit Com_OptSel;
        private ComboBoxEdit Com_BusinessType;
        /// <summary>
        /// DevExpress TextEdit fields; their Text property gives the typed string, empty when
        /// nothing has been entered.
        /// </summary>
        private TextEdit txtSignName;
        private TextEdit txtSettUserName;
        private TextEdit txtInvNo;
        private TextEdit txtRTNAME;
        private TextEdit txtBK_Sales;
        private TextEdit txtRecorder;
        private TextEdit txtPC_NO;
        private TextEdit txtWbNO;
        /// <summary>
        /// Two independent DateEdit pickers; no declaration here keeps StartDate before EndDate, so
        /// any range check has to be done where the values are read.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_BusinessType_S;
        /// <summary>
        /// Combo box editor declared next to a text box whose name refers to the same bill-customer
        /// field.
        /// </summary>
        private ComboBoxEdit com_BK_BillCustName;
        /// <summary>
        /// A standard Windows Forms TextBox, unlike the DevExpress TextEdit fields above, so it has
        /// no EditValue and is read through Text alone.
        /// </summary>
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        /// <summary>
        /// A BarSubItem opens a drop-down list of the bar items linked to it.
        /// </summary>
        private BarSubItem barSubItem1;
        private BarButtonItem btn_Excel_UnMerge;
        private BarButtonItem btn_Excel_Merge;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_TOT_PCS;
        /// <summary>
        /// Static, so a single delegate slot is shared by every instance of the form; a Comparison
        /// returns a negative, zero or positive int to order two GridViewLayoutColumn values.
        /// </summary>
        private static Comparison<GridViewLayoutColumn> layoutColumnComparison;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true when called through Dispose()
        /// and false when reached from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects may be touched only when disposing is true, and the null check
            // covers a form whose container was never created.
            if (disposing && components != null)
            {
                // Disposing the container disposes each component that was added to it, such as
                // the BarManager, BindingSources or repository items if they were registered
                // there.
                components.Dispose();
            }
            // Runs in both cases so the base form can free its window handle and its own
            // resources; leaving it out would leak them.
            base.Dispose(disposing);
        }
    }
}
