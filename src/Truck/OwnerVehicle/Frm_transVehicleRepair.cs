// Missing from the first commit: the list of own-vehicle repair records (自营车维修记录), whose new / edit open
// Frm_transVehicleRepair_Dtl.
using System;
using System.Data;
using Services.DAL.Truck;
using Services.MODEL.Truck;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Truck.OwnerVehicle
{
    /// <summary>
    /// 自营车维修记录
    /// </summary>
    public class Frm_transVehicleRepair : XtraFormSuper
    {
        /// <summary>
        /// The grid's data source: query refills its TB_transVehicleRepair table, and the grid
        /// shows that table directly.
        /// </summary>
        private DataSetOwnerVehicleManage dataSet_Main;
        private System.Windows.Forms.Panel panel_Query;
        private DevExpress.XtraEditors.LabelControl label_Landmass_Mark;
        private DevExpress.XtraEditors.TextEdit TextBox_Landmass_Mark;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public Frm_transVehicleRepair()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid once when the form opens. The plate box is still empty then, so every
        /// record is listed.
        /// </summary>
        private void Frm_transVehicleRepair_Load(object sender, EventArgs e)
        {
            query();
        }

        private void query()
        {
            // An empty plate box leaves the filter empty, so all records come back. Typing B12
            // gives " AND Landmass_Mark LIKE '%B12%'", a substring match, and any single quote is
            // doubled so it stays inside the SQL literal.
            string where = "";
            if (TextBox_Landmass_Mark.Text != "")
                where = string.Format(" AND Landmass_Mark LIKE '%{0}%'", TextBox_Landmass_Mark.Text.Replace("'", "''"));
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_OwnerVehicleManage), "GetTB_transVehicleRepair", where);
            // Clearing first matters, because Merge alone would keep rows from the previous search
            // that no longer match.
            dataSet_Main.TB_transVehicleRepair.Clear();
            dataSet_Main.Merge(ds);
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            query();
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the detail form closes. The reload then runs whether the
            // user saved or cancelled.
            new Frm_transVehicleRepair_Dtl(WinOperateType.New).ShowDialog();
            query();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            // The row is null when no row is focused, for example on an empty grid. A double-click
            // on the grid also runs this handler, so the same check covers it.
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row == null)
            {
                MsgMethod.Alert("请先选择维修记录。");
                return;
            }
            new Frm_transVehicleRepair_Dtl(WinOperateType.Edit, row).ShowDialog();
            query();
        }

        /// <summary>
        /// Binds the read-only grid to dataSet_Main's TB_transVehicleRepair table, so each refill
        /// by query shows at once. It also wires the buttons, a double-click on the grid (to edit)
        /// and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_Main = new Services.MODEL.Truck.DataSetOwnerVehicleManage();
            this.panel_Query = new System.Windows.Forms.Panel();
            this.label_Landmass_Mark = new DevExpress.XtraEditors.LabelControl();
            this.TextBox_Landmass_Mark = new DevExpress.XtraEditors.TextEdit();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel_Query.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Query
            // 
            this.panel_Query.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_Landmass_Mark, this.TextBox_Landmass_Mark, this.btn_Query, this.btn_New, this.btn_Edit });
            this.panel_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(900, 36);
            // 
            // label_Landmass_Mark
            // 
            this.label_Landmass_Mark.Location = new System.Drawing.Point(8, 10);
            this.label_Landmass_Mark.Name = "label_Landmass_Mark";
            this.label_Landmass_Mark.Text = "车牌:";
            // 
            // TextBox_Landmass_Mark
            // 
            this.TextBox_Landmass_Mark.Location = new System.Drawing.Point(50, 7);
            this.TextBox_Landmass_Mark.Name = "TextBox_Landmass_Mark";
            this.TextBox_Landmass_Mark.Size = new System.Drawing.Size(110, 21);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(170, 6);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(60, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_New
            // 
            this.btn_New.Location = new System.Drawing.Point(236, 6);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(60, 23);
            this.btn_New.Text = "新增";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(302, 6);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(60, 23);
            this.btn_Edit.Text = "修改";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "TB_transVehicleRepair";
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
            // 栏位标题同维修记录的编辑画面
            foreach (string[] col in new[] {
                new[] { "Landmass_Mark", "第一车牌" }, new[] { "HongKong_Mark", "第二车牌" }, new[] { "Repair_Type", "维修类别" }, new[] { "Repair_Date", "维修日期" },
                new[] { "Repair_Money", "维修金额" }, new[] { "Repair_CurrencyType", "维修币别" }, new[] { "Repair_Invoice", "维修发票号" },
                new[] { "Repair_Factory", "维修厂" }, new[] { "Remark", "备注" } })
                this.gridView1.Columns.AddVisible(col[0], col[1]).Width = 120;
            this.gridView1.DoubleClick += new System.EventHandler(this.btn_Edit_Click);
            // 
            // Frm_transVehicleRepair
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel_Query);
            this.Name = "Frm_transVehicleRepair";
            this.Text = "车辆维修记录";
            this.Load += new System.EventHandler(this.Frm_transVehicleRepair_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel_Query.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
