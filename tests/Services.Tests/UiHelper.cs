using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Services.Tests
{
    /// <summary>Drives forms the way a user would: sets private controls, calls handlers, answers message boxes.</summary>
    internal static class UiHelper
    {
        /// <summary>Texts of the error windows (Frm_Exception) that the watchdog closed.</summary>
        public static readonly List<string> Errors = new List<string>();

        // Once Program.Main has run, an exception in any message loop opens the modal Frm_Exception;
        // the watchdog closes it (and keeps its text) so that a test fails instead of waiting forever.
        private static readonly System.Threading.Timer Watchdog = new System.Threading.Timer(delegate
        {
            foreach (Form f in ToList(Application.OpenForms))
            {
                if (!(f is Services.UI.Frm_Exception) || !f.IsHandleCreated) continue;
                f.BeginInvoke((Action)(() => { lock (Errors) Errors.Add(f.Controls[0].Text); f.Close(); }));
            }
        }, null, 1000, 1000);

        /// <summary>Logs in through the login window as a user would; the window closes with Yes.</summary>
        public static void Login(string user, string password)
        {
            Services.UI.FrmLogin login = new Services.UI.FrmLogin();
            Field<DevExpress.XtraEditors.TextEdit>(login, "text_User").Text = user;
            Field<DevExpress.XtraEditors.TextEdit>(login, "text_PW").Text = password;
            AnswerMessageBoxes(() => Call(login, "btn_OK_Click", null, null));
            Xunit.Assert.Equal(DialogResult.Yes, login.DialogResult);
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The headers of a grid's visible columns, left to right.</summary>
        public static string[] Headers(Form f, string grid)
        {
            return Field<DevExpress.XtraGrid.GridControl>(f, grid).Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        }

        public static object Call(object owner, string method, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo mi = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (mi != null) return mi.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>Runs the action while closing every message box it shows (with the answer, if given); returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.None)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in ToList(Application.OpenForms))
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                        if (answer != DialogResult.None) f.DialogResult = answer;
                        else f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Runs open (which shows a modal dialog of type T) and, once the dialog is shown, runs pick on it.</summary>
        public static void PickInDialog<T>(Action open, Action<T> pick) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // once shown (Mono's Form.shown_raised): a tick can come while the dialog is still loading
                T dlg = ToList(Application.OpenForms).OfType<T>().FirstOrDefault(d => d.Visible
                    && (bool)typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d));
                if (dlg == null) return;
                timer.Stop();
                pick(dlg);
                if (dlg.Visible) dlg.Close();
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Types into the named controls of a form: a date goes into a DateEdit's DateTime, text into Text.</summary>
        public static void Type(object form, params object[] nameValue)
        {
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                object c = Field<object>(form, (string)nameValue[i]);
                if (nameValue[i + 1] is DateTime) ((DevExpress.XtraEditors.DateEdit)c).DateTime = (DateTime)nameValue[i + 1];
                else ((Control)c).Text = Convert.ToString(nameValue[i + 1]);
            }
        }

        /// <summary>Types the text into a control key by key (WM_CHAR through its window procedure), as the keyboard would.</summary>
        public static void TypeKeys(Control c, string text)
        {
            MethodInfo wndProc = c.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null);
            foreach (char ch in text) wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) });
        }

        /// <summary>Clicks the control at (x, y) as the mouse would: the button's messages through its window procedure, which
        /// raises the click events in Mono's order.</summary>
        public static void Click(Control c, int x, int y)
        {
            foreach (int msg in new[] { 0x0201, 0x0202 })
                Call(c, "WndProc", Message.Create(c.Handle, msg, (IntPtr)(msg == 0x0201 ? 1 : 0), (IntPtr)(y << 16 | x)));
        }

        /// <summary>Clicks the first button of an editor (its arrow) as the mouse would: nothing happens while it is disabled.</summary>
        public static void ClickArrow(DevExpress.XtraEditors.ButtonEdit box)
        {
            ((Button)Field<Panel>(box, "buttonPanel").Controls[0]).PerformClick();
        }

        /// <summary>Opens the drop-down list of a ComboBoxEdit with its arrow and picks the item with Down keys and Enter.</summary>
        public static void PickInList(DevExpress.XtraEditors.ComboBoxEdit box, object item)
        {
            ClickArrow(box);
            ToolStripDropDown popup = Field<ToolStripDropDown>(box, "dropDown");
            ListBox list = (ListBox)((ToolStripControlHost)popup.Items[0]).Control;
            for (int i = 0; i <= list.Items.Count && !Equals(list.SelectedItem, item); i++) PressKey(popup, list, Keys.Down);
            PressKey(popup, list, Keys.Enter);
        }

        /// <summary>A key pressed while a pop-up is open, as Mono's message loop hands it on: the pop-up first, then what it
        /// leaves to the focused control in it.</summary>
        public static void PressKey(Control popup, Control focused, Keys key)
        {
            Message m = Message.Create(popup.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
            if (popup.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed) return;
            m.HWnd = focused.Handle;
            focused.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null).Invoke(focused, new object[] { m });
        }

        /// <summary>Runs the action and answers the file dialog it opens (found by its title) with path, as a user typing the name and pressing Open.</summary>
        public static void AnswerFileDialog(string title, string path, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form dlg = ToList(Application.OpenForms).FirstOrDefault(d => d.Visible && d.Text == title);
                if (dlg == null) return;
                timer.Stop();
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { foreach (Control k in c.Controls) { all.Add(k); walk(k); } };
                walk(dlg);
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b == dlg.AcceptButton).PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            try { foreach (Form f in forms) list.Add(f); }
            catch (InvalidOperationException) { }
            return list;
        }
    }
}
