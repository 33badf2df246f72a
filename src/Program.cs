/*
 * Starts the Windows Forms client: it turns on local logging, routes unhandled UI-thread
 * exceptions by their type, signs in either from a single command-line argument or through the
 * login dialog, and then runs the main form until it closes, flushing the log afterwards.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Services.PUBLIC;
using System.Net;

namespace Services.UI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] paras)
        {
            LogMethod._isLocal = true;
            LogMethod.DeleteLogFile();
            // The checks compare exact types, so a subclass of WebException falls through to the
            // exception dialog.
            Application.ThreadException
                += new ThreadExceptionEventHandler(delegate(object sender, ThreadExceptionEventArgs e)
                {
                    if (e.Exception.GetType().Equals(typeof(NoCatchException)))
                    {
                        //do nothing
                    }
                    else if (e.Exception.GetType().Equals(typeof(WebException)))
                    {
                        MsgMethod.Alert("网络连接失败，请检查网络或重试。");
                    }
                    else
                    {
                        Frm_Exception ex = new Frm_Exception(e.Exception);
                        ex.ShowDialog();
                        // ExitCode is static and is read after the dialog closes; 1 ends the
                        // application.
                        if (Frm_Exception.ExitCode == 1)
                            Application.Exit();
                    }
                });
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);



            FrmLogin fl = new FrmLogin();
            string tagId ="";
            string tagPass = "";
            if (paras.Length == 1&&!string.IsNullOrEmpty(paras[0]))
            {
                // For example, "abc,Softtrans" gives tagPass "abc" and tagId "Softtrans".
                string[] temp = paras[0].Split(',');
                if (temp.Length == 2)
                {
                    tagId = temp[1];
                    tagPass = temp[0];
                }
            }

            // Because of &&, SetUserInfo runs only when the id matches; if it returns true, the
            // dialog is skipped.
            if (tagId.Equals("Softtrans") && fl.SetUserInfo(tagPass.Trim()))
            {
            }
            else
            {
                fl.ShowDialog();
                if (fl.DialogResult != DialogResult.Yes)
                {
                    return; 
                }
            }



                Application.Run(new FrmMain());
            // This runs only after the main form's message loop ends.
            LogMethod.Flush();
        }
    }
}
