// Missing from the first commit: the dispatch list (派车管理) under the mainland and Hong Kong dispatch menus and the
// load-plan list: the dispatch orders of its purpose and query fragment, with the screens that act on one order.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Services.DAL.Truck;
using Services.MODEL.Truck;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    /// <summary>
    /// 派车管理（中港/国内车调度）：派车单列表
    /// </summary>
    public class Frm_TransTruckInfo_CnHK : XtraFormSuper
    {
        /// <summary>调度用途：国内、中港</summary>
        public enum Purpose { Cn, Hk }

        /// <summary>调度用途：国内、中港</summary>
        protected Purpose _purpose = Purpose.Hk;
        /// <summary>附加查询条件（如调度组）</summary>
        protected string _qryWhere = "";
        /// <summary>派车单来源：D 配载，P 派车，None 全部</summary>
        protected FunType _funType = FunType.None;

        /// <summary>
        /// Holds the rows the grid shows; every query clears and refills its TB_TransTruckInfo
        /// table.
        /// </summary>
        private DataSetTB_TransTruckInfo dataSet_Main;
        private System.Windows.Forms.Panel panel_Query;
        private DevExpress.XtraEditors.LabelControl label_PC_NO;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_NO;
        private DevExpress.XtraEditors.LabelControl label_PC_CAR_NO;
        private DevExpress.XtraEditors.TextEdit TextBox_PC_CAR_NO;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Invite;
        private DevExpress.XtraEditors.ComboBoxEdit Combox_CostType;
        private DevExpress.XtraEditors.SimpleButton btn_Cost;
        private DevExpress.XtraEditors.SimpleButton btn_EditFree;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public Frm_TransTruckInfo_CnHK()
        {
            InitializeComponent();
            // The first cost type is preselected, so btn_Cost never casts -1 + 1 = 0 to COST_Type.
            Combox_CostType.SelectedIndex = 0;
        }

        public Frm_TransTruckInfo_CnHK(Purpose purpose, string qryWhere) : this()
        {
            _purpose = purpose;
            _qryWhere = qryWhere;
        }

        /// <summary>明细窗口</summary>
        protected virtual Frm_TransTruckInfo_Dtl_CnHK NewDetail(WinOperateType openType, string pcNo)
        {
            // Subclasses override this to open their own detail window; New, Edit and grid
            // double-click all go through it.
            return new Frm_TransTruckInfo_Dtl_CnHK(openType, pcNo);
        }

        private void Frm_TransTruckInfo_CnHK_Load(object sender, EventArgs e)
        {
            // The first query runs only on Load, after any subclass constructor has set _funType.
            query();
        }

        private void query()
        {
            // Mainland orders are those whose truck type starts with CN; every other order, one
            // with a NULL type included, counts as Hong Kong.
            string where = _purpose == Purpose.Cn ? " AND PC_TRUCK_TYPE LIKE 'CN%'" : " AND isnull(PC_TRUCK_TYPE,'') NOT LIKE 'CN%'";
            if (_funType != FunType.None)
                where += " AND PC_TYPE='" + _funType + "'";
            if (TextBox_PC_NO.Text != "")
                where += string.Format(" AND PC_NO LIKE '%{0}%'", TextBox_PC_NO.Text.Replace("'", "''"));
            if (TextBox_PC_CAR_NO.Text != "")
                where += string.Format(" AND PC_CAR_NO LIKE '%{0}%'", TextBox_PC_CAR_NO.Text.Replace("'", "''"));
            // The built conditions all start with AND, and _qryWhere is appended after them
            // unchanged; 1 and 500 are passed as the paging arguments.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetListByPager", where + " " + _qryWhere, 1, 500);
            // Without the Clear, rows from the previous query would stay in the grid next to the
            // new ones.
            dataSet_Main.TB_TransTruckInfo.Clear();
            dataSet_Main.Merge(ds);
        }

        /// <summary>当前派车单，未选时提示</summary>
        private DataRow focusedRow()
        {
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // Returns null after the alert when no row is focused, and every handler below then
            // returns early.
            if (row == null) MsgMethod.Alert("请先选择派车单。");
            return row;
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            query();
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            Frm_TransTruckInfo_Dtl_CnHK dtl = NewDetail(WinOperateType.New, "");
            // 调度组的列表（附加条件 PC_OperatTeam='…'）开的派车单属于该组
            Match team = Regex.Match(_qryWhere, "PC_OperatTeam='([^']*)'");
            // The team name is taken from a fragment such as PC_OperatTeam='A1', giving A1;
            // without such a fragment OperatTeam is not assigned.
            if (team.Success) dtl.OperatTeam = team.Groups[1].Value;
            dtl.ShowDialog();
            // The dialog is modal, so the list is queried again only after it closes and then
            // picks up what the dialog saved.
            query();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            DataRow row = focusedRow();
            if (row == null) return;
            // The same handler serves grid double-click, so both open the focused order for
            // editing.
            NewDetail(WinOperateType.Edit, row["PC_NO"].ToString()).ShowDialog();
            query();
        }

        private void btn_Invite_Click(object sender, EventArgs e)
        {
            DataRow row = focusedRow();
            if (row == null) return;
            new Frm_TransTruckInfo_Invite(row["PC_NO"].ToString()).ShowDialog();
            query();
        }

        private void btn_Cost_Click(object sender, EventArgs e)
        {
            DataRow row = focusedRow();
            if (row == null) return;
            // Combo index 0 to 3 maps to COST_Type 1 to 4, so driver loan at index 3 becomes 4.
            new FrmTB_TransTruck_Cost(row["PC_NO"].ToString(), (FrmTB_TransTruck_Cost.COST_Type)(Combox_CostType.SelectedIndex + 1)).ShowDialog();
            query();
        }

        private void btn_EditFree_Click(object sender, EventArgs e)
        {
            DataRow row = focusedRow();
            if (row == null) return;
            // The row's PC_AMT goes to the dialog as an unconverted object, which may be DBNull.
            new TB_TransTruckInfo_EditFree(row["PC_NO"].ToString(), row["PC_AMT"]).ShowDialog();
            query();
        }

        /// <summary>
        /// Lays out the query bar above a read-only grid bound to TB_TransTruckInfo; dataset
        /// constraints are off, so Merge does not throw when server rows break the typed dataset's
        /// keys or null rules.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_Main = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label_PC_NO = new DevExpress.XtraEditors.LabelControl();
            this.TextBox_PC_NO = new DevExpress.XtraEditors.TextEdit();
            this.label_PC_CAR_NO = new DevExpress.XtraEditors.LabelControl();
            this.TextBox_PC_CAR_NO = new DevExpress.XtraEditors.TextEdit();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Invite = new DevExpress.XtraEditors.SimpleButton();
            this.Combox_CostType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Cost = new DevExpress.XtraEditors.SimpleButton();
            this.btn_EditFree = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet_Main
            // 
            this.dataSet_Main.EnforceConstraints = false;
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_PC_NO, this.TextBox_PC_NO, this.label_PC_CAR_NO, this.TextBox_PC_CAR_NO, this.btn_Query, this.btn_New, this.btn_Edit,
                this.btn_Invite, this.Combox_CostType, this.btn_Cost, this.btn_EditFree });
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(1000, 36);
            // 
            // label_PC_NO
            // 
            this.label_PC_NO.Location = new System.Drawing.Point(8, 10);
            this.label_PC_NO.Name = "label_PC_NO";
            this.label_PC_NO.Text = "派车单号:";
            // 
            // TextBox_PC_NO
            // 
            this.TextBox_PC_NO.Location = new System.Drawing.Point(70, 7);
            this.TextBox_PC_NO.Name = "TextBox_PC_NO";
            this.TextBox_PC_NO.Size = new System.Drawing.Size(110, 21);
            // 
            // label_PC_CAR_NO
            // 
            this.label_PC_CAR_NO.Location = new System.Drawing.Point(190, 10);
            this.label_PC_CAR_NO.Name = "label_PC_CAR_NO";
            this.label_PC_CAR_NO.Text = "车牌:";
            // 
            // TextBox_PC_CAR_NO
            // 
            this.TextBox_PC_CAR_NO.Location = new System.Drawing.Point(228, 7);
            this.TextBox_PC_CAR_NO.Name = "TextBox_PC_CAR_NO";
            this.TextBox_PC_CAR_NO.Size = new System.Drawing.Size(90, 21);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(326, 6);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(60, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(392, 6);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(60, 23);
            this.btn_New.Text = "新增";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(458, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(60, 23);
            this.btn_Edit.Text = "修改";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Invite
            // 
            this.btn_Invite.Location = new System.Drawing.Point(524, 6);
            this.btn_Invite.Name = "btn_Invite";
            this.btn_Invite.Size = new System.Drawing.Size(70, 23);
            this.btn_Invite.Text = "网上询价";
            this.btn_Invite.Click += new System.EventHandler(this.btn_Invite_Click);
            // 
            // Combox_CostType
            // 
            this.Combox_CostType.Location = new System.Drawing.Point(600, 7);
            this.Combox_CostType.Name = "Combox_CostType";
            this.Combox_CostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combox_CostType.Properties.Items.AddRange(new object[] { "补贴费用", "异常费用", "代垫费用", "司机借款" });
            this.Combox_CostType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combox_CostType.Size = new System.Drawing.Size(80, 21);
            // 
            // btn_Cost
            // 
            this.btn_Cost.Location = new System.Drawing.Point(686, 6);
            this.btn_Cost.Name = "btn_Cost";
            this.btn_Cost.Size = new System.Drawing.Size(50, 23);
            this.btn_Cost.Text = "费用";
            this.btn_Cost.Click += new System.EventHandler(this.btn_Cost_Click);
            // 
            // btn_EditFree
            // 
            this.btn_EditFree.Location = new System.Drawing.Point(742, 6);
            this.btn_EditFree.Name = "btn_EditFree";
            this.btn_EditFree.Size = new System.Drawing.Size(70, 23);
            this.btn_EditFree.Text = "修改运费";
            this.btn_EditFree.Click += new System.EventHandler(this.btn_EditFree_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "TB_TransTruckInfo";
            this.gridControl1.DataSource = this.dataSet_Main;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 栏位标题同 应付运输费用、出车借款审批 的派车单列表
            foreach (string[] col in new[] {
                new[] { "PC_NO", "派车单号" }, new[] { "PC_DATE", "派车日期" }, new[] { "PC_TRUCK_TYPE", "车辆类型" }, new[] { "PC_BeginName", "始发地" },
                new[] { "PC_TransName", "中转地" }, new[] { "PC_EndName", "目的地" }, new[] { "PC_Plan_StartDateTime", "要求发车时间" },
                new[] { "PC_VENCODE", "运输供应商编码" }, new[] { "PC_VENNAME", "运输供应商名称" }, new[] { "PC_CAR_NO", "车牌号码" },
                new[] { "PC_SJ_NAME", "司机" }, new[] { "PC_AMT", "运费金额" }, new[] { "PC_AMT_CCY", "结算币种" }, new[] { "PC_TOTAL_AMT_RMB", "应付（RMB）" },
                new[] { "PC_TOTAL_SUMMARY", "货物信息" }, new[] { "PC_RMK", "备注" }, new[] { "Recorder", "订车人" }, new[] { "RecordDate", "录入时间" } })
                this.gridView1.Columns.AddVisible(col[0], col[1]).Width = 120;
            this.gridView1.DoubleClick += new System.EventHandler(this.btn_Edit_Click);
            // 
            // Frm_TransTruckInfo_CnHK
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_TransTruckInfo_CnHK";
            this.Text = "派车管理";
            this.Load += new System.EventHandler(this.Frm_TransTruckInfo_CnHK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Query.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
