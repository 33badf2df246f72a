/*
 * Drives the application's start and its main window through reflection on their private fields
 * and handlers. One test runs Program.Main on an STA thread and steers the login and main windows
 * from a polling timer. The other tests log in with UiHelper.Login, open FrmMain through ShowMain,
 * and check which menu items a user's rights reveal, including after a grant is refreshed. They
 * also cover the often-used menu rebuilt from a usage log in the working folder, the log's
 * pruning, and changing a password. Tests that change shared data (rights rows, the password, the
 * working folder) undo it in finally blocks, so later tests start from the seed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Services.UI;
using Xunit;

namespace Services.Tests
{
    /// <summary>The start: Program -> FrmLogin -> FrmMain with its menus, against the running web service stand-in.</summary>
    [Collection("UI")]
    public class StartTests
    {
        /// <summary>
        /// Returns only once both parts of the window's load have finished, so callers can read
        /// menu visibility without racing the loading thread.
        /// </summary>
        private static FrmMain ShowMain()
        {
            FrmMain main = new FrmMain();
            main.Show();
            // The user-name caption matching the logged-in user is taken as the sign that the
            // first part of the load has run.
            Assert.True(UiHelper.WaitFor(() => UiHelper.Field<BarStaticItem>(main, "bar_UserName").Caption == CommonData.UserIdName));
            // The load's second part (click counting, often-used menu) runs on its own thread.
            Assert.True(UiHelper.WaitFor(() => UiHelper.Field<Thread>(main, "_shortCutMenuThread") != null && !UiHelper.Field<Thread>(main, "_shortCutMenuThread").IsAlive));
            return main;
        }

        [Fact]
        public void Start_ProgramLogsInAndOpensMainWindowWithMenus()
        {
            // seen records each step the timer handles, in order, and the final assert compares it
            // whole. An unexpected error window therefore adds an "error:" entry, which makes the
            // sequence differ and shows the message.
            var seen = new List<string>();
            // Stays -1 unless the main-window branch ran.
            int children = -1;
            bool mainSeen = false;
            // Carries an exception thrown in the Tick handler back to the test thread, where it is
            // asserted null after the join.
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                // A WinForms timer created on this thread ticks inside the message loop that
                // Program.Main starts below. Every tick therefore runs on the UI thread, between
                // the forms' own events.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    try
                    {
                        // The open forms are copied first because closing a form inside the loop
                        // changes Application.OpenForms.
                        foreach (Form f in new List<Form>(ToList(Application.OpenForms)))
                        {
                            if (f is Frm_Exception) { seen.Add("error: " + f.Controls[0].Text); f.Close(); }
                            FrmLogin login = f as FrmLogin;
                            // The "login" entry makes sure the credentials are entered only once,
                            // even if the login window is still visible on later ticks.
                            if (login != null && login.Visible && !seen.Contains("login"))
                            {
                                seen.Add("login");
                                UiHelper.Field<TextEdit>(login, "text_User").Text = "admin";
                                UiHelper.Field<TextEdit>(login, "text_PW").Text = "admin123";
                                UiHelper.Call(login, "btn_OK_Click", null, null);
                            }
                            FrmMain main = f as FrmMain;
                            // mainSeen does the same for the main window, and the caption check
                            // waits until the login has reached it.
                            if (main != null && !mainSeen && UiHelper.Field<BarStaticItem>(main, "bar_UserName").Caption == CommonData.UserIdName)
                            {
                                mainSeen = true;
                                seen.Add(main.Text);
                                BarButtonItem plan = UiHelper.Field<BarButtonItem>(main, "barButtonItem4");
                                seen.Add(plan.Caption);
                                // The second click on the same item must bring the open child
                                // forward rather than open another one, so children is expected to
                                // be 1, not 2.
                                plan.PerformClick();
                                plan.PerformClick();
                                children = main.MdiChildren.Length;
                                seen.Add(main.ActiveMdiChild == null ? "" : main.ActiveMdiChild.Text);
                                // Closing the main window ends Program.Main, which lets the thread
                                // finish and Join return.
                                main.Close();
                            }
                        }
                    }
                    catch (Exception ex) { failure = ex; timer.Stop(); Application.ExitThread(); }
                };
                timer.Start();
                // Program is found by name, and Main is bound whether it is public or not, then
                // invoked with an empty argument array.
                Type program = typeof(FrmMain).Assembly.GetType("Services.UI.Program");
                program.GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                    .Invoke(null, new object[] { new string[0] });
            });
            // WinForms windows and their message loop need a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Join waits at most 60 seconds, so a hung login or main window fails here instead of
            // blocking the run.
            Assert.True(ui.Join(60000));

            Assert.Null(failure);
            // The expected order is: login, the main window's title, the menu caption, then the
            // active child's title, which equals that caption.
            Assert.Equal(new[] { "login", "软通标准化作业系统", "提派安排", "提派安排" }, seen);
            Assert.Equal(1, children);
        }

        [Fact]
        public void MenuRights_NonSuperUserSeesOnlyGrantedItems()
        {
            // For this non-super user, each item's visibility follows that user's rows in the
            // rights table.
            UiHelper.Login("user01", "user123");
            FrmMain main = ShowMain();
            try
            {
                Assert.Equal(BarItemVisibility.Always, UiHelper.Field<BarButtonItem>(main, "bar_WayBill").Visibility);
                Assert.Equal(BarItemVisibility.Always, UiHelper.Field<BarButtonItem>(main, "bar_Order").Visibility);
                Assert.Equal(BarItemVisibility.Always, UiHelper.Field<BarButtonItem>(main, "barButtonItem146").Visibility);   // 流程管理: the seed's first approver
                // The item the other tests open is not granted to user01.
                Assert.Equal(BarItemVisibility.Never, UiHelper.Field<BarButtonItem>(main, "barButtonItem4").Visibility);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void RefreshRights_ShowsAnItemGrantedAfterLogin()
        {
            UiHelper.Login("user01", "user123");
            FrmMain main = ShowMain();
            try
            {
                BarButtonItem plan = UiHelper.Field<BarButtonItem>(main, "barButtonItem4");
                Assert.Equal(BarItemVisibility.Never, plan.Visibility);
                // The grant uses the item's Tag as the form name. The Recorder value 'test' lets
                // the finally block remove exactly the rows this test adds.
                SqlServer.SqlDb.Execute("INSERT INTO T_sysUserFormPower (User_Name, Form_Name, Recorder) VALUES (@p0, @p1, 'test')", "user01", plan.Tag);
                // barButtonItem98 reloads the rights while the window stays open, and it shows
                // exactly one message box.
                Assert.Single(UiHelper.AnswerMessageBoxes(() => UiHelper.Field<BarButtonItem>(main, "barButtonItem98").PerformClick()));
                Assert.Equal(BarItemVisibility.Always, plan.Visibility);
            }
            finally
            {
                SqlServer.SqlDb.Execute("DELETE FROM T_sysUserFormPower WHERE Recorder = 'test'");
                main.Close();
            }
        }

        [Fact]
        public void OftenUsedMenu_IsFilledFromTheLogOfTheLastRun()
        {
            // A folder of its own: main windows of other tests keep saving their log in theirs.
            string cwd = Environment.CurrentDirectory, dir = Path.Combine(Path.GetTempPath(), "often-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The usage log is written as OpenFormLog.dat in the current directory, so switching
            // it points both windows at the fresh folder. The outer finally restores the old
            // directory.
            Environment.CurrentDirectory = dir;
            try
            {
                string log = Path.Combine(dir, "OpenFormLog.dat");
                UiHelper.Login("admin", "admin123");
                FrmMain first = ShowMain();
                // One click gives the log an entry for that form. The pause lets the click be
                // counted before the window closes.
                UiHelper.Field<BarButtonItem>(first, "barButtonItem4").PerformClick();
                UiHelper.WaitFor(() => false, 500);
                first.Close();
                // The closed windows also save the log on pool threads; let those writes finish, as a restart would.
                Assert.True(UiHelper.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("提派安排")));
                Thread.Sleep(1000);

                // There is no new login: the second window reuses the admin session and must build
                // the often-used submenu from the file the first one left.
                FrmMain next = ShowMain();
                try
                {
                    BarSubItem often = UiHelper.Field<BarSubItem>(next, "barSubItem_oftenUse");
                    Assert.True(UiHelper.WaitFor(() => often.Caption == "我的常用菜单"));
                    // The entry's caption is the form's caption followed by an opening
                    // parenthesis.
                    Assert.Contains(often.LinksPersistInfo, l => l.Item.Caption.StartsWith("提派安排("));
                    // the status bar shows it at once, with no other change to the bar
                    StatusStrip status = next.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<StatusStrip>()).Single();
                    // DoEvents lets pending messages run, so the status item's visibility reflects
                    // the submenu's current state.
                    Application.DoEvents();
                    // The status bar item belonging to the submenu is the one whose Tag is that
                    // submenu.
                    Assert.True(status.Items.Cast<ToolStripItem>().Single(i => i.Tag == often).Visible);
                }
                finally { next.Close(); }
            }
            finally { Environment.CurrentDirectory = cwd; }
        }

        [Fact]
        public void UsageLog_SavedOnAPoolThread_LeavesTheListAClosingWindowGoesThrough()
        {
            // a window's closing handler goes through the log (UI thread) while a closed window's save drops the entries without a menu
            Type result = typeof(FrmMain).GetNestedType("ClickLogResultClass", System.Reflection.BindingFlags.NonPublic);
            // The result object and two entries are made by reflection because their types are
            // private. Freshly created entries carry no menu, so Computer should drop both.
            object log = Activator.CreateInstance(result);
            System.Reflection.FieldInfo field = result.GetField("LogList");
            System.Collections.IList list = (System.Collections.IList)field.GetValue(log);
            for (int i = 0; i < 2; i++) list.Add(Activator.CreateInstance(typeof(FrmMain).GetNestedType("ClickLogClass", System.Reflection.BindingFlags.NonPublic)));
            // The foreach walks the original list while Computer runs once per entry. If Computer
            // removed items from that same List object, enumeration would throw, so passing shows
            // the enumerated list is left intact.
            foreach (object entry in list) result.GetMethod("Computer").Invoke(log, null);
            // The field is read again, so the list Computer leaves there must hold no entries.
            Assert.Empty((System.Collections.IList)field.GetValue(log));
        }

        private static bool ChangePassword(string oldPassword, string newPassword)
        {
            // The dialog is never shown. Its boxes are filled directly and its OK handler is
            // called as a click would.
            FrmChangePWD dialog = new FrmChangePWD();
            UiHelper.Field<TextEdit>(dialog, "text_OldPW").Text = oldPassword;
            UiHelper.Field<TextEdit>(dialog, "text_NewPW").Text = newPassword;
            UiHelper.Field<TextEdit>(dialog, "text_ConfirmPW").Text = newPassword;
            // Both success and refusal show exactly one message box, so only DialogResult tells
            // them apart.
            Assert.Single(UiHelper.AnswerMessageBoxes(() => UiHelper.Call(dialog, "btn_OK_Click", null, null)));
            return dialog.DialogResult == DialogResult.OK;
        }

        [Fact]
        public void ChangePassword_NeedsTheOldPassword_AndTheNewOneLogsIn()
        {
            UiHelper.Login("user01", "user123");
            // A wrong old password is refused, leaving user123 in place for the next call.
            Assert.False(ChangePassword("wrong", "user456"));
            Assert.True(ChangePassword("user123", "user456"));
            try
            {
                // Logging in is the check that the new password works. The finally block sets it
                // back to user123, which other tests use.
                UiHelper.Login("user01", "user456");
            }
            finally { Assert.True(ChangePassword("user456", "user123")); }
        }

        /// <summary>
        /// Copies the collection so that forms can be closed while the copy is walked.
        /// </summary>
        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms) list.Add(f);
            return list;
        }
    }
}
