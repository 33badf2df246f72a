/*
 * Drives the waybill screens end to end through UiHelper. Each test opens a list or detail form,
 * calls its private handlers by name, answers the message boxes that follow, and then checks the
 * screen's bound data or the database through SqlDb. The static constructor logs in once for the
 * class, and the instance constructor empties UiHelper.Errors so each test asserts only on error
 * windows raised by its own steps. The helpers build on each other: WaitLoaded precedes any
 * typing, Lookup picks through OpenLookup, FillNewWaybill uses both, and NewWaybill runs it from
 * the list and returns the number parsed from the success box, which Find then queries and
 * focuses. Many tests seed or clear rows with SQL to put a waybill into the state a rule checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.UI;
using Services.UI.CommonFunction;
using Services.UI.OrderBill;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>The waybill jobs (运单管理 and its detail screens, 临时运单, 网上订单, 海空运操作费) against the web service stand-in.</summary>
    [Collection("UI")]
    public class WaybillTests
    {
        /// <summary>
        /// Runs once, before the first test of the class, so every test works under the same
        /// logged-in user; the UI collection keeps xUnit from running these tests in parallel with
        /// other tests of that collection.
        /// </summary>
        static WaybillTests()
        {
            UiHelper.Login("admin", "admin123");
        }

        /// <summary>Each test checks the error windows of its own steps, not those an earlier test left behind.</summary>
        public WaybillTests()
        {
            // The list is cleared under a lock on itself, so clearing cannot interleave with
            // another holder of that lock adding an error window while the test starts.
            lock (UiHelper.Errors) UiHelper.Errors.Clear();
        }

        /// <summary>Waits for a detail screen's delayed second part of loading.</summary>
        internal static void WaitLoaded(Form f)
        {
            // (the flag falls before the delayed part runs, which sets the waybill date)
            Assert.True(UiHelper.WaitFor(() => !UiHelper.Field<bool>(f, "_isInitTime") && UiHelper.Field<DateEdit>(f, "date_BK_Date").Text != "", 5000));
            // A condition that never holds makes WaitFor a plain 300 ms pause whose result is
            // ignored, giving queued UI work time to finish after the date has appeared.
            UiHelper.WaitFor(() => false, 300);
        }

        /// <summary>Clicks a lookup field (or its arrow) and types the search into its 基础资料 window, then Enter; returns the window.</summary>
        internal static Services.UI.CommonFunction.BaseRecordsForm OpenLookup(Form f, string field, string search)
        {
            // a box one types into opens its lookup with its arrow, the others with a click
            Control c = UiHelper.Field<Control>(f, field);
            if (c is PopupBaseEdit) UiHelper.ClickArrow((PopupBaseEdit)c);
            else UiHelper.Call(c, "OnClick", EventArgs.Empty);
            // The lookup window is the last visible BaseRecordsForm among the open forms, so a
            // hidden one left from an earlier lookup is skipped; Last throws if none is visible,
            // which fails the test at the click that should have opened it.
            var w = Application.OpenForms.OfType<Services.UI.CommonFunction.BaseRecordsForm>().Last(x => x.Visible);
            // The search text is typed into the search box and Enter is raised on it to run the
            // query; the window is returned still open, so the caller can pick a row, read its
            // results or close it.
            UiHelper.TypeKeys(w.textEdit1, search);
            UiHelper.Call(w.textEdit1, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            return w;
        }

        /// <summary>Picks the first row that a lookup field's search finds, with a double-click.</summary>
        internal static void Lookup(Form f, string field, string search)
        {
            // The double-click goes to the result grid, which acts on its current row; after a
            // fresh search that is the first row found.
            UiHelper.Call(OpenLookup(f, field, search).gridControl3, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>Fills a new land waybill as a user would: customer, quote of route 1 from the picker, parties, dates, one goods line.</summary>
        internal static void FillNewWaybill(Form f, params object[] moreGoods)
        {
            // Typing only starts once the delayed part of loading has run, so every step below
            // acts on a fully loaded screen.
            WaitLoaded(f);
            // The billing customer is chosen by its code through the lookup; the test at 145 reads
            // C0001 back as BK_BillCustCode.
            Lookup(f, "Com_BillCustName", "C0001");
            string[] heads = null;
            // PickInDialog runs the opener, here the quote box's popup handler, and then the
            // callback on the Frm_QuerySettleLine it shows; the callback copies the grid's headers
            // out before double-clicking the current row to take that quote.
            UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(f, "comboBoxEdit3_QueryPopUp", null, null),
                q => { heads = UiHelper.Headers(q, "gridControl1"); UiHelper.Call(q, "gridView1_DoubleClick", null, null); });
            // The captions are compared in order, so a dropped, renamed or moved column of the
            // quote picker fails here.
            Assert.Equal(new[] { "报价单号", "业务类型", "线路代码", "线路名称", "计费单位", "操作类型", "报价时间", "销售员", "材积系数" }, heads);
            // Both times fall on the day after the run: for a run on day D, pickup is D+1 at 09:00
            // and delivery D+1 at 17:00, so delivery comes after pickup.
            DateTime day = DateTime.Today.AddDays(1);
            // Shipper C0001 and consignee C0002 are the codes the listing test expects in
            // BK_ShipperCode and BK_ConsigneeCode.
            Lookup(f, "Com_ShipperName", "C0001");
            Lookup(f, "Com_ConsigneeName", "C0002");
            // Type takes field-name and value pairs in order; the goods line is 100 of unit 个 on 1
            // pallet, 10 cartons, weight 50, 1 piece and volume 0.5, the figures later tests read
            // back as quantity 100, pieces 1 and pallets/cartons 1/10.
            UiHelper.Type(f, "Com_AcctCompyCode", "DS-德萨物流", "date_BK_PickDateTime", day.AddHours(9), "date_BK_DeliDateTime", day.AddHours(17), "Com_Stock", "SZ01-深圳一号仓",
                "txt_BK_ITM_QTY", "100", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_PLT", "1", "txt_BK_ITM_CTN", "10", "txt_BK_ITM_WT", "50", "txt_BK_ITM_PCS", "1", "txt_BK_ITM_VOL", "0.5");
            // The caller's extra pairs are typed after the defaults, so they can fill fields only
            // some screens have, or replace a default before the line is added.
            UiHelper.Type(f, moreGoods);
            // The typed goods become a line of the screen's goods table; saving is left to the
            // caller.
            UiHelper.Call(f, "CmdSubAdd_Click", null, null);
        }

        /// <summary>Opens 运单管理 as the menu does and waits for its first query.</summary>
        internal static FrmTB_CustBookingInfo OpenList()
        {
            // The list is built and shown directly instead of through a menu; showing it starts
            // its first query.
            var list = new FrmTB_CustBookingInfo();
            list.Show();
            // A fixed 300 ms pause lets that first query run; nothing checks that it finished, and
            // Find runs its own query before reading.
            UiHelper.WaitFor(() => false, 300);
            return list;
        }

        /// <summary>Queries the list for one waybill number and focuses it.</summary>
        internal static DataRow Find(FrmTB_CustBookingInfo list, string wbNo)
        {
            // Only the waybill number filter is typed before the query is run, so the query result
            // depends on this box.
            UiHelper.Type(list, "TextBox_BK_WB_NO", wbNo);
            UiHelper.Call(list, "btn_Query_ItemClick", null, null);
            BindingSource bs = UiHelper.Field<BindingSource>(list, "bindingSource_TB_CustBookingInfo");
            // BindingSource.Find gives the index of the first row whose BK_WB_NO equals wbNo, or
            // -1 when the query did not return it; a deleted waybill therefore yields null, which
            // the delete test uses to show it left the list.
            int i = bs.Find("BK_WB_NO", wbNo);
            if (i < 0) return null;
            // Making the row current is what list buttons such as edit, audit, split or delete act
            // on, so tests call Find before pressing them.
            bs.Position = i;
            // The returned row holds the values of this query only; a later change is seen by
            // calling Find again, as the audit and union tests do.
            return ((DataRowView)bs.Current).Row;
        }

        /// <summary>新增 from the list: fills and saves the land waybill screen; returns the new number.</summary>
        internal static string NewWaybill(FrmTB_CustBookingInfo list)
        {
            // Filled inside the dialog callback; if the detail screen never shows it stays null
            // and the Single below throws.
            List<string> boxes = null;
            // barButtonItem1 is the save button on these detail screens; fill and save both run
            // inside AnswerMessageBoxes, so every box they raise is answered and its text
            // collected in order.
            UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null),
                dp => boxes = UiHelper.AnswerMessageBoxes(() => { FillNewWaybill(dp); UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null); }));
            // Error windows are checked before the boxes are parsed, so a failure reports its real
            // cause rather than a missing success box.
            Assert.Empty(UiHelper.Errors);
            // The success box starts with 新增 followed directly by the number, so Substring(2)
            // drops those two characters; Single throws when no box, or more than one, starts with
            // 新增.
            string saved = boxes.Single(b => b.StartsWith("新增"));
            return saved.Substring(2);
        }

        static object Scalar(string sql, params object[] args) { return SqlDb.Scalar(sql, args); }

        [Fact]
        public void NewWaybill_CustomerPicker_AfterAMessageBox_PicksAboveTheScreen()
        {
            // When the window manager activates a window while a modal screen is open, Mono raises the screen over it again
            // if both hold the same context; a message box's loop leaves the screen with none, as a plain window has. The
            // test display has no window manager, so the picker is checked against that rule.
            System.Reflection.FieldInfo context = typeof(Form).GetField("context", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The list is only the starting point: the test works inside the new waybill screen it
            // opens and closes the list in finally.
            var list = OpenList();
            try
            {
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null), dp =>
                {
                    WaitLoaded(dp);
                    // Saving with no billing customer must raise this refusal; the picker is
                    // opened after that message box has run its loop on the screen.
                    Assert.Contains("结算客户必须填写。", UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null)));
                    BaseRecordsForm picker = OpenLookup(dp, "Com_BillCustName", "C0002");
                    // context is Form's non-public field read by reflection above; the screen and
                    // the picker must not hold the same object.
                    Assert.NotSame(context.GetValue(dp), context.GetValue(picker));
                    UiHelper.Call(picker.gridControl3, "OnDoubleClick", EventArgs.Empty);
                    // The double-click must reach the screen and fill the billing customer code,
                    // so the pick still lands after the message box.
                    Assert.Equal("C0002", UiHelper.Field<Control>(dp, "txt_BillCustCode").Text);
                });
            }
            finally { list.Close(); }
        }

        [Fact]
        public void NewWaybill_FromTheListSavesWithNumberGoodsAndIsListed()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // Numbers start with WB and the save day as yyyyMMdd; a waybill saved on day D
                // begins with WB followed by D's eight digits.
                Assert.StartsWith("WB" + DateTime.Today.ToString("yyyyMMdd"), wbNo);
                DataRow row = Find(list, wbNo);
                Assert.NotNull(row);
                // RP0001 is the quote the picker's current row gives on the land screen; the B10
                // screen's own picker gives RP0002.
                Assert.Equal("RP0001", row["BK_RP_NO"]);
                // The codes come from the three lookups; 月结, the business type and the broker flag
                // S are not typed by FillNewWaybill, so they come from the customer, the quote or
                // the screen itself.
                Assert.Equal(new object[] { "C0001", "C0001", "C0002", "月结", "B05-中港", "S" },
                    new[] { row["BK_BillCustCode"], row["BK_ShipperCode"], row["BK_ConsigneeCode"], row["BK_PriceType"], row["BK_BusinessType"], row["BK_BROKER_SEL"] });
                // A new waybill is its own charge number; merging changes that, and undoing a
                // merge puts this value back.
                Assert.Equal(wbNo, row["BK_CHG_WB_NO"]);
                // N is the status before audit; the edit test moves it to Y by audit and back to N
                // by reverse audit.
                Assert.Equal("N", row["BK_STATUS"]);
                // the order date and 录入时间 are the day it was saved (the screen hands them on empty, as 1900-01-01)
                Assert.Equal(DateTime.Today, ((DateTime)SqlDb.Scalar("SELECT BK_OrderCreateDate FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo)).Date);
                Assert.Equal(DateTime.Today, ((DateTime)row["RecordDate"]).Date);
                // The focus-change handler is called by hand so dataSet_Main holds the focused
                // waybill's goods before it is read.
                UiHelper.Call(list, "gridView1_FocusedRowChanged", null, null);
                var ds = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(list, "dataSet_Main");
                // Single requires exactly one goods line, the quantity 100 typed by
                // FillNewWaybill.
                Assert.Equal(100m, ds.TB_CustBookingDetail.Single()["BK_ITM_QTY"]);
                // the goods pane's grid lies below its caption (货物详细信息), not from the pane's top with its header under the caption
                Assert.True(UiHelper.Field<Control>(list, "gridControl2").Top > 0);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void EditWaybill_SavesChangesAndRefusesAnAuditedOne()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Find(list, wbNo);
                List<string> boxes = null;
                string pieces = null;
                // These values are taken inside the callback, while the screen is still open,
                // because its layout can only be measured then.
                bool thirdRowShown = false;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "btn_Edit_ItemClick", null, null),
                    d => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        WaitLoaded(d);
                        // FillNewWaybill typed one piece, and the total must be shown as the whole
                        // number 1.
                        pieces = UiHelper.Field<TextBox>(d, "txt_BK_TOT_PCS").Text;
                        Control third = UiHelper.Field<Control>(d, "Com_BusinessType_S");
                        // The third row counts as shown when its bottom edge lies within its
                        // parent's client area.
                        thirdRowShown = third.Bottom <= third.Parent.ClientSize.Height;
                        UiHelper.Type(d, "txt_DeliOptInfo", "送货上门，先电话联系");
                        // Only the delivery note is changed before saving, so the other asserts
                        // check that an edit keeps the rest.
                        UiHelper.Call(d, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                Assert.Contains("修改运单成功", boxes);
                Assert.Equal("1", pieces);     // 总件数, a whole number
                Assert.True(thirdRowShown);     // the 结算信息 group holds its third row (二程业务类型, 结算公司)
                Assert.Equal("送货上门，先电话联系", Scalar("SELECT BK_DeliOptInfo FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo));
                // The modify time must lie within the last minute, so it was written by this save.
                Assert.True((DateTime)Scalar("SELECT ModifyDate FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo) > DateTime.Now.AddMinutes(-1));   // 修改时间
                // COUNT(*) comes back as a long, hence 1L; saving an edit must keep one goods
                // line, not add a second.
                Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0", wbNo));

                // Auditing answers its boxes with the default; Find then queries again and the
                // status must read Y.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_audit_ItemClick", null, null));
                Assert.Equal("Y", Find(list, wbNo)["BK_STATUS"]);
                // With status Y, edit is refused with exactly this one box and no detail screen
                // opens.
                Assert.Equal(new[] { "运单已审核，不能修改。" }, UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Edit_ItemClick", null, null)));
                // Reverse audit returns the status to N, leaving the waybill as the audit found
                // it.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_ReAudit_ItemClick", null, null));
                Assert.Equal("N", Find(list, wbNo)["BK_STATUS"]);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void EditAndDelete_AreRefusedWhenTheDispatchFreightIsSignedOffOrATruckIsBooked()
        {
            var list = OpenList();
            try
            {
                // PCT plus the waybill number below makes a dispatch number no other test uses,
                // and the detail row ties it to this waybill.
                string wbNo = NewWaybill(list);
                // a dispatch order whose freight finance has signed off (dispatch orders come with the dispatch screens)
                SqlDb.Execute("INSERT INTO TB_TransTruckInfo (PC_NO, PC_STATUS, AP_SIGN_STATUS) VALUES (@p0, '1', 'Y'); INSERT INTO TB_TransTruckDet VALUES (@p0, @p1)", "PCT" + wbNo, wbNo);
                // The rows are inserted before the waybill is focused, so the edit and delete
                // checks read them.
                Find(list, wbNo);
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Edit_ItemClick", null, null));
                // Edit gives exactly one box, and its text only has to contain the signed-off
                // wording.
                Assert.Single(boxes);
                Assert.Contains("运费已财务审核", boxes[0]);
                // The same dispatch rows also block delete, with a message of its own.
                Assert.Equal(new[] { "已经订车，不能删除。" }, UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Delete_ItemClick", null, null)));
                // The dispatch rows are removed, so the stock rule below is checked on its own.
                SqlDb.Execute("DELETE FROM TB_TransTruckDet WHERE PC_NO=@p0; DELETE FROM TB_TransTruckInfo WHERE PC_NO=@p0", "PCT" + wbNo);

                // A stock row in SZ01 blocks delete next; the message names the warehouse code.
                SqlDb.Execute("INSERT INTO TB_StockMBA (BK_STOCK_CODE, BK_WB_NO) VALUES ('SZ01', @p0)", wbNo);
                Assert.Equal(new[] { "已经入库产生库存:SZ01，不能删除。" }, UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Delete_ItemClick", null, null)));
                SqlDb.Execute("DELETE FROM TB_StockMBA WHERE BK_WB_NO=@p0", wbNo);

                // With no blocking rows left, delete asks for confirmation, answered Yes.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Delete_ItemClick", null, null), DialogResult.Yes);
                // Delete keeps the row and sets BK_STATUS to D, and the list query no longer
                // returns it, so Find gives null.
                Assert.Equal("D", Scalar("SELECT BK_STATUS FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo));
                Assert.Null(Find(list, wbNo));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void CopyCopyWithGoodsAndSplit_MakeNewWaybills()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // The source's order date is moved five days back, so copies dated today cannot
                // have taken it from the source.
                SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_OrderCreateDate=getdate() - interval '5 day' WHERE BK_WB_NO=@p0", wbNo);
                var numbers = new List<string>();
                // Both copy kinds run through the same flow; only the plain copy gets a goods line
                // typed, and its only line is then that 30.
                foreach (string action in new[] { "btn_Copy_ItemClick", "btn_CopyWithGoods_ItemClick" })
                {
                    Find(list, wbNo);
                    List<string> boxes = null;
                    UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, action, null, null),
                        dp => boxes = UiHelper.AnswerMessageBoxes(() =>
                        {
                            WaitLoaded(dp);
                            if (action == "btn_Copy_ItemClick")
                            {
                                UiHelper.Type(dp, "txt_BK_ITM_QTY", "30", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_PLT", "1", "txt_BK_ITM_CTN", "3", "txt_BK_ITM_WT", "20", "txt_BK_ITM_PCS", "1");
                                UiHelper.Call(dp, "CmdSubAdd_Click", null, null);
                            }
                            UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                        }));
                    Assert.Empty(UiHelper.Errors);
                    // The copy's success box starts with 复制 and the number follows; numbers[0] is
                    // the plain copy and numbers[1] the copy with goods.
                    numbers.Add(boxes.Single(b => b.StartsWith("复制")).Substring(2));
                }
                // Scalar reads one value, so each of these queries relies on the copy having a
                // single goods line: 30 for the plain copy, the source's 100 for the other.
                Assert.Equal(30m, Scalar("SELECT BK_ITM_QTY FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0", numbers[0]));
                Assert.Equal(100m, Scalar("SELECT BK_ITM_QTY FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0", numbers[1]));
                Assert.Equal("RP0001", Scalar("SELECT BK_RP_NO FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", numbers[1]));
                // Both copies count only when their order date is today, giving 2.
                Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM TB_CustBookingInfo WHERE BK_WB_NO IN (@p0,@p1) AND BK_OrderCreateDate::date=current_date", numbers[0], numbers[1]));   // a copy is ordered today

                Find(list, wbNo);
                List<string> split = null;
                // Split opens the edit-style detail screen; the 40-quantity line typed there goes
                // to the new waybill.
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "btns_split_ItemClick", null, null),
                    d => split = UiHelper.AnswerMessageBoxes(() =>
                    {
                        WaitLoaded(d);
                        UiHelper.Type(d, "txt_BK_ITM_QTY", "40", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_PLT", "1", "txt_BK_ITM_CTN", "4", "txt_BK_ITM_WT", "20", "txt_BK_ITM_PCS", "1");
                        UiHelper.Call(d, "CmdSubAdd_Click", null, null);
                        UiHelper.Call(d, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                // The split waybill's number is the source number with -1 appended, and it records
                // the source in BK_Old_WB_NO.
                Assert.Contains("拆单成功，运单号：" + wbNo + "-1", split);
                Assert.Equal(wbNo, Scalar("SELECT BK_Old_WB_NO FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo + "-1"));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void Split_TakesTheStockLinesPickedInTheGoodsFinder()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // the warehouse's own system records the waybill's line in stock
                SqlDb.Execute("INSERT INTO TB_StockMBA (BK_STOCK_CODE, BK_WB_NO, BK_LINENO, BK_CUST_CODE) VALUES ('SZ01', @p0, 1, 'C0001')", wbNo);
                Find(list, wbNo);
                List<string> boxes = null;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "btns_split_ItemClick", null, null),
                    d => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        WaitLoaded(d);
                        // The warehouse is chosen before the finder is opened.
                        UiHelper.Type(d, "Com_Stock", "SZ01-深圳一号仓");
                        // A line is picked, deleted and picked again, so the saved split uses a
                        // line taken after a delete in the same screen.
                        PickStock(d);
                        UiHelper.Call(d, "CmdSubDelete_Click", null, null);
                        PickStock(d);
                        UiHelper.Call(d, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                Assert.Contains("拆单成功，运单号：" + wbNo + "-1", boxes);
                // The new waybill's goods line carries the finder's quantity 100 and its source
                // waybill in BK_OLD_NO.
                Assert.Equal(100m, Scalar("SELECT BK_ITM_QTY FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0 AND BK_OLD_NO=@p1", wbNo + "-1", wbNo));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void StockLookup_OnTheLandWaybillScreenTakesThePickedLineIntoTheGoods()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // The same stock row as in the split test, so the finder has at least this test's
                // line.
                SqlDb.Execute("INSERT INTO TB_StockMBA (BK_STOCK_CODE, BK_WB_NO, BK_LINENO, BK_CUST_CODE) VALUES ('SZ01', @p0, 1, 'C0001')", wbNo);
                DataTable goods = null;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null), dp =>
                {
                    WaitLoaded(dp);
                    // Only the billing customer and warehouse are set; nothing is saved, and only
                    // the goods table is read.
                    Lookup(dp, "Com_BillCustName", "C0001");
                    UiHelper.Type(dp, "Com_Stock", "SZ01-深圳一号仓");
                    PickStock(dp);
                    // Copy takes a snapshot of the goods while the screen is open, so it can be
                    // read after the dialog has closed.
                    goods = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(dp, "dataSetTB_Main").TB_CustBookingDetail.Copy();
                });
                Assert.Empty(UiHelper.Errors);
                // the finder's first stock line (other tests' waybills may be in stock too)
                Assert.Equal(100m, goods.Rows.Cast<DataRow>().Single()["BK_ITM_QTY"]);
                // BK_OLD_NO of the line taken must be a waybill that has a stock row; it need not
                // be this test's own waybill.
                Assert.NotNull(Scalar("SELECT BK_WB_NO FROM TB_StockMBA WHERE BK_WB_NO=@p0", goods.Rows[0]["BK_OLD_NO"]));
            }
            finally { list.Close(); }
        }

        /// <summary>查货物: 查询, a click on the first line's tick box, 确定.</summary>
        static void PickStock(Form d)
        {
            string[] heads = null;
            // Everything in the callback runs while the finder opened by the goods-finder button
            // is showing.
            UiHelper.PickInDialog<Frm_CustBookingInfo_FindWB_N>(() => UiHelper.Call(d, "CmdSubFindWB_Click", null, null), f =>
            {
                UiHelper.Call(f, "btn_Query_Click", null, null);
                var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
                // The query is polled for up to 3 seconds; the test fails if no stock line
                // appears.
                Assert.True(UiHelper.WaitFor(() => grid.Rows.Count > 0, 3000));
                heads = UiHelper.Headers(f, "gridControl1");
                // The tick column is found by its 选择 caption, not by position; First throws if the
                // column is missing.
                int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "选择").Index;
                grid.CurrentCell = grid[col, 0];
                // The cell is made current and its content click raised, as a real click on the
                // tick box would be; row 0 is the first stock line.
                UiHelper.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(col, 0));
                // OK hands the ticked line to the detail screen and closes the finder.
                UiHelper.Call(f, "btn_OK_Click", null, null);
            });
            // The headers are compared after the finder has closed, from the copy taken inside it.
            Assert.Equal(new[] { "选择", "运单号码", "行号", "料号", "货物名称", "发票号", "件数", "数量", "数量单位", "板数", "箱数", "毛重", "净重", "体积" }, heads);
        }

        [Fact]
        public void CancelFreeChargeWeightAndUnionFree_UpdateTheWaybill()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Find(list, wbNo);
                // barButtonItem3 opens the cancel fields on the list itself; the item and remark
                // are typed there and confirmed.
                UiHelper.Call(list, "barButtonItem3_ItemClick", null, null);
                UiHelper.Type(list, "cmb_Cancel_items", "放空费", "txt_Cancel_Rmk", "客户取消");
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Cancel_OK_Click", null, null));
                // The chosen cancel item is what BK_CancelState holds after Find queries again.
                Assert.Equal("放空费", Find(list, wbNo)["BK_CancelState"]);

                // barButtonItem6 and button2 set the total charge weight of the focused waybill:
                // 88 typed comes back as 88m.
                UiHelper.Call(list, "barButtonItem6_ItemClick", null, null);
                UiHelper.Type(list, "txt_BK_ToT_CHG_WT", "88");
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "button2_Click", null, null));
                Assert.Equal(88m, Find(list, wbNo)["BK_ToT_CHG_WT"]);

                // The charge number is changed in SQL, so the undo has a merge to reverse.
                SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CHG_WB_NO='WB-UNION' WHERE BK_WB_NO=@p0", wbNo);
                Find(list, wbNo);
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_ReUnionFree_ItemClick", null, null), DialogResult.Yes);
                // Undoing the merge, answered Yes, gives the waybill its own number back as charge
                // number.
                Assert.Equal(wbNo, Find(list, wbNo)["BK_CHG_WB_NO"]);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void UnionFree_GivesTheTickedWaybillsTheFirstOnesChargeNumberAndTheUndoSplitsOneOff()
        {
            var list = OpenList();
            try
            {
                string wb1 = NewWaybill(list), wb2 = NewWaybill(list);
                UiHelper.PickInDialog<Frm_BookingUnionFree>(() => UiHelper.Call(list, "btn_UnionFree_ItemClick", null, null), f =>
                {
                    // The merge screen's query is narrowed to customer C0001, whose waybills
                    // include both new ones.
                    Lookup(f, "com_BK_BillCustName", "C0001");
                    UiHelper.Call(f, "btn_Query_Click", null, null);
                    var grid = UiHelper.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
                    int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "选择").Index;
                    // Only grid rows whose BK_WB_NO is one of the two new waybills are ticked; the
                    // customer's other waybills stay unticked.
                    foreach (DataGridViewRow r in grid.Rows.Cast<DataGridViewRow>().Where(x => new[] { wb1, wb2 }.Contains(((DataRowView)x.DataBoundItem)["BK_WB_NO"])))
                    {
                        grid.CurrentCell = grid[col, r.Index];
                        UiHelper.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(col, r.Index));
                    }
                    UiHelper.AnswerMessageBoxes(() => UiHelper.Call(f, "btn_Union_Click", null, null), DialogResult.Yes);
                });
                Assert.Empty(UiHelper.Errors);
                // wb2 now carries wb1's number as charge number.
                Assert.Equal(wb1, Find(list, wb2)["BK_CHG_WB_NO"]);
                // The undo acts on wb2, focused by the Find just before, and gives it back its own
                // number.
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_ReUnionFree_ItemClick", null, null), DialogResult.Yes);
                Assert.Equal(wb2, Find(list, wb2)["BK_CHG_WB_NO"]);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void PrintPreviewAndCunTianUpload_UseTheFocusedWaybill()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Find(list, wbNo);
                var item = UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(list, "btn_preview");
                // The print handler is called with the preview item as sender, so it opens a
                // preview.
                UiHelper.Call(list, "btns_print_ItemClick", null, new DevExpress.XtraBars.ItemClickEventArgs(item, null));
                // A preview window is recognised by the waybill number in its title; it must
                // appear within 3 seconds.
                Assert.True(UiHelper.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text.Contains(wbNo)), 3000));
                // ToList copies the matches before any is closed, because closing changes
                // OpenForms while it would be enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text.Contains(wbNo)).ToList()) f.Close();

                // an attachment of 入仓登记, as the web service keeps it
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "入仓单" + wbNo + ".txt");
                // The file holds the waybill number and is removed once uploaded, so the count
                // reported below comes from the uploaded attachment.
                System.IO.File.WriteAllText(file, wbNo);
                // An empty string from upload is the success asserted here.
                Assert.Equal("", FileUpload.upload(file, new Services.MODEL.Models.Mdl_AttachFileInfo { F_Class = "Order", F_Key = wbNo, F_Key2 = "I" }));
                System.IO.File.Delete(file);
                // The button is clicked through PerformClick, as the menu would click it.
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem7").PerformClick());
                Assert.Empty(UiHelper.Errors);
                // Exactly one box, counting the single file uploaded above.
                Assert.Equal("已上传1个文件。", boxes.Single());
            }
            finally { list.Close(); }
        }

        [Fact]
        public void PrintedWaybill_ShowsTheWaybillsPiecesAndPalletsCartons()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // the report 打印/预览 prints for the focused waybill
                var cells = UiHelper.Field<DevExpress.XtraReports.UI.XRTable>(new Services.UI.Reports.OrderBill.XtraReportWB_ViewDaYin(wbNo), "xrTable_Main").Rows
                    .Cast<DevExpress.XtraReports.UI.XRTableRow>().SelectMany(r => r.Cells.Cast<DevExpress.XtraReports.UI.XRTableCell>()).Select(c => c.Text).ToList();
                // The report's table cells are flattened row by row, and each value is the cell
                // right after its caption: pieces 1, and pallets/cartons 1/10 from the goods
                // line's 1 pallet and 10 cartons.
                Assert.Equal(new[] { "1", "1/10" }, new[] { cells[cells.IndexOf("件数") + 1], cells[cells.IndexOf("板/箱") + 1] });
            }
            finally { list.Close(); }
        }

        [Fact]
        public void TemporaryWaybill_NewThenTransferToWaybillFromTheMenuScreen()
        {
            // The temporary waybill list is built and shown directly and closed in finally.
            var list = new Frm_CustOrderInfo2();
            list.Show();
            try
            {
                List<string> boxes = null;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null),
                    d => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        WaitLoaded(d);
                        // Names and codes are typed straight into their boxes, so this path skips
                        // the customer lookup.
                        UiHelper.Type(d, "Com_BillCustName", "华南电子有限公司", "txt_BillCustCode", "C0001", "Com_ShipperName", "华南电子有限公司", "txt_ShipperCode", "C0001",
                            "Com_ConsigneeName", "香港贸易有限公司", "txt_ConSigneeCode", "C0002", "Com_SCity", "SZX-深圳", "Com_Stock", "SZ01-深圳一号仓",
                            "txt_BK_ITM_PCS", "2", "txt_BK_ITM_CTN", "2", "txt_BK_ITM_QTY", "20", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_WT", "15");
                        // 目的城市 from its tree of provinces and cities
                        var tree = OpenLookup(d, "Com_ECity", "香港").treeList1;
                        // The tree's top nodes are provinces: Single takes the one whose text
                        // starts with HK and a space, then its city node starting with HKG and a
                        // space, throwing if either is missing or repeated.
                        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("HK ")).Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("HKG "));
                        UiHelper.Call(tree, "OnDoubleClick", EventArgs.Empty);
                        UiHelper.Call(d, "CmdSubAdd_Click", null, null);
                        UiHelper.Call(d, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                string saved = boxes.Single(b => b.StartsWith("新增运单成功"));
                // The number is everything after the full-width colon of the success box.
                string no = saved.Substring(saved.IndexOf('：') + 1);
                // O marks a temporary waybill; transfer changes it to W.
                Assert.Equal("O", Scalar("SELECT BK_WB_FLAG FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", no));
                Assert.Equal("HKG-香港", Scalar("SELECT BK_EndCity_Name FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", no));

                UiHelper.Type(list, "TextBox_BK_WB_NO", no);
                UiHelper.Call(list, "btn_Query_ItemClick", null, null);
                // Exactly one row is listed, so the transfer button acts on this waybill.
                Assert.Equal(1, UiHelper.Field<BindingSource>(list, "bindingSource_TB_CustBookingInfo").Count);
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "btn_transfer_ItemClick", null, null),
                    d => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        // The quote, settlement company, times and warehouse are filled before the
                        // save, none of which the temporary save set.
                        WaitLoaded(d);
                        UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(d, "comboBoxEdit3_QueryPopUp", null, null),
                            q => UiHelper.Call(q, "gridView1_DoubleClick", null, null));
                        DateTime day = DateTime.Today.AddDays(1);
                        UiHelper.Type(d, "Com_AcctCompyCode", "DS-德萨物流", "date_BK_PickDateTime", day.AddHours(9), "date_BK_DeliDateTime", day.AddHours(17), "Com_Stock", "SZ01-深圳一号仓");
                        // The broker choice is set through the radio group's EditValue, not by a
                        // click.
                        UiHelper.Field<RadioGroup>(d, "radio_BK_BROKER_SEL").EditValue = "S";
                        UiHelper.Call(d, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                Assert.Contains("转运单成功，运单号：" + no, boxes);
                Assert.Equal("W", Scalar("SELECT BK_WB_FLAG FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", no));
                UiHelper.Call(list, "btn_Query_ItemClick", null, null);
                // Once transferred, delete is refused with this single box.
                Assert.Equal(new[] { "已转运单，不能修改。" }, UiHelper.AnswerMessageBoxes(() => UiHelper.Call(list, "btn_Delete_ItemClick", null, null)));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void WebOrder_BecomesAWaybillThroughTheLandWaybillScreen()
        {
            // Clearing the order's waybill number makes NO0001 transferable again, so the test
            // does not depend on an earlier run.
            SqlDb.Execute("UPDATE TB_CustOrderInfo SET BK_WB_NO=NULL WHERE BK_OrdNo='NO0001'");
            // The orders screen is found by full name in the assembly of FrmTB_CustBookingInfo and
            // created through its parameterless constructor.
            var orders = (Form)Activator.CreateInstance(typeof(FrmTB_CustBookingInfo).Assembly.GetType("Services.UI.OrderBill.Frm_CustOrderInfo"));
            orders.Show();
            try
            {
                var grid = UiHelper.Field<DataGridView>(orders, "grid_Order");
                // Orders must be listed within 5 seconds before the transfer is started.
                Assert.True(UiHelper.WaitFor(() => grid.Rows.Count > 0, 5000));
                List<string> boxes = null;
                // ToWayBill is called with no arguments and opens the land waybill screen for the
                // order.
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(orders, "ToWayBill"),
                    dp => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        WaitLoaded(dp);
                        // The order's consignee code must already be on the screen before anything
                        // is typed.
                        Assert.Equal("C0002", UiHelper.Field<TextBox>(dp, "txt_ConSigneeCode").Text);
                        UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(dp, "comboBoxEdit3_QueryPopUp", null, null),
                            q => UiHelper.Call(q, "gridView1_DoubleClick", null, null));
                        UiHelper.Type(dp, "Com_AcctCompyCode", "DS-德萨物流", "Com_Stock", "SZ01-深圳一号仓");
                        UiHelper.Field<RadioGroup>(dp, "radio_BK_BROKER_SEL").EditValue = "S";
                        UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                // The number is the last space-separated word of the transfer box.
                string wbNo = boxes.Single(b => b.StartsWith("转运单成功")).Split(' ').Last();
                // The link is two-way: the order holds the waybill number and the waybill holds
                // the order number.
                Assert.Equal(wbNo, Scalar("SELECT BK_WB_NO FROM TB_CustOrderInfo WHERE BK_OrdNo='NO0001'"));
                Assert.Equal("NO0001", Scalar("SELECT BK_OrdNo FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo));
            }
            finally { orders.Close(); }
        }

        [Fact]
        public void SeaAirOperatingFee_AddsABillFromTheVendorPriceAndSavesIt()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Find(list, wbNo);
                List<string> boxes = null;
                bool gridBelowButtons = false;
                UiHelper.PickInDialog<Frm_B08B09OperateFee>(() => UiHelper.Call(list, "barButtonItem8_ItemClick", null, null),
                    f => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        // Fixed 500 ms pause for the fee screen's load; no condition is checked.
                        UiHelper.WaitFor(() => false, 500);
                        gridBelowButtons = UiHelper.Field<Control>(f, "gridControl_WB").Top >= UiHelper.Field<Control>(f, "btn_WB_All").Bottom;
                        // The first vendor is selected and its change handler called by hand,
                        // which is what the item buttons below work from.
                        UiHelper.Field<ComboBox>(f, "cmb_Ven").SelectedIndex = 0;
                        UiHelper.Call(f, "cmb_Ven_SelectedValueChanged", null, null);
                        // All of the vendor's price items are selected, then added as charge
                        // lines.
                        UiHelper.Call(f, "btn_VenItm_All_Click", null, null);
                        UiHelper.Call(f, "btn_Add_Click", null, null);
                        var ds = UiHelper.Field<Services.MODEL.Truck.DataSet_TB_VenPriceMain>(f, "dataSet_Main");
                        // Every charge line's cost is set to 100, so the total of 200 asserted
                        // below matches two lines.
                        foreach (DataRow r in ds.TB_OperateCostCharge.Rows) r["Cost_Amt"] = 100m;
                        UiHelper.Call(f, "btn_Save_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                Assert.Contains("保存成功。", boxes);
                Assert.True(gridBelowButtons);     // the waybill grid below 全选/反选 in its group's caption line, its header (运单号码) not under them
                // The fee bill is keyed PC- plus the waybill number.
                Assert.Equal(200m, Scalar("SELECT Total_Amt FROM TB_OperateCostMain WHERE PC_NO=@p0", "PC-" + wbNo));
                Assert.Equal(wbNo, Scalar("SELECT WB_No FROM TB_OperateCostByWB b JOIN TB_OperateCostMain m ON m.BillCode=b.BillCode WHERE m.PC_NO=@p0", "PC-" + wbNo));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void NewB10Waybill_SavesFromTheListWithItsOwnQuote()
        {
            var list = OpenList();
            try
            {
                List<string> boxes = null;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP_B10>(() => UiHelper.Call(list, "btn_Add_B10_ItemClick", null, null),
                    dp => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        // Two fields only the B10 screen has are passed on and typed after the
                        // default fill.
                        FillNewWaybill(dp, "cmb_DeliType", "卡车", "txt_BK_PO_NO", "MK-01");
                        UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                string wbNo = boxes.Single(b => b.StartsWith("新增")).Substring(2);
                // The B10 screen's picker gives RP0002 as its quote.
                Assert.Equal("RP0002", Scalar("SELECT BK_RP_NO FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void NewWaybillWithPickupAndDeliveryBookings_AddsTheirPlans()
        {
            // The detail screen is built directly, without a list behind it.
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                var boxes = UiHelper.AnswerMessageBoxes(() =>
                {
                    FillNewWaybill(dp);
                    UiHelper.Field<CheckBox>(dp, "check_BK_Pick_Flag").Checked = true;
                    Control header = UiHelper.Field<Control>(UiHelper.Field<DevExpress.XtraNavBar.NavBarGroup>(dp, "navBarGroup_DP"), "Header");
                    // The header must be enabled, or the click below would not open the group.
                    Assert.True(header.Enabled);
                    UiHelper.Call(header, "OnClick", EventArgs.Empty);
                    // Fixed pause after the click so the group's boxes exist before they are used.
                    UiHelper.WaitFor(() => false, 300);
                    UiHelper.Field<CheckBox>(dp, "checkBox_P").Checked = true;
                    UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(dp, "Combox_TC_RTNAME_P_QueryPopUp", null, null),
                        q => UiHelper.Call(q, "gridView1_DoubleClick", null, null));
                    // 月结 is picked through the dropdown's arrow here, while the delivery side
                    // below types its value.
                    UiHelper.PickInList(UiHelper.Field<ComboBoxEdit>(dp, "Combox_BlanceMode_P"), "月结");     // with its arrow
                    UiHelper.Field<CheckBox>(dp, "check_BK_Deli_Flag").Checked = true;
                    UiHelper.Field<CheckBox>(dp, "checkBox_D").Checked = true;
                    UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(dp, "Combox_TC_RTNAME_D_QueryPopUp", null, null),
                        q => UiHelper.Call(q, "gridView1_DoubleClick", null, null));
                    UiHelper.Type(dp, "Combox_BlanceMode_D", "月结", "Combox_TC_IN_STOCK_D", "HK01-香港仓");
                    UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                });
                Assert.Empty(UiHelper.Errors);
                string wbNo = boxes.Single(b => b.StartsWith("新增")).Substring(2);
                // Each plan is joined to its lines for this waybill and ordered by TC_NO; the
                // line's warehouse gets its own alias so it can be compared with the plan's.
                DataRow[] plans = SqlDb.Query("SELECT t.*, d.TC_OUT_STOCK AS Line_OUT_STOCK, d.TC_CHG_WT FROM TB_CustPlan_TruckInfo t JOIN TB_CustPlan_TruckDetail d ON d.TC_NO=t.TC_NO "
                    + "WHERE d.TC_WB_NO=@p0 ORDER BY t.TC_NO", null, wbNo).Tables[0].Rows.Cast<DataRow>().ToArray();
                // Pickup plan first, delivery plan second, as ordered by TC_NO.
                Assert.Equal(new object[] { "PS-软通提货", "DS-软通派送" }, plans.Select(p => p["TC_TYPE"]).ToArray());
                Assert.Equal("月结", plans[0]["BlanceMode"]);
                Assert.Equal("SZ01-深圳一号仓", plans[0]["TC_IN_STOCK"]);
                Assert.Equal("HK01-香港仓", plans[1]["Line_OUT_STOCK"]);
                foreach (DataRow plan in plans)
                {
                    // the lines carry the plan's warehouse (as the finders read it), the plan the waybill's totals and the day it was made
                    Assert.Equal(plan["TC_OUT_STOCK"], plan["Line_OUT_STOCK"]);
                    // Each plan's totals must equal the waybill's goods: 1 pallet, 10 cartons and
                    // 100 quantity, total charge weight equal to its line's charge weight, and a
                    // record date of today.
                    Assert.Equal(new object[] { 1m, 10m, 100m, plan["TC_CHG_WT"], DateTime.Today },
                        new[] { plan["TC_TOT_PLT"], plan["TC_TOT_CTN"], plan["TC_TOT_QTY"], plan["TC_TOT_CHG_WT"], ((DateTime)plan["RecordDate"]).Date });
                    // Non-zero, so the equality above cannot pass with both weights at zero.
                    Assert.NotEqual(0m, plan["TC_TOT_CHG_WT"]);
                }
            }
            finally { dp.Close(); }
        }

        [Fact]
        public void SaveRules_MissingCustomerIsRefusedAndAnExpiredQuoteIsNotCopied()
        {
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            // Saving an unfilled screen gives exactly one refusal and leaves the screen open.
            var boxes = UiHelper.AnswerMessageBoxes(() => { WaitLoaded(dp); UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null); });
            Assert.Equal(new[] { "结算客户必须填写。" }, boxes);
            Assert.True(dp.Visible);
            dp.Close();

            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                // RP0001 ends yesterday, so a copy of a waybill on that quote finds it expired.
                SqlDb.Execute("UPDATE TB_SalesPriceMain SET RP_End_Date = getdate() - interval '1 day' WHERE RP_NO='RP0001'");
                // The copy constructor takes the mode and source number; the third argument is
                // passed as 1.
                var copy = new FrmTB_CustBookingInfo_Detail_DP(Services.UI.CommonFunction.WinOperateType.Copy, wbNo, 1);
                // Show and WaitLoaded run inside AnswerMessageBoxes because the expiry warning
                // comes up while loading.
                boxes = UiHelper.AnswerMessageBoxes(() => { copy.Show(); WaitLoaded(copy); });
                Assert.Contains("报价已失效，请重新选择报价。", boxes);
                copy.Close();
            }
            finally
            {
                // RP0001 is restored to two years from today in finally, so later tests using the
                // quote work even if this one failed.
                SqlDb.Execute("UPDATE TB_SalesPriceMain SET RP_End_Date = date_trunc('day', getdate()) + interval '2 year' WHERE RP_NO='RP0001'");
                list.Close();
            }
        }

        [Fact]
        public void Lookup_ClosedWithItsCrossOpensAgainOnTheNextClick()
        {
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                WaitLoaded(dp);
                // An empty search, then the window is closed as its cross would close it.
                OpenLookup(dp, "Com_BillCustName", "").Close();
                var again = OpenLookup(dp, "Com_BillCustName", "C0001");
                Assert.True(again.Visible);
                // The reopened window must hold exactly one result, C0001; any other count gives
                // null and fails.
                Assert.Equal("C0001", again.bindingSource_data.Count == 1 ? ((DataRowView)again.bindingSource_data.Current)["Code"] : null);
            }
            finally { dp.Close(); }
        }

        [Fact]
        public void PickupGroup_Opened_ItsBoxesShowTheCrossOfTheirClearButton()
        {
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                WaitLoaded(dp);
                // the 结算信息 group holds its third row (二程业务类型, 结算公司); 总板数/总箱数 stand right of the boxes to their left
                Control third = UiHelper.Field<Control>(dp, "Com_BusinessType_S");
                Assert.True(third.Bottom <= third.Parent.ClientSize.Height);
                Assert.True(UiHelper.Field<Control>(dp, "Label42").Left >= UiHelper.Field<Control>(dp, "txt_BK_SUM_ITM_NAME").Right);
                Assert.True(UiHelper.Field<Control>(dp, "Label43").Left >= UiHelper.Field<Control>(dp, "txt_BK_TOT_PLT").Right);
                // opened, the group's boxes (switched off) make their push buttons anew: a low button's text is drawn on them too
                UiHelper.Call(UiHelper.Field<Control>(UiHelper.Field<DevExpress.XtraNavBar.NavBarGroup>(dp, "navBarGroup_DP"), "Header"), "OnClick", EventArgs.Empty);
                UiHelper.WaitFor(() => false, 300);
                // The first control of the pickup type box's button panel is its clear button.
                Button clear = (Button)UiHelper.Field<Panel>(UiHelper.Field<ComboBoxEdit>(dp, "Combox_TC_TYPE_P"), "buttonPanel").Controls[0];
                using (var bmp = new System.Drawing.Bitmap(clear.Width, clear.Height))
                {
                    clear.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, clear.Width, clear.Height));
                    System.Drawing.Color back = bmp.GetPixel(0, 0);
                    // The top-left pixel is taken as background, and some pixel must differ; index
                    // i maps to x = i % width and y = i / width, so with width 20, i = 45 is pixel
                    // (5, 2).
                    Assert.Contains(Enumerable.Range(0, bmp.Width * bmp.Height), i => bmp.GetPixel(i % bmp.Width, i / bmp.Width) != back);
                }
            }
            finally { dp.Close(); }
        }

        [Fact]
        public void BookingNumber_IsTakenOnSaveSoTheNextWaybillGetsTheNextOne()
        {
            // Booking numbers are HK plus yyyyMMdd, ten characters before the sequence.
            string today = "HK" + DateTime.Today.ToString("yyyyMMdd");
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                var boxes = UiHelper.AnswerMessageBoxes(() =>
                {
                    FillNewWaybill(dp);
                    UiHelper.Type(dp, "Com_Stock", "HKWH-香港软通仓");
                    // The Hong Kong warehouse and the customer pickup flag are the conditions
                    // under which this save is expected to take a booking number.
                    UiHelper.Field<CheckBox>(dp, "check_BK_Pick_Cust_Flag").Checked = true;
                    UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                });
                string wbNo = boxes.Single(b => b.StartsWith("新增")).Substring(2);
                string ordNo = (string)Scalar("SELECT BK_OrdNo FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo);
                Assert.StartsWith(today, ordNo);
                // The read-only sequence call through the web service factory returns the next HK
                // number.
                object next = Services.UI.WebClient.ServiceFactory.getInstance().WebServiceCommonMethodRtnObject(typeof(Services.DAL.CommonClass), "GetCommonSeqWithDate_ReadOnly", new object[] { "HK" });
                // The sequence is the order number from index 10 on, parsed, plus one and padded
                // to four digits: a sequence 0007 gives 0008.
                Assert.Equal(today + (int.Parse(ordNo.Substring(10)) + 1).ToString("0000"), next);
            }
            finally { dp.Close(); }
        }

        [Fact]
        public void GoodsAndPackingLines_AreAddedEditedDeletedAndSavedThenViewed()
        {
            var list = OpenList();
            try
            {
                List<string> boxes = null;
                UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null),
                    dp => boxes = UiHelper.AnswerMessageBoxes(() =>
                    {
                        FillNewWaybill(dp);
                        UiHelper.Type(dp, "txt_BK_ITM_QTY", "7", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_PLT", "1", "txt_BK_ITM_CTN", "1", "txt_BK_ITM_WT", "5", "txt_BK_ITM_PCS", "1");
                        // A second line of 7 is added, giving two lines.
                        UiHelper.Call(dp, "CmdSubAdd_Click", null, null);
                        var dtl = UiHelper.Field<BindingSource>(dp, "binding_dtl");
                        // Position 1 is the second line; deleting it leaves only the first.
                        dtl.Position = 1;
                        UiHelper.Call(dp, "CmdSubDelete_Click", null, null);
                        dtl.Position = 0;
                        UiHelper.Call(dp, "CmdSubEdit_Click", null, null);
                        UiHelper.Type(dp, "txt_BK_ITM_QTY", "120");
                        UiHelper.Call(dp, "CmdSubEdit_Click", null, null);
                        // A pallet of 100 by 100 by 50 with quantity 1; 100 × 100 × 50 = 500000
                        // and the asserted 0.5 matches centimetres in, cubic metres out.
                        UiHelper.Type(dp, "Com_PackType", "PLT", "TextBox_BK_PK_LH", "100", "TextBox_BK_PK_WH", "100", "TextBox_BK_PK_HH", "50", "TextBox_BK_PK_QTY", "1");
                        UiHelper.Call(dp, "btn_Add_Click", null, null);
                        UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null);
                    }));
                Assert.Empty(UiHelper.Errors);
                string wbNo = boxes.Single(b => b.StartsWith("新增")).Substring(2);
                Assert.Equal(120m, Scalar("SELECT BK_ITM_QTY FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0", wbNo));
                // Only the edited line remains after save.
                Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0", wbNo));
                Assert.Equal(0.5m, Scalar("SELECT BK_PK_VOL FROM TB_CustBookingPacking WHERE BK_WB_NO=@p0", wbNo));

                Find(list, wbNo);
                object shownNo = null, packing = null, canSave = null;
                // A double-click on the list opens the waybill in the detail screen, with its
                // boxes answered.
                UiHelper.AnswerMessageBoxes(() => UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail>(() => UiHelper.Call(list, "gridControl_Data_DoubleClick", null, null),
                    v =>
                    {
                        var ds = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(v, "dataSetTB_Main");
                        shownNo = ds.TB_CustBookingInfo[0]["BK_WB_NO"];
                        packing = ds.TB_CustBookingPacking.Rows.Count;
                        canSave = UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(v, "btn_Save").Enabled;
                    }));
                Assert.Empty(UiHelper.Errors);
                // The screen shows the number and one packing line, and its save button is
                // disabled.
                Assert.Equal(new object[] { wbNo, 1, false }, new[] { shownNo, packing, canSave });
            }
            finally { list.Close(); }
        }

        [Fact]
        public void BatchImageExport_WritesOneImagePerListedWaybill()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Find(list, wbNo);
                // A fresh folder named with a new GUID, so earlier images cannot be counted.
                string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wbimg-" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(dir);
                // 批量导出派送单, the folder chosen in Mono's folder dialog and OK pressed
                var timer = new Timer { Interval = 200 };
                // The Windows Forms timer ticks every 200 ms on the UI thread while the folder
                // dialog is modal; it stops once the dialog's tree appears, sets the path and
                // presses OK.
                timer.Tick += delegate
                {
                    // The dialog is found through a visible TreeView whose type is named
                    // FolderBrowserTreeView among the open forms' top-level controls.
                    var tree = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>()).OfType<TreeView>().FirstOrDefault(t => t.Visible && t.GetType().Name == "FolderBrowserTreeView");
                    if (tree == null) return;
                    timer.Stop();
                    // parentDialog and okButton are private fields of Mono's dialog, read by name.
                    var dlg = UiHelper.Field<FolderBrowserDialog>(tree, "parentDialog");
                    dlg.SelectedPath = dir;
                    UiHelper.Field<Button>(dlg, "okButton").PerformClick();
                };
                timer.Start();
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem5").PerformClick());
                // Disposed once the click returns, whether or not the tick acted.
                timer.Dispose();
                // The message ends with a backslash after the folder, and reports one image.
                Assert.Equal(new[] { "共1个图片,已全部保存在目录：" + dir + "\\" }, boxes);
                // The image file is named after the waybill number with .jpeg.
                Assert.True(new System.IO.FileInfo(System.IO.Path.Combine(dir, wbNo + ".jpeg")).Length > 0);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void Export_MergesTheCellsTheListMerges()
        {
            var list = OpenList();
            try
            {
                string wb1 = NewWaybill(list), wb2 = NewWaybill(list);
                // charged together, as 合并计费 does: SQL, as above
                SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CHG_WB_NO=@p0 WHERE BK_WB_NO IN (@p0,@p1)", wb1, wb2);
                // Querying by the shared charge number lists both waybills.
                UiHelper.Type(list, "TextBox_BK_CHG_WB_NO", wb1);
                UiHelper.Call(list, "btn_Query_ItemClick", null, null);
                string xls = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wblist-" + Guid.NewGuid().ToString("N") + ".xls");
                // The save dialog titled 保存为 Excel is answered with the temp path.
                UiHelper.AnswerFileDialog("保存为 Excel", xls, () => UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem2").PerformClick());
                NPOI.SS.UserModel.ISheet sheet;
                using (var fs = System.IO.File.OpenRead(xls)) sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                // The charge number column is found by its header text in row 0; Single throws if
                // it is missing or repeated.
                int col = Enumerable.Range(0, sheet.GetRow(0).LastCellNum).Single(c => sheet.GetRow(0).GetCell(c).StringCellValue == "一程计费单");
                // the charge number's cells of the two rows merged as on screen; the waybill numbers not
                Assert.Contains(Enumerable.Range(0, sheet.NumMergedRegions).Select(sheet.GetMergedRegion), r => r.FirstColumn == col && r.FirstRow == 1 && r.LastRow == 2);
                // No merged region starts in column 0, the waybill numbers.
                Assert.DoesNotContain(Enumerable.Range(0, sheet.NumMergedRegions).Select(sheet.GetMergedRegion), r => r.FirstColumn == 0);
            }
            finally { list.Close(); }
        }

        [Fact]
        public void GoodsLinesExcelImport_AddsTheLinesOfTheCustomersList()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "goods-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new Aspose.Cells.Workbook();
            // A header row and three goods rows; only Q01 and R02 are expected as lines for
            // customer C0003.
            string[][] rows = { new[] { "收货端口", "板数", "箱数", "重量Kgs", "净重Kgs", "体积M3", "发票号" },
                new[] { "Q01", "1", "10", "120", "100", "1.2", "INV-A" }, new[] { "R02", "2", "20", "240", "200", "2.4", "INV-B" }, new[] { "X03", "1", "1", "1", "1", "1", "INV-C" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) book.Worksheets[0].Cells[r, c].PutValue(rows[r][c]);
            book.Save(file);
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                var boxes = UiHelper.AnswerMessageBoxes(() =>
                {
                    WaitLoaded(dp);
                    UiHelper.Type(dp, "Com_BillCustName", "lorrino 电子(深圳)有限公司", "txt_BillCustCode", "C0003");
                    // The open dialog titled 打开 Excel 文件 is answered with the workbook written
                    // above.
                    UiHelper.AnswerFileDialog("打开 Excel 文件", file, () => UiHelper.Call(dp, "CmdSubInport_Click", null, null));
                });
                Assert.Empty(UiHelper.Errors);
                var lines = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(dp, "dataSetTB_Main").TB_CustBookingDetail;
                Assert.Equal(new[] { "Q01", "R02" }, lines.Select(r => r["BK_ITM_NO"].ToString()).ToArray());
                // Total weight 360 is 120 + 240 from the two added lines; the X03 row adds
                // nothing.
                Assert.Equal(360m, Convert.ToDecimal(UiHelper.Field<TextBox>(dp, "txt_BK_ToT_WT").Text));
            }
            finally { dp.Close(); System.IO.File.Delete(file); }
        }

        [Fact]
        public void OutStockImport_TakesTheListedCartonsFromStock()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "out-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new Aspose.Cells.Workbook();
            // Two lot rows with 4 and 5 cartons under the columns EG LOT and CARTON.
            string[][] rows = { new[] { "EG LOT", "CARTON" }, new[] { "EGLOT-0001", "4" }, new[] { "EGLOT-0002", "5" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) book.Worksheets[0].Cells[r, c].PutValue(rows[r][c]);
            book.Save(file);
            var dp = new FrmTB_CustBookingInfo_Detail_DP();
            dp.Show();
            try
            {
                var boxes = UiHelper.AnswerMessageBoxes(() =>
                {
                    WaitLoaded(dp);
                    UiHelper.Type(dp, "Com_BillCustName", "村田电子(香港)有限公司", "txt_BillCustCode", "015143", "Com_Stock", "SZ01-深圳一号仓");
                    UiHelper.AnswerFileDialog("打开 Excel 文件", file, () => UiHelper.Call(dp, "btn_importForOutStock_Click", null, null));
                });
                Assert.Empty(UiHelper.Errors);
                // No message boxes at all, so the import raised no warning.
                Assert.Empty(boxes);
                var lines = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(dp, "dataSetTB_Main").TB_CustBookingDetail;
                Assert.Equal(new[] { "EGLOT-0001", "EGLOT-0002" }, lines.Select(r => r["BK_ITM_NAME"].ToString()).ToArray());
                // Cartons 4 + 5 = 9 across the two lines.
                Assert.Equal(9m, lines.Sum(r => Convert.ToDecimal(r["BK_ITM_CTN"])));
            }
            finally { dp.Close(); System.IO.File.Delete(file); }
        }
    }
}
