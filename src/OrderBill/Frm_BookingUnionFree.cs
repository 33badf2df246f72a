// Missing from the first commit: the 合并计费 screen, opened from FrmTB_CustBookingInfo (btn_UnionFree): lists the unaudited
// waybills of a bill customer (DAL GetUnionFreeList); 合并 gives the ticked ones the number of the first ticked as their
// 计费运单号 (DAL UnionFree_Modifier; BK_CHG_WB_NO_S too where the waybill has a second leg), as 取消合并计费 undoes it.
using System;
using System.Data;
using System.Linq;
using Services.DAL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// The grid's only editable column is Selected; every other column is read-only, so ticking
    /// rows is the only change the user makes before pressing 合并.
    /// </summary>
    public class Frm_BookingUnionFree : XtraFormSuper
    {
        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.Label label_Cust;
        private DevExpress.XtraEditors.ComboBoxEdit com_BK_BillCustName;
        private System.Windows.Forms.TextBox TextBox_BK_BillCustCode;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_Union;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_CHG_WB_NO_S;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RTNAME_F;
        private DevExpress.XtraGrid.Columns.GridColumn colBK_RTNAME_S;

        public Frm_BookingUnionFree()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label_Cust = new System.Windows.Forms.Label();
            this.com_BK_BillCustName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBox_BK_BillCustCode = new System.Windows.Forms.TextBox();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Union = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_CHG_WB_NO_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RTNAME_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBK_RTNAME_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.Add(this.label_Cust);
            this.panel_Query.Controls.Add(this.com_BK_BillCustName);
            this.panel_Query.Controls.Add(this.TextBox_BK_BillCustCode);
            this.panel_Query.Controls.Add(this.btn_Query);
            this.panel_Query.Controls.Add(this.btn_Union);
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 36);
            // 
            // label_Cust
            // 
            this.label_Cust.Location = new System.Drawing.Point(8, 10);
            this.label_Cust.Name = "label_Cust";
            this.label_Cust.Size = new System.Drawing.Size(65, 20);
            this.label_Cust.Text = "结算客户:";
            // 
            // com_BK_BillCustName
            // 
            this.com_BK_BillCustName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_BK_BillCustName.Location = new System.Drawing.Point(75, 7);
            this.com_BK_BillCustName.Name = "com_BK_BillCustName";
            this.com_BK_BillCustName.Size = new System.Drawing.Size(200, 21);
            this.com_BK_BillCustName.Tag = "Name";
            // 
            // TextBox_BK_BillCustCode
            // 
            this.TextBox_BK_BillCustCode.Location = new System.Drawing.Point(280, 7);
            this.TextBox_BK_BillCustCode.Name = "TextBox_BK_BillCustCode";
            this.TextBox_BK_BillCustCode.ReadOnly = true;
            this.TextBox_BK_BillCustCode.Size = new System.Drawing.Size(70, 21);
            this.TextBox_BK_BillCustCode.Tag = "Code";
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(360, 6);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(75, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Union
            // 
            this.btn_Union.Location = new System.Drawing.Point(445, 6);
            this.btn_Union.Name = "btn_Union";
            this.btn_Union.Size = new System.Drawing.Size(75, 23);
            this.btn_Union.Text = "合并";
            this.btn_Union.Click += new System.EventHandler(this.btn_Union_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colBK_WB_NO,
            this.colBK_CHG_WB_NO,
            this.colBK_CHG_WB_NO_S,
            this.colBK_Date,
            this.colBK_RTNAME_F,
            this.colBK_RTNAME_S});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "选择";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 52;
            // 
            // colBK_WB_NO
            // 
            this.colBK_WB_NO.Caption = "运单号码";
            this.colBK_WB_NO.FieldName = "BK_WB_NO";
            this.colBK_WB_NO.Name = "colBK_WB_NO";
            this.colBK_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_WB_NO.Visible = true;
            this.colBK_WB_NO.VisibleIndex = 1;
            this.colBK_WB_NO.Width = 130;
            // 
            // colBK_CHG_WB_NO
            // 
            this.colBK_CHG_WB_NO.Caption = "一程计费单";
            this.colBK_CHG_WB_NO.FieldName = "BK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.Name = "colBK_CHG_WB_NO";
            this.colBK_CHG_WB_NO.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO.Visible = true;
            this.colBK_CHG_WB_NO.VisibleIndex = 2;
            this.colBK_CHG_WB_NO.Width = 130;
            // 
            // colBK_CHG_WB_NO_S
            // 
            this.colBK_CHG_WB_NO_S.Caption = "二程计费单";
            this.colBK_CHG_WB_NO_S.FieldName = "BK_CHG_WB_NO_S";
            this.colBK_CHG_WB_NO_S.Name = "colBK_CHG_WB_NO_S";
            this.colBK_CHG_WB_NO_S.OptionsColumn.ReadOnly = true;
            this.colBK_CHG_WB_NO_S.Visible = true;
            this.colBK_CHG_WB_NO_S.VisibleIndex = 3;
            this.colBK_CHG_WB_NO_S.Width = 130;
            // 
            // colBK_Date
            // 
            this.colBK_Date.Caption = "运单日期";
            this.colBK_Date.FieldName = "BK_Date";
            this.colBK_Date.Name = "colBK_Date";
            this.colBK_Date.OptionsColumn.ReadOnly = true;
            this.colBK_Date.Visible = true;
            this.colBK_Date.VisibleIndex = 4;
            this.colBK_Date.Width = 130;
            // 
            // colBK_RTNAME_F
            // 
            this.colBK_RTNAME_F.Caption = "业务路线名称1";
            this.colBK_RTNAME_F.FieldName = "BK_RTNAME_F";
            this.colBK_RTNAME_F.Name = "colBK_RTNAME_F";
            this.colBK_RTNAME_F.OptionsColumn.ReadOnly = true;
            this.colBK_RTNAME_F.Visible = true;
            this.colBK_RTNAME_F.VisibleIndex = 5;
            this.colBK_RTNAME_F.Width = 150;
            // 
            // colBK_RTNAME_S
            // 
            this.colBK_RTNAME_S.Caption = "业务路线名称2";
            this.colBK_RTNAME_S.FieldName = "BK_RTNAME_S";
            this.colBK_RTNAME_S.Name = "colBK_RTNAME_S";
            this.colBK_RTNAME_S.OptionsColumn.ReadOnly = true;
            this.colBK_RTNAME_S.Visible = true;
            this.colBK_RTNAME_S.VisibleIndex = 6;
            this.colBK_RTNAME_S.Width = 150;
            // 
            // Frm_BookingUnionFree
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_BookingUnionFree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合并计费";
            this.Load += new System.EventHandler(this.Frm_BookingUnionFree_Load);
            this.panel_Query.ResumeLayout(false);
            this.panel_Query.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Frm_BookingUnionFree_Load(object sender, EventArgs e)
        {
            // Queries read the customer code from TextBox_BK_BillCustCode, which is read-only, so
            // the code the user sees there comes from this combo and code-box setup, not from
            // typing.
            InitComboxList_CustExisting_Quote(true, com_BK_BillCustName, TextBox_BK_BillCustCode);
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            // The trimmed code is sent as is, even when empty.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetUnionFreeList",
                new object[] { TextBox_BK_BillCustCode.Text.Trim() });
            // An empty or null result clears the grid instead of leaving the previous customer's
            // rows bound.
            gridControl1.DataSource = DBMethod.IsNullOrEmpty(ds) ? null : ds.Tables[0];
        }

        private void btn_Union_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the tick the user just made reaches the
            // row before Select reads it.
            gridView1.PostEditor();
            DataTable dt = gridControl1.DataSource as DataTable;
            // If nothing has been queried yet, the empty array leads straight to the alert below.
            DataRow[] rows = null == dt ? new DataRow[0] : dt.Select("Selected = true");
            if (rows.Length < 2)
            {
                MsgMethod.Alert("请勾选要合并计费的运单（至少两张）。");
                return;
            }
            // The target is the first ticked row in table order, not the focused row; for example,
            // if W2 and then W1 are ticked and W1 comes first in the table, every ticked waybill
            // is charged under W1.
            string chgNo = rows[0]["BK_WB_NO"].ToString();
            if (!MsgMethod.Confirm(string.Format("确定把勾选的运单合并到计费运单号：{0}吗？", chgNo))) return;

            // The target's own number is in the list too; for example, "W1,W2,W3" is sent with
            // target "W1" and the current user.
            object objTmp = WebService.WebServiceCommonMethodRtnObject(typeof(DAL_TB_CustBookingInfo), "UnionFree_Modifier",
                new object[] { string.Join(",", rows.Select(r => r["BK_WB_NO"].ToString())), chgNo, CommonData.UserIdName });
            // The list is queried again only when the result reports success, which shows the new
            // charge numbers; otherwise the ticks stay as they were.
            if (ReturnValuesClass.Deserialize(objTmp).ShowMessage()) btn_Query_Click(null, null);
        }
    }
}
