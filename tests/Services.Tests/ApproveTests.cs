/*
 * Drives the approval, complaint, network-test, message-panel and file-exchange screens the way a
 * user would, and checks the effects in the database through SqlDb and in the web service's file
 * store. Rows the screens need but cannot create are inserted with SQL. Temp files are written to
 * disk, and modal forms and file dialogs are answered by 200 ms WinForms timers that poll
 * Application.OpenForms while the triggering call is blocked in the dialog's message loop.
 * NewRequest and ApproveThroughList build on these helpers: one request is created under one
 * login, then approved step by step as UiHelper.Login switches the current user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Services.MODEL.Base;
using Services.PUBLIC;
using Services.UI;
using Services.UI.Approve;
using Services.UI.CommonFunction;
using Services.UI.Truck;
using Services.UI.WebClient;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// 流程管理 (approvals with attachments), 异常投诉管理, 网络测试, 我的消息, 村田数据交换, against the running web service stand-in.
    /// Dispatch notes belong to the dispatch issue: the tests insert the rows they need with SQL.
    /// </summary>
    [Collection("UI")]
    public class ApproveTests
    {
        /// <summary>A dispatch note 已派车 (PC_STATUS '1'), inserted with SQL (its screens come with the dispatch issue).</summary>
        private static string SeedDispatchNote()
        {
            // The number comes from the time of day down to the millisecond, so 14:05:09.123 gives
            // "PC140509123". It must be unique because NewRequest later finds the request by
            // KeyWords equal to this number.
            string pcNo = "PC" + DateTime.Now.ToString("HHmmssfff");
            // PC_AMT 500 and PC_AMT_CCY 'CNY' reappear in the request title that a later test
            // asserts. The SQL is written in T-SQL (getdate()) because SqlDb passes every
            // statement through TSql.Translate.
            SqlDb.Execute("INSERT INTO TB_TransTruckInfo (PC_NO, PC_DATE, PC_STATUS, PC_VENNAME, PC_CAR_NO, PC_Pay_CarType, PC_BeginName, PC_EndName, PC_AMT, PC_AMT_CCY) "
                + "VALUES (@p0, getdate(), '1', '顺达运输', '粤B12345', '5T', '深圳', '东莞', 500, 'CNY')", pcNo);
            return pcNo;
        }

        /// <summary>Runs the action while a timer hands each new form of type T to answer (once).</summary>
        private static void WithDialog<T>(Action<T> answer, Action action) where T : Form
        {
            // The set makes each form get answered only once. An answer may open a nested dialog
            // whose message loop fires this timer again while the first answer is still running.
            var done = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, and only while a message loop runs.
            // The modal ShowDialog reached inside the action provides that loop.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The forms are copied to a list first because an answer may open or close forms,
                // which would change OpenForms during the enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is T && f.Visible && done.Add(f)) answer((T)f);
            };
            timer.Start();
            // The timer is stopped in finally, so a failing action does not leave a timer behind
            // that would answer dialogs in later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Answers the open/save file dialog (Mono's dialog form) with path.</summary>
        private static void WithFileDialog(string path, Action action)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's file dialog is a plain Form with a private "owner" field that points
                    // back to its FileDialog. Forms without that field give null and are skipped.
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    FileDialog dlg = owner == null ? null : owner.GetValue(f) as FileDialog;
                    // No done set is needed here: the click closes the dialog, so on later ticks
                    // it is no longer visible.
                    if (dlg == null || !f.Visible) continue;
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg)).PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static string TempFile(string name, int size)
        {
            string dir = Path.Combine(Path.GetTempPath(), "approvetests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            // The file holds size bytes that cycle through 'a' to 'z'. A size of 30 gives a to z
            // followed by abcd. The content is predictable, so downloaded copies can be compared
            // byte for byte, and a repeated name overwrites the earlier file.
            File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)('a' + i % 26)).ToArray());
            return path;
        }

        private static Frm_ApproveDetail Open(Frm_ApproveDetail frm)
        {
            frm.Show();
            // DoEvents lets the Load handlers run before the test reads or sets the window's
            // controls.
            Application.DoEvents();
            return frm;
        }

        /// <summary>A new 临时运费审批 on a picked dispatch note, with one attachment, saved through the screen; returns its code.</summary>
        private static string NewRequest(string pcNo, string attachment)
        {
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.New));
            // The request type chosen here decides the approval steps, which come from the type's
            // seeded nodes.
            UiHelper.PickInList(UiHelper.Field<ComboBoxEdit>(frm, "cmb_ApproveType"), "临时运费审批");
            string[] heads = null;
            WithDialog<Frm_TransTruckInfo_ForFind>(find =>
            {
                heads = UiHelper.Headers(find, "gridControl1");
                GridView view = UiHelper.Field<GridView>(find, "gridView1");
                // The find screen may fill its grid after it is shown, so the rows are awaited.
                // The loop focuses the row of the seeded note; if several rows match, the last one
                // wins.
                UiHelper.WaitFor(() => view.DataRowCount > 0);
                for (int i = 0; i < view.DataRowCount; i++)
                    if (view.GetDataRow(i)["PC_NO"].ToString() == pcNo) view.FocusedRowHandle = i;
                // The note is confirmed only when the focused row really is the seeded one.
                // Otherwise the screen is closed so that the modal call returns instead of hanging
                // the test.
                if (view.FocusedRowHandle >= 0 && view.GetDataRow(view.FocusedRowHandle)["PC_NO"].ToString() == pcNo) UiHelper.Call(find, "btn_OK_Click", null, null);
                else find.Close();
            }, () => UiHelper.Call(frm, "btn_FindKeyWds_Click", null, null));
            // This pins the find grid's captions and their order.
            Assert.Equal(new[] { "派车单号", "派车日期", "运输供应商名称", "车牌号码", "始发地", "目的地", "运费金额", "结算币种" }, heads);
            if (attachment != null)
                WithFileDialog(attachment, () => UiHelper.Call(frm, "btn_AddAttach_Click", null, null));
            // The count taken before saving lets the test assert that the save added exactly one
            // main row.
            int before = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*) FROM TB_ApproveMain"));
            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Save_ItemClick", null, null));
            // A successful save disposes the window, so a window still alive means the save was
            // refused.
            Assert.True(frm.IsDisposed);
            Assert.Equal(before + 1, Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*) FROM TB_ApproveMain")));
            // The request is found by KeyWords, which the save fills with the dispatch note number
            // that was picked.
            return SqlDb.Scalar("SELECT ApproveCode FROM TB_ApproveMain WHERE KeyWords=@p0", pcNo).ToString();
        }

        /// <summary>ApproveMain: query by code, focus the row, press 审批, set the step's result in the opened screen and save.</summary>
        private static void ApproveThroughList(string code, string result)
        {
            ApproveMain list = new ApproveMain();
            list.Show();
            UiHelper.Field<TextBox>(list, "text_ApproveCode").Text = code;
            UiHelper.Call(list, "btn_Query_Click", null, null);
            GridView view = UiHelper.Field<GridView>(list, "gridView1");
            // Exactly one row must match the code, so that row 0, focused next, is the request
            // that the 审批 button acts on.
            Assert.Equal(1, view.DataRowCount);
            view.FocusedRowHandle = 0;
            WithDialog<Frm_ApproveDetail>(frm =>
            {
                // Only the enabled result boxes are set, which are the steps the current login may
                // decide. The rule test shows that other steps stay disabled.
                foreach (ComboBoxEdit c in AllControls(frm).OfType<ComboBoxEdit>().Where(c => c.Name.StartsWith("ApproveResult_V") && c.Enabled))
                    c.EditValue = result;
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Save_ItemClick", null, null));
                // If the save left the window open, for example after a refusal, it is closed here
                // so that btn_Approve_Click can return.
                if (!frm.IsDisposed) frm.Close();
            }, () => UiHelper.Call(list, "btn_Approve_Click", null, null));
            list.Close();
        }

        /// <summary>
        /// Walks the control tree depth first, returning each child before its own descendants, so
        /// controls nested in panels and groups are reached.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in AllControls(child)) yield return g;
            }
        }

        [Fact]
        public void NewApproval_PicksDispatchNoteAndUploadsAttachmentUnderNewCode()
        {
            UiHelper.Login("admin", "admin123");
            string pcNo = SeedDispatchNote();
            string code = NewRequest(pcNo, TempFile("运费说明.txt", 100));

            DataRow m = SqlDb.Query("SELECT * FROM TB_ApproveMain WHERE ApproveCode=@p0", "m", code).Tables[0].Rows[0];
            // The title is built from the note number, the request type and the amount with its
            // currency, with four decimals: 500 in CNY gives "(CNY500.0000)".
            Assert.Equal("派车单号" + pcNo + "临时运费审批(CNY500.0000)", m["ApproveTitle"]);
            Assert.Equal("运费说明.txt", m["ApproveAttach"]);
            // Two detail rows mean that both steps of this type were created with the request.
            Assert.Equal(2L, Convert.ToInt64(SqlDb.Scalar("SELECT COUNT(*) FROM TB_ApproveDetail WHERE ApproveCode=@p0", code)));
            // The file store lists the attachment under the newly allocated code, so the upload
            // used the code issued at save time.
            Assert.Equal("运费说明.txt", ServiceFactory.getInstance().MainWebService.getFileNames(code));
        }
    
        [Fact]
        public void NewApproval_AfterTheAttachmentDialog_AClickedRemarkBoxTakesTheKeys()
        {
            UiHelper.Login("admin", "admin123");
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.New));
            RichTextBox remark = UiHelper.Field<RichTextBox>(frm, "richText_ApproveRemark");
            // The button is focused as a real click would leave it, so that the focus state after
            // the file dialog matches what a user would see.
            UiHelper.Field<Button>(frm, "btn_AddAttach").Focus();     // as its click leaves it
            WithFileDialog(TempFile("附件说明.txt", 10), () => UiHelper.Call(frm, "btn_AddAttach_Click", null, null));
            UiHelper.Click(remark, 5, 5);
            // After the dialog closes, a click in the remark box must give it focus, so that typed
            // keys go there.
            Assert.True(remark.Focused);
            frm.Close();
        }

        [Fact]
        public void ApproveType_ListClosedWithEscapeLeavesTheBoxFocusedForTheKeys()
        {
            UiHelper.Login("admin", "admin123");
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.New));
            ComboBoxEdit box = UiHelper.Field<ComboBoxEdit>(frm, "cmb_ApproveType");
            UiHelper.ClickArrow(box);
            ToolStripDropDown popup = UiHelper.Field<ToolStripDropDown>(box, "dropDown");
            // Escape is pressed on the control hosted in the first item of the drop-down, as a
            // user pressing Escape in the open list would.
            UiHelper.PressKey(popup, ((ToolStripControlHost)popup.Items[0]).Control, Keys.Escape);
            Assert.True(box.Focused);
            frm.Close();
        }

        [Fact]
        public void ApproveList_OperatorsApproveStepByStepUntilArchived()
        {
            UiHelper.Login("admin", "admin123");
            string code = NewRequest(SeedDispatchNote(), null);
            UiHelper.Login("user01", "user123");
            ApproveThroughList(code, "批准");
            // After the first of the two steps the request is still 审批中.
            Assert.Equal("审批中", SqlDb.Scalar("SELECT ApproveStatus FROM TB_ApproveMain WHERE ApproveCode=@p0", code));
            // Modifier holds the login as user code joined to the name by '-'.
            Assert.Equal("user01-张三", SqlDb.Scalar("SELECT Modifier FROM TB_ApproveDetail WHERE ApproveCode=@p0 AND AN_Sn=1", code));
            UiHelper.Login("admin", "admin123");
            // The second step belongs to admin, so the login switches back before approving.
            ApproveThroughList(code, "批准");
            // Approving the last step archives the request and sets its completion date.
            Assert.Equal("归档", SqlDb.Scalar("SELECT ApproveStatus FROM TB_ApproveMain WHERE ApproveCode=@p0", code));
            Assert.NotNull(SqlDb.Scalar("SELECT ApproveCompDate FROM TB_ApproveMain WHERE ApproveCode=@p0", code));
        }

        [Fact]
        public void ViewApproval_SavesAttachmentAsLocalFile()
        {
            UiHelper.Login("admin", "admin123");
            string src = TempFile("view.txt", 300);
            string code = NewRequest(SeedDispatchNote(), src);
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.View, code));
            // In View mode the window title shows the 查看 suffix.
            Assert.Equal("流程管理-查看", frm.Text);
            // The attachment's save button is the only button whose name ends in "_Btn"; Single
            // fails if there are none or several.
            Button save = AllControls(frm).OfType<Button>().Single(b => b.Name.EndsWith("_Btn"));
            string target = Path.Combine(Path.GetTempPath(), "approvetests", "saved-" + Guid.NewGuid().ToString("N") + ".txt");
            // The handler is called with that button as sender, as a click on it would.
            WithFileDialog(target, () => UiHelper.Call(frm, "delSaveBtn_Click", save, EventArgs.Empty));
            frm.Close();
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(target));
            // a click on a script's name tells to save it; opening it would run it
            frm = Open(new Frm_ApproveDetail(WinOperateType.View, NewRequest(SeedDispatchNote(), TempFile("run.vbs", 20))));
            LinkLabel link = AllControls(frm).OfType<LinkLabel>().Single(l => l.Text == "run.vbs");
            // Exactly one message box must appear, and nothing may be run.
            Assert.Single(UiHelper.AnswerMessageBoxes(() => UiHelper.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]))));
            frm.Close();
        }

        [Fact]
        public void ApproveRule_OnlyTheCurrentStepsOperatorMayApprove()
        {
            UiHelper.Login("admin", "admin123");
            string code = NewRequest(SeedDispatchNote(), null);
            // user01 is the operator of step 1 only: on the screen step 2 stays locked, and the server refuses it.
            UiHelper.Login("user01", "user123");
            // The window is opened in Edit mode on step 2, which user01 does not operate.
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.Edit, code, 2));
            Assert.DoesNotContain(AllControls(frm).OfType<ComboBoxEdit>(), c => c.Name.StartsWith("ApproveResult_V") && c.Enabled);
            frm.Close();
            DataSetApproveProcess ds = new DataSetApproveProcess();
            // The screen is bypassed from here on: the request is loaded through the service's
            // GetEntityByKey call.
            ds.Merge(ServiceFactory.getInstance().WebServiceCommonMethod(typeof(Services.DAL.Common.ApproveProcess), "GetEntityByKey", code));
            // The detail rows are copied into the table name the Approve call reads. Removing the
            // first row makes step 2 the first row, which is marked approved under user01.
            DataTable forged = ds.TB_ApproveDetail.Copy();
            forged.TableName = "TB_Dtl_ForSave1";
            forged.Rows.RemoveAt(0);
            forged.Rows[0]["ApproveResult"] = "批准";
            forged.Rows[0]["Modifier"] = "user01-张三";
            ds.Tables.Add(forged);
            ReturnValuesClass rv = ReturnValuesClass.Deserialize(ServiceFactory.getInstance().WebServiceCommonMethod(typeof(Services.DAL.Common.ApproveProcess), "Approve", (DataSet)ds));
            Assert.False(rv.IsOK);
            // No detail row may carry a result, so neither the forged step 2 nor the untouched
            // step 1 was changed.
            Assert.Equal(0L, Convert.ToInt64(SqlDb.Scalar("SELECT COUNT(*) FROM TB_ApproveDetail WHERE ApproveCode=@p0 AND ApproveResult IS NOT NULL", code)));
        }

        [Fact]
        public void AttachmentRule_FilesOver5MBAreRefused()
        {
            UiHelper.Login("admin", "admin123");
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.New));
            // The file is exactly one byte over 5 MiB (5,242,881 bytes), the smallest size that
            // must be refused.
            string big = TempFile("big.bin", 5 * 1024 * 1024 + 1);
            var boxes = UiHelper.AnswerMessageBoxes(() => WithFileDialog(big, () => UiHelper.Call(frm, "btn_AddAttach_Click", null, null)));
            Assert.Single(boxes);
            // The refused file must not be kept in the window's attachment list.
            Assert.Empty(UiHelper.Field<Dictionary<string, object>>(frm, "_attachs")["files"] as Dictionary<object, string>);
            frm.Close();
        }

        [Fact]
        public void NewApproval_SalaryTypeSavedWithItsSeededNodes()
        {
            UiHelper.Login("admin", "admin123");
            Frm_ApproveDetail frm = Open(new Frm_ApproveDetail(WinOperateType.New));
            // Saving without picking a dispatch note must still work for this type.
            UiHelper.PickInList(UiHelper.Field<ComboBoxEdit>(frm, "cmb_ApproveType"), "薪资单审批");
            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Save_ItemClick", null, null));
            Assert.True(frm.IsDisposed);
            // The newest request of this type is found by ordering its codes descending and taking
            // one row with LIMIT. It must have the two nodes seeded for the type.
            Assert.Equal(2L, Convert.ToInt64(SqlDb.Scalar("SELECT COUNT(*) FROM TB_ApproveDetail WHERE ApproveCode="
                + "(SELECT ApproveCode FROM TB_ApproveMain WHERE ApproveType='薪资单审批' ORDER BY ApproveCode DESC LIMIT 1)")));
        }

        [Fact]
        public void ApproveList_RejectedRequestHasNoCurrentStepOrApprover()
        {
            UiHelper.Login("admin", "admin123");
            string code = NewRequest(SeedDispatchNote(), null);
            UiHelper.Login("user01", "user123");
            // Rejecting step 1 ends the flow at once.
            ApproveThroughList(code, "驳回");
            ApproveMain list = new ApproveMain();
            list.Show();
            UiHelper.Field<TextBox>(list, "text_ApproveCode").Text = code;
            UiHelper.Call(list, "btn_Query_Click", null, null);
            GridView view = UiHelper.Field<GridView>(list, "gridView1");
            // A rejected request is 废止 and has no current step or operator (both DBNull). That
            // also keeps it out of the message centre, which lists only requests whose
            // Cur_Operators is the user and whose status is neither 废止 nor 归档.
            Assert.Equal("废止", view.GetRowCellValue(0, "ApproveStatus"));
            Assert.Equal(DBNull.Value, view.GetRowCellValue(0, "Cur_AN_Sn"));
            Assert.Equal(DBNull.Value, view.GetRowCellValue(0, "Cur_Operators"));
            list.Close();
        }
    
        [Fact]
        public void NetworkTest_ThreadsCallDelayOneSecondOnceAndRepeatedlyUntilStopped()
        {
            UiHelper.Login("admin", "admin123");
            Frm_TestWebService frm = new Frm_TestWebService();
            frm.Show();
            // The list methods the other checks call come with the waybill, dispatch and receivable work: only DelayOneSecond here.
            foreach (string check in new[] { "check_Wbs", "check_Tcs", "check_PC", "check_V_TB_AR_Info_Base", "check_V_TB_AR_Info_SQL" })
                UiHelper.Field<CheckEdit>(frm, check).Checked = false;
            UiHelper.Field<CheckEdit>(frm, "check_DelayOneSecond").Checked = true;
            // With spinEdit1 at 2, the test waits for two ended lines, one for each run of
            // DelayOneSecond.
            UiHelper.Field<SpinEdit>(frm, "spinEdit1").Value = 2;
            TextBox log = UiHelper.Field<TextBox>(frm, "textBox1");
            // Counts the log lines that report an end with an elapsed time starting with "1.",
            // about one second, as DelayOneSecond should take.
            Func<int> ended = () => log.Text.Split('\n').Count(l => l.Contains("结束，用时1."));
            UiHelper.Call(frm, "btn_Begin_Click", null, null);
            Assert.True(UiHelper.WaitFor(() => ended() == 2, 15000), log.Text);

            UiHelper.Field<SpinEdit>(frm, "spinEdit2").Value = 1;
            UiHelper.Call(frm, "btn_PingOnline_Click", null, null);
            // With spinEdit2 at 1, PingOnline keeps repeating, so at least two more ended lines
            // must appear beyond the first two.
            Assert.True(UiHelper.WaitFor(() => ended() >= 4, 15000), log.Text);
            UiHelper.Call(frm, "btn_Cancel_Click", null, null);
            Assert.True(UiHelper.Field<Button>(frm, "btn_PingOnline").Enabled);
            // WaitFor with a condition that is never true serves as a 2.5 second wait, letting
            // calls already in flight finish.
            UiHelper.WaitFor(() => false, 2500);
            int stopped = log.Text.Split('\n').Count(l => l.Contains("开始"));
            UiHelper.WaitFor(() => false, 2500);
            // The number of start lines must not change in the next 2.5 seconds, which shows that
            // cancel stopped the repetition.
            Assert.Equal(stopped, log.Text.Split('\n').Count(l => l.Contains("开始")));
            // The log must hold no error line. The failure message shows at most the first 1500
            // characters.
            Assert.True(!log.Text.Contains("错误"), log.Text.Substring(0, Math.Min(1500, log.Text.Length)));
            frm.Close();
        }

        [Fact]
        public void NetworkTest_DispatchListCheck_QueriesTheDispatchOrders()
        {
            UiHelper.Login("admin", "admin123");
            Frm_TestWebService frm = new Frm_TestWebService();
            frm.Show();
            foreach (string check in new[] { "check_DelayOneSecond", "check_Wbs", "check_Tcs", "check_V_TB_AR_Info_Base", "check_V_TB_AR_Info_SQL" })
                UiHelper.Field<CheckEdit>(frm, check).Checked = false;
            UiHelper.Field<CheckEdit>(frm, "check_PC").Checked = true;
            UiHelper.Field<SpinEdit>(frm, "spinEdit1").Value = 1;
            TextBox log = UiHelper.Field<TextBox>(frm, "textBox1");
            UiHelper.Call(frm, "btn_Begin_Click", null, null);
            Assert.True(UiHelper.WaitFor(() => log.Text.Contains("结束"), 15000), log.Text);
            // Only the dispatch check is on, so thread 1 reports the end of the dispatch table
            // query.
            Assert.Contains("线程1[查询派车表]结束", log.Text);
            frm.Close();
        }

        [Fact]
        public void MyMessages_PanelShowsPendingApprovalsUntilApprovedAndClosingStopsPolling()
        {
            UiHelper.Login("admin", "admin123");
            string code = NewRequest(SeedDispatchNote(), null);
            UiHelper.Login("user01", "user123");
            // The helper is static: one left by an earlier main window (its panel gone) would keep the new one from starting.
            if (FrmMain._msgControlHelper != null) FrmMain._msgControlHelper.StopMsg();
            FrmMain._msgControlHelper = null;
            FrmMain main = new FrmMain();
            main.Show();
            // This bar button opens the message panel, which polls for the current user's
            // messages.
            UiHelper.Field<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItem196").PerformClick();
            var panel = UiHelper.Field<DevExpress.XtraBars.Docking.DockPanel>(main, "dockPanel_Main");
            // user01 operates step 1 of the new request, so the polled messages soon include its
            // code.
            Assert.True(UiHelper.WaitFor(() => AllControls(panel).OfType<TextBox>().Any(t => t.Text.Contains(code)), 15000));
            // once user01 has approved step 1 nothing waits for him: the next answer is empty and the panel no longer lists it
            ApproveThroughList(code, "批准");
            Assert.True(UiHelper.WaitFor(() => !AllControls(panel).OfType<TextBox>().Any(t => t.Text.Contains(code)), 15000));
            // Closing the panel must stop the polling and clear the static helper, so that a later
            // main window can start a new one.
            UiHelper.Call(main, "dockPanel_Main_ClosedPanel", panel, null);
            Assert.Null(FrmMain._msgControlHelper);
            main.Close();
        }
    
        /// <summary>异常投诉管理 as the menu opens it: 新增 with one attachment; returns the complaint's number.</summary>
        private static int NewComplaint(CustExceptionManagement list, string wbNo, string attachment)
        {
            // The list's 新增 button opens the complaint window modally. The answer fills it,
            // attaches the file through a nested file dialog and saves.
            WithDialog<SalesSystem.Sales.K.FrmExComplaintAorE>(frm =>
            {
                UiHelper.Field<TextBox>(frm, "txtWbNo").Text = wbNo;
                UiHelper.Field<ComboBox>(frm, "cmbType").Text = "货损";
                UiHelper.Field<TextBox>(frm, "txtContent").Text = "外箱破损";
                WithFileDialog(attachment, () => UiHelper.Field<Button>(frm, "btnAddFile").PerformClick());
                UiHelper.Field<Button>(frm, "btnSave").PerformClick();
            }, () => UiHelper.Field<Button>(list, "btnNew").PerformClick());
            // The complaint's number is read back by the waybill number, which each test makes
            // unique.
            return Convert.ToInt32(SqlDb.Scalar("SELECT EC_NO FROM TB_ExComplaint WHERE EC_WB_NO=@p0", wbNo));
        }

        [Fact]
        public void Complaint_RecordedWithAttachmentUploadedToTheFileStore()
        {
            UiHelper.Login("admin", "admin123");
            CustExceptionManagement list = new CustExceptionManagement();
            list.Show();
            string wbNo = "WB" + DateTime.Now.ToString("HHmmssfff");
            int no = NewComplaint(list, wbNo, TempFile("破损照片.txt", 50));
            Assert.Contains(UiHelper.Field<DataGridView>(list, "grid").Rows.Cast<DataGridViewRow>(), r => r.Cells["EC_WB_NO"].Value.ToString() == wbNo);
            // Stored attachment names carry a running prefix: the first file becomes "1." followed
            // by its name.
            Assert.Equal("1.破损照片.txt", SqlDb.Scalar("SELECT EC_Files FROM TB_ExComplaint WHERE EC_NO=@p0", no));
            // Recorder holds the current login as code and name joined by '-'.
            Assert.Equal("admin-管理员", SqlDb.Scalar("SELECT Recorder FROM TB_ExComplaint WHERE EC_NO=@p0", no));
            // The upload is awaited because the file may reach the store after the save returns.
            // Files are kept under "EC" followed by the complaint number.
            Assert.True(UiHelper.WaitFor(() => ServiceFactory.getInstance().MainWebService.getFileNames("EC" + no) == "1.破损照片.txt"));
            list.Close();
        }

        [Fact]
        public void Complaint_AttachmentDownloadedAndDeletedThroughTheEditWindow()
        {
            UiHelper.Login("admin", "admin123");
            CustExceptionManagement list = new CustExceptionManagement();
            list.Show();
            string src = TempFile("签收单.txt", 80);
            int no = NewComplaint(list, "WB" + DateTime.Now.ToString("HHmmssfff"), src);
            // Waits until the upload has reached the store before editing, so that the edit window
            // lists the file.
            Assert.True(UiHelper.WaitFor(() => ServiceFactory.getInstance().MainWebService.getFileNames("EC" + no) != ""));
            DataGridView grid = UiHelper.Field<DataGridView>(list, "grid");
            // Setting the current cell selects the new complaint's row, which the list's edit
            // button then opens.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["EC_NO"].Value) == no).Cells["EC_NO"];
            string target = Path.Combine(Path.GetTempPath(), "approvetests", "dl-" + Guid.NewGuid().ToString("N") + ".txt");
            WithDialog<SalesSystem.Sales.K.FrmExComplaintAorE>(frm =>
            {
                // The first file is selected, downloaded to target and then deleted, all in the
                // same window.
                UiHelper.Field<ListBox>(frm, "lstFiles").SelectedIndex = 0;
                WithFileDialog(target, () => UiHelper.Field<Button>(frm, "btnDownload").PerformClick());
                UiHelper.Field<Button>(frm, "btnDelFile").PerformClick();
                frm.Close();
            }, () => UiHelper.Field<Button>(list, "btnEdit").PerformClick());
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(target));
            Assert.Equal("", ServiceFactory.getInstance().MainWebService.getFileNames("EC" + no));
            // After the delete, both the store and the EC_Files column are empty strings rather
            // than null.
            Assert.Equal("", SqlDb.Scalar("SELECT EC_Files FROM TB_ExComplaint WHERE EC_NO=@p0", no));
            list.Close();
        }
    
        [Fact]
        public void CunTianExchange_UploadsTheKeptFilesOfTheListedWaybillsAndReceipts()
        {
            UiHelper.Login("admin", "admin123");
            string wb = "WB" + DateTime.Now.ToString("HHmmssfff"), rt = "RT" + DateTime.Now.ToString("HHmmssfff");
            // 入仓登记's attachments, as the web service keeps them
            ServiceFactory.getInstance().MainWebService.UploadFileM(new byte[] { 1, 2 }, JSonMethod.Serialize(new Services.MODEL.Models.Mdl_AttachFileInfo { F_Class = "Order", F_Key = wb, F_Name = "pod.pdf" }));
            ServiceFactory.getInstance().MainWebService.UploadFileM(new byte[] { 3 }, JSonMethod.Serialize(new Services.MODEL.Models.Mdl_AttachFileInfo { F_Class = "Order", F_Key = rt, F_Name = "receipt.pdf" }));
            Services.UI.OrderBill.Frm_TrackInfoStatus frm = new Services.UI.OrderBill.Frm_TrackInfoStatus();
            frm.Show();
            UiHelper.Field<TextBox>(frm, "txtPayer").Text = "MURATA";
            // The second waybill has no files, so the result must name it as missing.
            UiHelper.Field<TextBox>(frm, "txtWbs").Text = wb + Environment.NewLine + "WB-NONE";
            UiHelper.Field<TextBox>(frm, "txtRts").Text = rt;
            UiHelper.Field<Button>(frm, "btnUpload").PerformClick();
            // The result counts the uploaded files (one for the waybill, one for the receipt) and
            // lists the waybills that had none.
            Assert.Equal("已上传2个文件。没有文件：WB-NONE", UiHelper.Field<Label>(frm, "lblResult").Text);
            // The sent files are kept under the key "CunTian". Each is named 运单_ followed by the
            // payer, the waybill or receipt number and the original name; the receipt uses the
            // same 运单 prefix.
            string sent = ServiceFactory.getInstance().MainWebService.getFileNames("CunTian");
            Assert.Contains("运单_MURATA_" + wb + "_pod.pdf", sent);
            Assert.Contains("运单_MURATA_" + rt + "_receipt.pdf", sent);
            frm.Close();
        }
    }
}
