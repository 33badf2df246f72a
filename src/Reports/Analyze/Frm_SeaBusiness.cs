/*
 * Builds a monthly sea and air freight report: one main grid row per business type, customer rows
 * nested under it, and a chart for the focused type. query() runs the SQL for the chosen month
 * range and scales money to ten-thousands. It then passes the same list to FitDataToDS, which
 * fills table M, and to FitDataToDS_Dtl, which fills table D and links it to M through the
 * relation named "relation" that the grid's level tree uses. Grid bands and columns are rebuilt on
 * every query, with field names matching the DataTable columns, such as rcv_2024_03 and rcv_Sum.
 * _DtlRpts keeps the last result so the chart can be redrawn when another business type row gets
 * focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Services.UI.CommonFunction;

using Services.MODEL;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraCharts;
using Services.PUBLIC;
using System.Linq;

namespace Services.UI.Reports.Analyze
{
    public partial class Frm_SeaBusiness : XtraFormSuper
    {
        /// <summary>
        /// Holds table M (business type rows) and table D (customer rows) for the grid; query()
        /// replaces it with a new DataSet on each run.
        /// </summary>
        DataSet _daset_M = null;
        /// <summary>
        /// Prefixes of the per-month and total columns, in band order; "rate" is not in the SQL and
        /// is computed as profit divided by rcv.
        /// </summary>
        string[] _columns = new string[] { "counts", "rcv", "cost", "profit", "rate" };
        /// <summary>
        /// Rows from the last successful query, with amounts already divided by 10000; query_Chart
        /// reads only this list, so it must be filled before the chart is drawn.
        /// </summary>
        List<DtlRptSea> _DtlRpts = new List<DtlRptSea>();
        public Frm_SeaBusiness()
        {
            InitializeComponent();
            // The designer puts a placeholder item in cmb_Frm, so both lists are emptied before
            // the months are added.
            cmb_Frm.Properties.Items.Clear();
            cmb_To.Properties.Items.Clear();
            // Adds one "yyyy-MM" entry per month from January 2024 through the current month; the
            // current month is included because its first day is never later than now.
            for (DateTime dt = new DateTime(2024, 1, 1); dt <= DateTime.Now; dt = dt.AddMonths(1))
            {
                string month = dt.ToString("yyyy-MM");
                cmb_Frm.Properties.Items.Add(month);
                cmb_To.Properties.Items.Add(month);
            }
            // The default range is the whole list, from the first month to the latest.
            cmb_Frm.SelectedIndex = 0;
            cmb_To.SelectedIndex = cmb_To.Properties.Items.Count - 1;
            // The report loads as soon as the form is built, without waiting for a click on Query.
            query();
        }

        private void btn_Query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();
        }

        /// <summary>
        /// 查询；
        /// </summary>
        void query()
        {
            try
            {
                // Expanded detail rows point at the old D table, so they are collapsed before the
                // bands and data are replaced.
                this.gridView1.CollapseAllDetails();
                // BeginUpdate is matched by EndUpdate in the finally block, so layout stays locked
                // on every exit path, including the early return and exceptions.
                this.gridControl1.BeginUpdate();
                // All bands and columns of the main view are rebuilt below from the months that
                // come back, so the designer's fixed month band is dropped here.
                this.gridView1.Bands.Clear();
                this.gridView1.Columns.Clear();
                _daset_M = new DataSet();
                // Cleared so that a query with no rows leaves the chart with nothing to plot.
                _DtlRpts.Clear();

                // Each half of the UNION groups by customer and by ATD month, which CONVERT style
                // 120 cut to seven characters gives as "yyyy-MM". Sea counts distinct container
                // numbers and air counts distinct waybill numbers. {0} receives the same date and
                // status filter in both halves.
                string strQry = @"SELECT '海运' BussinessType,  fee.BK_CustName CustName,CONVERT(CHAR(7),ATD_DATE,120) dt,COUNT(DISTINCT TR_CONT_NO) counts
	,SUM(Total_AR_RMB) rcv,SUM(Total_Cost) cost,SUM(Total_ProFit) profit 
FROM dbo.TB_SeaAirData fee 
WHERE 1=1 AND (fee.BK_BusinessType='B08-海运' OR fee.BK_BusinessType_S='B08-海运') {0}
GROUP BY fee.BK_CustName,CONVERT(CHAR(7),ATD_DATE,120)
UNION ALL
SELECT '空运' BussinessType, fee.BK_CustName CustName,CONVERT(CHAR(7),ATD_DATE,120) dt,COUNT(DISTINCT BK_WB_NO) counts
	,SUM(Total_AR_RMB) rcv,SUM(Total_Cost) cost,SUM(Total_ProFit) profit 
FROM dbo.TB_SeaAirData fee 
WHERE 1=1 AND (fee.BK_BusinessType='B09-空运' OR fee.BK_BusinessType_S='B09-空运') {0}
GROUP BY fee.BK_CustName,CONVERT(CHAR(7),ATD_DATE,120)";
                // Collects the extra filter; an empty or unparsable month leaves that side of the
                // range open.
                string where = "";
                //日期；
                string strFrm = cmb_Frm.Text, strTo = cmb_To.Text;
                // Each month is parsed as "yyyy-MM"; the lower bound becomes that month's first
                // day, for example "2024-03" gives ATD_DATE >= '2024-03-01'.
                DateTime dtFrm, dtTo;
                if (!string.IsNullOrEmpty(strFrm)
                    && DateTime.TryParseExact(strFrm, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtFrm))
                {
                    where += " AND ATD_DATE >='" + dtFrm.ToString("yyyy-MM", CultureInfo.InvariantCulture) + "-01'";
                }
                // The upper bound is the value returned for the month after cmb_To, compared with
                // <, so the whole of the last chosen month is included.
                if (!string.IsNullOrEmpty(strTo)
                    && DateTime.TryParseExact(strTo, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTo))
                {
                    strTo = Services.PUBLIC.DateTimeMethod.GetNextMonthFirst(dtTo.ToString("yyyy-MM", CultureInfo.InvariantCulture));
                    where += " AND ATD_DATE <'" + strTo + "'";
                }
                // Unchecked means only rows with AR_Status 'Y' are counted; checked leaves the
                // status filter out.
                if (!check_AR_Status.Checked)
                {
                    where += " AND AR_Status='Y'";
                }
                // Both {0} placeholders take the same text, so sea and air rows are filtered
                // alike.
                strQry = string.Format(strQry, where);

                //查询客户金额统计信息；
                MList<DtlRptSea> mlist = WebService.GetModelListByQry<DtlRptSea>(strQry);
                // If the query returns no rows, the grid and chart are emptied and the method
                // leaves here. The finally block still runs EndUpdate.
                if (mlist == null || mlist.RowsTotal < 1)
                {
                    this.gridControl1.DataSource = null;
                    // _DtlRpts was cleared above, so the chart receives an empty list and its
                    // title becomes just the suffix.
                    query_Chart(string.Empty);
                    return;
                }
                // Amounts are turned into units of ten thousand RMB to match the band captions;
                // for example, rcv 125000 becomes 12.5.
                mlist.list.ForEach(m =>
                {
                    m.cost = m.cost / 10000;
                    m.rcv = m.rcv / 10000;
                    m.profit = m.profit / 10000;
                });
                // References to the same scaled objects are kept for later chart redraws.
                _DtlRpts.AddRange(mlist.list);
                //数据转换；
                FitDataToDS(mlist.list);
                // Must run after FitDataToDS: D copies M's columns and its relation needs table M
                // to exist.
                FitDataToDS_Dtl(mlist.list);



                // The first band of the main view shows the business type column, which is the key
                // of table M.
                GridBand gBandD_CustName = new GridBand();
                BandedGridColumn gClmnBDs_Dtl_CustName = new BandedGridColumn();
                gBandD_CustName.AppearanceHeader.Options.UseTextOptions = true;
                gBandD_CustName.Caption = "业务类型";
                gBandD_CustName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gBandD_CustName.Columns.Add(gClmnBDs_Dtl_CustName);
                gBandD_CustName.Name = "gridBandD_CustName";
                gBandD_CustName.Width = 136;
                gClmnBDs_Dtl_CustName.FieldName = "BussinessType";
                gClmnBDs_Dtl_CustName.Name = "bandedGridColumnD_CustName";
                gClmnBDs_Dtl_CustName.Visible = true;
                gClmnBDs_Dtl_CustName.Width = 136;
                this.gridView1.Bands.Add(gBandD_CustName);
                this.gridView1.Columns.Add(gClmnBDs_Dtl_CustName);

                // Adds one band group per distinct month in the order the rows arrive; a month
                // already present is found through its counts_ column and skipped.
                string month = "";
                mlist.list.ForEach(rpt =>
                {
                    month = rpt.dt.Replace('-', '_');
                    bool bFlag = false;
                    foreach (BandedGridColumn bGC in this.gridView1.Columns)
                    {
                        if (bGC.FieldName == "counts_" + month)
                        {
                            bFlag = true;
                            break;
                        }
                    }
                    if (!bFlag)
                    {
                        // Field names must match the DataTable columns built in FitDataToDS, such
                        // as counts_2024_03, or the cells stay blank.
                        BandedGridColumn gClmnBs_counts = makeGridColumn("counts_" + month, 0, "#####0", false);
                        BandedGridColumn gClmnBs_rcv = makeGridColumn("rcv_" + month, 90, "##,###0.00", false);
                        BandedGridColumn gClmnBs_cost = makeGridColumn("cost_" + month, 90, "##,###0.00", false);
                        BandedGridColumn gClmnBs_profit = makeGridColumn("profit_" + month, 90, "##,###0.00", false);
                        BandedGridColumn gClmnBs_rate = makeGridColumn("rate_" + month, 90, "##,###0.00%", false);

                        GridBand gBandB_counts = makeGridBand("数量(柜/票)", gClmnBs_counts);
                        GridBand gBandB_rcv = makeGridBand("收入(万RMB)", gClmnBs_rcv);
                        GridBand gBandB_cost = makeGridBand("成本(万RMB)", gClmnBs_cost);
                        GridBand gBandB_profit = makeGridBand("毛利(万RMB)", gClmnBs_profit);
                        GridBand gBandB_rate = makeGridBand("毛利率", gClmnBs_rate);
                        GridBand gBandC = makeGridBand(rpt.dt, new GridBand[] { gBandB_counts, gBandB_rcv, gBandB_cost, gBandB_profit, gBandB_rate });

                        this.gridView1.Bands.AddRange(new GridBand[] { gBandC });

                        this.gridView1.Columns.AddRange(new BandedGridColumn[] { gClmnBs_counts, gClmnBs_rcv, gClmnBs_cost, gClmnBs_profit, gClmnBs_rate });
                    }
                });

                // The total band goes last and binds to the _Sum columns that FitDataToDS fills.
                BandedGridColumn gClmnBs_counts_Sum = makeGridColumn("counts_Sum", 0, "#####0", false);
                BandedGridColumn gClmnBs_rcv_Sum = makeGridColumn("rcv_Sum", 90, "##,###0.00", false);
                BandedGridColumn gClmnBs_cost_Sum = makeGridColumn("cost_Sum", 90, "##,###0.00", false);
                BandedGridColumn gClmnBs_profit_Sum = makeGridColumn("profit_Sum", 90, "##,###0.00", false);
                BandedGridColumn gClmnBs_rate_Sum = makeGridColumn("rate_Sum", 90, "##,###0.00%", false);

                GridBand gBandB_counts_Sum = makeGridBand("柜次", gClmnBs_counts_Sum);
                GridBand gBandB_rcv_Sum = makeGridBand("收入(万RMB)", gClmnBs_rcv_Sum);
                GridBand gBandB_cost_Sum = makeGridBand("成本(万RMB)", gClmnBs_cost_Sum);
                GridBand gBandB_profit_Sum = makeGridBand("毛利(万RMB)", gClmnBs_profit_Sum);
                GridBand gBandB_rate_Sum = makeGridBand("毛利率", gClmnBs_rate_Sum);
                GridBand gBandC_Sum = makeGridBand("合计",
                    new GridBand[] { gBandB_counts_Sum, gBandB_rcv_Sum, gBandB_cost_Sum, gBandB_profit_Sum, gBandB_rate_Sum });

                this.gridView1.Bands.AddRange(new GridBand[] { gBandC_Sum });

                this.gridView1.Columns.AddRange(new BandedGridColumn[] { gClmnBs_counts_Sum, gClmnBs_rcv_Sum, gClmnBs_cost_Sum, gClmnBs_profit_Sum, gClmnBs_rate_Sum });


                #region 更新曲线图数据源
                //图例；
                query_Chart(mlist.list[0].BussinessType);
                // query_Detail sorts this list by month in place; the objects are shared with
                // _DtlRpts, but _DtlRpts keeps its own order.
                query_Detail(mlist.list);
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.gridControl1.EndUpdate();
            }
            // Binding happens only after a successful query, because the early return and
            // exceptions skip this point. DataMember "M" makes table M the master rows, and the
            // designer's level node shows D rows through "relation".
            this.gridControl1.DataSource = this._daset_M;
            this.gridControl1.DataMember = "M";
            this.gridControl1.Refresh();
        }

        /// <summary>
        /// Builds table M: one row per business type, with a counts, rcv, cost, profit and rate
        /// column for every month plus a matching _Sum set, each cell summed from the rows that
        /// match.
        /// </summary>
        void FitDataToDS(List<DtlRptSea> dtlRpt)
        {
            DataTable dt = _daset_M.Tables.Add();
            dt.TableName = "M";
            dt.Columns.Add(new DataColumn("BussinessType", typeof(string)));
            // First pass: adds a row the first time a business type appears and adds the five
            // columns the first time a month appears, with counts as int and the rest as decimal.
            dtlRpt.ForEach(rpt =>
            {
                bool bFlag = false;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["BussinessType"].ToString() == rpt.BussinessType)
                    {
                        bFlag = true;
                        break;
                    }
                }
                if (!bFlag)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                    dr["BussinessType"] = rpt.BussinessType;
                }
                foreach (string col in _columns)
                {
                    string cn = col + "_" + rpt.dt.Replace('-', '_');
                    if (!dt.Columns.Contains(cn))
                    {
                        dt.Columns.Add(new DataColumn(cn, col == "counts" ? typeof(int) : typeof(decimal))); ;
                    }
                }
            });

            //生成合计数据列；
            foreach (string col in _columns)
            {
                string cn = col + "_Sum";
                if (!dt.Columns.Contains(cn))
                {
                    dt.Columns.Add(new DataColumn(cn, col == "counts" ? typeof(int) : typeof(decimal))); ;
                }
            }

            foreach (DataRow dr in dt.Rows)
            {
                // Used for _Sum cells: it matches every row of this business type, whatever the
                // month.
                Func<DtlRptSea, bool> FifBussiness = mdl => mdl.BussinessType == dr["BussinessType"].ToString();
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName != "BussinessType")
                    {
                        Func<DtlRptSea, bool> FifSum = null;
                        // The prefix before the first underscore picks the measure; for
                        // "rcv_2024_03" it is "rcv".
                        string[] colPreSuff = dc.ColumnName.Split('_');
                        string itemColumnName = colPreSuff[0];
                        // Used for month cells: the model's month with '-' replaced by '_' is
                        // compared with the column's last seven characters. For example, a
                        // "2024-03" row feeds rcv_2024_03.
                        Func<DtlRptSea, bool> FifCol = mdl => mdl.BussinessType == dr["BussinessType"].ToString()
                             && mdl.dt.Replace('-', '_') == StringMethod.Right(dc.ColumnName, 7);
                        // Month parts such as "2024_03" never contain "Sum", so only the total
                        // columns take the business-type filter.
                        if (dc.ColumnName.Contains("Sum")) FifSum = FifBussiness;
                        else FifSum = FifCol;
                        if (itemColumnName == "counts")
                        {
                            int counts = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                // Each cell is a full pass over the list. With sea rows for
                                // 2024-01 (rcv 10) and 2024-02 (rcv 5), rcv_2024_01 is 10 and
                                // rcv_Sum is 15.
                                if (FifSum(mdl)) counts += mdl.counts;
                            });
                            dr[dc] = counts;
                        }
                        else if (itemColumnName == "rcv")
                        {
                            decimal rcv = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) rcv += mdl.rcv;
                            });
                            dr[dc] = rcv;
                        }
                        else if (itemColumnName == "cost")
                        {
                            decimal cost = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) cost += mdl.cost;
                            });
                            dr[dc] = cost;
                        }
                        else if (itemColumnName == "profit")
                        {
                            decimal profit = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) profit += mdl.profit;
                            });
                            dr[dc] = profit;
                        }
                        else if (itemColumnName == "rate")
                        {
                            decimal profit = 0, rcv = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) { profit += mdl.profit; rcv += mdl.rcv; }
                            });
                            // The margin is profit over revenue from the same filtered rows; for
                            // example, profit 3 over rcv 15 gives 0.2, which the "%" format shows
                            // as 20.00%. When revenue is zero or negative, the cell stays DBNull.
                            if (rcv > 0) dr[dc] = profit / rcv;
                        }
                    }
                }
            }
            // Marks the filled rows as unchanged.
            dt.AcceptChanges();
        }
        /// <summary>
        /// Builds table D: one row per business type and customer pair, with the same month and
        /// total columns as M, filled by the same summing rules but also filtered on customer.
        /// </summary>
        void FitDataToDS_Dtl(List<DtlRptSea> dtlRpt)
        {
            DataTable dt = _daset_M.Tables.Add();
            dt.TableName = "D";
            dt.Columns.Add("CustName");
            // M's columns are copied by name and type, so BussinessType and every month and total
            // column line up with the master table.
            foreach (DataColumn dc in _daset_M.Tables["M"].Columns)
            {
                dt.Columns.Add(dc.ColumnName, dc.DataType);
            }
            dtlRpt.ForEach(mdl =>
            {
                bool bFlag = false;
                foreach (DataRow dr in dt.Rows)
                {
                    // A row is shared only when both business type and customer match; the same
                    // customer under sea and air gets two rows.
                    if (dr["BussinessType"].ToString() == mdl.BussinessType && dr["CustName"].ToString() == mdl.CustName)
                    {
                        bFlag = true;
                        break;
                    }
                }
                if (!bFlag)
                {
                    DataRow dr = dt.NewRow();
                    dr["CustName"] = mdl.CustName;
                    dr["BussinessType"] = mdl.BussinessType;
                    dt.Rows.Add(dr);
                }
            });
            foreach (DataRow dr in dt.Rows)
            {
                // Total cells match this pair across all months; month cells also need the month
                // from the column name to match.
                Func<DtlRptSea, bool> FifBussiness_Cust = mdl =>
                    mdl.BussinessType == dr["BussinessType"].ToString() && mdl.CustName == dr["CustName"].ToString();
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName != "BussinessType" && dc.ColumnName != "CustName")
                    {
                        Func<DtlRptSea, bool> FifSum = null;
                        string itemColumnName = dc.ColumnName.Split('_')[0];
                        Func<DtlRptSea, bool> FifCol = mdl => mdl.BussinessType == dr["BussinessType"].ToString()
                             && mdl.CustName == dr["CustName"].ToString()
                             && mdl.dt.Replace('-', '_') == StringMethod.Right(dc.ColumnName, 7);
                        if (dc.ColumnName.Contains("Sum")) FifSum = FifBussiness_Cust;
                        else FifSum = FifCol;
                        if (itemColumnName == "counts")
                        {
                            int counts = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) counts += mdl.counts;
                            });
                            dr[dc] = counts;
                        }
                        else if (itemColumnName == "rcv")
                        {
                            decimal rcv = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) rcv += mdl.rcv;
                            });
                            dr[dc] = rcv;
                        }
                        else if (itemColumnName == "cost")
                        {
                            decimal cost = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) cost += mdl.cost;
                            });
                            dr[dc] = cost;
                        }
                        else if (itemColumnName == "profit")
                        {
                            decimal profit = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) profit += mdl.profit;
                            });
                            dr[dc] = profit;
                        }
                        else if (itemColumnName == "rate")
                        {
                            decimal profit = 0, rcv = 0;
                            dtlRpt.ForEach(mdl =>
                            {
                                if (FifSum(mdl)) { profit += mdl.profit; rcv += mdl.rcv; }
                            });
                            if (rcv > 0) dr[dc] = profit / rcv;
                        }
                    }
                }
            }
            // Customers are ordered by total revenue, largest first, and the sorted view is copied
            // into a new table that is also named "D".
            dt.DefaultView.Sort = "rcv_Sum DESC";
            DataTable dt_Sort = dt.DefaultView.ToTable("D");
            // A table that belongs to a relation cannot be removed from a DataSet, so relations
            // are cleared before the unsorted table is swapped for the sorted one.
            _daset_M.Relations.Clear();
            _daset_M.Tables.Remove(dt);
            _daset_M.Tables.Add(dt_Sort);
            // The name "relation" matches the grid level node's RelationName, so each M row
            // expands to its customers in bandedGridView1. Passing false adds no constraints
            // between the tables.
            _daset_M.Relations.Add(new DataRelation("relation", _daset_M.Tables["M"].Columns["BussinessType"],
                dt_Sort.Columns["BussinessType"], false));
            _daset_M.AcceptChanges();
        }

        /// <summary>
        /// Sums _DtlRpts by month for one business type, merging every customer, and binds the
        /// totals to the chart. The first series plots counts and the second plots rcv, both
        /// against the "yyyy-MM" month.
        /// </summary>
        void query_Chart(string BussinessType)
        {
            SeriesCollection sc= chartControl1.Series;
            List<MainRptSea> mainRpt = new List<MainRptSea>();
            _DtlRpts.ForEach(m =>
            {
                if (m.BussinessType == BussinessType)
                {
                    // Finds the running total for this month, if there is one; the first row for a
                    // month creates it and later rows add into it.
                    MainRptSea main = mainRpt.Find(r => r.BussinessType == BussinessType && r.BussinessType == m.BussinessType && r.dt == m.dt);
                    if (null == main)
                    {
                        MainRptSea mdl = new MainRptSea()
                        {
                            BussinessType = m.BussinessType,
                            dt = m.dt,
                            cost = m.cost,
                            counts = m.counts,
                            profit = m.profit,
                            rcv = m.rcv
                        };
                        mainRpt.Add(mdl);
                    }
                    else
                    {
                        main.cost += m.cost;
                        main.counts += m.counts;
                        main.profit += m.profit;
                        main.rcv += m.rcv;
                    }
                }
            });
            // Indexes 0 and 1 are the two series created in the designer; both share one list, so
            // they always show the same months.
            sc[0].DataSource = mainRpt;
            sc[0].ArgumentDataMember = "dt";
            sc[0].ValueDataMembers[0] = "counts";
            sc[1].DataSource = mainRpt;
            sc[1].ArgumentDataMember = "dt";
            sc[1].ValueDataMembers[0] = "rcv";
            if (chartControl1.Titles.Count > 0) chartControl1.Titles[0].Text = BussinessType + "图例";
        }

        /// <summary>
        /// Rebuilds the bands of the customer detail view to match table D's columns, with months
        /// in ascending order and the total band last.
        /// </summary>
        void query_Detail(List<DtlRptSea> list)
        {
            if (null == list) return;
            // "yyyy-MM" strings sort as dates, so the month bands come out in calendar order here,
            // whatever order the query returned.
            list.Sort((a, b) => { return a.dt.CompareTo(b.dt); });
            this.bandedGridView1.Bands.Clear();
            this.bandedGridView1.Columns.Clear();
            BandedGridColumn gClmnBs_Dtl_CustName = makeGridColumn("CustName", 100, "", false);
            GridBand gBandB_Dtl_CustName = makeGridBand("客户", gClmnBs_Dtl_CustName);
            this.bandedGridView1.Bands.Add(gBandB_Dtl_CustName);
            this.bandedGridView1.Columns.Add(gClmnBs_Dtl_CustName);

            list.ForEach(rpt =>
            {
                string month = rpt.dt.Replace('-', '_');
                bool bFlag = false;
                // A month counts as present if any field name contains it, for example
                // counts_2024_03 when "2024_03" is checked.
                foreach (BandedGridColumn bGC in this.bandedGridView1.Columns)
                {
                    if (bGC.FieldName.Contains(month))
                    {
                        bFlag = true;
                        break;
                    }
                }
                if (!bFlag)
                {
                    // Unlike the main view, the detail columns except rate show a footer sum; the
                    // counts footer uses "{0}" so whole numbers are not cut by the "#.##" default.
                    BandedGridColumn gClmnBs_Dtl_counts = makeGridColumn("counts_" + month, 0, "#####0", true);
                    gClmnBs_Dtl_counts.SummaryItem.DisplayFormat = "{0}";
                    BandedGridColumn gClmnBs_Dtl_rcv = makeGridColumn("rcv_" + month, 90, "##,###0.00", true);
                    BandedGridColumn gClmnBs_Dtl_cost = makeGridColumn("cost_" + month, 90, "##,###0.00", true);
                    BandedGridColumn gClmnBs_Dtl_profit = makeGridColumn("profit_" + month, 90, "##,###0.00", true);
                    // Rate is shown without a footer, since summing ratios would not give the
                    // combined margin.
                    BandedGridColumn gClmnBs_Dtl_rate = makeGridColumn("rate_" + month, 90, "##,###0.00%", false);

                    GridBand gBandB_Dtl_counts = makeGridBand("数量(柜/票)", gClmnBs_Dtl_counts);
                    GridBand gBandB_Dtl_rcv = makeGridBand("收入(万RMB)", gClmnBs_Dtl_rcv);
                    GridBand gBandB_Dtl_cost = makeGridBand("成本(万RMB)", gClmnBs_Dtl_cost);
                    GridBand gBandB_Dtl_profit = makeGridBand("毛利(万RMB)", gClmnBs_Dtl_profit);
                    GridBand gBandB_Dtl_rate = makeGridBand("毛利率", gClmnBs_Dtl_rate);
                    GridBand gBandC_Dtl = makeGridBand(rpt.dt, new GridBand[] { gBandB_Dtl_counts, gBandB_Dtl_rcv
                        , gBandB_Dtl_cost, gBandB_Dtl_profit, gBandB_Dtl_rate });

                    this.bandedGridView1.Bands.AddRange(new GridBand[] { gBandC_Dtl });
                    this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] { gClmnBs_Dtl_counts
                        , gClmnBs_Dtl_rcv, gClmnBs_Dtl_cost, gClmnBs_Dtl_profit, gClmnBs_Dtl_rate });
                }
            });

            //生成合计列；
            BandedGridColumn gClmnBs_counts_Sum = makeGridColumn("counts_Sum", 0, "#####0", true);
            gClmnBs_counts_Sum.SummaryItem.DisplayFormat = "{0}";
            BandedGridColumn gClmnBs_rcv_Sum = makeGridColumn("rcv_Sum", 90, "##,###0.00", true);
            BandedGridColumn gClmnBs_cost_Sum = makeGridColumn("cost_Sum", 90, "##,###0.00", true);
            BandedGridColumn gClmnBs_profit_Sum = makeGridColumn("profit_Sum", 90, "##,###0.00", true);
            BandedGridColumn gClmnBs_rate_Sum = makeGridColumn("rate_Sum", 90, "##,###0.00%", false);

            GridBand gBandB_counts_Sum = makeGridBand("数量(柜/票)", gClmnBs_counts_Sum);
            GridBand gBandB_rcv_Sum = makeGridBand("收入(万RMB)", gClmnBs_rcv_Sum);
            GridBand gBandB_cost_Sum = makeGridBand("成本(万RMB)", gClmnBs_cost_Sum);
            GridBand gBandB_profit_Sum = makeGridBand("毛利(万RMB)", gClmnBs_profit_Sum);
            GridBand gBandB_rate_Sum = makeGridBand("毛利率", gClmnBs_rate_Sum);
            GridBand gBandC_Sum = makeGridBand("合计",
                new GridBand[] { gBandB_counts_Sum, gBandB_rcv_Sum, gBandB_cost_Sum, gBandB_profit_Sum, gBandB_rate_Sum });

            this.bandedGridView1.Bands.AddRange(new GridBand[] { gBandC_Sum });

            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] { gClmnBs_counts_Sum, gClmnBs_rcv_Sum, gClmnBs_cost_Sum, gClmnBs_profit_Sum, gClmnBs_rate_Sum });
        }

        /// <summary>
        /// Creates a visible banded column bound to fieldName. A non-empty format turns on numeric
        /// formatting, and a width of 0 keeps the default width.
        /// </summary>
        BandedGridColumn makeGridColumn(string fieldName, int width, string formatString, bool showSummary)
        {
            BandedGridColumn gClmn_Dtl_counts = new BandedGridColumn();
            gClmn_Dtl_counts.FieldName = fieldName;
            gClmn_Dtl_counts.DisplayFormat.FormatString = formatString;
            gClmn_Dtl_counts.DisplayFormat.FormatType = string.IsNullOrEmpty(formatString) ? DevExpress.Utils.FormatType.None : DevExpress.Utils.FormatType.Numeric;
            gClmn_Dtl_counts.SummaryItem.DisplayFormat = "{0:#.##}";
            if (showSummary) gClmn_Dtl_counts.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The name is taken from the current tick count.
            gClmn_Dtl_counts.Name = "BGC_" + DateTime.Now.Ticks.ToString();
            gClmn_Dtl_counts.Visible = true;
            if (width > 0) gClmn_Dtl_counts.Width = width;
            return gClmn_Dtl_counts;
        }

        /// <summary>
        /// Creates a centred band that wraps either child bands (a GridBand array) or a single
        /// column, chosen by the runtime type name of the argument; any other object yields an
        /// empty band.
        /// </summary>
        GridBand makeGridBand(string bandCaption, object clmnOrBand)
        {
            GridBand band = new GridBand();
            band.AppearanceHeader.Options.UseTextOptions = true;
            band.Caption = bandCaption;
            band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (clmnOrBand.GetType().FullName.Contains("DevExpress.XtraGrid.Views.BandedGrid.GridBand[]"))
            {
                band.Children.AddRange((GridBand[])clmnOrBand);
            }
            else if (clmnOrBand.GetType().FullName.Contains("DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn"))
            {
                band.Columns.Add((BandedGridColumn)clmnOrBand);
            }
            band.Name = "GB_" + DateTime.Now.Ticks.ToString();
            return band;
        }

        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SaveDGViewByForm(this);
        }

        private void gridView1_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
        }

        /// <summary>
        /// Writes the main grid view to the chosen Excel file; an empty path from the dialog means
        /// nothing is exported.
        /// </summary>
        private void btn_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //保存数据
            string path = FileDialogHelper.SaveExcel(DateTimeMethod.GetShortStr());
            if (!string.IsNullOrEmpty(path))
                this.gridView1.ExportToXls(path);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Redraws the chart for the business type of the newly focused master row; if no value
            // is found, the chart is left unchanged.
            object oVal = this.gridView1.GetFocusedRowCellValue("BussinessType");
            if (null == oVal) return;
            query_Chart(oVal.ToString());
        }

        private void Frm_SeaBusiness_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void chartControl1_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
