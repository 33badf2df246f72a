/*
 * Lists pickup and delivery truck plans and opens the detail forms that create, edit or view them.
 * query builds a SQL filter from the two text boxes, fetches up to 500 rows through the web
 * service and reloads dataSet_M, which the grid shows through binding_M. The New, Edit and View
 * buttons share two handlers that pick the form from the sender or the row's TC_OPT_TYPE. Each
 * handler shows the form modally and then calls query, so the list reflects any save.
 */
using System;
using System.Data;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 提派安排：提货（PS/PC）、派送（DS/DC）计划的列表；新增、修改、查看打开提货安排、派送安排
    /// </summary>
    public class Frm_CustPlan_DP : XtraFormSuper
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_TC_NO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBox_BK_WB_NO;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_New_P;
        private DevExpress.XtraEditors.SimpleButton btn_New_D;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_View;
        private DevExpress.XtraGrid.GridControl gridControl_M;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_M;
        private System.Windows.Forms.BindingSource binding_M;
        private DataSet_CustPlan_Lable dataSet_M;
        private System.ComponentModel.IContainer components = null;

        public Frm_CustPlan_DP()
        {
            InitializeComponent();
        }

        private void Frm_CustPlan_DP_Load(object sender, EventArgs e)
        {
            query();
        }

        private void query()
        {
            // The fixed type filter keeps only PS, PC, DS and DC plans, and each filled box adds
            // an AND clause. Single quotes are doubled so typed text stays inside the SQL string
            // literal. A waybill number matches plans whose truck detail rows carry a matching
            // TC_WB_NO.
            string where = " AND TC_OPT_TYPE IN ('PS','PC','DS','DC')";
            if (TextBox_TC_NO.Text != "")
                where += string.Format(" AND TC_NO LIKE '%{0}%'", TextBox_TC_NO.Text.Replace("'", "''"));
            if (TextBox_BK_WB_NO.Text != "")
                where += string.Format(" AND TC_NO IN (SELECT TC_NO FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO LIKE '%{0}%')", TextBox_BK_WB_NO.Text.Replace("'", "''"));
            ((DataSet)dataSet_M).Clear();
            // Page 1 with a page size of 500 returns at most 500 plans, so rows beyond that are
            // not listed.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetListByPage_NextState", new object[] { where, 1, 500, "*" });
            DBMethod.LoadDataRowFrmDS<DataSet_CustPlan_Lable>(dataSet_M, ds);
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            query();
        }

        /// <summary>新增提货/派送：运单及其未安排的标签</summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            string wbNo = TextBox_BK_WB_NO.Text.Trim();
            if (wbNo == "")
            {
                MsgMethod.Alert("请输入运单号。");
                return;
            }
            // The waybill box is also the source for new plans. The booking must exist before its
            // unplanned labels are merged into the same DataSet and handed to the detail form,
            // which reads BK_WB_NO from the first booking row.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "getEntity", new object[] { wbNo });
            if (ds.Tables["TB_CustBookingInfo"].Rows.Count < 1)
            {
                MsgMethod.Alert("运单不存在：" + wbNo);
                return;
            }
            ds.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetUnDeliedLabel", new object[] { wbNo }));
            if (sender == btn_New_P)
                new Frm_CustPlan_Dtl_P_N(WinOperateType.New, ds).ShowDialog(this);
            else
                new Frm_CustPlan_Dtl_D(WinOperateType.New, ds).ShowDialog(this);
            query();
        }

        /// <summary>修改/查看：提货类（P 开头）打开提货安排，其余打开派送安排</summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // Also wired to the grid's DoubleClick, and with no current row nothing opens. A type
            // of PS or PC starts with P and opens the pickup form, while DS or DC opens the
            // delivery form.
            DataRowView dr = (DataRowView)binding_M.Current;
            if (null == dr) return;
            WinOperateType wop = sender == btn_View ? WinOperateType.View : WinOperateType.Edit;
            if (dr["TC_OPT_TYPE"].ToString().StartsWith("P"))
                new Frm_CustPlan_Dtl_P_N(wop, dr["TC_NO"].ToString()).ShowDialog(this);
            else
                new Frm_CustPlan_Dtl_D(wop, dr["TC_NO"].ToString()).ShowDialog(this);
            query();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_TC_NO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBox_BK_WB_NO = new System.Windows.Forms.TextBox();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_New_P = new DevExpress.XtraEditors.SimpleButton();
            this.btn_New_D = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_View = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_M = new DevExpress.XtraGrid.GridControl();
            this.gridView_M = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.binding_M = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_M = new Services.MODEL.OrderBill.DataSet_CustPlan_Lable();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.TextBox_TC_NO);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.TextBox_BK_WB_NO);
            this.panelControl1.Controls.Add(this.btn_Query);
            this.panelControl1.Controls.Add(this.btn_New_P);
            this.panelControl1.Controls.Add(this.btn_New_D);
            this.panelControl1.Controls.Add(this.btn_Edit);
            this.panelControl1.Controls.Add(this.btn_View);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Height = 40;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.Text = "计划号";
            this.TextBox_TC_NO.Location = new System.Drawing.Point(60, 9);
            this.TextBox_TC_NO.Size = new System.Drawing.Size(120, 21);
            this.label2.Location = new System.Drawing.Point(190, 12);
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.Text = "运单号";
            this.TextBox_BK_WB_NO.Location = new System.Drawing.Point(242, 9);
            this.TextBox_BK_WB_NO.Size = new System.Drawing.Size(120, 21);
            this.btn_Query.Location = new System.Drawing.Point(372, 8);
            this.btn_Query.Size = new System.Drawing.Size(70, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_New_P.Location = new System.Drawing.Point(448, 8);
            this.btn_New_P.Size = new System.Drawing.Size(80, 23);
            this.btn_New_P.Text = "新增提货";
            this.btn_New_P.Click += new System.EventHandler(this.btn_New_Click);
            this.btn_New_D.Location = new System.Drawing.Point(534, 8);
            this.btn_New_D.Size = new System.Drawing.Size(80, 23);
            this.btn_New_D.Text = "新增派送";
            this.btn_New_D.Click += new System.EventHandler(this.btn_New_Click);
            this.btn_Edit.Location = new System.Drawing.Point(620, 8);
            this.btn_Edit.Size = new System.Drawing.Size(70, 23);
            this.btn_Edit.Text = "修改";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            this.btn_View.Location = new System.Drawing.Point(696, 8);
            this.btn_View.Size = new System.Drawing.Size(70, 23);
            this.btn_View.Text = "查看";
            this.btn_View.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // gridControl_M
            // 
            this.gridView_M.OptionsView.ColumnAutoWidth = false;
            foreach (string[] col in new[] {
                new[] { "TC_NO", "计划号" }, new[] { "TC_OPT_TYPE", "操作类型" }, new[] { "TC_STATUS", "状态" }, new[] { "TC_Date", "日期" },
                new[] { "TC_Plan_StartDateTime", "计划发车时间" }, new[] { "TC_Plan_ArriveDateTime", "计划到达时间" },
                new[] { "TC_BeginName", "起点" }, new[] { "TC_EndName", "终点" }, new[] { "TC_IN_STOCK", "入库仓" }, new[] { "TC_OUT_STOCK", "出库仓" },
                new[] { "TC_ShipperName", "发货人" }, new[] { "TC_ConsigneeName", "收货人" }, new[] { "TC_PickAddrInfo", "提货地址" },
                new[] { "TC_DeliAddrInfo", "送货地址" }, new[] { "TC_TOT_PCS", "件数" }, new[] { "TC_TOT_PLT", "板数" }, new[] { "TC_TOT_CTN", "箱数" },
                new[] { "TC_PC_NO", "派车单号" }, new[] { "TC_RMK", "备注" }, new[] { "Recorder", "录入人" }, new[] { "RecordDate", "录入时间" } })
                this.gridView_M.Columns.AddVisible(col[0], col[1]).Width = 120;
            this.binding_M.DataMember = "TB_CustPlan_TruckInfo";
            this.binding_M.DataSource = this.dataSet_M;
            this.gridControl_M.DataSource = this.binding_M;
            this.gridControl_M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_M.MainView = this.gridView_M;
            this.gridView_M.GridControl = this.gridControl_M;
            this.gridView_M.OptionsBehavior.Editable = false;
            this.gridControl_M.DoubleClick += new System.EventHandler(this.btn_Edit_Click);
            // 
            // Frm_CustPlan_DP
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl_M);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_CustPlan_DP";
            this.Text = "提派安排";
            this.Load += new System.EventHandler(this.Frm_CustPlan_DP_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
