/*
 * Exercises the settlement screens from end to end: the freight payables list, the monthly
 * statement windows for affiliated and hired trucks, the driver-loan audit and the receivables
 * list. Helpers insert dispatch orders, cost lines and waybills straight into the database, open a
 * screen and run its query. Private click handlers are then called by name through UiHelper, while
 * a polling timer, AnswerMessageBoxes or PressOk answers the modal windows and message boxes those
 * handlers raise. Results are checked both in the database, through Value, and in the screen's own
 * data tables. Every key starts with the per-test _id, so a query on that prefix finds only the
 * current test's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.CommonFunction;
using Services.UI.Balance.Pay;
using Services.UI.Balance.Receivable;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// 结算中心 jobs: freight payables, affiliated-truck statements, driver loans, receivables.
    /// Dispatch orders, their costs and waybills are inserted with SQL as their screens save them, and so are the
    /// receivable charge lines, which come from the maker's freight calculator.
    /// </summary>
    [Collection("UI")]
    public class PayablesTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test stamps its keys with the time of
        /// day to the millisecond. Prefix queries such as OpenPayForFee(_id + "S") then match only
        /// this test's orders.
        /// </summary>
        private readonly string _id = "T10" + DateTime.Now.ToString("HHmmssfff");

        public PayablesTests()
        {
            // CommonData is static and shared by every test in the collection, so the login runs
            // only when no admin session is in place yet.
            if (CommonData.UserName != "admin")
            {
                UiHelper.Login("admin", "admin123");
            }
        }

        /// <summary>A dispatch order as the dispatch screens save it, with its subsidy cost line.</summary>
        private string Dispatch(string suffix, string venCode, string manageType, string carFirst, decimal amt, decimal loan)
        {
            string pc = _id + suffix;
            // The header goes in at rate 1, so PC_AMT_RMB and PC_TOTAL_AMT_RMB both equal amt.
            // carFirst is stored as both the first car and the car number.
            SqlDb.Execute("INSERT INTO TB_TransTruckInfo (PC_NO, PC_DATE, PC_StartDateTime, PC_VENCODE, PC_VENNAME, CarFirst, PC_CAR_NO, Vehicle_Manage_Type, "
                + "PC_CARTYPE, PC_AMT, PC_AMT_CCY, PC_AMT_RATE, PC_AMT_RMB, PC_TOTAL_AMT_RMB, PC_DriverLoan_Amt, Veh_Owner_Name) "
                + "VALUES (@p0, getdate(), getdate(), @p1, '挂靠车队', @p2, @p2, @p3, '40尺柜', @p4, 'RMB', 1, @p4, @p4, @p5, '车主甲')",
                pc, venCode, carFirst, manageType, amt, loan);
            // Every order gets one 120 RMB cost line of type '1', 过路费; a test that needs an order
            // without costs deletes this line afterwards.
            SqlDb.Execute("INSERT INTO TB_TransTruck_Cost (PC_NO, COST_Type, COST_CODE, COST_Name, COST_AMT, COST_CCY) VALUES (@p0, '1', 'A01', '过路费', 120, 'RMB')", pc);
            return pc;
        }

        /// <summary>The order and its cost lines in HKD at 0.92 (freight converted to RMB as the dispatch screens save it).</summary>
        private static string Hkd(string pc)
        {
            // Both statements run in one batch on the same parameter. For an order of 800, PC_AMT
            // stays 800 and PC_AMT_RMB becomes 736.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_AMT_CCY='HKD', PC_AMT_RATE=0.92, PC_AMT_RMB=PC_AMT*0.92 WHERE PC_NO=@p0; "
                + "UPDATE TB_TransTruck_Cost SET COST_CCY='HKD' WHERE PC_NO=@p0", pc);
            return pc;
        }

        private static object Value(string sql, params object[] args)
        {
            return SqlDb.Scalar(sql, args);
        }

        private static Frm_PayForFee OpenPayForFee(string pcNoPart)
        {
            Frm_PayForFee frm = new Frm_PayForFee();
            frm.Show();
            UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = pcNoPart;
            UiHelper.Call(frm, "btn_query_ItemClick", null, null);
            // Fails the test when no row becomes current within 3000 ms, that is, when the query
            // found nothing.
            Assert.True(UiHelper.WaitFor(() => UiHelper.Field<BindingSource>(frm, "binding_PC").Current != null, 3000));
            // The condition is never true, so this waits the full 500 ms.
            UiHelper.WaitFor(() => false, 500);     // the window finishes showing before the first message box
            return frm;
        }

        private static DataTable PayRows(Frm_PayForFee frm)
        {
            // The grid's rows live in the form's private _DataSet_M; tests tick them through its
            // Selected column rather than through the grid.
            return UiHelper.Field<DataSet>(frm, "_DataSet_M").Tables["TB_TransTruckInfo"];
        }

        private static void Select(DataTable dt, string pcNo)
        {
            // Ticks only the named order and clears every other row, so a handler that acts on the
            // selection touches exactly one order.
            foreach (DataRow r in dt.Rows) r["Selected"] = r["PC_NO"].ToString() == pcNo;
        }

        [Fact]
        public void PayForFee_Query_ShowsOrdersWithCostColumns()
        {
            string pc = Dispatch("A", "000100", "外请车", "粤B" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                DataTable dt = PayRows(frm);
                Assert.Single(dt.Rows);
                // Each cost type and name pair becomes its own column: here I_1_过路費 is not used,
                // the column is I_1_过路费, built from the type '1' toll line of Dispatch and holding
                // its 120.
                Assert.Equal(120m, dt.Rows[0]["I_1_过路费"]);
                var col = UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(frm, "gridView_M").Columns.ColumnByName("I_1_过路费");
                Assert.Equal("过路费", col.Caption);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_FirstQuery_ShowsEachCostColumnUnderItsBand()
        {
            string pc = Dispatch("B", "000100", "外请车", "粤F" + _id, 1000, 0);
            // A second cost line of type '3' with no currency adds another cost column, whose
            // place after the first query is then checked.
            SqlDb.Execute("INSERT INTO TB_TransTruck_Cost (PC_NO, COST_Type, COST_CODE, COST_Name, COST_AMT) VALUES (@p0, '3', 'C01', '代垫装卸费', 80)", pc);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                // Collects the visible headers in on-screen order. The extra cost column must come
                // before the RMB total, and the HKD total must follow it directly; on failure the
                // message shows the whole order.
                var shown = UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(frm, "gridView_M").GridControl.Columns
                    .Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToList();
                int total = shown.IndexOf("人民币合计");
                Assert.True(shown.IndexOf("代垫装卸费") < total && shown[total + 1] == "港币合计", string.Join(" ", shown));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_Query_TotalsEachCurrencyWithoutTheLoan()
        {
            // Both orders share the prefix _id + "T", so one query lists them both; the second
            // order is turned into an HKD order.
            string rmb = Dispatch("T1", "000100", "外请车", "粤T" + _id, 1000, 0), hkd = Hkd(Dispatch("T2", "000100", "外请车", "粤T" + _id, 800, 0));
            // Adds a type '6' driver-loan line of 200 HKD to the HKD order, which the totals must
            // leave out.
            SqlDb.Execute("INSERT INTO TB_TransTruck_Cost (PC_NO, COST_Type, COST_CODE, COST_Name, COST_AMT, COST_CCY) VALUES (@p0, '6', 'B01', '司机借款', 200, 'HKD')", hkd);
            Frm_PayForFee frm = OpenPayForFee(_id + "T");
            try
            {
                DataRow r = PayRows(frm).Select("PC_NO='" + rmb + "'")[0], h = PayRows(frm).Select("PC_NO='" + hkd + "'")[0];
                // RMB order: 1000 freight + 120 toll = 1120 RMB. HKD order: 800 + 120 = 920 HKD,
                // with the 200 loan not added. The other currencies stay 0.
                Assert.Equal(new[] { 1120m, 0m, 0m }, new[] { r["Total_RMB"], r["Total_HKD"], r["Total_USD"] }.Select(Convert.ToDecimal));
                Assert.Equal(new[] { 0m, 920m, 0m }, new[] { h["Total_RMB"], h["Total_HKD"], h["Total_USD"] }.Select(Convert.ToDecimal));
                // the footer under the grid sums each currency
                DevExpress.XtraGrid.GridControl grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_M");
                // The footer is found among the grid's siblings by its type name; Single fails
                // when there is none or more than one.
                Control footer = grid.Parent.Controls.Cast<Control>().Single(c => c.GetType().Name == "GridFooter");
                // The footer must be visible, end at the grid's bottom edge and sit below the
                // header row, so it does not cover the column headers.
                Assert.True(footer.Visible && footer.Bottom == grid.Bottom && footer.Top > grid.Top + grid.ColumnHeadersHeight);
                // FooterText is read for each column through UiHelper.Call. The RMB column sums
                // 1120 and the HKD column sums 920 across the two orders, and the third column
                // shows 0.
                Assert.Equal(new[] { "1120", "920", "0" }, new[] { "colTotalFee", "colTotalFeeHK", "bandedGridColumn1" }
                    .Select(c => UiHelper.Call(grid.MainView, "FooterText", UiHelper.Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, c))));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_AuditAndUnAudit_SetTheSignStatus()
        {
            string pc = Dispatch("B", "000100", "外请车", "粤C" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                Select(PayRows(frm), pc);
                // Audit stores Y and the auditing user's CommonData.UserIdName on the order row.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_audit_ItemClick", null, null));
                Assert.Equal("Y", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
                Assert.Equal(CommonData.UserIdName, Value("SELECT AP_SIGN_NAME FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));

                // The order is ticked again before un-audit, so the handler has a selection to act
                // on.
                Select(PayRows(frm), pc);
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_reAudit_ItemClick", null, null));
                Assert.Equal("N", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_EditFee_ChangesFreightOfUnauditedOrder()
        {
            string pc = Dispatch("C", "000613", "中港自有车", "粤D" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                // The edit handler copies the current order number into textBox_Fee. The new
                // freight goes into txtUpdateVlaueGuoWai, and simpleButton18_Click saves it.
                UiHelper.Call(frm, "btn_Edit_ItemClick", null, null);
                Assert.Equal(pc, UiHelper.Field<TextBox>(frm, "textBox_Fee").Text);
                UiHelper.Field<TextEdit>(frm, "txtUpdateVlaueGuoWai").Text = "1500";
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "simpleButton18_Click", null, null));
                // The new freight shows in both places, the database row and the grid's own row,
                // without a requery.
                Assert.Equal(1500m, Convert.ToDecimal(Value("SELECT PC_AMT FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc)));
                Assert.Equal(1500m, Convert.ToDecimal(PayRows(frm).Rows[0]["PC_AMT"]));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_AuditedOrBilledOrders_AreRefused()
        {
            string pc = Dispatch("D", "000100", "外请车", "粤E" + _id, 1000, 0);
            // The order is marked audited in the database before the query, so the grid loads it
            // as audited.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='Y' WHERE PC_NO=@p0", pc);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                // 已审核：不能修改运费
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Edit_ItemClick", null, null));
                // There is one message, and the edit group stays hidden, because an audited
                // order's freight cannot be edited.
                Assert.Single(boxes);
                Assert.False(UiHelper.Field<Control>(frm, "groupC_Edit").Visible);
                // 已生成账单：不能反审核
                SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_STATUS='Y' WHERE PC_NO=@p0", pc);
                // The requery lets the grid's row pick up the AP_STATUS='Y' set directly in the
                // database.
                UiHelper.Call(frm, "btn_query_ItemClick", null, null);
                Select(PayRows(frm), pc);
                boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_reAudit_ItemClick", null, null));
                Assert.Single(boxes);
                // The refused un-audit leaves the sign status at Y.
                Assert.Equal("Y", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            }
            finally { frm.Close(); }
        }

        /// <summary>Clicks a cell of the grid as the mouse would: down and up at the middle of the cell.</summary>
        internal static void ClickCell(DevExpress.XtraGrid.GridControl grid, int row, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // Maps the grid column to the visible DataGridView column with the same caption; First
            // throws when there is none. With cutOverflow false the rectangle is the whole cell
            // even when part of it is scrolled off, and the click lands at its centre.
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == column.Caption && c.Visible).Index;
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
            UiHelper.Click(grid, r.X + r.Width / 2, r.Y + r.Height / 2);
            // A fixed 300 ms pause, since the condition is never true, lets the click's handlers
            // finish.
            UiHelper.WaitFor(() => false, 300);
        }

        /// <summary>The text the grid shows in a cell under the header.</summary>
        internal static string CellText(DevExpress.XtraGrid.GridControl grid, int row, string header)
        {
            // FormattedValue is the text the cell displays, so a value shown under the wrong
            // header fails the comparison.
            return Convert.ToString(grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index].FormattedValue);
        }

        [Fact]
        public void PayForFee_TickIsAudited_AndRequeriesShowTheirOwnTable()
        {
            string pc1 = Dispatch("K1", "000100", "外请车", "粤K" + _id, 1000, 0), pc2 = Dispatch("K2", "000100", "外请车", "粤L" + _id, 800, 0);
            // Removing pc2's only cost line means a query on pc2 alone has no cost columns at all.
            SqlDb.Execute("DELETE FROM TB_TransTruck_Cost WHERE PC_NO=@p0", pc2);
            Frm_PayForFee frm = OpenPayForFee(pc2);
            try
            {
                var gv = UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(frm, "gridView_M");
                DevExpress.XtraGrid.GridControl grid = gv.GridControl;
                // no cost column: each value under its own header
                Assert.Equal(pc2, CellText(grid, 0, "派车单号"));
                // The tick is made with a real mouse click on the Selected cell, not by setting
                // the data row.
                ClickCell(grid, 0, gv.Columns["Selected"]);
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_audit_ItemClick", null, null));
                // The click's tick must reach the audit handler: its no-selection message must not
                // appear, and pc2 must end up audited.
                Assert.DoesNotContain("请先选择运费信息。", boxes);
                Assert.Equal("Y", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc2));
                // 审核 queried again; 查询 both orders (a cost column), the second row clicked, then 查询 the one without costs
                UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = _id + "K";
                UiHelper.Call(frm, "btn_query_ItemClick", null, null);
                // Ticks the second row of the two-row result, then queries pc2 alone.
                ClickCell(grid, 1, gv.Columns["Selected"]);
                UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = pc2;
                UiHelper.Call(frm, "btn_query_ItemClick", null, null);
                UiHelper.WaitFor(() => false, 300);
                // After the last query the only row must come back unticked, with its order number
                // still under 派车单号, so nothing from the earlier two-row result carries over.
                Assert.Equal(false, gv.GetRowCellValue(0, gv.Columns["Selected"]));
                Assert.Equal(pc2, CellText(grid, 0, "派车单号"));
            }
            finally { frm.Close(); }
        }

        /// <summary>Drives the modal statement window opened by 生成对账单 (or saves nothing when drive returns false).</summary>
        private static List<string> WithStatementWindow<T>(Action open, Func<T, bool> drive) where T : Form
        {
            // The statement window is modal, so open blocks until the window closes. A UI-thread
            // timer keeps ticking inside that modal loop and finds the window within about 300 ms.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer stops before drive runs, so drive is called only once even when it
                // opens message boxes that pump more ticks.
                timer.Stop();
                // When drive returns false the window is closed unsaved, which lets open return
                // and the test go on.
                if (!drive(f)) f.Close();
            };
            timer.Start();
            // Returns the captions of the message boxes answered while open ran, including those
            // raised inside the statement window.
            try { return UiHelper.AnswerMessageBoxes(open); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void MakeBill_ST_SavesTheMonthStatementOfAffiliatedTrucks()
        {
            string car = "粤Z" + _id;
            // The statement month is the current month as MM, and the fee month is the month
            // before as yyyy-MM; in January that is December of the year before.
            string month = DateTime.Now.ToString("MM"), feeMonth = DateTime.Now.AddMonths(-1).ToString("yyyy-MM");
            string pc1 = Dispatch("S1", "000613", "国内挂靠车", car, 30000, 0), pc2 = Dispatch("S2", "000613", "国内挂靠车", car, 10000, 0);
            // The truck's management fees of last month (entered by the fixed-cost screens, not part of this issue).
            SqlDb.Execute("INSERT INTO TB_TruckManageFee (Car_Name, COST_CODE, COST_AMT, COST_YYMM) VALUES (@p0,'M01',800,@p1), (@p0,'M31',3000,@p1)", car, feeMonth);
            Frm_PayForFee pay = OpenPayForFee(_id + "S");
            try
            {
                // All of this test's orders are ticked and audited first, then ticked again before
                // 生成对账单 opens the statement window.
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(pay, "btn_audit_ItemClick", null, null));
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                decimal money = 0;
                WithStatementWindow<Frm_MakeBill_ForTraffic_ST>(() => UiHelper.Call(pay, "btn_MakeBill_ItemClick", null, null), f =>
                {
                    UiHelper.Field<ComboBoxEdit>(f, "comboBox_Range_M").Text = month;
                    CheckedListBoxControl months = UiHelper.Field<CheckedListBoxControl>(f, "checkedListBoxControl_mf");
                    // Ticks the list item whose text is feeMonth; First throws if the window does
                    // not offer last month.
                    months.SetItemChecked(Enumerable.Range(0, months.ItemCount).First(i => months.GetItemText(i) == feeMonth), true);
                    var bills = UiHelper.Field<Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee>(f, "dataSet_Data").T_AttemBlanceBill_ST;
                    // Waits up to 5000 ms for a single statement line whose OilCardMony equals the
                    // 3000 M31 fee inserted above. If it does not appear, false closes the window
                    // unsaved and money stays 0, which fails the next assert.
                    if (!UiHelper.WaitFor(() => bills.Rows.Count == 1 && (decimal)bills.Rows[0]["OilCardMony"] == 3000m, 5000)) return false;
                    // The in-memory Bill_Money is captured before saving, so it can be compared
                    // with the stored value.
                    money = (decimal)bills.Rows[0]["Bill_Money"];
                    UiHelper.Call(f, "btn_Save_ItemClick", null, null);
                    return true;
                });
                Assert.True(money > 0);
                // The stored amount is compared with the window's value rounded to four places.
                Assert.Equal(decimal.Round(money, 4), Convert.ToDecimal(Value("SELECT Bill_Money FROM T_AttemBlanceBill WHERE FirstCarNumber=@p0", car)));
                // ValueSum is the freight of both orders: 30000 + 10000 = 40000.
                Assert.Equal(40000m, Convert.ToDecimal(Value("SELECT ValueSum FROM T_AttemBlanceBill_ST WHERE FirstCarNumber=@p0", car)));
                // Both orders must be marked billed, with the period made of the current year, a
                // dash and the chosen month.
                Assert.Equal(2L, Value("SELECT COUNT(*) FROM TB_TransTruckInfo WHERE PC_NO IN (@p0,@p1) AND AP_STATUS='Y' AND AP_PERIOD=@p2",
                    pc1, pc2, DateTime.Now.ToString("yyyy-") + month));
                // The payables grid's own row shows the order as billed too, without a requery.
                Assert.Equal("Y", PayRows(pay).Rows[0]["AP_STATUS"]);
            }
            finally { pay.Close(); }
        }

        [Fact]
        public void MakeBill_HiredTrucks_SavesTheMonthStatement()
        {
            string car = "粤H" + _id;
            string pc = Dispatch("H1", "000100", "外请车", car, 2500, 0), hkd = Hkd(Dispatch("H2", "000100", "外请车", car, 800, 0));
            // The RMB order carries a 300 loan with a 3 fee, 303 in all.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET LoanAmt=300, ServiceAmt=3 WHERE PC_NO=@p0", pc);
            // the HKD order's subsidy and loan are in HKD: 2500 - 303 + (800 + 100 - 204) * 0.92
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_Addi_Amt=100, LoanAmt=200, ServiceAmt=4 WHERE PC_NO=@p0", hkd);
            Frm_PayForFee pay = OpenPayForFee(_id + "H");
            try
            {
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(pay, "btn_audit_ItemClick", null, null));
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                string[] heads = null;
                DataGridViewCell money = null;
                // Uses the same timer pattern as WithStatementWindow, written out here so the
                // headers and the amount cell can be taken before saving.
                var timer = new Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    var f = Application.OpenForms.OfType<Frm_MakeBill_ForTraffic>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    timer.Stop();
                    // Month 02 is chosen here, and the saved bill is looked up under Bill_Month
                    // '02' afterwards.
                    UiHelper.Field<ComboBoxEdit>(f, "comboBox_Range_M").Text = "02";
                    heads = UiHelper.Headers(f, "gridControl_Bill");
                    // The cell object itself is kept, so its formatted text and column width can
                    // still be checked after the window has closed.
                    money = UiHelper.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl_Bill").Rows[0].Cells[Array.IndexOf(heads, "帐单金额")];
                    UiHelper.Call(f, "btn_Save_Click", null, null);
                };
                timer.Start();
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(pay, "btn_MakeBill_ItemClick", null, null));
                timer.Dispose();
                // the statement shows, readable, what it sums
                Assert.Equal(new[] { "结算年份", "结算月份", "运输供应商", "车牌", "车主", "运费", "运输补贴费用", "异常费用", "司机代垫费用", "实际业务产值", "司机借款金额", "帐单金额" }, heads);
                // Worked through the formula above: 2500 - 303 = 2197; 800 + 100 - 204 = 696 HKD,
                // and 696 × 0.92 = 640.32; 2197 + 640.32 = 2837.32.
                Assert.Equal("2837.32", money.FormattedValue);
                // The formatted amount must be narrower than its column in the grid's font, so it
                // is shown whole.
                Assert.True(TextRenderer.MeasureText("2837.32", money.DataGridView.Font).Width < money.OwningColumn.Width, "cut at " + money.OwningColumn.Width);
                Assert.Equal(2837.32m, Convert.ToDecimal(Value("SELECT Bill_Money FROM T_AttemBlanceBill WHERE FirstCarNumber=@p0 AND Bill_Month='02'", car)));
                // The bill is typed by the orders' vehicle type, 外请车.
                Assert.Equal("外请车", Value("SELECT Bill_Type FROM T_AttemBlanceBill WHERE FirstCarNumber=@p0", car));
                Assert.Equal("Y", Value("SELECT AP_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            }
            finally { pay.Close(); }
        }

        [Fact]
        public void MakeBill_OrdersWithoutCar_AreBilledForTheirFreightOnTheirSuppliersBills()
        {
            // two suppliers' orders without a car; a third supplier's no-car bill of the month refuses neither
            string pc = Dispatch("N1", _id + "A", null, null, 400, 0), pc2 = Dispatch("N2", _id + "B", null, null, 300, 0);
            // The third supplier's bill has an empty car number and the current year with month
            // 04, the same month the statement uses.
            SqlDb.Execute("INSERT INTO T_AttemBlanceBill (Bill_BalanceCustCode, FirstCarNumber, Bill_Year, Bill_Month) VALUES (@p0, '', @p1, '04')", _id + "C", DateTime.Now.Year.ToString());
            Frm_PayForFee pay = OpenPayForFee(_id + "N");
            try
            {
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(pay, "btn_audit_ItemClick", null, null));
                foreach (DataRow r in PayRows(pay).Rows) r["Selected"] = true;
                WithStatementWindow<Frm_MakeBill_ForTraffic>(() => UiHelper.Call(pay, "btn_MakeBill_ItemClick", null, null), f =>
                {
                    UiHelper.Field<ComboBoxEdit>(f, "comboBox_Range_M").Text = "04";
                    // a refused save leaves the window open: it is closed
                    return UiHelper.AnswerMessageBoxes(() => UiHelper.Call(f, "btn_Save_Click", null, null)).Any(t => t.StartsWith("账单已生成"));
                });
                // Each order must be linked through AP_NO to a bill of its own supplier for
                // exactly its freight, 400 or 300, without the 120 toll line.
                foreach (var order in new[] { new { pc, ven = _id + "A", money = 400m }, new { pc = pc2, ven = _id + "B", money = 300m } })
                {
                    // Rows[0] throws when the order was left unbilled or no bill matches.
                    DataRow bill = SqlDb.Query("SELECT b.* FROM T_AttemBlanceBill b JOIN TB_TransTruckInfo t ON t.AP_NO=b.Bill_No AND t.AP_STATUS='Y' WHERE t.PC_NO=@p0", null, order.pc).Tables[0].Rows[0];
                    Assert.Equal(new object[] { order.ven, order.money }, new[] { bill["Bill_BalanceCustCode"], Convert.ToDecimal(bill["Bill_Money"]) });
                }
            }
            finally { pay.Close(); }
        }

        [Fact]
        public void MakeBill_ST_RefusesAPeriodAlreadyBilled()
        {
            string car = "粤Y" + _id;
            Dispatch("P", "000613", "国内挂靠车", car, 30000, 0);
            // A statement saved earlier for this truck and this month.
            SqlDb.Execute("INSERT INTO T_AttemBlanceBill (FirstCarNumber, Bill_Year, Bill_Month) VALUES (@p0, @p1, '03')", car, DateTime.Now.Year.ToString());
            Frm_PayForFee pay = OpenPayForFee(_id + "P");
            try
            {
                // Rows are ticked and marked audited only in memory, so the statement window opens
                // without a database audit.
                foreach (DataRow r in PayRows(pay).Rows) { r["Selected"] = true; r["AP_SIGN_STATUS"] = "Y"; }
                string monthLeft = null;
                int bills = -1;
                var boxes = WithStatementWindow<Frm_MakeBill_ForTraffic_ST>(() => UiHelper.Call(pay, "btn_MakeBill_ItemClick", null, null), f =>
                {
                    // Choosing month 03 raises a message, which is answered here; the combo text
                    // is read right afterwards.
                    UiHelper.AnswerMessageBoxes(() => UiHelper.Field<ComboBoxEdit>(f, "comboBox_Range_M").Text = "03");
                    monthLeft = UiHelper.Field<ComboBoxEdit>(f, "comboBox_Range_M").Text;
                    bills = UiHelper.Field<Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee>(f, "dataSet_Data").T_AttemBlanceBill_ST.Rows.Count;
                    return false;
                });
                // The already billed month is refused: the combo is emptied and no statement line
                // is built.
                Assert.Equal("", monthLeft);
                Assert.Equal(0, bills);
            }
            finally { pay.Close(); }
        }

        [Fact]
        public void MonthBill_ComputesOutputDeductionsFuelAwardAndCommission()
        {
            // Builds rows of the view table in memory only; the statement form is never shown, and
            // the calculation is called directly.
            var t = new Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee().V_TransTruckInfo_PayForFee;
            Action<string, string, string, decimal, decimal, decimal> add = (car, lineOrShort, carType, amt, loan, service) =>
            {
                DataRow r = t.NewRow();
                r["CarFirst"] = car; r["vehicle_LineOrShort"] = lineOrShort; r["PC_CARTYPE"] = carType; r["PC_AMT"] = amt;
                // The other amounts are set to 0, so only freight, loan and service charge feed
                // the result.
                r["LoanAmt"] = loan; r["ServiceAmt"] = service; r["PC_Oth_Amt"] = 0m; r["PC_Unusual_Amt"] = 0m; r["PC_Addi_Amt"] = 0m;
                t.Rows.Add(r);
            };
            add("A1", "短驳车", "40尺柜", 30000, 500, 7.5m);
            add("A1", "短驳车", "40尺柜", 10000, 0, 0);
            add("B2", "长途车", "10T", 10000, 0, 0);
            // Three rows are passed in, two for A1 and one for B2, and the calculation turns them
            // into one line per car.
            var f = new Frm_MakeBill_ForTraffic_ST(WinOperateType.New, t.Select());
            var ds = UiHelper.Field<Services.MODEL.Balance.Pay.DataSetTransTruckInfo_PayForFee>(f, "dataSet_Data");
            // Management fee lines by car: A1 has M01 800, M19 200, M31 3000 and M32 1500; B2 has
            // M32 4000 and M15 99.
            foreach (var fee in new[] { Tuple.Create("A1", "M01", 800m), Tuple.Create("A1", "M19", 200m), Tuple.Create("A1", "M31", 3000m),
                Tuple.Create("A1", "M32", 1500m), Tuple.Create("B2", "M32", 4000m), Tuple.Create("B2", "M15", 99m) })
            {
                DataRow m = ds.TB_TruckManageFee.NewRow();
                m["Car_Name"] = fee.Item1; m["COST_CODE"] = fee.Item2; m["COST_AMT"] = fee.Item3;
                ds.TB_TruckManageFee.Rows.Add(m);
            }
            // Calls the private computeMonthBill_ST with year 2024, month 05 and user me; it fills
            // T_AttemBlanceBill_ST in the same dataset.
            UiHelper.Call(f, "computeMonthBill_ST", ds, "2024", "05", "me");

            DataRow a = ds.T_AttemBlanceBill_ST.Select("FirstCarNumber='A1'")[0], b = ds.T_AttemBlanceBill_ST.Select("FirstCarNumber='B2'")[0];
            Assert.Equal(2, ds.T_AttemBlanceBill_ST.Rows.Count);
            // 短驳车: 产值 40000, 油卡消费 1500 → (0.04 - 0.2) 罚; 借款 500 + 手续费 7.5, 罚款 200, 管理费 800, 充值 3000, 提成 10%.
            Assert.Equal(40000m, a["ValueSum"]);
            // 500 loan + 7.5 fee = 507.5.
            Assert.Equal(507.5m, a["Bill_DriverLoanCharge"]);
            Assert.Equal(800m, a["Bill_ManagerCharge"]);
            Assert.Equal(-736.28m, decimal.Round((decimal)a["OilCardAward"], 2));
            Assert.Equal(34756.22m, decimal.Round((decimal)a["Bill_Money"], 2));
            // 10% of 40000 = 4000.
            Assert.Equal(4000m, a["AppWriteoffMoney"]);
            // 长途吨车: 油卡 40% 超出 30% 的奖励封顶 5 个点; M15 不算管理费; 提成 15% = 1500 低于 2200 取最低.
            Assert.Equal(57.52m, decimal.Round((decimal)b["OilCardAward"], 2));
            Assert.Equal(0m, b["Bill_ManagerCharge"]);
            // 15% of 10000 is 1500, which is below the 2200 floor, so the commission is 2200.
            Assert.Equal(2200m, b["AppWriteoffMoney"]);
            // 10057.52 is the 10000 freight plus the 57.52 fuel award, and the 2200 commission is
            // taken off it.
            Assert.Equal(10057.52m - 2200m, decimal.Round((decimal)b["AppCheckMoney"], 2));

            // 另一个勾选月份的罚款 100 也扣: 罚款 300
            DataRow m19 = ds.TB_TruckManageFee.NewRow();
            m19["Car_Name"] = "A1"; m19["COST_CODE"] = "M19"; m19["COST_AMT"] = 100m;
            ds.TB_TruckManageFee.Rows.Add(m19);
            // A second M19 line is added and the calculation is run again on the same dataset;
            // A1's line is then read again from the refreshed table.
            UiHelper.Call(f, "computeMonthBill_ST", ds, "2024", "05", "me");
            a = ds.T_AttemBlanceBill_ST.Select("FirstCarNumber='A1'")[0];
            Assert.Equal(300m, a["AmerceMoney"]);
            // The extra 100 fine lowers Bill_Money by 100: 34756.22 - 100 = 34656.22.
            Assert.Equal(34656.22m, decimal.Round((decimal)a["Bill_Money"], 2));
        }

        private static Frm_LoansAudit OpenLoans(string pcNo)
        {
            // Queries one order's loans, pauses so the window finishes showing, then ticks every
            // loan in the form's binding list.
            Frm_LoansAudit frm = new Frm_LoansAudit();
            frm.Show();
            UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = pcNo;
            UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
            UiHelper.WaitFor(() => false, 500);     // the window finishes showing before the first message box
            foreach (var v in UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts")) v.Selected = true;
            return frm;
        }

        private static List<string> AuditLoans(Frm_LoansAudit frm, string ratePercent)
        {
            // Pressing audit either refuses with a message or opens groupControl2 for the fee rate
            // and date.
            var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Audit_ItemClick", null, null));
            // If the panel is still hidden, the audit was refused, and the refusal's captions are
            // returned as they are.
            if (!UiHelper.Field<Control>(frm, "groupControl2").Visible) return boxes;
            UiHelper.Field<TextEdit>(frm, "textEdit1").Text = ratePercent;
            UiHelper.Field<DateEdit>(frm, "dateEdit1").DateTime = DateTime.Today;
            // button1_Click confirms the audit, and the captions from both steps are returned
            // together.
            boxes.AddRange(UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "button1_Click", null, null)));
            return boxes;
        }

        [Fact]
        public void LoansAudit_AuditAndUnAudit_RecordTheLoanAndItsFee()
        {
            string pc = Dispatch("L", "000100", "外请车", "粤L" + _id, 3000, 2000);
            Frm_LoansAudit frm = OpenLoans(pc);
            try
            {
                Assert.Single(UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts"));
                // A rate of 1.5 percent on the 2000 loan gives a fee of 2000 × 0.015 = 30.
                AuditLoans(frm, "1.5");
                Assert.Equal("Y", Value("SELECT Loan_AuditState FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
                Assert.Equal(2000m, Convert.ToDecimal(Value("SELECT LoanAmt FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc)));
                Assert.Equal(30m, Convert.ToDecimal(Value("SELECT ServiceAmt FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc)));
                var shown = UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts")[0];
                Assert.Equal("Y", shown.AuditState);
                // The grid's Auditor cell shows the auditing user.
                Assert.Equal(CommonData.UserIdName, UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").GetRowCellValue(0, "Auditor"));   // 审核人

                // The loan is ticked again before un-audit, which must reset the state to N and
                // the fee to 0.
                shown.Selected = true;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_UnAudit_ItemClick", null, null));
                Assert.Equal("N", Value("SELECT Loan_AuditState FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
                Assert.Equal(0m, Convert.ToDecimal(Value("SELECT ServiceAmt FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc)));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void LoansAudit_SupplierPicker_FillsItsBoxesAndListsOnlyItsLoans()
        {
            // Two orders with loans: one for V001, renamed 顺达运输, and one for another supplier.
            string mine = Dispatch("P", "V001", "外请车", "粤P" + _id, 3000, 500), other = Dispatch("Q", "evnenex", "外请车", "粤Q" + _id, 3000, 500);
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_VENNAME='顺达运输' WHERE PC_NO=@p0", mine);
            Frm_LoansAudit frm = new Frm_LoansAudit();
            frm.Show();
            try
            {
                // Picks V001 in the supplier picker, which must fill both the name box and the
                // code box.
                WaybillTests.Lookup(frm, "combox_PC_VENNAME", "V001");
                Assert.Equal(new[] { "顺达运输", "V001" }, new[] { UiHelper.Field<Control>(frm, "combox_PC_VENNAME").Text, UiHelper.Field<Control>(frm, "TextBox_PC_VENCODE").Text });
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                var listed = UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts").Select(v => v.PC_NO).ToList();
                // The query must list the V001 order and leave out the other supplier's order.
                Assert.Contains(mine, listed);
                Assert.DoesNotContain(other, listed);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void LoansAudit_AuditedLoanOrAuditedFreight_AreRefused()
        {
            string pc = Dispatch("M", "000100", "外请车", "粤M" + _id, 3000, 2000);
            // The freight is audited in the database before the loan screen queries it.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='Y' WHERE PC_NO=@p0", pc);
            Frm_LoansAudit frm = OpenLoans(pc);
            try
            {
                // 运费已财务审核：不能审借款
                Assert.Single(AuditLoans(frm, "1"));
                Assert.Equal("N", Value("SELECT Loan_AuditState FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
                // 已审核的借款不能再审
                SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='N', Loan_AuditState='Y' WHERE PC_NO=@p0", pc);
                // The panel is hidden first, so AuditLoans judges only this attempt by whether the
                // panel is visible.
                UiHelper.Field<Control>(frm, "groupControl2").Visible = false;
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                foreach (var v in UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts")) v.Selected = true;
                // The already audited loan is refused with one message, and the panel stays
                // closed.
                Assert.Single(AuditLoans(frm, "1"));
                Assert.False(UiHelper.Field<Control>(frm, "groupControl2").Visible);

                // 审核面板打开后再勾上已审核的借款：确定时同样拒绝，什么也不审
                string other = Dispatch("N", "000100", "外请车", "粤N" + _id, 3000, 1000);
                // The prefix query lists both of this test's orders. Only the new, unaudited loan
                // is ticked, so the panel opens.
                UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = _id;
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                var rows = UiHelper.Field<System.ComponentModel.BindingList<Services.MODEL.Balance.Pay.V_LoansAudit>>(frm, "dts");
                foreach (var v in rows) v.Selected = v.PC_NO == other;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Audit_ItemClick", null, null));
                Assert.True(UiHelper.Field<Control>(frm, "groupControl2").Visible);
                // With the panel open, every loan is ticked, including the audited one. Confirming
                // gives one message and the unaudited loan stays N as well, so nothing is audited.
                foreach (var v in rows) v.Selected = true;
                UiHelper.Field<TextEdit>(frm, "textEdit1").Text = "1";
                Assert.Single(UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "button1_Click", null, null)));
                Assert.Equal("N", Value("SELECT Loan_AuditState FROM TB_TransTruckInfo WHERE PC_NO=@p0", other));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void LoansAudit_PrintRequest_RunsToThePrinterChoice()
        {
            string pc = Dispatch("N", "000100", "外请车", "粤N" + _id, 3000, 2000);
            Frm_LoansAudit frm = OpenLoans(pc);
            try
            {
                // The request form's template ships with the program; this machine has no printer, so the print dialog
                // hands back no printer name and the screen stops there.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Environment.CurrentDirectory, "FmtList", "LoansApp.xls")));
                string dialog = null;
                // A timer finds the print dialog by its type name, records its caption and presses
                // OK, which lets the export run on to the printer choice.
                var timer = new Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName.Contains("CommonDialog"));
                    if (f == null) return;
                    timer.Stop();
                    dialog = f.Text;
                    f.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                timer.Start();
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "bar_ExportBill_ItemClick", null, null));
                timer.Dispose();
                Assert.Equal("Print", dialog);
                // No message box appears, so the run ends quietly at the printer choice.
                Assert.Empty(boxes);
            }
            finally { frm.Close(); }
        }

        /// <summary>A waybill as the waybill screens save it, with the charge lines the maker's freight calculator writes.</summary>
        private string Waybill(string suffix, string businessType)
        {
            string wb = _id + suffix;
            // Inserts the booking header with its change waybill number equal to wb, then two RMB
            // charge lines at tax rate 6: F01 运费 800 with quantity 1 and F02 提货费 150 with quantity
            // 2.
            SqlDb.Execute("INSERT INTO TB_CustBookingInfo (BK_WB_NO, BK_CHG_WB_NO, BK_Date, BK_BillCustCode, BK_BillCustName, BK_BusinessType, Recorder) "
                + "VALUES (@p0, @p0, getdate(), 'C001', '客户甲', @p1, 'admin')", wb, businessType);
            SqlDb.Execute("INSERT INTO TB_BillReceiptForDetailAll (BK_WB_NO, BK_NO, BK_Rec_Code, BK_Rec_Name, BK_CcyCode, BK_TaxRate, BK_Chg_Qty, BK_AMT, BK_CHG_WB_NO, BK_CchId, BK_BusinessType) "
                + "VALUES (@p0, @p0, 'F01', '运费', 'RMB', 6, 1, 800, @p0, '1', @p1), (@p0, @p0, 'F02', '提货费', 'RMB', 6, 2, 150, @p0, '1', @p1)", wb, businessType);
            return wb;
        }

        /// <summary>Runs the action, pressing OK on every message box and on the period window it shows; returns their captions.</summary>
        private static List<string> PressOk(Action action)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Walks a copy of OpenForms, because pressing a button closes forms and changes
                // the collection during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && (f.GetType().FullName.Contains("MessageBox") || f is SalesSystem.Sales.S.FrmARPeriod_Set))
                    {
                        // Only visible message boxes and the receivables period window are
                        // answered, and the period window's caption is recorded too.
                        seen.Add(f.Text);
                        (f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK) ?? f.Controls.OfType<Button>().First()).PerformClick();
                    }
            };
            timer.Start();
            // The timer ticks on the UI thread while the action runs its modal loops, and it is
            // disposed even when the action throws.
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        private static FrmARMenu_Base OpenAR(string wbNo)
        {
            // Queries one waybill, pauses so the window finishes showing, then ticks every row of
            // the form's main table.
            FrmARMenu_Base frm = new FrmARMenu_Base();
            frm.Show();
            UiHelper.Field<TextEdit>(frm, "txtWbNO").Text = wbNo;
            UiHelper.Call(frm, "btnSearch_ItemClick", null, null);
            UiHelper.WaitFor(() => false, 500);     // the window finishes showing before the first message box
            foreach (DataRow r in ARRows(frm).Rows) r["Selected"] = true;
            return frm;
        }

        private static DataTable ARRows(FrmARMenu_Base frm)
        {
            return UiHelper.Field<DataSet>(frm, "_dsMain").Tables["V_TB_AR_Info_Base"];
        }

        private static object Status(string column, string wb)
        {
            // Reads the given column of the waybill's row in TB_CustBookingSignStatus.
            return Value("SELECT " + column + " FROM TB_CustBookingSignStatus WHERE BK_WB_NO=@p0", wb);
        }

        [Fact]
        public void ARBase_Query_ShowsWaybillsWithChargeColumns()
        {
            string wb = Waybill("R", "B01-公路");
            // a charge line without a quantity
            SqlDb.Execute("INSERT INTO TB_BillReceiptForDetailAll (BK_WB_NO, BK_NO, BK_Rec_Code, BK_Rec_Name, BK_CcyCode, BK_TaxRate, BK_Chg_Qty, BK_AMT, BK_CHG_WB_NO, BK_CchId, BK_BusinessType) "
                + "VALUES (@p0, @p0, 'F03', '杂费', 'RMB', 6, NULL, 50, @p0, '1', 'B01-公路')", wb);
            FrmARMenu_Base frm = OpenAR(wb);
            try
            {
                Assert.Single(ARRows(frm).Rows);
                // Charge columns are named Add_ followed by the code, the currency and the tax
                // rate to four places; Add_F01_RMB_6.0000 holds 800.
                Assert.Equal(800m, ARRows(frm).Rows[0]["Add_F01_RMB_6.0000"]);
                Assert.Equal(50m, ARRows(frm).Rows[0]["Add_F03_RMB_6.0000"]);
                // A companion column ending in _Qty holds the quantity, 2 for the 提货费 line.
                Assert.Equal(2m, ARRows(frm).Rows[0]["Add_F02_RMB_6.0000_Qty"]);
                // The caption joins the charge name with R and the tax rate.
                Assert.Equal("提货费_R6.0000", UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "_gv").Columns.ColumnByFieldName("Add_F02_RMB_6.0000").Caption);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ARBase_EveryToolbarItem_HasItsHandler()
        {
            FrmARMenu_Base frm = new FrmARMenu_Base();
            frm.Show();
            try
            {
                // ItemClick is the private field behind a bar item's click event; it is null when
                // no handler is attached.
                var field = typeof(DevExpress.XtraBars.BarItem).GetField("ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var links = new List<DevExpress.XtraBars.LinkPersistInfo>(UiHelper.Field<DevExpress.XtraBars.Bar>(frm, "bar2").LinksPersistInfo);
                // Sub-menus append their links to the list, and the loop reads Count on each pass,
                // so nested items are checked too. The assert message names the item that has no
                // handler.
                for (int i = 0; i < links.Count; i++)
                {
                    if (links[i].Item is DevExpress.XtraBars.BarSubItem) links.AddRange(((DevExpress.XtraBars.BarSubItem)links[i].Item).LinksPersistInfo);
                    else Assert.True(field.GetValue(links[i].Item) != null, links[i].Item.Caption);
                }
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ARBase_FreightAndOperationSignInOut_SetStatusAndPeriod()
        {
            string wb = Waybill("T", "B01-公路");
            FrmARMenu_Base frm = OpenAR(wb);
            try
            {
                // PressOk also answers the 应收期间设置 period window. Sign-in then sets Y, stores the
                // current yyyy-MM as AR_PERIOD and updates the grid row.
                PressOk(() => UiHelper.Call(frm, "btnSignIn_ItemClick", null, null));
                Assert.Equal("Y", Status("AR_TRUCK_STATUS", wb));
                Assert.Equal(DateTime.Now.ToString("yyyy-MM"), Value("SELECT AR_PERIOD FROM TB_BillReceiptForTruck WHERE BK_WB_NO=@p0", wb));
                Assert.Equal("Y", ARRows(frm).Rows[0]["AR_TRUCK_STATUS"]);
                // Signing out reverses both: the status goes to N and AR_PERIOD to NULL.
                PressOk(() => UiHelper.Call(frm, "btnSignOut_ItemClick", null, null));
                Assert.Equal("N", Status("AR_TRUCK_STATUS", wb));
                Assert.Equal(DBNull.Value, Value("SELECT AR_PERIOD FROM TB_BillReceiptForTruck WHERE BK_WB_NO=@p0", wb));

                // The operation sign-in and sign-out switch AR_OPT_STATUS the same way.
                PressOk(() => UiHelper.Call(frm, "btnSignInOPT_ItemClick", null, null));
                Assert.Equal("Y", Status("AR_OPT_STATUS", wb));
                PressOk(() => UiHelper.Call(frm, "btnSignOutOPT_ItemClick", null, null));
                Assert.Equal("N", Status("AR_OPT_STATUS", wb));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ARBase_SystemUnlock_UnlocksOnceOnly()
        {
            string wb = Waybill("U", "B01-公路");
            FrmARMenu_Base frm = OpenAR(wb);
            try
            {
                // The first unlock shows two windows and sets System_LockStatus to N.
                Assert.Equal(2, PressOk(() => UiHelper.Call(frm, "btnSys_Lock_ItemClick", null, null)).Count);
                Assert.Equal("N", Status("System_LockStatus", wb));
                // The rows are ticked again before the second try.
                foreach (DataRow r in ARRows(frm).Rows) r["Selected"] = true;
                // 已反锁的行：提示后不再执行
                Assert.Single(PressOk(() => UiHelper.Call(frm, "btnSys_Lock_ItemClick", null, null)));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ARBase_SignIn_RefusesSignedRows()
        {
            string wb = Waybill("V", "B01-公路");
            // The waybill is already signed in before the screen loads it.
            SqlDb.Execute("UPDATE TB_CustBookingSignStatus SET AR_TRUCK_STATUS='Y' WHERE BK_WB_NO=@p0", wb);
            FrmARMenu_Base frm = OpenAR(wb);
            try
            {
                var seen = PressOk(() => UiHelper.Call(frm, "btnSignIn_ItemClick", null, null));
                // There is exactly one message and no period window: the signed row is refused
                // before any period is asked for.
                Assert.Single(seen);
                Assert.DoesNotContain("应收期间设置", seen);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void ARBase_Refreight_RunsToTheStartOfTheCalculator()
        {
            string wb = Waybill("W", "B01-公路");
            FrmARMenu_Base frm = OpenAR(wb);
            try
            {
                // SOPCalByWBNO.exe is another program of the maker, not on this machine: starting it fails and the screen says so.
                Assert.Single(PressOk(() => UiHelper.Call(frm, "btnRefreight_ItemClick", null, null)));
            }
            finally { frm.Close(); }
        }
    }
}
