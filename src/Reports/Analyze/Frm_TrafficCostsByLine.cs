/*
 * Sums dispatch freight per route for the year chosen in cmb_year, grouping TB_TransTruckInfo rows
 * by start and end place. Each route gets a trip count, an RMB total and twelve monthly sums.
 * Double-clicking a row opens Frm_TrafficCostsByLine_TrafficDetail with that route's dispatch
 * rows, narrowed to one month when the focused cell is a month column. Both queries share _where,
 * so rows with status 'D' are left out of both, and totals and details cover the same rows.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Reports.Analyze
{
    /// <summary>
    /// 干线运费趋势分析表
    /// </summary>
    public class Frm_TrafficCostsByLine : XtraFormSuper
    {
        private DevExpress.XtraEditors.ComboBoxEdit cmb_year;
        private DevExpress.XtraEditors.SimpleButton btn_Query;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>派车单的线路与月份（派车日期）</summary>
        const string _where = " FROM dbo.TB_TransTruckInfo WHERE ISNULL(PC_STATUS,'')<>'D' AND PC_DATE>='{0}-01-01' AND PC_DATE<'{1}-01-01'";

        public Frm_TrafficCostsByLine()
        {
            InitializeComponent();
            // Offers the years from 2019 up to the current year and selects the current one.
            for (int i = 2019; i <= DateTime.Now.Year; i++) cmb_year.Properties.Items.Add(i.ToString());
            cmb_year.Text = DateTime.Now.Year.ToString();
            // The fields M01 to M12 must match the aliases that the query writes with {0:00}.
            for (int i = 1; i < 13; i++)
            {
                GridColumn col = new GridColumn();
                col.Caption = i + "月";
                col.FieldName = "M" + i.ToString("00");
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = "##,###0.00";
                col.Visible = true;
                gridView1.Columns.Add(col);
            }
        }

        /// <summary>
        /// Text that is not a number, such as "abc", falls back to the current year.
        /// </summary>
        private int year()
        {
            int y;
            return int.TryParse(cmb_year.Text, out y) ? y : DateTime.Now.Year;
        }

        /// <summary>
        /// 查询：各线路（起运地-目的地）每月的运费合计（RMB）与车次
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            string sql = "SELECT PC_BeginName,PC_EndName,COUNT(*) AS Cts,SUM(PC_TOTAL_AMT_RMB) AS AmtSum";
            for (int i = 1; i < 13; i++)
                sql += string.Format(",SUM(CASE WHEN MONTH(PC_DATE)={0} THEN PC_TOTAL_AMT_RMB ELSE 0 END) AS M{0:00}", i);
            // For 2023 the range is PC_DATE from '2023-01-01' up to, but not including,
            // '2024-01-01'.
            sql += string.Format(_where, year(), year() + 1) + " GROUP BY PC_BeginName,PC_EndName ORDER BY PC_BeginName,PC_EndName";
            DataSet ds = WebService.MainWebService.GetDataSetbysql(sql);
            gridControl1.DataSource = DBMethod.IsNullOrEmpty(ds) ? null : ds.Tables[0];
        }

        /// <summary>
        /// 双击月份单元格：列出该线路该月的派车单
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (null == dr || null == gridView1.FocusedColumn) return;
            // ISNULL compares against the empty string, so a route grouped under a null name,
            // which shows as "" after ToString, still finds its rows.
            string sql = "SELECT *" + string.Format(_where, year(), year() + 1) + string.Format(" AND ISNULL(PC_BeginName,'')='{0}' AND ISNULL(PC_EndName,'')='{1}'",
                dr["PC_BeginName"].ToString().Replace("'", "''"), dr["PC_EndName"].ToString().Replace("'", "''"));
            string title = dr["PC_BeginName"] + "-" + dr["PC_EndName"] + " " + year();
            string field = gridView1.FocusedColumn.FieldName;
            // For example, M03 adds MONTH(PC_DATE)=3 and a title ending in "-03". The other
            // columns list the route's whole year.
            if (field.StartsWith("M"))
            {
                sql += " AND MONTH(PC_DATE)=" + int.Parse(field.Substring(1));
                title += "-" + field.Substring(1);
            }
            // Opened without a modal wait, so several detail lists can be open at once.
            new Frm_TrafficCostsByLine_TrafficDetail(sql + " ORDER BY PC_DATE", title).Show();
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Query = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            GridColumn colBegin = new GridColumn(), colEnd = new GridColumn(), colCts = new GridColumn(), colSum = new GridColumn();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmb_year);
            this.panel1.Controls.Add(this.btn_Query);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            // 
            // cmb_year
            // 
            this.cmb_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_year.Location = new System.Drawing.Point(10, 8);
            this.cmb_year.Name = "cmb_year";
            this.cmb_year.Size = new System.Drawing.Size(100, 21);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(120, 7);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(75, 23);
            this.btn_Query.Text = "查询";
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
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
            colBegin.Caption = "起运地"; colBegin.FieldName = "PC_BeginName"; colBegin.Visible = true;
            colEnd.Caption = "目的地"; colEnd.FieldName = "PC_EndName"; colEnd.Visible = true;
            colCts.Caption = "车次"; colCts.FieldName = "Cts"; colCts.Visible = true;
            colSum.Caption = "运费合计(RMB)"; colSum.FieldName = "AmtSum"; colSum.Visible = true;
            this.gridView1.Columns.AddRange(new GridColumn[] { colBegin, colEnd, colCts, colSum });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // Frm_TrafficCostsByLine
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_TrafficCostsByLine";
            this.Text = "干线运费趋势分析表";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
