/*
 * Drives the report screens through their own forms and checks the numbers they compute against
 * data the tests create. Each test makes waybills or dispatch orders with numbers prefixed by the
 * per-instance `_id`, so rows from other runs or other tests don't match its filters. Dispatch
 * orders go through the real list and detail screens via `NewOrder`. Exports are saved through
 * `WithFileDialog` and read back with NPOI to check band headers and merged cells. Each opened
 * form is closed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.MODEL.Reports;
using Services.UI;
using Services.UI.OrderBill;
using Services.UI.Reports.Analyze;
using Services.UI.Reports.OrderBill;
using Services.UI.Truck;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// 日报查询 / 报表分析 reports, on waybills and dispatch orders entered through their screens.
    /// Rows that no screen of this program writes are inserted with SQL, each said where it is done.
    /// </summary>
    [Collection("UI")]
    public class ReportTests
    {
        /// <summary>
        /// A timestamp down to the millisecond; xUnit builds a new instance for each test, so each
        /// test gets its own prefix (for example, 14:05:09.123 gives "R140509123").
        /// </summary>
        private readonly string _id = "R" + DateTime.Now.ToString("HHmmssfff");
        /// <summary>
        /// Year, underscore, two-digit month: the suffix the sea/air report gives to its per-month
        /// columns, such as `counts_` + `_month`.
        /// </summary>
        private readonly string _month = DateTime.Today.ToString("yyyy_MM");

        /// <summary>
        /// Each test starts with an empty shared error list and a logged-in admin session. The "UI"
        /// collection keeps these tests from running in parallel with one another.
        /// </summary>
        public ReportTests()
        {
            // The list is shared with other code, so it is cleared under its own lock.
            lock (UiHelper.Errors) UiHelper.Errors.Clear();
            UiHelper.Login("admin", "admin123");
        }

        private static object Scalar(string sql, params object[] args) { return SqlDb.Scalar(sql, args); }

        /// <summary>
        /// `Form.Show` raises `Load`, and one `DoEvents` pass handles the messages already queued,
        /// so the form's fields are filled before the caller reads them.
        /// </summary>
        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>新增派车单 through 国内派车's list and detail screen (car, freight, begin/end, vendor name typed); returns the PC_NO.</summary>
        private static string NewOrder(string carNo, string amt, string begin, string end, string venName = "", string wbNo = null)
        {
            // The list screen type is looked up by name in the main program's assembly; the cast
            // requires it to be a `Frm_TransTruckInfo_CnHK`.
            Frm_TransTruckInfo_CnHK list = Show((Frm_TransTruckInfo_CnHK)Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("Services.UI.Truck.Frm_TransTruckInfo_Cn")));
            string pcNo = null;
            try
            {
                // The click that opens the detail screen and the steps to run on that screen are
                // handed to the helper together, so the steps run while the dialog is open.
                UiHelper.PickInDialog<Frm_TransTruckInfo_Dtl_CnHK>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
                    UiHelper.AnswerMessageBoxes(() =>
                    {
                        UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
                        UiHelper.Type(dtl, "TextBox_PC_BeginName", begin, "TextBox_PC_EndName", end, "TextBox_PC_AMT", amt, "TextBox_PC_CAR_NO", carNo,
                            "TextBox_PC_VENNAME", venName);
                        // A waybill is linked to the order only when one is given; typing its
                        // number alone does nothing until `btn_AddWB_Click` adds it.
                        if (wbNo != null)
                        {
                            UiHelper.Type(dtl, "TextBox_WB_NO", wbNo);
                            UiHelper.Call(dtl, "btn_AddWB_Click", null, null);
                        }
                        UiHelper.Call(dtl, "btn_Save_Click", null, null);
                        // Read after saving, because the number is shown only once the order has
                        // been saved.
                        pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
                    }));
            }
            finally { list.Close(); }
            // An order that never got a number, leaving `pcNo` null or empty, fails here rather
            // than in a later query.
            Assert.StartsWith("PC", pcNo);
            return pcNo;
        }

        /// <summary>Answers Mono's save-file dialog with path while action runs.</summary>
        private static void WithFileDialog(string path, Action action)
        {
            // A Windows Forms timer ticks on the UI thread, and only while messages are being
            // pumped. The save dialog's modal loop pumps them, so the tick runs while the export
            // call is blocked in that dialog.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The open forms are copied to a list first, because clicking save closes the
                // dialog and changes `Application.OpenForms` during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form hosting a file dialog keeps it in a private `owner` field. Forms
                    // without that field, or hidden ones, are skipped.
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    FileDialog dlg = owner == null ? null : owner.GetValue(f) as FileDialog;
                    if (dlg == null || !f.Visible) continue;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).PerformClick();
                }
            };
            // Started before the action, because the action does not return until the dialog has
            // been answered.
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Only the first sheet of an .xls (HSSF) workbook is read. The file is closed once the
        /// workbook has been built from it.
        /// </summary>
        private static NPOI.SS.UserModel.ISheet Sheet(string xls)
        {
            using (FileStream fs = File.OpenRead(xls)) return new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
        }

        private string TempXls(string name)
        {
            // Files go under a "reporttests" folder in the temp directory and are named with
            // `_id`, so each test writes its own file.
            string path = Path.Combine(Path.GetTempPath(), "reporttests", _id + name + ".xls");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        /// <summary>
        /// A sea or air waybill of customer cust with its receivable charge lines: sea/air waybills come from the maker's
        /// sea/air operations and charge lines from its freight calculator (neither on this machine), so both are SQL.
        /// </summary>
        private string SeaAirWaybill(string no, string cust, string type, decimal ar)
        {
            // The waybill number gets the test prefix. The booking row has status 'N' and one
            // 'TIN' receivable line of amount `ar`, which the sea/air report sums as revenue.
            string wb = _id + no;
            SqlDb.Execute("INSERT INTO TB_CustBookingInfo (BK_WB_NO, BK_Date, BK_BillCustName, BK_BusinessType, BK_STATUS) VALUES (@p0, getdate(), @p1, @p2, 'N')", wb, cust, type);
            SqlDb.Execute("INSERT INTO TB_BillReceiptForDetailAll (BK_WB_NO, BK_Rec_Code, BK_AMT) VALUES (@p0, 'TIN', @p1)", wb, ar);
            return wb;
        }

        [Fact]
        public void Menu_ReportItems_OpenTheirReports()
        {
            FrmMain main = new FrmMain();
            main.Show();
            try
            {
                // Waits until the main form has started its shortcut-menu thread and that thread
                // has finished, so the bar items exist before they are clicked.
                Assert.True(UiHelper.WaitFor(() => UiHelper.Field<System.Threading.Thread>(main, "_shortCutMenuThread") != null
                    && !UiHelper.Field<System.Threading.Thread>(main, "_shortCutMenuThread").IsAlive));
                UiHelper.AnswerMessageBoxes(() =>
                {
                    // The items are clicked in this order. The assertion below pairs each item
                    // with the child form type at the same position, so each click must open
                    // exactly one MDI child.
                    foreach (string item in new[] { "203", "155", "159", "165", "200", "204", "139", "117", "118", "120" })
                        UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItem" + item).PerformClick();
                });
                Assert.Equal(new[] { "Frm_SeaBusiness", "Frm_VechileOutputValueAnalyze", "Frm_VechileOutputValueAnalyze_BySupplier", "V_RptCustPlanVehicleInf",
                    "V_RptGoodsSummary_Base", "FrmRptCustGoodsInStockFee_Dorsalix", "Frm_TrafficCostsByLine", "FrmAttemperVehicleAnalysisByCar",
                    "FrmAttemperVehicleAnalysisBySupplier", "FrmHuaDongCarTimes" }, main.MdiChildren.Select(f => f.GetType().Name));
            }
            finally { main.Close(); }
        }

        [Fact]
        public void SeaBusiness_MonthRange_ShowsCountsRevenueCostProfitAndRate()
        {
            string cust = "海运客户" + _id;
            // Revenue here is 30000 + 10000 = 40000 RMB for sea and 5000 for air. The report shows
            // it in 万, so these become 4 and 0.5.
            string sea1 = SeaAirWaybill("S1", cust, "B08-海运", 30000), sea2 = SeaAirWaybill("S2", cust, "B08-海运", 10000);
            SeaAirWaybill("A1", cust, "B09-空运", 5000);
            // Only sea1 gets a dispatch order, so the sea row's cost is 8000, which is 0.8 万.
            NewOrder(_id + "S", "8000", "深圳", "盐田港", "", sea1); // the trucking of the first sea waybill: its cost

            Frm_SeaBusiness frm = Show(new Frm_SeaBusiness()); // queries on opening, this month included
            try
            {
                DataSet ds = UiHelper.Field<DataSet>(frm, "_daset_M");
                DataRow sea = ds.Tables["D"].Select("CustName='" + cust + "' AND BussinessType='海运'").Single();
                Assert.Equal(2, sea["counts_" + _month]); // two waybills without a container number: two shipments
                // 40000 / 10000 = 4. The sums below follow from it: profit 4 − 0.8 = 3.2, and rate
                // 3.2 / 4 = 0.8.
                Assert.Equal(4m, sea["rcv_" + _month]);   // 万RMB
                Assert.Equal(0.8m, sea["cost_" + _month]);
                Assert.Equal(3.2m, sea["profit_" + _month]);
                Assert.Equal(0.8m, sea["rate_Sum"]);
                DataRow air = ds.Tables["D"].Select("CustName='" + cust + "' AND BussinessType='空运'").Single();
                // The air waybill has no dispatch order, so it has no cost: 0.5 万 revenue, all of
                // it profit, giving a rate of 1.
                Assert.Equal(0.5m, air["rcv_Sum"]);
                Assert.Equal(1m, air["rate_Sum"]);
                Assert.Equal(2, ds.Tables["M"].Rows.Count);
                Assert.Equal(2, UiHelper.Field<DevExpress.XtraCharts.ChartControl>(frm, "chartControl1").Series.Count);
                string xls = TempXls("sea");
                // The export waits in the save dialog, which `WithFileDialog` answers with the
                // temp path.
                WithFileDialog(xls, () => UiHelper.Call(frm, "btn_Export_ItemClick", null, null));
                NPOI.SS.UserModel.IRow bands = Sheet(xls).GetRow(0); // the view shows bands only: the month over its figures
                Assert.Equal("业务类型", bands.GetCell(0).StringCellValue);
                Assert.Contains(DateTime.Today.ToString("yyyy-MM"), bands.Cells.Select(c => c.StringCellValue));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void SeaBusiness_WithoutArStatus_CountsOnlyAuditedReceivables()
        {
            string cust = "海运客户" + _id;
            // Both waybills are sea waybills of the same customer. Only the first is marked as
            // audited below.
            string wb = SeaAirWaybill("S1", cust, "B08-海运", 20000);
            SeaAirWaybill("S2", cust, "B08-海运", 10000);
            // the receivable audit of 应收运费信息 sets this status
            SqlDb.Execute("UPDATE TB_CustBookingSignStatus SET AR_OPT_STATUS='Y' WHERE BK_WB_NO=@p0", wb);

            Frm_SeaBusiness frm = Show(new Frm_SeaBusiness());
            try
            {
                // With this box unchecked, the query counts only the audited waybill: one shipment
                // and 20000 RMB, which is 2 万.
                UiHelper.Field<CheckEdit>(frm, "check_AR_Status").Checked = false;
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                DataRow sea = UiHelper.Field<DataSet>(frm, "_daset_M").Tables["D"].Select("CustName='" + cust + "'").Single();
                Assert.Equal(1, sea["counts_Sum"]);
                Assert.Equal(2m, sea["rcv_Sum"]);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void SeaBusiness_QueryWithoutRows_LeavesTheGridEmpty()
        {
            SeaAirWaybill("S1", "海运客户" + _id, "B08-海运", 10000);
            Frm_SeaBusiness frm = Show(new Frm_SeaBusiness()); // opens on this month's rows
            try
            {
                // 至: the list's first month (2024-01), which holds no waybill
                ComboBoxEdit to = UiHelper.Field<ComboBoxEdit>(frm, "cmb_To");
                // The month list is opened with its arrow. Home then Enter picks its first entry,
                // exactly as a user would with the keyboard.
                UiHelper.ClickArrow(to);
                ToolStripDropDown popup = UiHelper.Field<ToolStripDropDown>(to, "dropDown");
                Control list = ((ToolStripControlHost)popup.Items[0]).Control;
                UiHelper.PressKey(popup, list, Keys.Home);
                UiHelper.PressKey(popup, list, Keys.Enter);
                Assert.Equal("2024-01", to.Text);
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                Application.DoEvents();
                DevExpress.XtraGrid.GridControl grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl1");
                // The grid is read as a DataGridView, so an empty query is checked as a grid with
                // no columns at all.
                Assert.Empty(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            }
            finally { frm.Close(); }
        }

        /// <summary>A vehicle of the archive (自有车管理 lists it; the company's vehicle program fills it): SQL.</summary>
        private string Vehicle(string suffix, string manageType)
        {
            // The plate is "粤" + `_id` + suffix, so one prefix filter on "粤" + `_id` matches every
            // car a test creates.
            string car = "粤" + _id + suffix;
            SqlDb.Execute("INSERT INTO T_transVehicle_Info (Company_Code, Company_Name, Landmass_Mark, Vehicle_Type, Vehicle_Kind, Vehicle_Manage_Type, vehicle_LineOrShort, SystemState) "
                + "VALUES ('evnenex', 'evnenex 自有车队', @p0, '10吨车', '厢式车', @p1, '干线车', 'Y')", car, manageType);
            return car;
        }

        /// <summary>Checks this month's box, which the screen leaves unchecked for the current year.</summary>
        private static void CheckThisMonth(Form frm)
        {
            // Each month box carries its month number as its Tag, without a leading zero (for
            // example "3" for March). Every CheckEdit in the panel needs a Tag, or `ToString`
            // throws here.
            foreach (Control c in UiHelper.Field<Control>(frm, "panelControl5").Controls)
                if (c is CheckEdit && c.Tag.ToString() == DateTime.Today.Month.ToString()) ((CheckEdit)c).Checked = true;
        }

        [Fact]
        public void VechileOutputValue_OwnTrucksOrders_ShowMonthlyTripsValueRanksAndOilRate_AndExport()
        {
            // Car1 is owned and car2 is affiliated. Car1 gets two orders worth 1000 + 3000 = 4000
            // and car2 one order worth 500.
            string car1 = Vehicle("A", "自营车"), car2 = Vehicle("B", "挂靠车");
            NewOrder(car1, "1000", "深圳", "上海");
            NewOrder(car1, "3000", "深圳", "苏州");
            NewOrder(car2, "500", "深圳", "东莞");
            // the fuel of a truck is an operating cost entered in the maker's operations system: SQL
            SqlDb.Execute("INSERT INTO T_OperateCost_DP (CarNo, HappenTime, OilCharge) VALUES (@p0, getdate(), 400)", car1);

            Frm_VechileOutputValueAnalyze frm = Show(new Frm_VechileOutputValueAnalyze());
            try
            {
                CheckThisMonth(frm);
                // The filter is the shared plate prefix, so both test cars, and only cars with
                // that prefix, are returned.
                UiHelper.Type(frm, "txt_PC_CAR_NO", "粤" + _id);
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                DataTable dt = ((DataSet)UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_ByCust").DataSource).Tables["VechileOutputValueAnalyze"];
                Assert.Equal(2, dt.Rows.Count);
                DataRow r1 = dt.Select("PC_CAR_NO='" + car1 + "'").Single(), r2 = dt.Select("PC_CAR_NO='" + car2 + "'").Single();
                // Month columns use a two-digit suffix, such as "Cts03" in March.
                string m = DateTime.Today.Month.ToString("00");
                Assert.Equal(2, r1["Cts" + m]);
                Assert.Equal(4000m, r1["Atm" + m]);
                Assert.Equal(4000m, r1["AtmSum"]);
                // Car1's 4000 is above car2's 500 this month, so car1 ranks 1. Over the total,
                // car2 ranks 2.
                Assert.Equal(1L, r1["No" + m]);
                Assert.Equal(2L, r2["NoSum"]);
                // The manage type is shown without its final "车": "自营车" shows as "自营".
                Assert.Equal("自营", r1["Vehicle_Manage_Type"]);
                Assert.Equal("挂靠", r2["Vehicle_Manage_Type"]);
                // 400 of fuel over 4000 of value gives 0.1.
                Assert.Equal(0.1m, r1["ooRate"]);
                // on screen as well the month's rank stands in its band, after its 产值
                DataGridView shown = UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_ByCust");
                // The first five visible columns are the vehicle data. The next four are this
                // month's trips, value and rank, then the first column of the following band.
                Assert.Equal(new[] { "车次", "产值", "排名", "车次" }, shown.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Skip(5).Take(4).Select(c => c.HeaderText));

                string xls = TempXls("output");
                // The export's message boxes are answered No; the save dialog is answered with the
                // temp path.
                WithFileDialog(xls, () => UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Export_ItemClick", null, null), DialogResult.No));
                // the shown columns in their order under their bands: 车辆资料 (5), this month (the only one with trips), 车次产值合计, 用油汇总
                NPOI.SS.UserModel.ISheet sheet = Sheet(xls);
                Assert.Equal(new[] { "车辆资料", DateTime.Today.Month + "月", "车次产值合计", "用油汇总" }, new[] { 0, 5, 8, 11 }.Select(c => sheet.GetRow(0).GetCell(c).StringCellValue));
                Assert.Equal(new[] { "车牌号码", "车次", "产值", "排名" }, new[] { 0, 5, 6, 7 }.Select(c => sheet.GetRow(1).GetCell(c).StringCellValue));
                // NPOI's `LastCellNum` is one past the last cell index. Fourteen cells means 5
                // vehicle columns plus three groups of 3 (this month, totals, fuel).
                Assert.Equal(14, sheet.GetRow(1).LastCellNum);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void VechileOutputValue_ManageTypeChoice_LeavesOutUncheckedKinds()
        {
            string car = Vehicle("A", "挂靠车");
            NewOrder(car, "700", "深圳", "上海");
            Frm_VechileOutputValueAnalyze frm = Show(new Frm_VechileOutputValueAnalyze());
            try
            {
                CheckThisMonth(frm);
                UiHelper.Type(frm, "txt_PC_CAR_NO", car);
                // The car is affiliated, so unchecking this type leaves it out. The screen then
                // leaves the grid's DataSource null rather than binding an empty table.
                UiHelper.Field<CheckEdit>(frm, "checkEdit1").Checked = false; // 挂靠
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                Assert.Null(UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_ByCust").DataSource);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void VechileOutputValueBySupplier_HiredTrucksOrders_AreSummedPerSupplier()
        {
            // a transport company of the base data (kept by the company's other programs): SQL
            SqlDb.Execute("INSERT INTO T_TransCompany_Info VALUES (@p0, @p1, @p2, 'Y')", "V" + _id, "运" + _id, "运输公司" + _id);
            // Both orders carry the company's short name as vendor. The query below filters on its
            // full name, so the report must link the two through T_TransCompany_Info.
            NewOrder("沪" + _id + "A", "1200", "深圳", "上海", "运" + _id);
            NewOrder("沪" + _id + "B", "800", "深圳", "上海", "运" + _id);

            Frm_VechileOutputValueAnalyze_BySupplier frm = Show(new Frm_VechileOutputValueAnalyze_BySupplier());
            try
            {
                CheckThisMonth(frm);
                UiHelper.Type(frm, "txt_PC_CAR_NO", "运输公司" + _id);
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                DataRow r = ((DataSet)UiHelper.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl_ByCust").DataSource).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("V" + _id, r["Company_Code"]);
                Assert.Equal(2, r["CtsSum"]);
                // 1200 + 800 = 2000, in this month's column, on the one row of company `"V" +
                // _id`.
                Assert.Equal(2000m, r["Atm" + DateTime.Today.Month.ToString("00")]);
            }
            finally { frm.Close(); }
        }

        /// <summary>
        /// Queries again and returns the city's counts, or an empty model when the area or city is
        /// absent. Callers can then subtract a before value from an after value even when there
        /// were no rows at first.
        /// </summary>
        private static Mdl_CustPlanVehicleCity PlanCity(V_RptCustPlanVehicleInf frm, string area, string city)
        {
            UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
            List<Mdl_CustPlanVehicleSum> list = (List<Mdl_CustPlanVehicleSum>)UiHelper.Field<BindingSource>(frm, "binding_M").DataSource;
            Mdl_CustPlanVehicleSum a = list.SingleOrDefault(x => x.bussinArea == area);
            return a == null ? new Mdl_CustPlanVehicleCity() : a.dtlList.SingleOrDefault(c => c.city == city) ?? new Mdl_CustPlanVehicleCity();
        }

        [Fact]
        public void CustPlanVehicleInf_PlannedTrucks_AreCountedByAreaCityDayAndKind()
        {
            V_RptCustPlanVehicleInf frm = Show(new V_RptCustPlanVehicleInf());
            try
            {
                // Read before the orders exist, so the differences below count only this test's
                // two trucks despite other rows in the table.
                Mdl_CustPlanVehicleCity before = PlanCity(frm, "华南地区", "深圳");
                string p1 = NewOrder("粤" + _id + "P", "900", "深圳", "上海"), p2 = NewOrder("粤" + _id + "Q", "900", "深圳", "上海");
                // the planned start/arrival and car type of a booked truck come from the car-booking screens: SQL
                SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_PLAN_CarType='5T', PC_Plan_StartDateTime=getdate(), PC_Plan_ArriveDateTime=getdate() + interval '1 day' WHERE PC_NO=@p0", p1);
                SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_PLAN_CarType='40HQ', PC_Plan_StartDateTime=getdate() + interval '2 day', PC_Plan_ArriveDateTime=getdate() + interval '3 day' WHERE PC_NO=@p0", p2);
                Mdl_CustPlanVehicleCity after = PlanCity(frm, "华南地区", "深圳");
                Assert.Equal(1m, after.bgsumT1 - before.bgsumT1);
                Assert.Equal(1m, after.bgsumC3 - before.bgsumC3);
                // The first day band is captioned with today's date as month-day.
                Assert.Equal(DateTime.Today.ToString("MM-dd"), UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(frm, "gridBand__1").Caption);
                // P1 arrives in 上海 tomorrow. At least one is expected, because other data may add
                // more.
                Assert.True(PlanCity(frm, "华东地区", "上海").arrSumT2 >= 1);
                string xls = TempXls("plan");
                WithFileDialog(xls, () => UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Export_ItemClick", null, null), DialogResult.No));
                // the bands as headers (the view shows no column captions), and no data cells merged
                NPOI.SS.UserModel.ISheet sheet = Sheet(xls);
                Assert.Equal(new[] { "区域", DateTime.Today.ToString("MM-dd") }, new[] { sheet.GetRow(0).GetCell(0).StringCellValue, sheet.GetRow(0).GetCell(1).StringCellValue });
                Assert.Equal(new[] { "发车", "吨车" }, new[] { sheet.GetRow(1).GetCell(1).StringCellValue, sheet.GetRow(2).GetCell(1).StringCellValue });
                // Only the three header rows may hold merged regions; no data row from row 3 on
                // may be merged.
                Assert.All(Enumerable.Range(0, sheet.NumMergedRegions), i => Assert.True(sheet.GetMergedRegion(i).LastRow < 3));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void CustPlanVehicleInf_TruckPlannedFiveDaysAhead_ShowsInTheLaterBand()
        {
            string pc = NewOrder("粤" + _id + "R", "900", "深圳", "上海");
            // planned start (car-booking screens): SQL, as above
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_PLAN_CarType='5T', PC_Plan_StartDateTime=getdate() + interval '5 day' WHERE PC_NO=@p0", pc);
            V_RptCustPlanVehicleInf frm = Show(new V_RptCustPlanVehicleInf());
            try
            {
                Assert.True(PlanCity(frm, "华南地区", "深圳").bgsumTo >= 1);
                var later = UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(frm, "gridBand__o");
                Assert.True(later.Visible);
                Assert.Equal(DateTime.Today.AddDays(3).ToString("MM-dd") + "以后", later.Caption);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void GoodsSummary_NewWaybill_IsSummedOnItsPickupDay_AndTreeChoicesAreRestored()
        {
            FrmTB_CustBookingInfo list = WaybillTests.OpenList();
            string wb;
            try { wb = WaybillTests.NewWaybill(list); }
            finally { list.Close(); }

            V_RptGoodsSummary_Base frm = Show(new V_RptGoodsSummary_Base());
            try
            {
                TreeView to = UiHelper.Field<TreeView>(frm, "treeView2");
                // Checking the area node also checks its city nodes, and the picker's text then
                // lists them.
                to.Nodes.Cast<TreeNode>().Single(n => n.Text == "华南地区").Checked = true; // checks its cities too
                Assert.Contains("SZX-深圳", UiHelper.Field<Control>(frm, "popupContainerEdit_to").Text);
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                List<Mdl_V_RptGoodsSummary> sums = UiHelper.Field<List<Mdl_V_RptGoodsSummary>>(frm, "_dsList");
                // The waybill made by `NewWaybill` is summed under tomorrow's date, along with its
                // 香港 origin and weight of 50.
                Mdl_V_RptGoodsSummary day = sums.Single(s => s._Date == DateTime.Today.AddDays(1));
                Assert.Contains(day.mdl_V_RptGoodsSummary_Base, m => m.Wb == wb && m.Frm_City == "HKG-香港" && m.Wt == 50m);
                // The day's totals must agree with its detail rows: the waybill count equals the
                // row count, and the weight equals the sum of the row weights.
                Assert.Equal(day.mdl_V_RptGoodsSummary_Base.Count, day.Wbs);
                Assert.Equal(day.mdl_V_RptGoodsSummary_Base.Sum(m => m.Wt), day.Wt);
                // Saves the grid and picker choices, so the form reopened below shows the same
                // destination.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_SaveGV_ItemClick", null, null));
            }
            finally { frm.Close(); }

            V_RptGoodsSummary_Base again = Show(new V_RptGoodsSummary_Base());
            try { Assert.Contains("SZX-深圳", UiHelper.Field<Control>(again, "popupContainerEdit_to").Text); }
            finally { again.Close(); }
        }

        [Fact]
        public void GoodsSummary_RoutePicker_ShowsItsTreeInTheFontItWasLaidOutIn()
        {
            V_RptGoodsSummary_Base frm = Show(new V_RptGoodsSummary_Base());
            try
            {
                TreeView from = UiHelper.Field<TreeView>(frm, "treeView1");
                // The tree's font is taken before the popup opens and compared after, so the popup
                // must not change it.
                System.Drawing.Font font = from.Font;
                UiHelper.ClickArrow(UiHelper.Field<PopupContainerEdit>(frm, "popupContainerEdit_fm"));
                Assert.True(from.Visible);
                Assert.Equal(font, from.Font);     // (in a tool strip's font its nodes' texts wrapped over one another)
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void GoodsInStockFeeDorsalix_DTermWaybill_ChargesDaysPastTheFreeOnes_AndExportsUnmerged()
        {
            FrmTB_CustBookingInfo list = WaybillTests.OpenList();
            string wb;
            try { wb = WaybillTests.NewWaybill(list); }
            finally { list.Close(); }
            // the goods came into the warehouse ten days ago (a waybill entered today cannot be dated back on its screen): SQL
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_Date=BK_Date - interval '10 day' WHERE BK_WB_NO=@p0", wb);
            // a second goods line of the waybill, as the waybill screen's goods grid adds it (driven in WaybillTests): SQL
            SqlDb.Execute("INSERT INTO TB_CustBookingDetail (BK_WB_NO, BK_LINENO, BK_INV_NO, BK_ITM_NO, BK_ITM_QTY) VALUES (@p0, 2, 'INV2', 'PART2', 40)", wb);

            FrmRptCustGoodsInStockFee_Dorsalix frm = Show(new FrmRptCustGoodsInStockFee_Dorsalix());
            try
            {
                UiHelper.Type(frm, "txtWbNO", wb);
                UiHelper.Call(frm, "btn_Query_ItemClick", null, null);
                // Only the row with SN=1 carries the waybill's fee figures.
                DataRow r = UiHelper.Field<Services.MODEL.Reports.DataSetV_Rpts>(frm, "dataSet_Main").V_RptCustGoodsInStockFee_Dorsalix.Select("SN=1").Single();
                // Ten days in stock minus seven free days leaves three charged days.
                Assert.Equal(10, r["BK_InStockDays"]);
                Assert.Equal(3, r["BK_Chge_Days"]); // 7 free days (TB_CustStockFeeRate of C0001)
                Assert.Equal(15m, r["Stock_Fee"]);   // 3 days x 1 pallet x 5
                Assert.Equal(100m, r["InQty"]);

                string xls = TempXls("dorsalix");
                WithFileDialog(xls, () => UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Export_ItemClick", null, null), DialogResult.No));
                Assert.True(File.Exists(xls));
                Assert.Equal(0, Sheet(xls).NumMergedRegions); // the grid merges no cells
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void TrafficCostsByLine_MonthCell_DrillsDownToItsDispatchOrders()
        {
            // The begin name is made unique with `_id`, so this test's lines are the only ones
            // starting there.
            string begin = "深圳" + _id;
            // Two orders to 上海, 1000 + 1500 = 2500 over 2 trips, and one to 苏州, which forms a line
            // of its own.
            NewOrder("粤" + _id + "L", "1000", begin, "上海");
            NewOrder("粤" + _id + "M", "1500", begin, "上海");
            NewOrder("粤" + _id + "N", "900", begin, "苏州");

            Frm_TrafficCostsByLine frm = Show(new Frm_TrafficCostsByLine());
            try
            {
                UiHelper.Call(frm, "btn_Query_Click", null, null);
                DevExpress.XtraGrid.Views.Grid.GridView gv = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1");
                int row = Enumerable.Range(0, gv.DataRowCount).Single(i => gv.GetDataRow(i)["PC_BeginName"].Equals(begin) && gv.GetDataRow(i)["PC_EndName"].Equals("上海"));
                string m = "M" + DateTime.Today.Month.ToString("00");
                Assert.Equal(2500m, gv.GetDataRow(row)[m]);
                Assert.Equal(2L, gv.GetDataRow(row)["Cts"]);
                // The double-click handler reads the focused row and the focused month column, so
                // both are set before it is called.
                gv.FocusedRowHandle = row;
                gv.FocusedColumn = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == m);
                UiHelper.Call(frm, "gridView1_DoubleClick", null, null);
                // `Single` also checks that the double-click opened exactly one detail form.
                Frm_TrafficCostsByLine_TrafficDetail dtl = Application.OpenForms.OfType<Frm_TrafficCostsByLine_TrafficDetail>().Single();
                try
                {
                    DataTable orders = UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(dtl, "dataSet_Main").TB_TransTruckInfo;
                    // Only the two 上海 orders of this month. The 苏州 order is on another line.
                    Assert.Equal(2, orders.Rows.Count);
                    Assert.StartsWith(begin + "-上海", dtl.Text);
                }
                finally { dtl.Close(); }
            }
            finally { frm.Close(); }
        }

        /// <summary>Clicks the stand-in base screen's 查询 and returns its grid's rows.</summary>
        private static DataTable RangeQuery(Form frm)
        {
            // The walker is declared as null first so that the lambda can call itself through
            // `all` and reach controls nested at any depth.
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            // Exactly one 查询 button and one grid must exist on the form, or `Single` throws.
            all(frm).OfType<Button>().Single(b => b.Text == "查询").PerformClick();
            return (DataTable)all(frm).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
        }

        [Fact]
        public void AttemperRankingsAndLineTrips_RunOnTheSchemaAndRankEnteredOrders()
        {
            string car = "粤" + _id + "K", begin = "深圳" + _id;
            // Two orders of the same car and vendor, worth 2000 + 1000 = 3000 over 2 trips.
            NewOrder(car, "2000", begin, "上海", "运" + _id);
            NewOrder(car, "1000", begin, "上海", "运" + _id);

            Form byCar = Show(new FrmAttemperVehicleAnalysisByCar());
            try
            {
                DataRow r = RangeQuery(byCar).Select("PC_CAR_NO='" + car + "'").Single();
                Assert.Equal(2L, r["Times"]);
                Assert.Equal(3000m, r["AmtRmb"]);
            }
            finally { byCar.Close(); }

            Form bySupplier = Show(new FrmAttemperVehicleAnalysisBySupplier());
            try
            {
                DataTable dt = RangeQuery(bySupplier);
                Assert.Equal(3000m, dt.Select("PC_VENNAME='运" + _id + "'").Single()["AmtRmb"]);
                // The supplier ranking must be sorted by amount, highest first, with empty amounts
                // counted as 0.
                for (int i = 1; i < dt.Rows.Count; i++)
                    Assert.True(Convert.ToDecimal(dt.Rows[i - 1]["AmtRmb"] is DBNull ? 0m : dt.Rows[i - 1]["AmtRmb"]) >= Convert.ToDecimal(dt.Rows[i]["AmtRmb"] is DBNull ? 0m : dt.Rows[i]["AmtRmb"]));
            }
            finally { bySupplier.Close(); }

            Form lines = Show(new FrmHuaDongCarTimes());
            // Both orders start from the unique begin name, so its line shows 2 trips.
            try { Assert.Equal(2L, RangeQuery(lines).Select("PC_BeginName='" + begin + "'").Single()["Times"]); }
            finally { lines.Close(); }
        }
    }
}
