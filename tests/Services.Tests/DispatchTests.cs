/*
 * Drives the dispatch, load-plan, inquiry, cost, own-vehicle and repair screens the way a user
 * would. It sets their controls and invokes their private handlers through UiHelper, then reads
 * back with SQL what they saved. Each test logs in first, opens a list or detail form, and sends
 * any modal child through WithDialog. WithDialog's timer finds the dialog once it is shown, runs
 * the test's actions on it, answers message boxes and closes it. Rows owned by other areas
 * (waybills, load plans, quotes, archive vehicles, audit flags) are inserted directly. The order
 * number read back after save is then the key for every later query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.Truck;
using Services.UI.Truck.OwnerVehicle;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>Dispatch, load planning, supplier inquiry, truck costs, own vehicles and repairs, through their screens.</summary>
    [Collection("UI")]
    public class DispatchTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts logged in; the UI
        /// collection keeps these tests from running in parallel with each other.
        /// </summary>
        public DispatchTests()
        {
            UiHelper.Login("admin", "admin123");
        }

        /// <summary>
        /// Runs open (which shows a modal T) and acts on the T once it shows, then closes it; message boxes meanwhile are
        /// answered Yes (or closed). Returns the texts of the boxes.
        /// </summary>
        private static List<string> WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            // Holds one text per answered message box, in the order the timer answered them; it is
            // returned so callers can assert on refusal messages.
            List<string> boxes = new List<string>();
            // Forms already handled; without it every 200 ms tick would post another answer or
            // another act to the same form. It is also the lock that keeps the tick body from
            // overlapping itself.
            HashSet<Form> seen = new HashSet<Form>();
            // Set when the first visible, shown T is claimed, so act runs one time even though the
            // timer keeps ticking or several T forms are open.
            bool done = false;
            // An exception from act is caught on the UI thread and kept here, then rethrown after
            // open returns; throwing inside the posted delegate would land in the modal loop
            // rather than in the test.
            Exception failure = null;
            // A thread timer: its work is posted to the forms, so it runs inside whichever modal loop is showing.
            System.Threading.Timer timer = new System.Threading.Timer(delegate
            {
                // Each tick takes a snapshot of the open forms; anything that touches a form is
                // posted to that form's thread, where it runs while open() is still blocked in the
                // modal loop.
                foreach (Form f in Forms())
                {
                    lock (seen)
                    {
                        // Skips forms without a handle, hidden forms and forms already handled;
                        // BeginInvoke needs a created handle, so the handle check must come first.
                        if (!f.IsHandleCreated || !f.Visible || seen.Contains(f)) continue;
                        // Message boxes are recognised by their runtime type name, so any form
                        // whose full type name contains MessageBox is answered here rather than
                        // treated as T.
                        if (f.GetType().FullName.Contains("MessageBox"))
                        {
                            seen.Add(f);
                            // Posted rather than run here, because the tick runs on a thread-pool
                            // thread and controls may only be touched on the thread that created
                            // them.
                            f.BeginInvoke((Action)(() =>
                            {
                                boxes.Add(BoxText(f));
                                // Yes is preferred so that confirmations go ahead; a box with no
                                // Yes button is closed, which ends its modal loop all the same.
                                Button yes = FindYes(f);
                                if (yes != null) yes.PerformClick(); else f.Close();
                            }));
                        }
                        else if (!done && f is T && WasShown(f))
                        {
                            done = true;
                            seen.Add(f);
                            f.BeginInvoke((Action)(() =>
                            {
                                try { act((T)f); }
                                catch (Exception ex) { failure = ex; }
                                // Closes T only if act left it open and visible, since a save
                                // handler may close its own window; closing is what lets open()
                                // return.
                                if (!f.IsDisposed && f.Visible) f.Close();
                            }));
                        }
                    }
                }
            }, null, 200, 200);
            // open() blocks until the dialog is closed; disposing the timer in finally stops it
            // from posting into later tests even when open throws.
            try { open(); }
            finally { timer.Dispose(); }
            // The error from act is wrapped with the dialog's type name, so the failure names the
            // screen it happened on.
            if (failure != null) throw new Exception("in " + typeof(T).Name, failure);
            // Fails when open() returned without the timer ever finding a visible, shown T.
            Assert.True(done, typeof(T).Name + " was not shown");
            return boxes;
        }

        /// <summary>The form's load has finished and Shown was raised (Mono's Form keeps it in shown_raised).</summary>
        private static bool WasShown(Form f)
        {
            // Reads the private shown_raised field through reflection; if the running Form type
            // has no such field, the check passes, so a visible form then counts as shown at once.
            System.Reflection.FieldInfo fi = typeof(Form).GetField("shown_raised", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return fi == null || (bool)fi.GetValue(f);
        }

        private static IEnumerable<Form> Forms()
        {
            // Copies the open forms into a list. If the collection changes during enumeration, the
            // exception is swallowed and the forms gathered so far are returned, and the next tick
            // tries again.
            List<Form> list = new List<Form>();
            try { foreach (Form f in Application.OpenForms) list.Add(f); } catch (InvalidOperationException) { }
            return list;
        }

        private static Button FindYes(Control c)
        {
            // Depth-first search through nested containers; the first button whose DialogResult is
            // Yes, or whose text is Yes once mnemonic ampersands are removed, is returned.
            foreach (Control x in c.Controls)
            {
                Button b = x as Button;
                // For example "&Yes" becomes "Yes" after the ampersand is dropped, so buttons with
                // a mnemonic still match.
                if (b != null && (b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes")) return b;
                b = FindYes(x);
                if (b != null) return b;
            }
            return null;
        }

        private static string BoxText(Form f)
        {
            // Mono's message box draws its text itself: it is kept in a field of the form
            var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Joins the caption, the stored message and each direct child's text with '|', for
            // example "caption|message|Yes|No"; callers only search this string with Contains, so
            // the order of the parts is not relied on.
            string text = f.Text + (field == null ? "" : "|" + field.GetValue(f));
            foreach (Control x in f.Controls) text += "|" + x.Text;
            return text;
        }

        private static object Scalar(string sql, params object[] args)
        {
            return SqlDb.Scalar(sql, args);
        }

        /// <summary>A waybill of the booking area (written by another area's screens): seeded with SQL.</summary>
        private static string SeedWaybill()
        {
            // Eight random hex characters make the waybill number new on every run, so repeated
            // runs against the same database do not meet earlier rows.
            string wb = "WB" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            SqlDb.Execute("INSERT INTO TB_CustBookingInfo (BK_WB_NO, BK_ShipperName, BK_ConsigneeName, BK_TOT_PCS, BK_ToT_WT, BK_ToT_VOL) VALUES (@p0, '发货人', '收货人', 5, 120, 1.5)", wb);
            return wb;
        }

        /// <summary>The screen as the menu creates it (ShowForm: Activator on the menu's type), shown.</summary>
        private static Frm_TransTruckInfo_CnHK Open(string typeName)
        {
            // Looks the type up by name in the main form's assembly under Services.UI.Truck and
            // casts it to Frm_TransTruckInfo_CnHK, so the name must be that list or a screen
            // derived from it, such as Frm_TransTruckInfo_Cn or Frm_ScheduleTruck_Cn; an unknown
            // name gives a null type and CreateInstance throws.
            return Show((Frm_TransTruckInfo_CnHK)Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("Services.UI.Truck." + typeName)));
        }

        private static T Show<T>(T form) where T : Form
        {
            // Shown modeless, then DoEvents pumps the pending messages so the load and shown
            // handlers have run before the test touches any control.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>新增派车单 through the list's 新增 and the detail screen; returns the new PC_NO.</summary>
        private static string NewOrder(Frm_TransTruckInfo_CnHK list, string truckType, string amt, string carNo, string wbNo, string ccy = "RMB")
        {
            // Taken from the dialog's number box after save; it stays null if the dialog never
            // opened, and StartsWith then fails the test.
            string pcNo = null;
            WithDialog<Frm_TransTruckInfo_Dtl_CnHK>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = truckType;
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_AMT_CCY").EditValue = ccy;
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_BeginName").Text = "深圳";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_EndName").Text = "上海";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = amt;
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_CAR_NO").Text = carNo;
                // With a waybill, btn_AddWB_Click adds it to the order's lines before save; the
                // waybill test finds those lines again in TB_TransTruckDet.
                if (wbNo != null)
                {
                    UiHelper.Field<TextEdit>(dtl, "TextBox_WB_NO").Text = wbNo;
                    UiHelper.Call(dtl, "btn_AddWB_Click", null, null);
                }
                UiHelper.Call(dtl, "btn_Save_Click", null, null);
                // The number is assigned when the order is saved, so it is read only after
                // btn_Save_Click has returned.
                pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
            });
            // Any calling test fails here unless the box holds a number beginning with PC after
            // save.
            Assert.StartsWith("PC", pcNo);
            return pcNo;
        }

        private static DataTable ListRows(Frm_TransTruckInfo_CnHK list)
        {
            // The list's typed dataset table; tests run DataTable.Select with a PC_NO filter on it
            // to check which orders the list has loaded.
            return UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(list, "dataSet_Main").TB_TransTruckInfo;
        }

        /// <summary>
        /// Scans the grid's data rows and focuses the one with the order number, because the list's
        /// handlers act on the focused row; if no row matches, focus stays where it was and the
        /// assertion below fails.
        /// </summary>
        private static void Focus(Frm_TransTruckInfo_CnHK list, string pcNo)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetDataRow(i)["PC_NO"].Equals(pcNo)) view.FocusedRowHandle = i;
            Assert.Equal(pcNo, view.GetDataRow(view.FocusedRowHandle)["PC_NO"]);
        }

        /// <summary>Types an amount into the cost grid's row of the cost item.</summary>
        private static void TypeAmount(FrmTB_TransTruck_Cost cost, string costCode, decimal amt)
        {
            // Sets COST_AMT through the view, as an edit would, on every row with the matching
            // COST_CODE; an unknown code changes nothing and raises no error.
            DevExpress.XtraGrid.Views.Grid.GridView view = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cost, "gridView1");
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetDataRow(i)["COST_CODE"].Equals(costCode)) view.SetRowCellValue(i, "COST_AMT", amt);
        }

        /// <summary>网上询价 of the focused order: a first inquiry with its reference prices, published.</summary>
        private static void Publish(Frm_TransTruckInfo_CnHK list)
        {
            // Callers focus the order first, since the inquiry opens from the list for that order;
            // filling it and saving through btn_Save_ItemClick leaves the inquiry at status '0'.
            WithDialog<Frm_TransTruckInfo_Invite>(() => UiHelper.Call(list, "btn_Invite_Click", null, null), inv =>
            {
                FillInquiry(inv);
                UiHelper.Call(inv, "btn_Save_ItemClick", null, null);
            });
        }

        /// <summary>What a first inquiry needs besides the order's data: car size, start time, reference prices.</summary>
        private static void FillInquiry(Frm_TransTruckInfo_Invite inv)
        {
            // A start time of tomorrow lies in the future on whatever day the tests run; the
            // reference range runs from 800 up to 1200.
            UiHelper.Field<ComboBoxEdit>(inv, "Combox_PC_PLAN_CarType").EditValue = "10吨车";
            UiHelper.Field<DateEdit>(inv, "Date_PC_Plan_StartDateTime").EditValue = DateTime.Today.AddDays(1);
            UiHelper.Field<TextBox>(inv, "TextBox_PC_RefMinAMT").Text = "800";
            UiHelper.Field<TextBox>(inv, "TextBox_PC_RefMaxAMT").Text = "1200";
            // ValidateChildren makes the typed texts pass validation and reach their bindings
            // before the caller's save handler reads them.
            inv.ValidateChildren();
        }

        [Fact]
        public void Menu_DispatchPlanVehicleAndRepairItems_OpenTheirScreens()
        {
            FrmMain main = new FrmMain();
            main.Show();
            try
            {
                // Waits until the logged-in user's name shows in the status bar, meaning the main
                // form has finished starting.
                Assert.True(UiHelper.WaitFor(() => UiHelper.Field<DevExpress.XtraBars.BarStaticItem>(main, "bar_UserName").Caption == CommonData.UserIdName));
                // The menu items are clicked only after the shortcut-menu thread has started and
                // finished, so its work does not run alongside the clicks.
                Assert.True(UiHelper.WaitFor(() => UiHelper.Field<System.Threading.Thread>(main, "_shortCutMenuThread") != null
                    && !UiHelper.Field<System.Threading.Thread>(main, "_shortCutMenuThread").IsAlive));
                // Five menu items, each expected to open one MDI child; the type list asserted
                // below follows this click order.
                foreach (string item in new[] { "bar_PC_TL", "barButtonItem156", "barButtonItem42", "barButtonItem144", "barButtonItem148" })
                    UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(main, item).PerformClick();
                List<string> opened = new List<string>();
                foreach (Form f in main.MdiChildren) opened.Add(f.GetType().Name);
                Assert.Equal(new[] { "Frm_TransTruckInfo_Cn", "Frm_TransTruckInfo_CnHK", "Frm_ScheduleTruck_Cn", "FrmVehicleHave_Info", "Frm_transVehicleRepair" }, opened);
                // The second child comes from barButtonItem156: a Frm_TransTruckInfo_CnHK
                // configured for Purpose.Cn and for the 一组 team.
                Frm_TransTruckInfo_CnHK group1 = (Frm_TransTruckInfo_CnHK)main.MdiChildren[1];
                Assert.Equal(Frm_TransTruckInfo_CnHK.Purpose.Cn, UiHelper.Field<Frm_TransTruckInfo_CnHK.Purpose>(group1, "_purpose"));
                // The team filter is kept as an SQL fragment beginning with AND.
                Assert.Equal("AND PC_OperatTeam='一组'", UiHelper.Field<string>(group1, "_qryWhere"));
            }
            finally { main.Close(); }
        }

        [Fact]
        public void Dispatch_NewOrderWithWaybill_IsSavedAndListed()
        {
            string wb = SeedWaybill();
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "1000", "", wb);

            // Exactly one list row has the new number, so the list reloaded after the detail
            // dialog closed.
            Assert.Single(ListRows(list).Select("PC_NO='" + pcNo + "'"));
            Assert.Equal(wb, Scalar("SELECT PC_WB_NO FROM TB_TransTruckDet WHERE PC_NO=@p0", pcNo));
            // A new order saved without a car has status '0'; Invite_DispatchWithCar shows that a
            // car at creation gives '1'.
            Assert.Equal("0", Scalar("SELECT PC_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            // With RMB freight of 1000 and no costs, the RMB total equals the freight.
            Assert.Equal(1000m, Scalar("SELECT PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Dispatch_VendorAndArchiveCarPicked_SaveWhatPayablesRead()
        {
            // An affiliated truck of the vehicle archive (the company's vehicle program fills it): SQL.
            string car = "粤G" + Guid.NewGuid().ToString("N").Substring(0, 5).ToUpper();
            // Company_Code V001 is the vendor code the saved order must carry; the archive stores
            // the type as 挂靠车, while this CN-国内车 order is expected to hold 国内挂靠车.
            SqlDb.Execute("INSERT INTO T_transVehicle_Info (Company_Code, Landmass_Mark, Vehicle_Manage_Type, Driver_Name, SystemState) VALUES ('V001', @p0, '挂靠车', '车主乙', 'Y')", car);
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = null;
            WithDialog<Frm_TransTruckInfo_Dtl_CnHK>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "1000";
                // typed and Return: the vendor's lookup picks it, as its hint says; the car is taken as typed
                foreach (var typed in new[] { Tuple.Create("TextBox_PC_VENNAME", "顺达"), Tuple.Create("TextBox_PC_CAR_NO", car) })
                {
                    TextEdit box = UiHelper.Field<TextEdit>(dtl, typed.Item1);
                    box.Text = typed.Item2;
                    // Return is sent through the control's protected OnKeyDown, so the key
                    // handlers on the box run just as if the key had been pressed.
                    UiHelper.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                UiHelper.Call(dtl, "btn_Save_Click", null, null);
                pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
            });
            // Vendor code, first car, manage type and owner name are the values the payables side
            // reads, each checked against what the archive row supplied.
            Assert.Equal("V001", Scalar("SELECT PC_VENCODE FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal(car, Scalar("SELECT CarFirst FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal("国内挂靠车", Scalar("SELECT Vehicle_Manage_Type FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal("车主乙", Scalar("SELECT Veh_Owner_Name FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Dispatch_HiredCarTyped_IsSavedAsHiredCar()
        {
            string car = "YZ" + Guid.NewGuid().ToString("N").Substring(0, 5).ToUpper();
            // Opened directly as a new detail rather than from a list, so no WithDialog is used;
            // UiHelper.AnswerMessageBoxes answers any boxes instead.
            Frm_TransTruckInfo_Dtl_CnHK dtl = Show(new Frm_TransTruckInfo_Dtl_CnHK(Services.UI.CommonFunction.WinOperateType.New, ""));
            try
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CH-中港车";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "1000";
                ComboBoxEdit box = UiHelper.Field<ComboBoxEdit>(dtl, "TextBox_PC_CAR_NO");
                // a car the vehicle archive lacks, typed and Return: kept as typed, no 未找到相关车牌号码
                Assert.Empty(UiHelper.AnswerMessageBoxes(() =>
                {
                    UiHelper.TypeKeys(box, car);
                    UiHelper.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }));
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null));
                string pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
                Assert.Equal(car, Scalar("SELECT PC_CAR_NO FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
                // A CH-中港车 order with a plate the archive lacks is expected to be saved as 中港外请车.
                Assert.Equal("中港外请车", Scalar("SELECT Vehicle_Manage_Type FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            }
            finally { dtl.Close(); }
        }

        [Fact]
        public void Dispatch_FreightMistyped_GivesNoErrorWhileTyping_SaveRefusesIt()
        {
            Frm_TransTruckInfo_Dtl_CnHK dtl = Show(new Frm_TransTruckInfo_Dtl_CnHK(Services.UI.CommonFunction.WinOperateType.New, ""));
            try
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
                TextEdit amt = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT");
                // TypeKeys sends keystrokes one by one; the box keeps the letter, so nothing stops
                // wrong input while typing.
                UiHelper.TypeKeys(amt, "500x7");
                Assert.Equal("500x7", amt.Text);
                // The number check happens only at save, and the text of its refusal box is
                // returned by AnswerMessageBoxes.
                Assert.Contains("运费必须为数字。", UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null)));
            }
            finally { dtl.Close(); }
        }

        [Fact]
        public void DispatchList_KeepsToItsPurposeAndGroup()
        {
            // Two lists: one from the default constructor, and one for Purpose.Cn with the 一组
            // filter, set up the same way as the menu's group list.
            Frm_TransTruckInfo_CnHK hk = Show(new Frm_TransTruckInfo_CnHK());
            string hkNo = NewOrder(hk, "CH-中港车", "800", "", null);
            Frm_TransTruckInfo_CnHK group1 = Show(new Frm_TransTruckInfo_CnHK(Frm_TransTruckInfo_CnHK.Purpose.Cn, "AND PC_OperatTeam='一组'"));
            string cnNo = NewOrder(group1, "CN-国内车", "900", "", null);

            // Saving from the filtered list writes its team onto the order, so the new order
            // matches that list's own filter.
            Assert.Equal("一组", Scalar("SELECT PC_OperatTeam FROM TB_TransTruckInfo WHERE PC_NO=@p0", cnNo));
            Assert.Single(ListRows(group1).Select("PC_NO='" + cnNo + "'"));
            // The HK order, saved from the other list, does not appear in the group list, and does
            // appear in its own.
            Assert.Empty(ListRows(group1).Select("PC_NO='" + hkNo + "'"));
            Assert.Single(ListRows(hk).Select("PC_NO='" + hkNo + "'"));
            hk.Close();
            group1.Close();
        }

        [Fact]
        public void LoadPlan_FindPicksPlanLines_SavesDispatchOrder()
        {
            // A load plan and its lines belong to the plan area (another issue's screens): seeded with SQL.
            string tc = "TC" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            string wb1 = SeedWaybill(), wb2 = SeedWaybill();
            SqlDb.Execute("INSERT INTO TB_CustPlan_TruckInfo (TC_NO, TC_Date, TC_OUT_STOCK) VALUES (@p0, getdate(), 'SZ01-深圳一号仓')", tc);
            // Both plan lines use warehouse SZ01, whose checkbox the Find dialog ticks below, with
            // 2 and 3 pieces.
            SqlDb.Execute("INSERT INTO TB_CustPlan_TruckDetail (TC_NO, TC_WB_NO, TC_OUT_STOCK, TC_PCS) VALUES (@p0, @p1, 'SZ01-深圳一号仓', 2), (@p0, @p2, 'SZ01-深圳一号仓', 3)", tc, wb1, wb2);

            Frm_TransTruckInfo_CnHK list = Open("Frm_ScheduleTruck_Cn");
            string pcNo = null;
            WithDialog<Frm_ScheduleTruck_Cn_Dtl>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "600";
                // This WithDialog is nested inside the outer act on the UI thread; the outer timer
                // has already claimed the detail form, so only this call acts on the Find form.
                WithDialog<Frm_ScheduleTruck_Cn_Find>(() => UiHelper.Call(dtl, "btn_Find_Click", null, null), find =>
                {
                    CheckedListBoxControl clb = UiHelper.Field<CheckedListBoxControl>(find, "CLB_Out");
                    // Ticks only the warehouses whose text begins with SZ01 and unticks the rest;
                    // together with the plan number this narrows the query to the seeded lines.
                    for (int i = 0; i < clb.ItemCount; i++) clb.SetItemChecked(i, clb.GetItemText(i).StartsWith("SZ01"));
                    UiHelper.Field<TextBox>(find, "TextBox_TC_NO_Out").Text = tc;
                    UiHelper.Call(find, "btn_Query_ItemClick", null, null);
                    DataTable lines = UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(find, "dataSet_Out").TB_CustPlan_TruckDetail;
                    // Exactly the two lines seeded for this plan number come back.
                    Assert.Equal(2, lines.Rows.Count);
                    // Setting Selected on both rows takes both lines into the order when the Find
                    // dialog saves.
                    foreach (DataRow r in lines.Rows) r["Selected"] = true;
                    UiHelper.Call(find, "btn_save_ItemClick", null, null);
                });
                UiHelper.Call(dtl, "btn_Save_Click", null, null);
                pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
            });

            // The count is compared as a long (2L), the type this helper returns for COUNT(*); two
            // lines show that both plan lines became order lines.
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM TB_TransTruckDet WHERE PC_NO=@p0", pcNo));
            // Saving also writes the order number onto the plan header, linking the plan to the
            // order.
            Assert.Equal(pcNo, Scalar("SELECT TC_PC_NO FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc));
            Assert.Single(ListRows(list).Select("PC_NO='" + pcNo + "'"));
            list.Close();
        }

        [Fact]
        public void LoadPlan_ListAndDetail_ShowTheirColumnsUnderCaptions()
        {
            string wb = SeedWaybill();
            Frm_TransTruckInfo_CnHK list = Open("Frm_ScheduleTruck_Cn");
            // The first column is captioned 派车单号, and no caption holds an underscore, so no column
            // shows a raw field name such as PC_NO.
            Assert.Equal("派车单号", UiHelper.Headers(list, "gridControl1")[0]);
            Assert.DoesNotContain(UiHelper.Headers(list, "gridControl1"), h => h.Contains("_"));
            WithDialog<Frm_ScheduleTruck_Cn_Dtl>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
            {
                UiHelper.Field<TextEdit>(dtl, "TextBox_WB_NO").Text = wb;
                UiHelper.Call(dtl, "btn_AddWB_Click", null, null);
                // Once a waybill line is added, the detail grid's captions are expected in exactly
                // this visible order.
                Assert.Equal(new[] { "运单号码", "订车单号", "发货人", "收货人", "件数", "毛重", "体积" }, UiHelper.Headers(dtl, "gridControl_Dtl"));
            });
            list.Close();
        }

        [Fact]
        public void Invite_PublishThenConfirmDeal_SetsVendorFreightAndCurrency()
        {
            // a 中港车 order: its inquiry is in HKD
            Frm_TransTruckInfo_CnHK list = Show(new Frm_TransTruckInfo_CnHK());
            string pcNo = NewOrder(list, "CH-中港车", "1000", "", null);
            Focus(list, pcNo);
            Publish(list);
            // Publishing creates the inquiry row with status '0'.
            Assert.Equal("0", Scalar("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));

            // Suppliers quote on the web (outside this program): the quote and the inquiry's 已提交报价 state are seeded with SQL.
            SqlDb.Execute("INSERT INTO TB_InvitTruck_Quote (PC_NO, QcompanyCode, Qcompany, Qmoney, Qstatus) VALUES (@p0, 'V001', '顺达运输', 880, '报价')", pcNo);
            SqlDb.Execute("UPDATE TB_InvitTruckInfo SET PC_STATUS='1' WHERE PC_NO=@p0", pcNo);

            Focus(list, pcNo);
            WithDialog<Frm_TransTruckInfo_Invite>(() => UiHelper.Call(list, "btn_Invite_Click", null, null), inv =>
            {
                // With a quote present and the inquiry at '1', the confirm button is enabled.
                Assert.True(UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(inv, "btn_Confm").Enabled);
                // Marks the first quote as chosen; confirming then opens the order detail already
                // filled with the quoting vendor.
                UiHelper.Field<Services.MODEL.Truck.DataSet_TransTruckInfo>(inv, "dataSet_M").TB_InvitTruck_Quote.Rows[0]["Selected"] = true;
                WithDialog<Frm_TransTruckInfo_Dtl_CnHK>(() => UiHelper.Call(inv, "btn_Confm_ItemClick", null, null), dtl =>
                {
                    Assert.Equal("顺达运输", UiHelper.Field<TextEdit>(dtl, "TextBox_PC_VENNAME").Text);
                    UiHelper.Call(dtl, "btn_Save_Click", null, null);
                });
            });

            // Confirming moves the inquiry to '2' and puts the vendor code, the quoted 880 and HKD
            // into the order, along with the HKD rate of 0.92.
            Assert.Equal("2", Scalar("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal("V001", Scalar("SELECT PC_VENCODE FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal(880m, Scalar("SELECT PC_AMT FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal("HKD", Scalar("SELECT PC_AMT_CCY FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal(0.92m, Scalar("SELECT PC_AMT_RATE FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Invite_SavesTheRemarkAndTheShownCurrency()
        {
            Frm_TransTruckInfo_CnHK list = Show(new Frm_TransTruckInfo_CnHK());
            string pcNo = NewOrder(list, "CH-中港车", "800", "", null);
            Focus(list, pcNo);
            WithDialog<Frm_TransTruckInfo_Invite>(() => UiHelper.Call(list, "btn_Invite_Click", null, null), inv =>
            {
                // The currency box already shows HKD for this 中港车 order before anything is filled
                // in.
                Assert.Equal("HKD", UiHelper.Field<ComboBoxEdit>(inv, "Combox_PC_AMT_CCY").Text);
                FillInquiry(inv);
                // textBox1 holds the remark, which is saved as the inquiry's PC_RMK.
                UiHelper.Field<TextBox>(inv, "textBox1").Text = "尾板车";
                UiHelper.Call(inv, "btn_Save_ItemClick", null, null);
            });
            Assert.Equal("HKD", Scalar("SELECT PC_AMT_CCY FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            Assert.Equal("尾板车", Scalar("SELECT PC_RMK FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Invite_VoidRestoreAndDelete()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "1000", "", null);
            Focus(list, pcNo);
            // the list queries again after each dialog: focus the order each time
            Action<string> click = handler => WithDialog<Frm_TransTruckInfo_Invite>(() => { Focus(list, pcNo); UiHelper.Call(list, "btn_Invite_Click", null, null); },
                inv => UiHelper.Call(inv, handler, null, null));
            Publish(list);
            // btn_Invalid toggles: the first click voids the inquiry (status '9'), the second
            // restores it to '0'.
            click("btn_Invalid_ItemClick");
            Assert.Equal("9", Scalar("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            click("btn_Invalid_ItemClick");
            Assert.Equal("0", Scalar("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            // Delete removes the inquiry row, so the query finds no row and Scalar returns null.
            click("btn_Dele_ItemClick");
            Assert.Null(Scalar("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Invite_DispatchWithCar_CannotBeEditedOrPublished()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            // Giving a car when the order is created saves it with status '1', and the inquiry of
            // such an order cannot be saved or confirmed.
            string pcNo = NewOrder(list, "CN-国内车", "1000", "粤B12345", null);
            Assert.Equal("1", Scalar("SELECT PC_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            Focus(list, pcNo);
            WithDialog<Frm_TransTruckInfo_Invite>(() => UiHelper.Call(list, "btn_Invite_Click", null, null), inv =>
            {
                Assert.False(UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(inv, "btn_Save").Enabled);
                Assert.False(UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(inv, "btn_Confm").Enabled);
                // The fields can still be filled, but no save is attempted; WithDialog simply
                // closes the dialog.
                FillInquiry(inv);
            });
            // The server keeps the rule too.
            Services.MODEL.Truck.DataSet_TransTruckInfo ds = new Services.MODEL.Truck.DataSet_TransTruckInfo();
            // A bare inquiry row holding only the order number is sent straight to the service
            // method, without going through the form's disabled buttons.
            ds.TB_InvitTruckInfo.Rows.Add(ds.TB_InvitTruckInfo.NewRow());
            ds.TB_InvitTruckInfo.Rows[0]["PC_NO"] = pcNo;
            object rv = Services.UI.WebClient.ServiceFactory.getInstance().WebServiceCommonMethod(typeof(Services.DAL.Truck.DAL_TB_TransTruckInfo), "SaveVisiteModel", ds);
            // The deserialized service result must report failure: the server refuses an inquiry
            // for an order that already has a car.
            Assert.False(Services.PUBLIC.ReturnValuesClass.Deserialize(rv).IsOK);
            list.Close();
        }

        [Fact]
        public void Cost_DriverLoanFromListWithPcNo_SavesCostsAndTotal()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "1000", "", null);
            Focus(list, pcNo);
            // Index 3 of the cost-type box selects the driver-loan costs, as the cost form's
            // caption 司机借款 confirms.
            UiHelper.Field<ComboBoxEdit>(list, "Combox_CostType").SelectedIndex = 3;
            WithDialog<FrmTB_TransTruck_Cost>(() => UiHelper.Call(list, "btn_Cost_Click", null, null), cost =>
            {
                Assert.Equal("司机借款", cost.Text);
                TypeAmount(cost, "B01", 150m);
                UiHelper.Call(cost, "btn_Save_ItemClick", null, null);
            });

            // The loan is stored as cost type '6' under code B01, and the order is flagged with
            // PC_DriverLoan = 'Y'.
            Assert.Equal(150m, Scalar("SELECT COST_AMT FROM TB_TransTruck_Cost WHERE PC_NO=@p0 AND COST_CODE='B01' AND COST_Type='6'", pcNo));
            Assert.Equal("Y", Scalar("SELECT PC_DriverLoan FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            // The loan is subtracted from the total: 1000 freight − 150 loan = 850.
            Assert.Equal(850m, Scalar("SELECT PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Cost_OfAnHkdOrder_IsAddedToItsRmbTotalAtTheOrdersRate_AlsoAfterEditFree()
        {
            Frm_TransTruckInfo_CnHK list = Show(new Frm_TransTruckInfo_CnHK());
            string pcNo = NewOrder(list, "CH-中港车", "1700", "", null, "HKD");
            Focus(list, pcNo);
            UiHelper.Field<ComboBoxEdit>(list, "Combox_CostType").SelectedIndex = 0;
            object rate = null;
            WithDialog<FrmTB_TransTruck_Cost>(() => UiHelper.Call(list, "btn_Cost_Click", null, null), cost =>
            {
                // The rate offered by the cost grid's first row, checked below to equal the
                // order's rate.
                rate = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cost, "gridView1").GetDataRow(0)["COST_Rate"];     // 汇率
                TypeAmount(cost, "A01", 100m);
                UiHelper.Call(cost, "btn_Save_ItemClick", null, null);
            });
            // The RMB total asserted next is worked out as (1700 + 100) × 0.92 = 1656.
            Assert.Equal(0.92m, Convert.ToDecimal(rate));
            // 1700 HKD and 100 HKD at 0.92
            Assert.Equal(1656m, Scalar("SELECT PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            // After EditFree changes the freight to 1800, the total is worked out again at the
            // same rate with the cost kept: (1800 + 100) × 0.92 = 1748.
            Focus(list, pcNo);
            WithDialog<TB_TransTruckInfo_EditFree>(() => UiHelper.Call(list, "btn_EditFree_Click", null, null), ef =>
            {
                UiHelper.Field<TextEdit>(ef, "TextBox_PC_AMT").Text = "1800";
                UiHelper.Call(ef, "btn_EditFree_OK_Click", null, null);
            });
            Assert.Equal(1748m, Scalar("SELECT PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Cost_AmountTypedInTheGrid_IsTotalled()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "1000", "", null);
            Focus(list, pcNo);
            UiHelper.Field<ComboBoxEdit>(list, "Combox_CostType").SelectedIndex = 0;
            WithDialog<FrmTB_TransTruck_Cost>(() => UiHelper.Call(list, "btn_Cost_Click", null, null), cost =>
            {
                // 费用金额 of the first item: F2, type 150, Return
                var view = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cost, "gridView1");
                DevExpress.XtraGrid.GridControl grid = view.GridControl;
                // The current cell is set by the column's visible index; F2 starts editing and
                // Return commits, both through the grid's key handling, as a user's keystrokes
                // would.
                grid.CurrentCell = grid.Rows[0].Cells[view.Columns["COST_AMT"].VisibleIndex];
                UiHelper.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.F2));
                grid.EditingControl.Text = "150";
                UiHelper.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Return));
                // Waits up to 2000 ms for the total label to show the edit; the wait's result is
                // not asserted, the row value below is.
                UiHelper.WaitFor(() => UiHelper.Field<Control>(cost, "label_Total").Text.Contains("150"), 2000);
                Assert.Equal(150m, view.GetDataRow(0)["COST_AMT"]);
                UiHelper.Call(cost, "btn_Save_ItemClick", null, null);
            });
            // The sum over all the order's cost rows is 150, so only the typed row carries an
            // amount.
            Assert.Equal(150m, Scalar("SELECT SUM(COST_AMT) FROM TB_TransTruck_Cost WHERE PC_NO=@p0", pcNo));
            list.Close();
        }

        [Fact]
        public void Cost_OpenedWithCallersDataSet_WritesBackUntilTheOrderIsSaved()
        {
            Frm_TransTruckInfo_Dtl_CnHK dtl = Show(new Frm_TransTruckInfo_Dtl_CnHK(Services.UI.CommonFunction.WinOperateType.New, ""));
            UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CN-国内车";
            UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "1000";
            // Counts cost rows before the cost dialog; the same count afterwards shows its save
            // wrote only to the detail form's dataset, not to the database.
            object saved = Scalar("SELECT COUNT(*) FROM TB_TransTruck_Cost");
            WithDialog<FrmTB_TransTruck_Cost>(() => UiHelper.Call(dtl, "btn_Cost_Click", null, null), cost =>
            {
                TypeAmount(cost, "A02", 60m);
                UiHelper.Call(cost, "btn_Save_ItemClick", null, null);
            });
            Services.MODEL.Truck.DataSetTB_TransTruckInfo ds = UiHelper.Field<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(dtl, "dataSet_Main");
            // The A02 cost row and the order's PC_Addi_Amt of 60 now sit in the detail form's
            // dataset.
            Assert.Equal(60m, ds.TB_TransTruck_Cost.Select("COST_CODE='A02'")[0]["COST_AMT"]);
            Assert.Equal(60m, ds.TB_TransTruckInfo.Rows[0]["PC_Addi_Amt"]);
            Assert.Equal(saved, Scalar("SELECT COUNT(*) FROM TB_TransTruck_Cost"));

            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null));
            string pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
            Assert.Equal(60m, Scalar("SELECT COST_AMT FROM TB_TransTruck_Cost WHERE PC_NO=@p0 AND COST_CODE='A02'", pcNo));
            // Once the order itself is saved, the cost row reaches the database and the total is
            // 1000 freight + 60 cost = 1060.
            Assert.Equal(1060m, Scalar("SELECT PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            dtl.Close();
        }

        [Fact]
        public void Cost_DetentionFeeOnADetailMadeOrder_MatchesThePickedPlaces()
        {
            Frm_TransTruckInfo_Dtl_CnHK dtl = Show(new Frm_TransTruckInfo_Dtl_CnHK(Services.UI.CommonFunction.WinOperateType.New, ""));
            try
            {
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_PC_TRUCK_TYPE").EditValue = "CH-中港车";
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "1000";
                // 起运地/目的地 from the address picker's tree
                foreach (var place in new[] { Tuple.Create("TextBox_PC_BeginName", "DGN"), Tuple.Create("TextBox_PC_EndName", "HKG") })
                {
                    // WaybillTests.OpenLookup opens the address picker for the box with the code
                    // as search text; its tree is searched below.
                    var tree = WaybillTests.OpenLookup(dtl, place.Item1, place.Item2).treeList1;
                    Func<TreeNodeCollection, TreeNode> find = null;
                    // Recursive depth-first search that returns the first node whose text starts
                    // with the code and a space (for DGN, text beginning "DGN "), or null if none
                    // does.
                    find = nodes => nodes.Cast<TreeNode>().Select(n => n.Text.StartsWith(place.Item2 + " ") ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                    tree.SelectedNode = find(tree.Nodes);
                    // The double-click handler takes the selected node into the place box, as a
                    // user's double-click would.
                    UiHelper.Call(tree, "OnDoubleClick", EventArgs.Empty);
                }
                // Cost type index 1 gives the item list in which U01 is found.
                UiHelper.Field<ComboBoxEdit>(dtl, "Combox_CostType").SelectedIndex = 1;
                List<string> boxes = WithDialog<FrmTB_TransTruck_Cost>(() => UiHelper.Call(dtl, "btn_Cost_Click", null, null), cost =>
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cost, "gridView1");
                    TypeAmount(cost, "U01", 120m);
                    // The cost row's places are set to the same codes picked on the order, and the
                    // cost save is expected to show no message box at all.
                    view.SetRowCellValue(0, "BeginName", "DGN-东莞");
                    view.SetRowCellValue(0, "EndName", "HKG-香港");
                    UiHelper.Call(cost, "btn_Save_ItemClick", null, null);
                });
                Assert.Empty(boxes);
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dtl, "btn_Save_Click", null, null));
                string pcNo = UiHelper.Field<TextEdit>(dtl, "TextBox_PC_NO").Text;
                Assert.Equal(120m, Scalar("SELECT COST_AMT FROM TB_TransTruck_Cost WHERE PC_NO=@p0 AND COST_CODE='U01'", pcNo));
            }
            finally { dtl.Close(); }
        }

        [Fact]
        public void EditFree_ShowsTheFreight_KeepsTheWindowWhenRefused_ChangesIt()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "1000", "", null);
            Focus(list, pcNo);
            WithDialog<TB_TransTruckInfo_EditFree>(() => UiHelper.Call(list, "btn_EditFree_Click", null, null), ef =>
            {
                // The freight group is visible as soon as the dialog opens.
                Assert.True(UiHelper.Field<Control>(ef, "groupControl_EditFree").Visible);
                UiHelper.Field<TextEdit>(ef, "TextBox_PC_AMT").Text = "abc";
                UiHelper.Call(ef, "btn_EditFree_OK_Click", null, null);     // 运费不是数字。
                // After the refusal the window stays open, so the same dialog then takes the
                // corrected value.
                Assert.True(ef.Visible);
                UiHelper.Field<TextEdit>(ef, "TextBox_PC_AMT").Text = "1500";
                UiHelper.Call(ef, "btn_EditFree_OK_Click", null, null);
            });
            Assert.Equal(1500m, Scalar("SELECT PC_AMT FROM TB_TransTruckInfo WHERE PC_NO=@p0", pcNo));
            // The list row shows 1500 as well, so the list reloaded after the dialog closed.
            Assert.Equal(1500m, ListRows(list).Select("PC_NO='" + pcNo + "'")[0]["PC_AMT"]);
            list.Close();
        }

        [Fact]
        public void AuditedOrder_FreightChangeAndSave_AreRefusedAndChangeNothing()
        {
            Frm_TransTruckInfo_CnHK list = Open("Frm_TransTruckInfo_Cn");
            string pcNo = NewOrder(list, "CN-国内车", "300", "", null);
            // 应付运输费用's 审核 (the payables screens)
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='Y', AP_SIGN_NAME='admin' WHERE PC_NO=@p0", pcNo);
            // With the audit flag set, both ways of changing the freight must refuse: EditFree
            // here, then a save from the detail screen.
            Focus(list, pcNo);
            var boxes = WithDialog<TB_TransTruckInfo_EditFree>(() => UiHelper.Call(list, "btn_EditFree_Click", null, null), ef =>
            {
                UiHelper.Field<TextEdit>(ef, "TextBox_PC_AMT").Text = "1900";
                UiHelper.Call(ef, "btn_EditFree_OK_Click", null, null);
            });
            // The refusal text is found among the answered box texts returned by WithDialog.
            Assert.Contains(boxes, b => b.Contains("已审核，不能修改运费。"));
            boxes = WithDialog<Frm_TransTruckInfo_Dtl_CnHK>(() => UiHelper.Call(list, "btn_Edit_Click", null, null), dtl =>
            {
                UiHelper.Field<TextEdit>(dtl, "TextBox_PC_AMT").Text = "350";
                UiHelper.Call(dtl, "btn_Save_Click", null, null);
            });
            Assert.Contains(boxes, b => b.Contains("应付结算已审核，不能修改保存。"));
            // Freight and RMB total both still read 300, so neither refused path wrote anything.
            Assert.Equal(new object[] { 300m, 300m }, SqlDb.Query("SELECT PC_AMT, PC_TOTAL_AMT_RMB FROM TB_TransTruckInfo WHERE PC_NO=@p0", null, pcNo).Tables[0].Rows[0].ItemArray);
            list.Close();
        }

        [Fact]
        public void OwnVehicles_ListedByTab_AttachmentsUploadedUnderTheirOwnNumbers()
        {
            // Built with "1" as its argument; the grid is expected to list 粤B12345 as its first
            // row.
            FrmVehicleHave_Info form = Show(new FrmVehicleHave_Info("1"));
            DataGridView grid = UiHelper.Field<DataGridView>(form, "gridVehicle");
            // The grid fills in the background, so the test waits; a failure message carries
            // UiHelper's recorded errors and the source's row count.
            Assert.True(UiHelper.WaitFor(() => grid.Rows.Count > 0), string.Join(";", UiHelper.Errors) + " " + (grid.DataSource == null ? "no source" : ((DataTable)grid.DataSource).Rows.Count.ToString()));
            Assert.Equal("粤B12345", grid.Rows[0].Cells["Landmass_Mark"].Value);
            // Two temp files named after the attachment kinds; those names are what the upload
            // list shows after the number prefix.
            string licence = Path.Combine(Path.GetTempPath(), "行驶证.txt"), policy = Path.Combine(Path.GetTempPath(), "保险单.txt");
            File.WriteAllText(licence, "vehicle licence");
            File.WriteAllText(policy, "insurance policy");
            WithDialog<SalesSystem.Sales.K.FrmVehicleHave_Info_Upload>(() => UiHelper.Field<Button>(form, "btnAttach").PerformClick(), up =>
            {
                ListBox files = UiHelper.Field<ListBox>(up, "listFiles");
                Button upload = null;
                // The upload button is found by its text 上传 among the children of the form's
                // second control.
                foreach (Control c in up.Controls[1].Controls) if (c.Text == "上传") upload = (Button)c;
                int n = files.Items.Count;
                // the client uploads in the background: each upload shows at once, under the next number
                UiHelper.AnswerFileDialog("Open", licence, upload.PerformClick);
                UiHelper.AnswerFileDialog("Open", policy, upload.PerformClick);
                // New entries take the next numbers after the n already listed: with n = 2 the
                // list shows 3.行驶证.txt and 4.保险单.txt.
                Assert.Equal(new object[] { (n + 1) + ".行驶证.txt", (n + 2) + ".保险单.txt" }, new[] { files.Items[n], files.Items[n + 1] });
                // Waits until the stored file names for Vehicle plus the row's RowID include the
                // second file, showing the background upload finished.
                Assert.True(UiHelper.WaitFor(() => Services.UI.CommonFunction.FileUpload.getFileNames("Vehicle" + grid.Rows[0].Cells["RowID"].Value)
                    .Contains((n + 2) + ".保险单.txt")));
            });
            form.Close();
        }

        [Fact]
        public void Repair_NewWithVehicleLookup_ThenEdit()
        {
            Frm_transVehicleRepair list = Show(new Frm_transVehicleRepair());
            // The repair list's captions are expected in exactly this visible order.
            Assert.Equal(new[] { "第一车牌", "第二车牌", "维修类别", "维修日期", "维修金额", "维修币别", "维修发票号", "维修厂", "备注" }, UiHelper.Headers(list, "gridControl1"));
            string invoice = "INV" + Guid.NewGuid().ToString("N").Substring(0, 6);
            WithDialog<Frm_transVehicleRepair_Dtl>(() => UiHelper.Call(list, "btn_New_Click", null, null), dtl =>
            {
                // 第一车牌's arrow opens the vehicle list whole, at the top left of its pop-up
                UiHelper.ClickArrow(UiHelper.Field<PopupContainerEdit>(dtl, "txtLandmass_Mark"));
                PopupContainerControl popup = UiHelper.Field<PopupContainerControl>(dtl, "popupContainerControl1");
                // The popup sits at its parent's origin and lies wholly inside the parent's client
                // area.
                Assert.Equal(System.Drawing.Point.Empty, popup.Location);
                Assert.True(popup.Parent.ClientRectangle.Contains(popup.Bounds));
                UiHelper.Field<TextEdit>(dtl, "carnumber").Text = "粤B";
                // Searching with the 粤B prefix fills the bdCarNumber binding source, which must
                // then hold at least one car.
                UiHelper.Call(dtl, "btnCarNumSelect_Click", null, null);
                System.Windows.Forms.BindingSource cars = UiHelper.Field<System.Windows.Forms.BindingSource>(dtl, "bdCarNumber");
                Assert.True(cars.Count > 0);
                // The double-click handler takes the result grid's current car into 第一车牌.
                UiHelper.Call(dtl, "gridControl1_DoubleClick", null, null);
                Assert.Equal("粤B12345", UiHelper.Field<PopupContainerEdit>(dtl, "txtLandmass_Mark").Text);
                UiHelper.Field<TextEdit>(dtl, "txtRepair_Money").Text = "500";
                UiHelper.Field<TextEdit>(dtl, "txtRepair_Invoice").Text = invoice;
                // ValidateChildren pushes the typed amount and invoice number into their bindings
                // before save.
                dtl.ValidateChildren();
                UiHelper.Call(dtl, "btnSave_ItemClick", null, null);
            });
            // The random invoice number picks out the repair row this test created.
            Assert.Equal(500m, Scalar("SELECT Repair_Money FROM TB_transVehicleRepair WHERE Repair_Invoice=@p0", invoice));

            DevExpress.XtraGrid.Views.Grid.GridView view = UiHelper.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            // Focuses the new repair by its invoice number, the same scan Focus uses for dispatch
            // orders.
            for (int i = 0; i < view.DataRowCount; i++)
                if (view.GetDataRow(i)["Repair_Invoice"].Equals(invoice)) view.FocusedRowHandle = i;
            WithDialog<Frm_transVehicleRepair_Dtl>(() => UiHelper.Call(list, "btn_Edit_Click", null, null), dtl =>
            {
                UiHelper.Field<TextEdit>(dtl, "txtRepair_Money").Text = "650";
                dtl.ValidateChildren();
                UiHelper.Call(dtl, "btnSave_ItemClick", null, null);
            });
            Assert.Equal(650m, Scalar("SELECT Repair_Money FROM TB_transVehicleRepair WHERE Repair_Invoice=@p0", invoice));
            // A single row with the invoice shows the edit updated the repair instead of inserting
            // a second one.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM TB_transVehicleRepair WHERE Repair_Invoice=@p0", invoice));
            list.Close();
        }
    }
}
