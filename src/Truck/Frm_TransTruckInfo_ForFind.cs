// Dispatch-note picker (missing from the first commit; opened by Approve/Frm_ApproveDetail): lists dispatch notes, hands the chosen one back.
using System;
using System.Data;
using Services.DAL;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车单查找：选中的派车单号经回调交给调用者
    /// </summary>
    public class Frm_TransTruckInfo_ForFind : XtraFormSuper
    {
        /// <summary>查找用途</summary>
        public enum Purpose
        {
            /// <summary>
            /// Lists up to 500 dispatch orders filtered by the query panel and hands the focused
            /// order's PC_NO to the caller's callback. The list loads on open and again on each
            /// query, and confirming closes the form.
            /// </summary>
            FindForApprove
        }

        private Purpose _purpose;
        /// <summary>选中后回调，参数为派车单号</summary>
        private Action<object> _callBack;
        /// <summary>派车单状态</summary>
        private string _status;

        public Frm_TransTruckInfo_ForFind(Purpose purpose, Action<object> callBack, string status)
        {
            InitializeComponent();
            _purpose = purpose;
            _callBack = callBack;
            _status = status;
        }

        /// <summary>
        /// 查询派车单（状态 _status：已派车 = PC_STATUS '1'）
        /// </summary>
        private void query()
        {
            // Only the status 已派车 adds PC_STATUS='1'; any other value, null included, adds no
            // status filter.
            string where = MakeQryByControlTag(panel_Query) + (_status == "已派车" ? " AND PC_STATUS='1'" : "");
            // This reads the first page of 500 rows, newest PC_DATE first, and only the columns
            // the grid shows.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(CommonClass), "GetListByPage", "TB_TransTruckInfo", where, 1, 500, "PC_DATE DESC"
                , "PC_NO, PC_DATE, PC_VENNAME, PC_CAR_NO, PC_BeginName, PC_EndName, PC_AMT, PC_AMT_CCY");
            this.gridControl1.DataSource = ds.Tables[0];
        }

        private void Frm_TransTruckInfo_ForFind_Load(object sender, EventArgs e)
        {
            query();
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            query();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            DataRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (r == null)
            {
                MsgMethod.Alert("请先选择派车单。");
                return;
            }
            // The callback runs before Close, so the caller receives the number while the picker
            // is still open; a missing selection alerts and keeps the form open.
            _callBack(r["PC_NO"]);
            this.Close();
        }

        private void InitializeComponent()
        {
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.text_PC_NO = new System.Windows.Forms.TextBox();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.Add(this.label1);
            this.panel_Query.Controls.Add(this.text_PC_NO);
            this.panel_Query.Controls.Add(this.btn_Query);
            this.panel_Query.Controls.Add(this.btn_OK);
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 40);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "派车单号";
            // 
            // text_PC_NO
            // 
            this.text_PC_NO.Location = new System.Drawing.Point(70, 9);
            this.text_PC_NO.Name = "text_PC_NO";
            this.text_PC_NO.Size = new System.Drawing.Size(120, 21);
            this.text_PC_NO.Tag = "PC_NO";
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(200, 8);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(70, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(280, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 栏位标题同 派车管理 的列表
            foreach (string[] col in new[] {
                new[] { "PC_NO", "派车单号" }, new[] { "PC_DATE", "派车日期" }, new[] { "PC_VENNAME", "运输供应商名称" }, new[] { "PC_CAR_NO", "车牌号码" },
                new[] { "PC_BeginName", "始发地" }, new[] { "PC_EndName", "目的地" }, new[] { "PC_AMT", "运费金额" }, new[] { "PC_AMT_CCY", "结算币种" } })
                this.gridView1.Columns.AddVisible(col[0], col[1]);
            // 
            // Frm_TransTruckInfo_ForFind
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_TransTruckInfo_ForFind";
            this.Text = "派车单查找";
            this.Load += new System.EventHandler(this.Frm_TransTruckInfo_ForFind_Load);
            this.panel_Query.ResumeLayout(false);
            this.panel_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_PC_NO;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
