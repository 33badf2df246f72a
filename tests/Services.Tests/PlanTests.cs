/*
 * Drives the plan and booking screens end to end. Each test seeds waybills straight into the
 * database with SQL, opens the real forms, and fills their fields through the UiHelper reflection
 * helpers. It then calls their click handlers by name and checks the rows the save wrote with SQL
 * queries. Message boxes raised by a handler are answered by Boxes, which runs Drive with no
 * target form; Drive polls the open forms with two WinForms timers, answering boxes and collecting
 * their texts, and can also act on a modal form once it appears. Errors that UiHelper records are
 * cleared per test and appended to the collected texts, so one list holds both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.CommonFunction;
using Services.UI.OrderBill;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>Plans: 订车管理, 专车订车, 提派安排 (pickup/delivery), batch delivery, start/arrive time, DP operating cost.</summary>
    [Collection("UI")]
    public class PlanTests
    {
        /// <summary>
        /// Runs once, before the first test of the class. Every screen below is used under this
        /// session, and the login is not repeated per test.
        /// </summary>
        static PlanTests()
        {
            UiHelper.Login("admin", "admin123");
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty error list;
        /// the lock is the same one Boxes takes when it reads the list.
        /// </summary>
        public PlanTests()
        {
            lock (UiHelper.Errors) UiHelper.Errors.Clear();
        }

        /// <summary>A waybill with two labels. Waybills belong to the waybill screens (another issue, not here yet): seeded with SQL.</summary>
        private static string Waybill()
        {
            // Builds the number as WB8 plus nine upper-case hex digits cut from a new Guid, so
            // repeated runs get a fresh key.
            string wb = "WB8" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
            // Seeds the waybill with 3 pieces, 2 pallets, 10 cartons, 300 weight and 1.5 volume,
            // dated five days back and ordered ten days back. Its two labels have 1 pallet, 5
            // cartons, 150 weight and 0.75 volume each, so the labels add up to the header's
            // pallets, cartons, weight and volume. @p0, @p1 and @p2 are bound in order to wb, wb-1
            // and wb-2.
            SqlDb.Execute(@"INSERT INTO TB_CustBookingInfo (BK_WB_NO, BK_Date, BK_OrderCreateDate, BK_BillCustCode, BK_BillCustName, BK_ShipperCode, BK_ShipperName,
    BK_ConsigneeName, BK_BeginCity_Name, BK_EndCity_Name, BK_INSTOCK_CODE, BK_TOT_PCS, BK_TOT_PLT, BK_TOT_CTN, BK_ToT_WT, BK_ToT_VOL, BK_InvNo_List)
VALUES (@p0, getdate() - interval '5 day', getdate() - interval '10 day', 'C001', '测试客户', 'S001', '发货人', '收货人', 'SZ-深圳', 'GZ-广州', 'SZ01-深圳一号仓', 3, 2, 10, 300, 1.5, 'INV1');
INSERT INTO TB_LabelList (BK_WB_NO, BK_CARGO_ID, BK_PLT, BK_CTN, BK_WT, BK_Vol) VALUES (@p0, @p1, 1, 5, 150, 0.75), (@p0, @p2, 1, 5, 150, 0.75)", wb, wb + "-1", wb + "-2");
            return wb;
        }

        /// <summary>
        /// Returns SqlDb.Scalar's value for the query. The tests compare it to null for a missing
        /// row and to DBNull.Value for a NULL column.
        /// </summary>
        private static object One(string sql, params object[] args)
        {
            return SqlDb.Scalar(sql, args);
        }

        /// <summary>Runs open (which shows a modal T), then act on the T once it is shown; answers message boxes with Yes/OK and returns their texts.</summary>
        private static List<string> Drive<T>(Action open, Action<T> act) where T : Form
        {
            // Texts of the message boxes answered while open runs, in the order they were met.
            List<string> texts = new List<string>();
            // With no action to run, the dialog timer has nothing to wait for, so it starts out
            // done.
            bool done = act == null;
            // Deadline after which the box timer closes modal windows, so that a dialog left open
            // cannot block open past a minute.
            DateTime end = DateTime.Now.AddSeconds(60);
            // Two timers: a handler does not get its own timer's ticks while it waits in a message box.
            Timer boxes = new Timer { Interval = 200 }, dialog = new Timer { Interval = 250 };
            // Every 200 ms this handler looks for visible message boxes, records each one's text
            // and answers it.
            boxes.Tick += delegate
            {
                // Cast copies the open forms into a list first, so closing a form inside this loop
                // does not change the collection being walked.
                foreach (Form f in Application.OpenForms.Cast())
                {
                    // Bounded: after a minute every window that the action opened is closed.
                    if (DateTime.Now > end && f.Modal) f.Close();
                    // Only visible forms whose type name contains MessageBox are handled here;
                    // other forms are left to the dialog timer.
                    if (!f.GetType().FullName.Contains("MessageBox") || !f.Visible) continue;
                    // Mono's message box draws its text itself: read it from the form's field.
                    var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // When the private field is absent, the window caption is recorded instead.
                    texts.Add(field == null ? f.Text : field.GetValue(f).ToString());
                    // The last button in the tree whose text, with & mnemonic markers removed, is
                    // Yes, OK, 是 or 确定 is clicked. A box with no such button is simply closed.
                    Button yes = null;
                    foreach (Control c in All(f))
                    {
                        Button b = c as Button;
                        string t = b == null ? "" : b.Text.Replace("&", "");
                        if (t == "Yes" || t == "OK" || t == "是" || t == "确定") yes = b;
                    }
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            // Every 250 ms this handler finds the first visible form of type T and hands it to
            // act, only once per Drive call.
            dialog.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast())
                {
                    if (done || !(f is T) || !f.Visible) continue;
                    // Set before the action is queued, so later ticks do not queue it a second
                    // time while the form stays open.
                    done = true;
                    // Acted on from the message queue, not inside this tick, so that the other timer answers its message boxes.
                    f.BeginInvoke((Action)delegate
                    {
                        // After act, the form is closed if it is still shown, which ends the modal
                        // display that open waits on.
                        act((T)f);
                        if (!f.IsDisposed && f.Visible) f.Close();
                    });
                }
            };
            // Both timers tick on the UI thread's message loop, so they only fire while open pumps
            // messages, as a modal form or message box does.
            boxes.Start();
            dialog.Start();
            // open blocks until its handler returns. The timers are disposed even if it throws, so
            // they do not keep ticking into the next test.
            try { open(); }
            finally { boxes.Dispose(); dialog.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, so
        /// buttons nested inside panels are found too.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Calls a button's Click handler with the button as sender.</summary>
        private static void Click(Form f, string handler, string button)
        {
            // Reads the button field by name and calls the named handler with that button as
            // sender and EventArgs.Empty, for handlers that look at their sender.
            UiHelper.Call(f, handler, UiHelper.Field<object>(f, button), EventArgs.Empty);
        }

        /// <summary>What 提派安排's 新增提货/新增派送 hand to their screen: the waybill and its labels not yet planned.</summary>
        private static DataSet WaybillAndLabels(string wb)
        {
            // Goes through the same service entry the client uses. getEntity loads the booking by
            // waybill number and GetUnDeliedLabel loads its labels not yet planned. Merge puts
            // both results into one DataSet, the shape the pickup and delivery screens take in
            // their constructor.
            var ws = Services.UI.WebClient.ServiceFactory.getInstance();
            DataSet ds = ws.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), "getEntity", new object[] { wb });
            ds.Merge(ws.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_CustPlan_TruckLabel), "GetUnDeliedLabel", new object[] { wb }));
            return ds;
        }

        /// <summary>The pickup screen as 提派安排's 新增提货 opens it.</summary>
        private static Frm_CustPlan_Dtl_P_N NewPickup(string wb)
        {
            // The form is shown before its fields are set, so its controls exist and its lists are
            // loaded. The start is set to tomorrow and the warehouse to the seeded SZ01 warehouse.
            var p = new Frm_CustPlan_Dtl_P_N(Services.UI.CommonFunction.WinOperateType.New, WaybillAndLabels(wb));
            p.Show();
            UiHelper.Field<DateEdit>(p, "Date_TC_Plan_StartDateTime").DateTime = DateTime.Today.AddDays(1);
            UiHelper.Field<ComboBoxEdit>(p, "Combox_TC_IN_STOCK").EditValue = "SZ01-深圳一号仓";
            return p;
        }

        /// <summary>The delivery screen shown, with the warehouse, payment, start and operating company filled in.</summary>
        private static Frm_CustPlan_Dtl_D Delivery(Frm_CustPlan_Dtl_D d)
        {
            // The same values a user would pick before saving: seeded warehouse, cash payment, a
            // start tomorrow and the Shenzhen operating company.
            d.Show();
            UiHelper.Field<ComboBoxEdit>(d, "Combox_TC_IN_STOCK").EditValue = "SZ01-深圳一号仓";
            UiHelper.Field<ComboBoxEdit>(d, "Combox_BlanceMode").EditValue = "现金";
            UiHelper.Field<DateEdit>(d, "Date_TC_Plan_StartDateTime_").EditValue = DateTime.Today.AddDays(1);
            UiHelper.Field<ComboBoxEdit>(d, "Combox_TC_OPT_CODE").EditValue = "SZX-深圳公司";
            return d;
        }

        /// <summary>
        /// Saving a new pickup writes one plan of type PC holding the waybill and both seeded
        /// labels. The success message names the plan number, the record date is today, and the
        /// plan takes the waybill's 3 pieces.
        /// </summary>
        [Fact]
        public void PickupPlan_New_SavesPlanWithWaybillAndLabels()
        {
            string wb = Waybill();
            Frm_CustPlan_Dtl_P_N p = NewPickup(wb);
            var texts = Boxes(() => UiHelper.Call(p, "btn_Save_ItemClick", null, null));
            // The plan is found through the detail row of the waybill. Null means nothing was
            // saved, and the collected message texts become the failure message.
            string tc = (string)One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb)?.ToString();
            Assert.True(tc != null, string.Join(" | ", texts));
            Assert.Equal("PC", One("SELECT TC_OPT_TYPE FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc).ToString());
            Assert.Equal(2L, One("SELECT COUNT(*) FROM TB_CustPlan_TruckLabel WHERE TC_NO=@p0", tc));
            Assert.Contains(texts, t => t.Contains("提货安排成功") && t.Contains(tc));
            Assert.Equal(DateTime.Today, ((DateTime)One("SELECT RecordDate FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc)).Date);
            // the screen has no 件数 box: the plan takes its line's pieces
            Assert.Equal(3m, One("SELECT TC_TOT_PCS FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc));
        }

        /// <summary>
        /// Opens the date box's dropdown and draws its month calendar into a bitmap, to check that
        /// the day numbers are painted and not an empty area.
        /// </summary>
        [Fact]
        public void PickupPlan_DateArrow_ShowsTheDaysOfTheMonth()
        {
            Frm_CustPlan_Dtl_P_N p = NewPickup(Waybill());
            try
            {
                DateEdit date = UiHelper.Field<DateEdit>(p, "Date_TC_Plan_StartDateTime");
                UiHelper.ClickArrow(date);
                ToolStripDropDown popup = UiHelper.Field<ToolStripDropDown>(date, "dropDown");
                MonthCalendar cal = ((ToolStripControlHost)popup.Items[0]).Control.Controls.OfType<MonthCalendar>().Single();
                // h is the font's line height. The band from 3h to 9h lies below the two-line
                // title and covers the day names and the weeks. Pixels with brightness under 0.3
                // count as ink, and more than 300 of them means the days were drawn.
                int h = cal.Font.Height, dark = 0;
                using (var bmp = new System.Drawing.Bitmap(cal.Width, cal.Height))
                {
                    cal.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, cal.Width, cal.Height));
                    // the six weeks under the title (two lines high) and the day names
                    for (int y = 3 * h; y < 9 * h; y++)
                        for (int x = 0; x < cal.Width; x++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.3f) dark++;
                }
                // The popup is closed before the assert, so a failing check does not leave it
                // open.
                date.ClosePopup();
                Assert.True(dark > 300, dark + " dark pixels");
            }
            finally { p.Close(); }
        }

        /// <summary>
        /// Choosing partial pickup keeps the pallet and carton counts the screen shows, 2 and 10
        /// from the seed, and saves the typed invoice instead of the seeded INV1.
        /// </summary>
        [Fact]
        public void PickupPlan_Partial_SavesTheCountsShownAndTheTypedInvoice()
        {
            string wb = Waybill();
            Frm_CustPlan_Dtl_P_N p = NewPickup(wb);
            // 部分提货 clicked, the invoice numbers typed
            ((RadioButton)UiHelper.Field<RadioGroup>(p, "radioGroup1").Controls[1]).PerformClick();
            TextBox invoice = UiHelper.Field<TextBox>(p, "TextBox_TC_InvNo_List");
            // Everything is selected first, so the typed keys replace INV1 rather than being added
            // to it.
            invoice.SelectAll();
            UiHelper.TypeKeys(invoice, "INV-P1");
            // The counts shown before saving are the seeded waybill's 2 pallets and 10 cartons.
            Assert.Equal(new[] { "2", "10" }, new[] { UiHelper.Field<TextBox>(p, "TextBox_TC_TOT_PLT").Text, UiHelper.Field<TextBox>(p, "TextBox_TC_TOT_CTN").Text });
            var texts = Boxes(() => UiHelper.Call(p, "btn_Save_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("提货安排成功"));
            DataRow plan = SqlDb.Query("SELECT m.* FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=m.TC_NO WHERE d.TC_WB_NO=@p0", null, wb).Tables[0].Rows[0];
            Assert.Equal(new object[] { 2m, 10m, "INV-P1" }, new[] { plan["TC_TOT_PLT"], plan["TC_TOT_CTN"], plan["TC_InvNo_List"] });
        }

        /// <summary>
        /// A waybill made through WaybillTests' waybill screen, not through SQL, can also get a
        /// pickup plan. The list form is closed even if creating the waybill fails.
        /// </summary>
        [Fact]
        public void PickupPlan_ForAWaybillEnteredOnTheWaybillScreen_IsSaved()
        {
            var list = WaybillTests.OpenList();
            string wb;
            // The list form is closed in finally, so a failure while creating the waybill does not
            // leave it open for the next test.
            try { wb = WaybillTests.NewWaybill(list); }
            finally { list.Close(); }
            Frm_CustPlan_Dtl_P_N p = NewPickup(wb);
            var texts = Boxes(() => UiHelper.Call(p, "btn_Save_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("提货安排成功"));
            Assert.NotNull(One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb));
        }

        /// <summary>
        /// Text typed into each customer box, followed by Return, makes the lookup fill the box's
        /// name and code, and the save stores both pairs. The expected codes and names are customer
        /// rows the test database already holds.
        /// </summary>
        [Fact]
        public void PickupPlan_CustomersTypedInTheirLookups_FillTheirBoxesAndSave()
        {
            string wb = Waybill();
            Frm_CustPlan_Dtl_P_N p = NewPickup(wb);
            // Plan type and payment mode are set directly through EditValue; only the two customer
            // boxes go through typing and Return.
            UiHelper.Field<ComboBoxEdit>(p, "Combox_TC_TYPE").EditValue = "PS-软通提货";
            UiHelper.Field<ComboBoxEdit>(p, "Combox_BlanceMode").EditValue = "现金";
            // typed and Return, as the boxes' hint says: the lookup fills the name and the code
            foreach (var typed in new[] { Tuple.Create("Combox_TC_ShipperName", "Hong Kong"), Tuple.Create("Combox_TC_BillCustName", "South") })
            {
                ComboBoxEdit box = UiHelper.Field<ComboBoxEdit>(p, typed.Item1);
                box.Text = typed.Item2;
                // OnKeyDown is called directly with Return, the way the key press would reach the
                // box.
                UiHelper.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
            }
            // The shipper lookup for Hong Kong must have filled the code box with C0002 before
            // saving.
            Assert.Equal("C0002", UiHelper.Field<TextBox>(p, "TextBox_TC_ShipperCode").Text);
            var texts = Boxes(() => UiHelper.Call(p, "btn_Save_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("提货安排成功"));
            DataRow plan = SqlDb.Query("SELECT m.* FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=m.TC_NO WHERE d.TC_WB_NO=@p0", null, wb).Tables[0].Rows[0];
            Assert.Equal(new object[] { "C0002", "香港贸易有限公司", "C0001", "华南电子有限公司" },
                new[] { plan["TC_ShipperCode"], plan["TC_ShipperName"], plan["TC_BillCustCode"], plan["TC_BillCustName"] });
        }

        /// <summary>A plan (TC, 出库计划) or a booking (PC, 订车) made through 订车管理's detail screen; returns its number.</summary>
        private static string Booking(Tc_Type kind, string type, params string[] wbs)
        {
            // The screen is built in New mode with the given kind and an empty number, then set to
            // the given operation type, the route SZ to GZ and the seeded warehouse.
            var dtl = new Frm_CustPlan_OutStock_Dtl(WinOperateType.New, kind, "");
            dtl.Show();
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_OPT_TYPE").EditValue = type;
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_BeginName").EditValue = "SZ-深圳";
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_EndName").EditValue = "GZ-广州";
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_OUT_STOCK").EditValue = "SZ01-深圳一号仓";
            // Each waybill goes through the number box and the Add button in turn, as a user would
            // add them.
            foreach (string wb in wbs)
            {
                UiHelper.Field<TextBox>(dtl, "TextBox_WB_NO").Text = wb;
                UiHelper.Call(dtl, "btn_AddWb_Click", null, EventArgs.Empty);
            }
            var texts = Boxes(() => UiHelper.Call(dtl, "btn_Save_ItemClick", null, null));
            // The kind picks both the column prefix and the table: PC bookings are read from
            // TB_TransTruckDet, plans from TB_CustPlan_TruckDetail.
            string p = kind == Tc_Type.PC ? "PC" : "TC";
            // For kind PC the query reads SELECT PC_NO FROM TB_TransTruckDet WHERE PC_WB_NO=@p0
            // ORDER BY PC_NO DESC LIMIT 1. Sorting newest first picks the number just made when
            // the waybill already sits on earlier plans.
            object no = One(string.Format("SELECT {0}_NO FROM {1} WHERE {0}_WB_NO=@p0 ORDER BY {0}_NO DESC LIMIT 1", p, kind == Tc_Type.PC ? "TB_TransTruckDet" : "TB_CustPlan_TruckDetail"), wbs[0]);
            // A null number means the save wrote nothing; the collected message texts explain why.
            Assert.True(no != null, string.Join(" | ", texts));
            return no.ToString();
        }

        /// <summary>订车管理 opened as the menu does, on the given tab, with the row of the given number focused.</summary>
        private static Frm_CustPlan_OutStock OutStock(int tab, string no)
        {
            // Tab 0 lists plans, searched by TC number and bound through binding_out_dc. Tab 1
            // lists truck bookings, searched by PC number and bound through binding_Truck_dc.
            var f = new Frm_CustPlan_OutStock();
            f.Show();
            UiHelper.Field<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = tab;
            UiHelper.Field<TextBox>(f, tab == 0 ? "TextBox_TC_NO" : "TextBox_PC_NO").Text = no;
            // query is the form's own search method, called by name.
            UiHelper.Call(f, "query");
            var binding = UiHelper.Field<BindingSource>(f, tab == 0 ? "binding_out_dc" : "binding_Truck_dc");
            // Exactly one row must match the number. On failure the message shows the WHERE clause
            // the form built and any recorded errors.
            Assert.True(binding.Count == 1, (string)UiHelper.Call(f, tab == 0 ? "getDCSqlWhere" : "getOutStockSqlWhere") + string.Join("|", UiHelper.Errors));
            // Row 0 is made the current row before the tests call the list's handlers on it.
            binding.Position = 0;
            return f;
        }

        /// <summary>
        /// Checks the layout of a new booking's detail screen. The toolbar sits above the head
        /// panel, each visible label stands left of its box on the same line, and the combo's arrow
        /// lies inside the combo and opens its popup when clicked.
        /// </summary>
        [Fact]
        public void BookingDetail_BarOnTop_EachLabelBesideItsBox_ArrowsInTheirBoxes()
        {
            var dtl = new Frm_CustPlan_OutStock_Dtl(WinOperateType.New, Tc_Type.PC, "");
            dtl.Show();
            try
            {
                // Lets pending layout run, so Top, Bottom and Left describe the shown form.
                Application.DoEvents();
                FlowLayoutPanel head = UiHelper.Field<FlowLayoutPanel>(dtl, "panel_Head");
                // Only the bar dock that holds controls is the toolbar; the empty docks are passed
                // over.
                Assert.True(dtl.Controls.OfType<DevExpress.XtraBars.BarDockControl>().Single(d => d.Controls.Count > 0).Bottom <= head.Top);
                Control[] shown = head.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
                // The visible head controls are read in pairs: the even index a label, the odd
                // index its box. They must overlap vertically, and the label must end left of its
                // box.
                for (int i = 0; i < shown.Length; i += 2)
                    Assert.True(shown[i] is Label && shown[i].Top < shown[i + 1].Bottom && shown[i + 1].Top < shown[i].Bottom && shown[i].Right < shown[i + 1].Left, shown[i].Text);
                ComboBoxEdit type = UiHelper.Field<ComboBoxEdit>(dtl, "Combox_OPT_TYPE");
                Panel arrow = UiHelper.Field<Panel>(type, "buttonPanel");
                // Both rectangles are compared in screen coordinates, since the arrow panel and
                // the combo have different parents.
                Assert.True(type.RectangleToScreen(type.ClientRectangle).Contains(arrow.RectangleToScreen(arrow.ClientRectangle)));
                UiHelper.ClickArrow(type);
                Assert.True(type.IsPopupOpen);
                type.ClosePopup();
            }
            finally { dtl.Close(); }
        }

        /// <summary>
        /// Adding a waybill to a new TC plan shows it in a grid whose columns, in display order,
        /// are captioned 订车单号 and 运单号, with the waybill number in the second cell.
        /// </summary>
        [Fact]
        public void BookingDetail_WaybillGrid_ShowsTheCaptionsTheScreenSets()
        {
            string wb = Waybill();
            var dtl = new Frm_CustPlan_OutStock_Dtl(WinOperateType.New, Tc_Type.TC, "");
            dtl.Show();
            try
            {
                UiHelper.Field<TextBox>(dtl, "TextBox_WB_NO").Text = wb;
                UiHelper.Call(dtl, "btn_AddWb_Click", null, EventArgs.Empty);
                var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(dtl, "gridControl_Wb");
                // The columns are read as DataGridViewColumn and ordered by DisplayIndex, the
                // order a user sees, not by their position in the collection.
                Assert.Equal(new[] { "订车单号", "运单号" }, grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                Assert.Equal(wb, grid.Rows[0].Cells[1].FormattedValue);
            }
            finally { dtl.Close(); }
        }

        /// <summary>
        /// A TC plan of type TP and then a PC booking of type TS for the same waybill each show up
        /// on their tab of 订车管理, with the waybill line loaded once the focused row changes.
        /// </summary>
        [Fact]
        public void Booking_NewPlanAndBooking_ListedWithTheirWaybillLines()
        {
            string wb = Waybill();
            string tc = Booking(Tc_Type.TC, "TP", wb);
            var f = OutStock(0, tc);
            // The focused-row handler is what loads the focused plan's detail tables into
            // dataset_out.
            UiHelper.Call(f, "gridView_out_dc_FocusedRowChanged", null, null);
            var dsOut = UiHelper.Field<Services.MODEL.OrderBill.DataSet_CustPlan_Lable>(f, "dataset_out");
            Assert.Equal(wb, dsOut.V_CustPlan_TruckDetail_RPT.Rows[0]["TC_WB_NO"]);
            // The seeded waybill's 2 pallets are carried onto the plan.
            Assert.Equal(2m, dsOut.TB_CustPlan_TruckInfo.Rows[0]["TC_TOT_PLT"]);
            Assert.Equal(DateTime.Today, ((DateTime)One("SELECT RecordDate FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc)).Date);
            f.Close();

            string pc = Booking(Tc_Type.PC, "TS", wb);
            f = OutStock(1, pc);
            UiHelper.Call(f, "gridView_dc_m_FocusedRowChanged", null, null);
            Assert.Equal(wb, UiHelper.Field<Services.MODEL.Truck.DataSet_TransTruckInfo>(f, "dataSet_Truck").V_TransTruckDet_RPT.Rows[0]["PC_WB_NO"]);
            f.Close();
        }

        /// <summary>
        /// An arrival time typed key by key keeps its text after leaving the box. After saving and
        /// opening the plan again in Edit, it reads the same; the second pass types nothing and
        /// only checks the loaded text.
        /// </summary>
        [Fact]
        public void Booking_PlanTimes_ShowTheTimeTypedAndSaved()
        {
            string tc = Booking(Tc_Type.TC, "TP", Waybill());
            // Four days ahead at 08:30, written in the box's yyyy-MM-dd HH:mm form.
            string typed = DateTime.Today.AddDays(4).ToString("yyyy-MM-dd") + " 08:30";
            foreach (bool again in new[] { false, true })
            {
                var dtl = new Frm_CustPlan_OutStock_Dtl(WinOperateType.Edit, Tc_Type.TC, tc);
                dtl.Show();
                try
                {
                    var arrive = UiHelper.Field<DateEdit>(dtl, "Date_Plan_ArriveDateTime");
                    if (!again)
                    {
                        arrive.SelectAll();
                        UiHelper.TypeKeys(arrive, typed);
                        UiHelper.Call(arrive, "OnLeave", EventArgs.Empty);     // Tab
                    }
                    Assert.Equal(typed, arrive.Text);
                    if (!again) Boxes(() => UiHelper.Call(dtl, "btn_Save_ItemClick", null, null));
                }
                finally { dtl.Close(); }
            }
        }

        /// <summary>The waybills that 配载管理's 查找 lists for the plan, with all the warehouses ticked.</summary>
        private static object[] FoundByFind(string tc)
        {
            // The find screen takes a new, empty dataset and an empty string.
            var find = new Services.UI.Truck.Frm_ScheduleTruck_Cn_Find(new Services.MODEL.Truck.DataSetTB_TransTruckInfo(), "");
            find.Show();
            try
            {
                CheckedListBoxControl clb = UiHelper.Field<CheckedListBoxControl>(find, "CLB_Out");
                // Every warehouse is ticked, so the warehouse filter does not leave the plan out,
                // and the plan number is typed before querying.
                for (int i = 0; i < clb.ItemCount; i++) clb.SetItemChecked(i, true);
                UiHelper.Field<TextBox>(find, "TextBox_TC_NO_Out").Text = tc;
                UiHelper.Call(find, "btn_Query_ItemClick", null, null);
                DataTable lines = UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(find, "dataSet_Out").TB_CustPlan_TruckDetail;
                // Returns the waybill numbers of the plan lines the query loaded, or an empty
                // array when none were found.
                return lines.Rows.Cast<DataRow>().Select(r => r["TC_WB_NO"]).ToArray();
            }
            finally { find.Close(); }
        }

        /// <summary>
        /// A TC plan's waybill is listed exactly once by the find, even though the same waybill
        /// also sits on a PC booking.
        /// </summary>
        [Fact]
        public void Booking_PlanLinesAreFoundByLoadPlanningsFind()
        {
            string wb = Waybill();
            string tc = Booking(Tc_Type.TC, "TC", wb);
            Booking(Tc_Type.PC, "TS", wb);   // the waybill is on a truck booking too
            Assert.Equal(new object[] { wb }, FoundByFind(tc));
        }

        /// <summary>
        /// Delivery plans made two ways both become findable: batch delivery from a TC plan, and
        /// the delivery screen opened on the waybill.
        /// </summary>
        [Fact]
        public void DeliveryPlans_OfBatchDeliveryAndDP_AreFoundByLoadPlanningsFind()
        {
            string wb1 = Waybill(), wb2 = Waybill();
            // The batch delivery screen is built on the number of a TC plan made just before for
            // the first waybill.
            var b = new Frm_CustPlan_Dtl_BatchD(Tc_Type.TC, Booking(Tc_Type.TC, "TC", wb1));
            b.Show();
            UiHelper.Field<DateEdit>(b, "Date_TC_Date").EditValue = DateTime.Today.AddDays(1);
            UiHelper.Field<DateEdit>(b, "Date_TC_Plan_StartDateTime").DateTime = DateTime.Today.AddDays(1);
            UiHelper.Field<ComboBoxEdit>(b, "Combox_TC_OUT_STOCK").EditValue = "SZ01-深圳一号仓";
            Boxes(() => UiHelper.Call(b, "btn_save_ItemClick", null, null));
            // The batch's own plan is the one of type DS for the waybill, not the TC plan it was
            // built from.
            object batch = One("SELECT m.TC_NO FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=m.TC_NO WHERE d.TC_WB_NO=@p0 AND m.TC_OPT_TYPE='DS'", wb1);
            Assert.Equal(new object[] { wb1 }, FoundByFind(batch.ToString()));

            var d = Delivery(new Frm_CustPlan_Dtl_D(WinOperateType.New, WaybillAndLabels(wb2)));
            var texts = Boxes(() => UiHelper.Call(d, "btn_Save_ItemClick", null, null));
            // The delivery plan is found through the second waybill's detail line. A null plan
            // means the save failed, with the message texts as the failure message.
            object dp = One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb2);
            Assert.True(dp != null, string.Join(" | ", texts));
            Assert.Equal(new object[] { wb2 }, FoundByFind(dp.ToString()));
        }

        /// <summary>
        /// Copy with the extra true argument makes the next leg and links it through TC_NEXT_NO on
        /// the first plan. Deleting that second plan from the list removes it and sets the first
        /// plan's link back to NULL.
        /// </summary>
        [Fact]
        public void Booking_DeletingTheNextLeg_ClearsTheLinkToIt()
        {
            string tc = Booking(Tc_Type.TC, "TC", Waybill());
            var next = new Frm_CustPlan_OutStock_Dtl(WinOperateType.Copy, Tc_Type.TC, tc, true);
            next.Show();
            Boxes(() => UiHelper.Call(next, "btn_Save_ItemClick", null, null));
            // The second leg's number is read from the first plan's link.
            string second = One("SELECT TC_NEXT_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc).ToString();
            var f = OutStock(0, second);
            Boxes(() => UiHelper.Call(f, "bar_DC_Del_ItemClick", null, null));
            f.Close();
            Assert.Null(One("SELECT TC_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", second));
            Assert.Equal(DBNull.Value, One("SELECT TC_NEXT_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc));
        }

        /// <summary>
        /// A PC next leg starts where the first leg ends (GZ-广州) and carries the same waybill. It
        /// does not take over the modifier fields that the update set on the first leg.
        /// </summary>
        [Fact]
        public void Booking_NextLeg_StartsAtTheEndAndIsLinked()
        {
            string wb = Waybill();
            string pc = Booking(Tc_Type.PC, "TS", wb);
            // Marks the first leg as modified, so the copy can be checked for not carrying those
            // values over.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET Modifier='admin-管理员', ModifyDate=getdate() WHERE PC_NO=@p0", pc);   // changed once
            var next = new Frm_CustPlan_OutStock_Dtl(WinOperateType.Copy, Tc_Type.PC, pc, true);
            next.Show();
            UiHelper.Field<ComboBoxEdit>(next, "Combox_EndName").EditValue = "HK-香港";
            Boxes(() => UiHelper.Call(next, "btn_Save_ItemClick", null, null));
            string second = One("SELECT PC_NEXT_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc).ToString();
            // The next leg's starting place must equal the first leg's end, GZ-广州, even though the
            // test changes only its end.
            Assert.Equal("GZ-广州", One("SELECT PC_BeginName FROM TB_TransTruckInfo WHERE PC_NO=@p0", second).ToString());
            Assert.Equal(wb, One("SELECT PC_WB_NO FROM TB_TransTruckDet WHERE PC_NO=@p0", second).ToString());
            // coalesce yields NULL only when both Modifier and ModifyDate are NULL on the new leg.
            Assert.Equal(DBNull.Value, One("SELECT coalesce(Modifier, ModifyDate::text) FROM TB_TransTruckInfo WHERE PC_NO=@p0", second));
        }

        /// <summary>
        /// Letters typed as the freight of a TL booking give exactly one box, the numeric-freight
        /// message, and nothing is saved.
        /// </summary>
        [Fact]
        public void Booking_FreightOfLetters_GivesAMessageAndSavesNothing()
        {
            var dtl = new Frm_CustPlan_OutStock_Dtl(WinOperateType.New, Tc_Type.PC, "");
            dtl.Show();
            try
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_OPT_TYPE").EditValue = "TL";
                UiHelper.TypeKeys(UiHelper.Field<TextEdit>(dtl, "TextBox_AMT"), "abc");
                // only the message: no 保存成功, no error window
                Assert.Equal(new[] { "运费必须为数字。" }, Boxes(() => UiHelper.Call(dtl, "btn_Save_ItemClick", null, null)));
            }
            finally { dtl.Close(); }
        }

        /// <summary>
        /// A booking with a row in TB_OperateCostMain cannot be deleted, and the refusal names the
        /// cost recorder. Once that row is removed, the same delete removes both the header and the
        /// detail rows.
        /// </summary>
        [Fact]
        public void Booking_Delete_RefusedWhileItHasOperatingCost()
        {
            string pc = Booking(Tc_Type.PC, "TS", Waybill());
            // BillCode is B plus the booking number, so the cost row belongs to this booking only.
            SqlDb.Execute("INSERT INTO TB_OperateCostMain (BillCode, PC_NO, Recorder) VALUES (@p0, @p1, '成本员')", "B" + pc, pc);
            var f = OutStock(1, pc);
            var texts = Boxes(() => UiHelper.Call(f, "bar_DC_Del_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("成本员已经录入操作费台账"));
            Assert.NotNull(One("SELECT PC_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));

            SqlDb.Execute("DELETE FROM TB_OperateCostMain WHERE PC_NO=@p0", pc);
            // The second delete reuses the list form that still shows the booking.
            Boxes(() => UiHelper.Call(f, "bar_DC_Del_ItemClick", null, null));
            Assert.Null(One("SELECT PC_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            Assert.Null(One("SELECT PC_NO FROM TB_TransTruckDet WHERE PC_NO=@p0", pc));
            f.Close();
        }

        /// <summary>
        /// A stock-out record numbered Out- plus the booking number blocks the delete, and the
        /// message names its recorder.
        /// </summary>
        [Fact]
        public void Booking_Delete_RefusedAfterStockOut()
        {
            string pc = Booking(Tc_Type.PC, "TS", Waybill());
            SqlDb.Execute("INSERT INTO TB_StockInOut (BK_InOut_No, Recorder) VALUES (@p0, '仓管员')", "Out-" + pc);
            var f = OutStock(1, pc);
            var texts = Boxes(() => UiHelper.Call(f, "bar_DC_Del_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("仓管员"));
            Assert.NotNull(One("SELECT PC_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            f.Close();
        }

        /// <summary>
        /// The plan keeps the pallets it had when saved. After the waybill is changed to 7 pallets,
        /// refresh reports success and the plan's total becomes 7.
        /// </summary>
        [Fact]
        public void Booking_Refresh_TakesTheWaybillsNewFigures()
        {
            string wb = Waybill();
            string tc = Booking(Tc_Type.TC, "TZ", wb);
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_TOT_PLT=7 WHERE BK_WB_NO=@p0", wb);
            var f = OutStock(0, tc);
            var texts = Boxes(() => UiHelper.Call(f, "barDC_ReFresh_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("刷新成功"));
            Assert.Equal(7m, One("SELECT TC_TOT_PLT FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc));
            f.Close();
        }

        /// <summary>
        /// Holding the vehicle for 2 days stores the days on the booking, and the assert expects
        /// its date to be today plus 2.
        /// </summary>
        [Fact]
        public void Booking_HoldVehicle_MovesTheDatesByTheDays()
        {
            string pc = Booking(Tc_Type.PC, "TS", Waybill());
            var f = OutStock(1, pc);
            // The steps a user takes: open the hold entry, type the days, confirm with OK.
            UiHelper.Call(f, "barPC_holdVehicle_ItemClick", null, null);
            UiHelper.Field<TextEdit>(f, "textEdit_HoldDays").EditValue = "2";
            UiHelper.Call(f, "btn_hold_OK_Click", null, EventArgs.Empty);
            Assert.Equal(2, One("SELECT PC_HoldDays FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            Assert.Equal(DateTime.Today.AddDays(2), One("SELECT PC_DATE FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            f.Close();
        }

        /// <summary>
        /// Saving a start two hours ago and an arrival one hour ago sets PC_STATUS to the string 2
        /// and fills the arrival time.
        /// </summary>
        [Fact]
        public void StartTime_Save_SetsTimesAndStartsTheBooking()
        {
            string pc = Booking(Tc_Type.PC, "TS", Waybill());
            // The screen takes the booking's row, queried into a table named TB_TransTruckInfo.
            DataRow row = SqlDb.Query("SELECT * FROM TB_TransTruckInfo WHERE PC_NO=@p0", "TB_TransTruckInfo", pc).Tables[0].Rows[0];
            var st = new Services.UI.Truck.FrmTB_TransTruck_StartTime(row, true);
            st.Show();
            UiHelper.Field<DateEdit>(st, "date_start").EditValue = DateTime.Now.AddHours(-2);
            UiHelper.Field<DateEdit>(st, "date_end").EditValue = DateTime.Now.AddHours(-1);
            Boxes(() => UiHelper.Call(st, "btn_save_ItemClick", null, null));
            Assert.Equal("2", One("SELECT PC_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            Assert.NotNull(One("SELECT PC_ArriveDateTime FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
        }

        /// <summary>
        /// Once finance has signed off (AP_SIGN_STATUS Y with a signer's name), opening the start
        /// time screen shows a message naming the signer and disables save. The service call on the
        /// form's data also returns not OK, so the lock holds outside the screen too.
        /// </summary>
        [Fact]
        public void StartTime_LockedAfterFinanceSignOff()
        {
            string pc = Booking(Tc_Type.PC, "TS", Waybill());
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='Y', AP_SIGN_NAME='财务甲' WHERE PC_NO=@p0", pc);
            DataRow row = SqlDb.Query("SELECT * FROM TB_TransTruckInfo WHERE PC_NO=@p0", "TB_TransTruckInfo", pc).Tables[0].Rows[0];
            Services.UI.Truck.FrmTB_TransTruck_StartTime st = null;
            // The constructor itself raises the message box, so it runs inside Boxes, and st is
            // assigned from within the lambda.
            var texts = Boxes(() => st = new Services.UI.Truck.FrmTB_TransTruck_StartTime(row, true));
            Assert.Contains(texts, t => t.Contains("财务甲已经审核"));
            Assert.False(UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(st, "btn_save").Enabled);
            // The service refuses as well.
            var rvc = Services.PUBLIC.ReturnValuesClass.Deserialize(Services.UI.WebClient.ServiceFactory.getInstance().WebServiceCommonMethod(
                typeof(Services.DAL.Truck.DAL_TB_TransTruckInfo), "SaveStartArrveTime", (DataSet)UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(st, "dataSet_Data")));
            Assert.False(rvc.IsOK);
        }

        /// <summary>
        /// From a PC booking with two waybills, batch delivery makes one DS plan per waybill, each
        /// holding both labels, dated tomorrow and starting at 09:00. It keeps the warehouse and
        /// operating company the screen shows. Run again, it finds no waybill left to pick.
        /// </summary>
        [Fact]
        public void BatchDelivery_MakesOneDeliveryPlanPerWaybill_OnlyOnce()
        {
            string wb1 = Waybill(), wb2 = Waybill();
            string pc = Booking(Tc_Type.PC, "TS", wb1, wb2);
            var b = new Frm_CustPlan_Dtl_BatchD(Tc_Type.PC, pc);
            b.Show();
            // the dates typed over, key by key (a date typed halfway is no date yet); the other fields keep what the screen shows
            foreach (string name in new[] { "Date_TC_Date", "Date_TC_Plan_StartDateTime" })
            {
                DateEdit date = UiHelper.Field<DateEdit>(b, name);
                date.SelectAll();
                // Date_TC_Date takes a plain date; the start box takes the date with 09:00.
                UiHelper.TypeKeys(date, DateTime.Today.AddDays(1).ToString(name == "Date_TC_Date" ? "yyyy-MM-dd" : "yyyy-MM-dd 09:00"));
            }
            var texts = Boxes(() => UiHelper.Call(b, "btn_save_ItemClick", null, null));
            // No error may have been recorded during the save.
            Assert.Empty(UiHelper.Errors);
            Assert.Contains(texts, t => t.Contains("批量派送成功"));
            // 2 means one DS detail line for each of the two waybills.
            Assert.Equal(2L, One("SELECT COUNT(*) FROM TB_CustPlan_TruckDetail d JOIN TB_CustPlan_TruckInfo m ON m.TC_NO=d.TC_NO WHERE m.TC_OPT_TYPE='DS' AND d.TC_WB_NO IN (@p0, @p1)", wb1, wb2));
            DataRow plan = SqlDb.Query("SELECT m.* FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=m.TC_NO WHERE d.TC_WB_NO=@p0", null, wb1).Tables[0].Rows[0];
            Assert.Equal(new object[] { DateTime.Today.AddDays(1), "SZ01-深圳一号仓", "SZX-深圳公司" }, new[] { plan["TC_Date"], plan["TC_OUT_STOCK"], plan["TC_OPT_CODE"] });
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(9), plan["TC_Plan_StartDateTime"]);
            // Both seeded labels of the first waybill are now on plan labels.
            Assert.Equal(2L, One("SELECT COUNT(*) FROM TB_CustPlan_TruckLabel WHERE BK_WB_NO=@p0", wb1));

            // Second run on the same booking: both waybills already have delivery plans, so the
            // save says no waybill was chosen.
            var again = new Frm_CustPlan_Dtl_BatchD(Tc_Type.PC, pc);
            again.Show();
            UiHelper.Field<DateEdit>(again, "Date_TC_Date").EditValue = DateTime.Today.AddDays(1);
            UiHelper.Field<ComboBoxEdit>(again, "Combox_TC_OUT_STOCK").EditValue = "SZ01-深圳一号仓";
            UiHelper.Field<DateEdit>(again, "Date_TC_Plan_StartDateTime").DateTime = DateTime.Today.AddDays(1);
            texts = Boxes(() => UiHelper.Call(again, "btn_save_ItemClick", null, null));
            Assert.Contains(texts, t => t.Contains("没有选择运单"));
        }

        /// <summary>
        /// After layout, the grid's left edge must be at 2 and its top at or below the bottom of
        /// the 全选 button.
        /// </summary>
        [Fact]
        public void BatchDelivery_GridStandsBelowItsCaptionAndSelectButtons()
        {
            var b = new Frm_CustPlan_Dtl_BatchD(Tc_Type.PC, Booking(Tc_Type.PC, "TS", Waybill()));
            b.Show();
            try
            {
                Application.DoEvents();
                // docked below the caption line that holds 全选/反选/全不选, not under them (the form's scaling makes them reach below the line)
                var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(b, "gridControl2");
                Assert.Equal(2, grid.Left);
                Assert.True(grid.Top >= UiHelper.Field<Control>(b, "btn_AllSlct").Bottom);
            }
            finally { b.Close(); }
        }

        /// <summary>
        /// A delivery plan made by batch delivery is found on the DP list. Edited through the
        /// delivery screen, it keeps both labels, saves the arrival time typed key by key, and
        /// stamps ModifyDate.
        /// </summary>
        [Fact]
        public void DeliveryPlan_EditFromDP_KeepsItsLabels()
        {
            string wb = Waybill();
            string pc = Booking(Tc_Type.PC, "TS", wb);
            var b = new Frm_CustPlan_Dtl_BatchD(Tc_Type.PC, pc);
            b.Show();
            UiHelper.Field<DateEdit>(b, "Date_TC_Date").EditValue = DateTime.Today.AddDays(1);
            UiHelper.Field<DateEdit>(b, "Date_TC_Plan_StartDateTime").DateTime = DateTime.Today.AddDays(1);
            Boxes(() => UiHelper.Call(b, "btn_save_ItemClick", null, null));
            string tc = One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb).ToString();

            // The DP list is searched by waybill number, and its first plan row must be the plan
            // just made.
            var dp = new Frm_CustPlan_DP();
            dp.Show();
            UiHelper.Field<TextBox>(dp, "TextBox_BK_WB_NO").Text = wb;
            UiHelper.Call(dp, "btn_Query_Click", null, EventArgs.Empty);
            Assert.Equal(tc, UiHelper.Field<Services.MODEL.OrderBill.DataSet_CustPlan_Lable>(dp, "dataSet_M").TB_CustPlan_TruckInfo.Rows[0]["TC_NO"]);
            dp.Close();

            // Opened in Edit with the plan number, the delivery screen loads the plan instead of
            // taking a waybill dataset.
            var d = Delivery(new Frm_CustPlan_Dtl_D(WinOperateType.Edit, tc));
            // a date typed key by key stands, as on 新增 (the box had rewritten "2026-1" as 2026-01-01 00:00)
            var arrive = UiHelper.Field<DateEdit>(d, "Date_TC_Plan_ArriveDateTime");
            string typed = DateTime.Today.AddDays(3).ToString("yyyy-MM-dd") + " 12:00";
            arrive.SelectAll();
            UiHelper.TypeKeys(arrive, typed);
            Assert.Equal(typed, arrive.Text);
            var texts = Boxes(() => UiHelper.Call(d, "btn_Save_ItemClick", null, null));
            // Either the delivery success text or an edit message counts as a saved edit.
            Assert.Contains(texts, t => t.Contains("派送安排成功") || t.Contains("修改"));
            Assert.Equal(2L, One("SELECT COUNT(*) FROM TB_CustPlan_TruckLabel WHERE TC_NO=@p0", tc));
            DataRow plan = SqlDb.Query("SELECT * FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", null, tc).Tables[0].Rows[0];
            Assert.Equal(DateTime.Today.AddDays(3).AddHours(12), plan["TC_Plan_ArriveDateTime"]);
            // ModifyDate must lie within the last minute, so it was set by this save.
            Assert.True((DateTime)plan["ModifyDate"] > DateTime.Now.AddMinutes(-1), "修改时间 " + plan["ModifyDate"]);
        }

        [Fact]
        public void DeliveryPlan_ByLabels_TakesTheirShareOfTheQuantity()
        {
            string wb = Waybill();
            // Seed: 15 pieces and quantity 150; label -1 has 3 pieces and label -2 has 5. Ticking
            // the first gives ceil(3/15×150)=30, ticking the second too gives 8 pieces and 80, and
            // unticking the first leaves 5 pieces and 50, the values saved.
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_TOT_PCS=15, BK_TOT_QTY=150 WHERE BK_WB_NO=@p0; UPDATE TB_LabelList SET BK_PCS=CASE WHEN BK_CARGO_ID LIKE '%-1' THEN 3 ELSE 5 END WHERE BK_WB_NO=@p0", wb);
            var d = Delivery(new Frm_CustPlan_Dtl_D(WinOperateType.New, WaybillAndLabels(wb)));
            // 部分派送, labels of 3 and 5 of 15 pieces ticked: ceil(pieces / 15 x 150), 8 pieces exactly 80 (a float share read 81);
            // the totals follow each tick at once, in the current row or not
            ((RadioButton)UiHelper.Field<RadioGroup>(d, "radioGroup1").Controls[1]).PerformClick();
            var labels = UiHelper.Field<DevExpress.XtraGrid.GridControl>(d, "gridControl_Label");
            var selected = ((DevExpress.XtraGrid.Views.Grid.GridView)labels.MainView).Columns["Selected"];
            var qty = UiHelper.Field<TextBox>(d, "TextBox_TC_TOT_QTY");
            // The clicks go through PayablesTests.ClickCell on the Selected column, row 0 for the
            // 3-piece label and row 1 for the 5-piece one.
            PayablesTests.ClickCell(labels, 0, selected);
            Assert.Equal("30", qty.Text);
            PayablesTests.ClickCell(labels, 1, selected);
            Assert.Equal("80", qty.Text);
            PayablesTests.ClickCell(labels, 0, selected);
            Assert.Equal("50", qty.Text);
            Boxes(() => UiHelper.Call(d, "btn_Save_ItemClick", null, null));
            DataRow plan = SqlDb.Query("SELECT m.* FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=m.TC_NO WHERE d.TC_WB_NO=@p0", null, wb).Tables[0].Rows[0];
            Assert.Equal(new object[] { 5m, 50m }, new[] { plan["TC_TOT_PCS"], plan["TC_TOT_QTY"] });
        }

        [Fact]
        public void LoadPlan_PlansOnTheOrderAreDispatched_TakenOffOnesReturn_CopiesStartUnloaded()
        {
            // Two TC plans are loaded onto one domestic truck order, which marks both Y with the
            // order's number and sums their totals. A loaded plan cannot be deleted, but its copy
            // starts unloaded. Taking a waybill off the order sets its plan back to N with no
            // order, and the plan becomes findable again.
            string wb1 = Waybill(), wb2 = Waybill();
            string tc1 = Booking(Tc_Type.TC, "TC", wb1), tc2 = Booking(Tc_Type.TC, "TC", wb2);
            // 配载管理(国内) -> 新增 -> 查找 -> both plans' lines ticked -> 保存
            var dtl = new Services.UI.Truck.Frm_ScheduleTruck_Cn_Dtl(WinOperateType.New, "");
            dtl.Show();
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
            UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "600";
            // Drive opens the find screen modally through btn_Find_Click. Once it is shown, the
            // action ticks every warehouse, queries, selects only the lines of the two plans and
            // saves, which hands them back to the order screen.
            Drive<Services.UI.Truck.Frm_ScheduleTruck_Cn_Find>(() => UiHelper.Call(dtl, "btn_Find_Click", null, null), find =>
            {
                CheckedListBoxControl clb = UiHelper.Field<CheckedListBoxControl>(find, "CLB_Out");
                for (int i = 0; i < clb.ItemCount; i++) clb.SetItemChecked(i, true);
                UiHelper.Call(find, "btn_Query_ItemClick", null, null);
                foreach (DataRow r in UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(find, "dataSet_Out").TB_CustPlan_TruckDetail.Rows)
                    r["Selected"] = tc1.Equals(r["TC_NO"]) || tc2.Equals(r["TC_NO"]);
                UiHelper.Call(find, "btn_save_ItemClick", null, null);
            });
            Boxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null));
            // The order number is read from the screen after the save.
            string pc = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
            dtl.Close();
            // Returns a plan's status and order number as one array, for comparing with the
            // expected pair.
            Func<string, object[]> state = tc => SqlDb.Query("SELECT TC_STATUS, TC_PC_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", null, tc).Tables[0].Rows[0].ItemArray;
            Assert.Equal(new object[] { "Y", pc }, state(tc1));
            Assert.Equal(new object[] { "Y", pc }, state(tc2));
            // the order's totals are the sums of its waybills (2 plt, 300 kg each), also after one is taken off
            Func<object[]> totals = () => SqlDb.Query("SELECT PC_TOT_PLT, PC_TOT_WT FROM TB_TransTruckInfo WHERE PC_NO=@p0", null, pc).Tables[0].Rows[0].ItemArray;
            // Two waybills of 2 pallets and 300 kg each give 4 and 600.
            Assert.Equal(new object[] { 4m, 600m }, totals());

            // 订车管理: a loaded plan can't be deleted; its copy is a new, unloaded plan that 查找 lists
            var f = OutStock(0, tc1);
            // The delete is refused with that exact text, and the plan is still there afterwards.
            Assert.Contains("已派车，不能删除。", Boxes(() => UiHelper.Call(f, "bar_DC_Del_ItemClick", null, null)));
            f.Close();
            Assert.NotNull(One("SELECT TC_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc1));
            // Copy without the extra flag makes a separate plan with the same waybill, not a
            // linked next leg.
            var copy = new Frm_CustPlan_OutStock_Dtl(WinOperateType.Copy, Tc_Type.TC, tc1);
            copy.Show();
            Boxes(() => UiHelper.Call(copy, "btn_Save_ItemClick", null, null));
            // The newest TC number for the first waybill is the copy.
            string tc3 = One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0 ORDER BY TC_NO DESC LIMIT 1", wb1).ToString();
            Assert.Equal(new object[] { "N", DBNull.Value }, state(tc3));
            Assert.Equal(new object[] { wb1 }, FoundByFind(tc3));

            // 修改 the order: the second waybill taken off, saved: its plan is unloaded again
            dtl = new Services.UI.Truck.Frm_ScheduleTruck_Cn_Dtl(WinOperateType.Edit, pc);
            dtl.Show();
            var lines = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(dtl, "gridView_Dtl");
            // Every row is checked, so the focus ends on the last row whose waybill matches the
            // second one.
            for (int i = 0; i < lines.DataRowCount; i++)
                if (wb2.Equals(lines.GetDataRow(i)["TC_WB_NO"])) lines.FocusedRowHandle = i;
            UiHelper.Call(dtl, "btn_DelWB_Click", null, null);
            Boxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null));
            dtl.Close();
            Assert.Equal(new object[] { "Y", pc }, state(tc1));
            Assert.Equal(new object[] { "N", DBNull.Value }, state(tc2));
            // Only the first waybill is left, so the totals fall to 2 pallets and 300 kg.
            Assert.Equal(new object[] { 2m, 300m }, totals());
            Assert.Equal(new object[] { wb2 }, FoundByFind(tc2));
        }

        /// <summary>
        /// The default constructor makes a new special-car booking of type TL, and constructing
        /// with New and its number makes the second leg, linked through PC_NEXT_NO. Tab 1 of the TL
        /// list then shows the waybill under the booking.
        /// </summary>
        [Fact]
        public void SpecialCar_NewAndSecondLeg_ListedWithTruckLines()
        {
            string wb = Waybill();
            var n = new Frm_CustPlan_TL_Dtl();
            n.Show();
            UiHelper.Field<TextBox>(n, "TextBox_WB_NO").Text = wb;
            UiHelper.Call(n, "btn_AddWb_Click", null, EventArgs.Empty);
            Boxes(() => UiHelper.Call(n, "btn_Save_ItemClick", null, null));
            string pc = One("SELECT PC_NO FROM TB_TransTruckDet WHERE PC_WB_NO=@p0", wb).ToString();
            Assert.Equal("TL", One("SELECT PC_OPT_TYPE FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));

            // The second leg is saved as the screen fills it in, with no fields changed.
            var second = new Frm_CustPlan_TL_Dtl(WinOperateType.New, pc);
            second.Show();
            Boxes(() => UiHelper.Call(second, "btn_Save_ItemClick", null, null));
            Assert.NotNull(One("SELECT PC_NEXT_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));

            var tl = new Frm_CustPlan_TL();
            tl.Show();
            UiHelper.Field<DevExpress.XtraTab.XtraTabControl>(tl, "xtraTabControl1").SelectedTabPageIndex = 1;
            UiHelper.Field<TextBox>(tl, "TextBox_PC_NO").Text = pc;
            UiHelper.Call(tl, "query");
            // The single matching row is focused before its handler loads the truck lines into
            // dataSet_Truck.
            UiHelper.Field<BindingSource>(tl, "binding_Truck_dc").Position = 0;
            UiHelper.Call(tl, "gridView_dc_m_FocusedRowChanged", null, null);
            Assert.Equal(wb, UiHelper.Field<Services.MODEL.Truck.DataSet_TransTruckInfo>(tl, "dataSet_Truck").TB_TransTruckDet.Rows[0]["PC_WB_NO"]);
            tl.Close();
        }

        [Fact]
        public void DpCost_ImportQueryAndDelete_AuditedRowsStay()
        {
            // A random dispatch code, so that the counts below see only this test's rows.
            string code = "DP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable dt = new DataTable();
            foreach (string c in new[] { "Column1", "Column2", "Column3", "Column4" }) dt.Columns.Add(c);
            // Row 0 of the imported table holds the captions; the two data rows follow it.
            dt.Rows.Add("派车单号", "运单号", "交易日期", "板数");
            dt.Rows.Add(code, "WB-A", DateTime.Today.ToString("yyyy-MM-dd"), "3");
            dt.Rows.Add(code, "WB-B", DateTime.Today.ToString("yyyy-MM-dd"), "4");
            var input = new Frm_InputDpData_Input(dt);
            input.Show();
            // every imported field under its caption, none under its field name
            Assert.Equal(new[] { "派车单号", "运单号", "订单号码" }, UiHelper.Headers(input, "gridControl_M").Take(3));
            // No header may be made of ASCII characters only, so no raw field name is shown as a
            // caption.
            Assert.DoesNotContain(UiHelper.Headers(input, "gridControl_M"), h => h.All(c => c < 128));
            Boxes(() => UiHelper.Call(input, "btn_Save_ItemClick", null, null));
            Assert.Equal(2L, One("SELECT COUNT(*) FROM T_OperateCost_DP WHERE DispatchingCode=@p0", code));
            // Marks the WB-B row as audited before the delete.
            SqlDb.Execute("UPDATE T_OperateCost_DP SET RecAuditing='Y' WHERE DispatchingCode=@p0 AND BusinessCode='WB-B'", code);

            var f = new Frm_InputDpData();
            f.Show();
            UiHelper.Field<TextBox>(f, "TextBox_DispatchingCode").Text = code;
            UiHelper.Call(f, "query");
            var t = UiHelper.Field<Services.MODEL.OrderBill.DataSetT_OperateCost_DP>(f, "dataSet_M").T_OperateCost_DP;
            Assert.Equal(2, t.Rows.Count);
            foreach (DataRow r in t.Rows) r["Selected"] = true;
            // Both rows are selected and one is audited, so the delete is refused and both rows
            // remain.
            var texts = Boxes(() => UiHelper.Call(f, "btn_del_ItemClick", null, null));
            Assert.Contains(texts, t2 => t2.Contains("已经审核"));
            Assert.Equal(2L, One("SELECT COUNT(*) FROM T_OperateCost_DP WHERE DispatchingCode=@p0", code));
            // Unselects the audited WB-B row wherever it sits: if row 0 is WB-A, WB-B is row 1,
            // otherwise row 0.
            t.Rows[t.Rows[0]["BusinessCode"].ToString() == "WB-A" ? 1 : 0]["Selected"] = false;
            // With only WB-A selected, the delete goes through and one row is left.
            Boxes(() => UiHelper.Call(f, "btn_del_ItemClick", null, null));
            Assert.Equal(1L, One("SELECT COUNT(*) FROM T_OperateCost_DP WHERE DispatchingCode=@p0", code));
            f.Close();
        }

        /// <summary>
        /// After a pickup plan is saved, the DP list shows 计划号 as its first visible column, holding
        /// the plan's number at full width.
        /// </summary>
        [Fact]
        public void DP_List_ShowsThePlansUnderTheirCaptions()
        {
            string wb = Waybill();
            // The pickup screen from NewPickup is saved inside Boxes, so its success message is
            // answered before the DP list opens.
            Boxes(() => UiHelper.Call(NewPickup(wb), "btn_Save_ItemClick", null, null));
            var dp = new Frm_CustPlan_DP();
            dp.Show();
            try
            {
                UiHelper.Field<TextBox>(dp, "TextBox_BK_WB_NO").Text = wb;
                Click(dp, "btn_Query_Click", "btn_Query");
                var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(dp, "gridControl_M");
                // Only visible columns count, in display order, so the first shown column is the
                // one a user sees leftmost.
                var shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                Assert.Equal("计划号", shown[0].HeaderText);
                string tc = (string)grid.Rows[0].Cells[shown[0].Index].FormattedValue;
                Assert.Equal(One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb), tc);
                // A measured text width below the column width means the number is not cut off.
                Assert.True(TextRenderer.MeasureText(tc, grid.Font).Width < shown[0].Width, "plan number cut at " + shown[0].Width);
            }
            finally { dp.Close(); }
        }

        /// <summary>
        /// The DP list's new-delivery button opens the delivery screen on the waybill in the search
        /// box, with both of its labels.
        /// </summary>
        [Fact]
        public void DP_NewDelivery_OpensTheDeliveryScreenOnTheWaybillAndItsLabels()
        {
            string wb = Waybill();
            var dp = new Frm_CustPlan_DP();
            dp.Show();
            UiHelper.Field<TextBox>(dp, "TextBox_BK_WB_NO").Text = wb;
            object shownWb = null;
            int labels = -1;
            // Drive clicks btn_New_D, which opens the delivery screen modally, and reads its
            // dataset while it is shown; the screen is then closed by Drive.
            Drive<Frm_CustPlan_Dtl_D>(() => Click(dp, "btn_New_Click", "btn_New_D"), d =>
            {
                var ds = UiHelper.Field<Services.MODEL.OrderBill.DataSet_CustPlan_Lable>(d, "dataSet_M");
                shownWb = ds.TB_CustBookingInfo.Rows[0]["BK_WB_NO"];
                labels = ds.TB_LabelList.Rows.Count;
            });
            dp.Close();
            Assert.Equal(wb, shownWb);
            Assert.Equal(2, labels);
        }

        [Fact]
        public void InStockRegist_ListsThePiecesAndTheAttachmentsKeptForTheWaybillAndDownloadsOne()
        {
            // Two waybills: one gets a text attachment and the other a .vbs script. The files live
            // in a temp folder named after the first waybill, deleted at the end.
            string wb = Waybill(), wbScript = Waybill(), dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "regist-" + wb);
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_TOT_PCS=15 WHERE BK_WB_NO=@p0", wb);
            System.IO.Directory.CreateDirectory(dir);
            string file = System.IO.Path.Combine(dir, "入仓单.txt"), script = System.IO.Path.Combine(dir, "run.vbs"), saved = System.IO.Path.Combine(dir, "saved.txt");
            System.IO.File.WriteAllText(file, "inbound " + wb);
            System.IO.File.WriteAllText(script, "MsgBox 1");
            // upload is expected to return an empty string. Both files are filed under class
            // Order, key the waybill, and second key I.
            Assert.Equal("", FileUpload.upload(file, new Services.MODEL.Models.Mdl_AttachFileInfo { F_Class = "Order", F_Key = wb, F_Key2 = "I", Recorder = "admin" }));
            Assert.Equal("", FileUpload.upload(script, new Services.MODEL.Models.Mdl_AttachFileInfo { F_Class = "Order", F_Key = wbScript, F_Key2 = "I", Recorder = "admin" }));
            var f = new Frm_InStockRegist();
            f.Show();
            try
            {
                var gv = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView2");
                // The grid fills asynchronously, so the test waits up to five seconds for rows.
                Assert.True(UiHelper.WaitFor(() => gv.DataRowCount > 0, 5000));
                // rowOf scans from row 0 until the waybill matches, so the waybill has to be in
                // the list.
                Func<string, int> rowOf = w => { int r = 0; while (!w.Equals(gv.GetRowCellValue(r, "BK_WB_NO"))) r++; return r; };
                int row = rowOf(wb);
                Assert.Equal("入仓单.txt", gv.GetRowCellValue(row, UiHelper.Field<DevExpress.XtraGrid.Columns.GridColumn>(f, "gridColumn40")));
                var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
                // The 件数 column shows the 15 pieces set above.
                Assert.Equal(15m, grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "件数").Index, row].Value);
                // a click on the 附件 cell, then on its 操作 button, opens the list of the waybill's files; returns the 操作 cell of its first file
                Func<int, ButtonEdit> firstFile = r =>
                {
                    // Clicking the 附件 cell opens a popup editor whose 操作 button opens the list of
                    // the waybill's files.
                    var cell = ClickCell(grid, "附件", r) as PopupContainerEdit;
                    Button opt = UiHelper.Field<Panel>(cell, "buttonPanel").Controls.OfType<Button>().Single(b => b.Text == "操作");
                    UiHelper.Click(opt, 5, 5);
                    var files = (DevExpress.XtraGrid.GridControl)cell.Properties.PopupControl.Controls[0];
                    // The popup grid must show the waybill's single file within three seconds.
                    Assert.True(UiHelper.WaitFor(() => files.Rows.Count == 1, 3000));
                    // Waiting on a condition that is never true just waits out the half second,
                    // giving the popup time to settle before checking that it is still open.
                    UiHelper.WaitFor(() => false, 500);
                    Assert.True(cell.IsPopupOpen);
                    return (ButtonEdit)ClickCell(files, "操作", 0);
                };
                // Picks an editor button of the 操作 cell by the button type stored in its Tag.
                Func<ButtonEdit, DGV_AttaFile_ButtonsType, DevExpress.XtraEditors.Controls.EditorButton> button = (edit, type) =>
                    edit.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().First(b => type.Equals(b.Tag));
                var buttons = firstFile(row);
                // AnswerFileDialog answers the save dialog with the saved path while the download
                // button is clicked.
                UiHelper.AnswerFileDialog("保存", saved, () => buttons.PerformClick(button(buttons, DGV_AttaFile_ButtonsType.BTN_DOWN)));
                Assert.Equal("inbound " + wb, System.IO.File.ReadAllText(saved));
                // 打开 on a script tells to download it; opening it would run it
                buttons = firstFile(rowOf(wbScript));
                // Opening the script gives exactly one box, which must contain 不能直接打开.
                Assert.Contains("不能直接打开", Assert.Single(Boxes(() => buttons.PerformClick(button(buttons, DGV_AttaFile_ButtonsType.BTN_OPEN)))));
            }
            finally { f.Close(); System.IO.Directory.Delete(dir, true); }
        }

        /// <summary>A click on a grid cell as the mouse gives it; returns the editor the grid opens over the cell.</summary>
        private static BaseEdit ClickCell(DevExpress.XtraGrid.GridControl grid, string caption, int row)
        {
            // The column is found by its header caption, and First throws when no column has it.
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == caption).Index;
            grid.CurrentCell = grid[col, row];
            // Setting CurrentCell and calling OnCellClick reproduces a mouse click on that cell.
            UiHelper.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(col, row));
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // The editor opens asynchronously, so the test waits up to three seconds for it.
            Assert.True(UiHelper.WaitFor(() => view.ActiveEditor != null, 3000));
            return view.ActiveEditor;
        }

        /// <summary>Runs the action answering message boxes with Yes/OK; returns their texts.</summary>
        private static List<string> Boxes(Action action)
        {
            // Errors recorded during the action are those past this count; they are added after
            // the message box texts.
            int errors = UiHelper.Errors.Count;
            // With a null action and Form as the type, only the message box timer does work.
            List<string> texts = Drive<Form>(action, null);
            // The error list is read under the same lock the constructor uses when clearing it.
            lock (UiHelper.Errors) texts.AddRange(UiHelper.Errors.GetRange(errors, UiHelper.Errors.Count - errors));
            return texts;
        }
    }

    /// <summary>
    /// Gives the timers in Drive a snapshot of the open forms, read with a plain enumeration of
    /// Application.OpenForms.
    /// </summary>
    internal static class FormsExt
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            List<Form> list = new List<Form>();
            // If the collection changes during the copy and enumeration throws
            // InvalidOperationException, the forms copied so far are returned; a timer tick may
            // see a partial list, and the next tick reads it again.
            try { foreach (Form f in forms) list.Add(f); }
            catch (InvalidOperationException) { }
            return list;
        }
    }
}
