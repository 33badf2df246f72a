/*
 * Lists approval processes from V_ApproveMain, filtered by the controls in panel_Query, whose Tag
 * values name the columns. From the list it opens Frm_ApproveDetail to create a process, act on
 * its current step, or view it. The static XtraFormSuper.ExitSign connects the two forms: it is
 * cleared before the dialog opens, and the list is queried again only if the dialog set it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Services.DAL;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Approve
{
    /// <summary>
    /// 流程管理
    /// </summary>
    public class ApproveMain : XtraFormSuper
    {
        public ApproveMain()
        {
            InitializeComponent();
            InitComboxList_ApproveType(this.cmb_ApproveType);
            // The leading ';' makes the first status item empty, so the status filter can be
            // cleared.
            this.cmb_ApproveStatus.Properties.Items.AddRange(";提交;审批中;归档;废止".Split(';'));
        }

        /// <summary>
        /// 查询流程（V_ApproveMain：含当前步骤及其审批人）
        /// </summary>
        private void query()
        {
            // Only page 1 of 1000 rows is requested, newest ApproveDate first; older matches are
            // not shown.
            DataSet ds = WebService.WebServiceCommonMethod(typeof(CommonClass), "GetListByPage"
                , "V_ApproveMain", MakeQryByControlTag(panel_Query), 1, 1000, "ApproveDate DESC", "*");
            this.gridControl1.DataSource = ds.Tables[0];
        }

        private DataRow selectedRow()
        {
            // With no focused row, GetDataRow returns null; every caller checks for null after the
            // alert.
            DataRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (r == null) MsgMethod.Alert("请先选择流程。");
            return r;
        }

        private void showDetail(Frm_ApproveDetail frm)
        {
            // The flag is reset first because it is static and shared; a dialog closed without
            // setting it causes no refresh.
            XtraFormSuper.ExitSign = false;
            frm.ShowDialog(this);
            if (XtraFormSuper.ExitSign) query();
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            query();
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            showDetail(new Frm_ApproveDetail(WinOperateType.New));
        }

        private void btn_Approve_Click(object sender, EventArgs e)
        {
            DataRow r = selectedRow();
            if (r == null) return;
            // A null Cur_AN_Sn means the process has no current step. Such processes, and those
            // with status 废止, cannot be approved.
            if (r["Cur_AN_Sn"] == DBNull.Value || r["ApproveStatus"].ToString() == "废止")
            {
                MsgMethod.Alert("该流程已结束。");
                return;
            }
            // The current step number is passed so the dialog acts on that step.
            showDetail(new Frm_ApproveDetail(WinOperateType.Edit, r["ApproveCode"].ToString(), Convert.ToInt32(r["Cur_AN_Sn"])));
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            DataRow r = selectedRow();
            // Viewing passes only the process code, with no step.
            if (r != null) showDetail(new Frm_ApproveDetail(WinOperateType.View, r["ApproveCode"].ToString()));
        }

        private void InitializeComponent()
        {
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.text_ApproveCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_ApproveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_ApproveStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Approve = new DevExpress.XtraEditors.SimpleButton();
            this.btn_View = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colApproveCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproveTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproveStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproveInitiator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCur_AN_Sn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCur_Operators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.Add(this.label1);
            this.panel_Query.Controls.Add(this.text_ApproveCode);
            this.panel_Query.Controls.Add(this.label2);
            this.panel_Query.Controls.Add(this.cmb_ApproveType);
            this.panel_Query.Controls.Add(this.label3);
            this.panel_Query.Controls.Add(this.cmb_ApproveStatus);
            this.panel_Query.Controls.Add(this.btn_Query);
            this.panel_Query.Controls.Add(this.btn_New);
            this.panel_Query.Controls.Add(this.btn_Approve);
            this.panel_Query.Controls.Add(this.btn_View);
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 40);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "流程编号";
            // 
            // text_ApproveCode
            // 
            this.text_ApproveCode.Location = new System.Drawing.Point(70, 9);
            this.text_ApproveCode.Name = "text_ApproveCode";
            this.text_ApproveCode.Size = new System.Drawing.Size(110, 21);
            this.text_ApproveCode.Tag = "ApproveCode";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "流程类别";
            // 
            // cmb_ApproveType
            // 
            this.cmb_ApproveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ApproveType.Location = new System.Drawing.Point(252, 9);
            this.cmb_ApproveType.Name = "cmb_ApproveType";
            this.cmb_ApproveType.Size = new System.Drawing.Size(110, 21);
            this.cmb_ApproveType.Tag = "ApproveType";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(372, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 20);
            this.label3.Text = "状态";
            // 
            // cmb_ApproveStatus
            // 
            this.cmb_ApproveStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ApproveStatus.Location = new System.Drawing.Point(410, 9);
            this.cmb_ApproveStatus.Name = "cmb_ApproveStatus";
            this.cmb_ApproveStatus.Size = new System.Drawing.Size(80, 21);
            this.cmb_ApproveStatus.Tag = "ApproveStatus";
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(510, 8);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(70, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(590, 8);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(70, 23);
            this.btn_New.Text = "新建";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Approve
            // 
            this.btn_Approve.Location = new System.Drawing.Point(670, 8);
            this.btn_Approve.Name = "btn_Approve";
            this.btn_Approve.Size = new System.Drawing.Size(70, 23);
            this.btn_Approve.Text = "审批";
            this.btn_Approve.Click += new System.EventHandler(this.btn_Approve_Click);
            // 
            // btn_View
            // 
            this.btn_View.Location = new System.Drawing.Point(750, 8);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(70, 23);
            this.btn_View.Text = "查看";
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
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
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApproveCode,
            this.colApproveType,
            this.colApproveTitle,
            this.colApproveStatus,
            this.colApproveInitiator,
            this.colApproveDate,
            this.colCur_AN_Sn,
            this.colCur_Operators});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colApproveCode.Caption = "流程编号";
            this.colApproveCode.FieldName = "ApproveCode";
            this.colApproveCode.Name = "colApproveCode";
            this.colApproveCode.Visible = true;
            this.colApproveCode.VisibleIndex = 0;
            this.colApproveType.Caption = "流程类别";
            this.colApproveType.FieldName = "ApproveType";
            this.colApproveType.Name = "colApproveType";
            this.colApproveType.Visible = true;
            this.colApproveType.VisibleIndex = 1;
            this.colApproveTitle.Caption = "标题";
            this.colApproveTitle.FieldName = "ApproveTitle";
            this.colApproveTitle.Name = "colApproveTitle";
            this.colApproveTitle.Visible = true;
            this.colApproveTitle.VisibleIndex = 2;
            this.colApproveTitle.Width = 260;
            this.colApproveStatus.Caption = "状态";
            this.colApproveStatus.FieldName = "ApproveStatus";
            this.colApproveStatus.Name = "colApproveStatus";
            this.colApproveStatus.Visible = true;
            this.colApproveStatus.VisibleIndex = 3;
            this.colApproveInitiator.Caption = "发起人";
            this.colApproveInitiator.FieldName = "ApproveInitiator";
            this.colApproveInitiator.Name = "colApproveInitiator";
            this.colApproveInitiator.Visible = true;
            this.colApproveInitiator.VisibleIndex = 4;
            this.colApproveDate.Caption = "发起日期";
            this.colApproveDate.FieldName = "ApproveDate";
            this.colApproveDate.Name = "colApproveDate";
            this.colApproveDate.Visible = true;
            this.colApproveDate.VisibleIndex = 5;
            this.colCur_AN_Sn.Caption = "当前步骤";
            this.colCur_AN_Sn.FieldName = "Cur_AN_Sn";
            this.colCur_AN_Sn.Name = "colCur_AN_Sn";
            this.colCur_AN_Sn.Visible = true;
            this.colCur_AN_Sn.VisibleIndex = 6;
            this.colCur_Operators.Caption = "当前审批人";
            this.colCur_Operators.FieldName = "Cur_Operators";
            this.colCur_Operators.Name = "colCur_Operators";
            this.colCur_Operators.Visible = true;
            this.colCur_Operators.VisibleIndex = 7;
            // 
            // ApproveMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "ApproveMain";
            this.Text = "流程管理";
            this.panel_Query.ResumeLayout(false);
            this.panel_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_ApproveCode;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ApproveType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ApproveStatus;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        private DevExpress.XtraEditors.SimpleButton btn_Approve;
        private DevExpress.XtraEditors.SimpleButton btn_View;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveCode;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveType;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveInitiator;
        private DevExpress.XtraGrid.Columns.GridColumn colApproveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCur_AN_Sn;
        private DevExpress.XtraGrid.Columns.GridColumn colCur_Operators;
    }
}
