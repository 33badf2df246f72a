// Stand-in for the maker's UI analysis screens (运输产值排名分析 by supplier / by vehicle, 国内特定线路车次统计表):
// a date range, a query button and a grid; the SQL runs through the query function (_wsDelegate) the client hands in.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace UI
{
    /// <summary>运输产值排名分析（按供应商）：期间内各供应商的车次与运费，运费高的在前</summary>
    public class FrmAttemperVehicleAnalysis : XtraForm
    {
        public delegate DataSet WSDelegate(string sql);
        public static WSDelegate _wsDelegate = null;

        public FrmAttemperVehicleAnalysis()
        {
            RangeQuery.Build(this, GroupSql, Columns, sql => _wsDelegate(sql));
        }

        protected virtual string[][] Columns
        {
            get { return new[] { new[] { "PC_VENCODE", "供应商代码" }, new[] { "PC_VENNAME", "供应商" }, new[] { "Times", "车次" }, new[] { "AmtRmb", "运费(RMB)" } }; }
        }

        protected virtual string GroupSql(string where)
        {
            return "SELECT PC_VENCODE,PC_VENNAME,COUNT(*) AS Times,SUM(PC_TOTAL_AMT_RMB) AS AmtRmb FROM TB_TransTruckInfo WHERE 1=1" + where
                + " GROUP BY PC_VENCODE,PC_VENNAME ORDER BY SUM(PC_TOTAL_AMT_RMB) DESC";
        }
    }

    /// <summary>运输产值排名分析（按车辆）</summary>
    public class FrmAttemperVehicleAnalysisByCar : FrmAttemperVehicleAnalysis
    {
        protected override string[][] Columns
        {
            get { return new[] { new[] { "PC_CAR_NO", "车牌号" }, new[] { "PC_VENNAME", "供应商" }, new[] { "Times", "车次" }, new[] { "AmtRmb", "运费(RMB)" } }; }
        }

        protected override string GroupSql(string where)
        {
            return "SELECT PC_CAR_NO,MAX(PC_VENNAME) AS PC_VENNAME,COUNT(*) AS Times,SUM(PC_TOTAL_AMT_RMB) AS AmtRmb FROM TB_TransTruckInfo WHERE 1=1" + where
                + " GROUP BY PC_CAR_NO ORDER BY SUM(PC_TOTAL_AMT_RMB) DESC";
        }
    }

    /// <summary>国内特定线路车次统计表：期间内各线路（起点-终点）的车次</summary>
    public class FrmHuaDongCarTimes : XtraForm
    {
        public delegate DataSet WSDelegate(string sql);
        public static WSDelegate _wsDelegate = null;

        public FrmHuaDongCarTimes()
        {
            RangeQuery.Build(this,
                where => "SELECT PC_BeginName,PC_EndName,COUNT(*) AS Times,SUM(PC_TOTAL_AMT_RMB) AS AmtRmb FROM TB_TransTruckInfo WHERE 1=1" + where
                    + " GROUP BY PC_BeginName,PC_EndName ORDER BY COUNT(*) DESC",
                new[] { new[] { "PC_BeginName", "起点" }, new[] { "PC_EndName", "终点" }, new[] { "Times", "车次" }, new[] { "AmtRmb", "运费(RMB)" } },
                sql => _wsDelegate(sql));
        }
    }

    /// <summary>按派车日期(PC_DATE)区间查询并在网格中显示</summary>
    internal static class RangeQuery
    {
        internal static void Build(Form form, Func<string, string> sqlOfWhere, string[][] columns, Func<string, DataSet> run)
        {
            DateTime today = DateTime.Today;
            DateEdit dtFrm = DateBox(new DateTime(today.Year, today.Month, 1), 60), dtTo = DateBox(today, 200);
            Button btn = new Button { Text = "查询", Location = new Point(330, 7) };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 38 };
            top.Controls.AddRange(new Control[] { new Label { Text = "派车日期", Location = new Point(6, 12), AutoSize = true }, dtFrm,
                new Label { Text = "至", Location = new Point(178, 12), AutoSize = true }, dtTo, btn });
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView gv = new GridView(grid);
            grid.MainView = gv;
            gv.OptionsBehavior.Editable = false;
            foreach (string[] c in columns) gv.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], Visible = true });
            btn.Click += (s, e) =>
            {
                string where = " AND PC_DATE>='" + dtFrm.DateTime.ToString("yyyy-MM-dd") + "' AND PC_DATE<'" + dtTo.DateTime.Date.AddDays(1).ToString("yyyy-MM-dd") + "'";
                DataSet ds = run(sqlOfWhere(where));
                grid.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            };
            form.Controls.Add(grid);
            form.Controls.Add(top);
        }

        /// <summary>派车日期的输入框：带下拉日历</summary>
        static DateEdit DateBox(DateTime value, int x)
        {
            DateEdit box = new DateEdit { DateTime = value, Location = new Point(x, 8), Width = 110 };
            box.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            return box;
        }
    }
}
