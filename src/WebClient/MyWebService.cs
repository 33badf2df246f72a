/*
 * Wraps the sales platform's web service proxy so each HTTP call gets a custom header, a shared
 * connection limit and a clamped timeout. When ShowWaitForm is set, a background watcher opens a
 * modal FrmWaitScroll if no response has arrived within 3 seconds. GetWebResponse starts that
 * watcher, runs the base request, then calls CloseWaitForm whether the call succeeds or fails.
 * Closing the form, by its cancel button or by its own 100-second limit, runs a callback that
 * clears ThrowExcpt and aborts the request unless RequestStoped is already set. Failures are
 * logged on a background thread and rethrown either as the original exception or as
 * NoCatchException.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Services.PUBLIC;
using Services.UI.ServiceWeb;
using System.Threading;
using System.Drawing;
namespace Services.UI.WebClient
{
    /// <summary>
    /// 销售平台webservice调用封装处理类
    /// </summary>
    public class MyWebService : ServicesWeb, SalesSystem.Sales.P.Decl_WebService
    {
        //增加一个变量：该变量设置true时候显示等待窗口；设置为false的时候不显示等待窗口
        public volatile bool ShowWaitForm = false;
        /// <summary>
        /// Set by the watcher thread once the dialog is created, and read by CloseWaitForm from the
        /// request thread.
        /// </summary>
        private volatile FrmWaitScroll WaitForm = null;
        /// <summary>
        /// Cleared by the form's close callback; it decides whether a failure is rethrown as is or
        /// wrapped in NoCatchException.
        /// </summary>
        private volatile bool ThrowExcpt = true;
        /// <summary>
        /// Set by CloseWaitForm before it closes the form, so the close callback does not abort a
        /// request that has already finished.
        /// </summary>
        private volatile bool RequestStoped = false;
        /// <summary>
        /// Shared by all instances and increased once per request; it is also written into the
        /// failure log.
        /// </summary>
        private static int instanceIdx = 0;

        /// <summary>
        /// 超时时间，单位毫秒
        /// </summary>
        public int Timeout
        {
            get { 
                return timeout; 
            }
            set
            {
                // Clamps the value to the range 10000–120000 ms, so 5000 becomes 10000 and 200000
                // becomes 120000.
                if (value < 10000)
                    timeout = 10000;
                else if (value > 120000)
                    timeout = 120000;
                else
                    timeout = value;
            }
        }
        private int timeout = 60 * 1000;

        protected override WebRequest GetWebRequest(Uri uri)
        {
            ++instanceIdx;
            HttpWebRequest ins_WebRequest = (HttpWebRequest)base.GetWebRequest(uri);
            // The header value is the user name followed by the counter, so a user "abc" on the
            // seventh request sends "abc7".
            ins_WebRequest.Headers.Add("CustomHeader", CommonData.UserName + instanceIdx);
            // ServicePoint is shared per host, so this limit applies to every request sent to the
            // same endpoint.
            ins_WebRequest.ServicePoint.ConnectionLimit = 20;
            ins_WebRequest.Timeout = Timeout;
            return ins_WebRequest;
        }

        /// <summary>
        /// Clears ShowWaitForm so a watcher still in its 3-second wait exits, and sets
        /// RequestStoped first so the close callback will not abort the request. Invoke is
        /// synchronous, so FormClosing, and with it the callback that clears ThrowExcpt, has
        /// already run before this method returns.
        /// </summary>
        private void CloseWaitForm()
        {
            ShowWaitForm = false;
            RequestStoped = true;
            if (null != WaitForm)
            {
                if (FrmWaitScroll.InsIsRunning)
                {
                    WaitForm.FormInvoke(new Action(()=>{
                        WaitForm.Close();
                    }
                    ));
                }
            }
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The watcher and the form both measure elapsed time against this same
            // CommonData.ServerTime clock.
            DateTime before = CommonData.ServerTime;
            // Both flags are reset at the start of each call so that a cancel from an earlier
            // request does not carry over.
            RequestStoped = false;
            ThrowExcpt = true;
            try
            {
                //开始一个线程:该线程用来检测
                //如果已经远程查询已经开始3秒钟以上了还没有返回则显示等待窗口
                if (ServiceFactory._beginWaitForm && ShowWaitForm)
                {
                    // Polls every 100 ms. For example, a reply after 1.2 s makes CloseWaitForm
                    // clear ShowWaitForm, and the loop returns on its next check without showing
                    // anything.
                    ThreadMethod.ThreadStart(new Action(() =>
                        {
                            while ((CommonData.ServerTime - before).TotalMilliseconds < 3000)
                            {
                                if (false == ShowWaitForm) return;
                                Thread.Sleep(100);
                            }
                            // InsIsRunning is static, so a second form is not opened while one is
                            // already running for another request.
                            if (ShowWaitForm && !FrmWaitScroll.InsIsRunning)
                            {
                                // The callback runs when the form closes. It marks the failure as
                                // user-caused and aborts the pending request, which makes
                                // base.GetWebResponse throw into the catch below.
                                WaitForm = new FrmWaitScroll(before, new WaitCallback((state) =>
                                {
                                    ThrowExcpt = false;
                                    if (null != request && !RequestStoped) request.Abort();
                                }));
                                // ShowDialog blocks this background thread until the form closes.
                                WaitForm.ShowDialog();
                            }
                        }), true);
                }
                WebResponse response = base.GetWebResponse(request);
                CloseWaitForm();
                return response;
            }
            catch (WebException wex)
            {
                // The diagnostics snapshot is built and logged on a separate thread so that the
                // rethrow below is not delayed.
                CloseWaitForm();
                if (null != request)
                {
                    ThreadMethod.ThreadStart(new Action(() =>
                    {
                        try
                        {
                            HttpWebRequest hwr = (HttpWebRequest)request;
                            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                            strBuilder.AppendFormat("{0}:{1}", "InstanceIdx", instanceIdx).AppendLine()
                                .AppendFormat("{0}:{1}", "ServicePoint.CurrentConnections", hwr.ServicePoint.CurrentConnections).AppendLine()
                                .AppendFormat("{0}:{1}", "ServicePoint.ConnectionLimit", hwr.ServicePoint.ConnectionLimit).AppendLine()
                                .AppendFormat("{0}:{1}", "Timeout", hwr.Timeout).AppendLine()
                                .AppendFormat("{0}:{1}", "RequestUri.OriginalString", hwr.RequestUri.OriginalString).AppendLine()
                                .AppendFormat("{0}:{1}", "ContentType", hwr.ContentType).AppendLine()
                                .AppendFormat("{0}:{1}", "Method", hwr.Method).AppendLine()
                                .AppendFormat ("{0}:{1}", "before", before.ToString("yyyy-MM-dd HH:mm:ss.fff")).AppendLine()
                                .AppendFormat ("{0}:{1}", "now", CommonData.ServerTime.ToString("yyyy-MM-dd HH:mm:ss.fff")).AppendLine()
                                .AppendFormat("{0}:{1}", "hex.Message", wex.Message).AppendLine()
                                .AppendFormat("{0}:{1}", "hex.Status", wex.Status).AppendLine()
                                .AppendFormat("{0}:{1}", "hex.Source", wex.Source);
                            ServiceFactory.Log(strBuilder.ToString());
                            this.Dispose(true);
                        }catch(Exception ex)
                        {
                            ServiceFactory.Log(ex.Message);
                        }
                    }), true);
                }
                // After a cancel, the callback has cleared ThrowExcpt, so the abort surfaces as a
                // NoCatchException that carries only the message.
                if (ThrowExcpt)
                    throw wex;
                else
                    throw new NoCatchException((wex.Message));
            }
            catch (Exception ex)
            {
                CloseWaitForm();
                this.Dispose(true);
                if (ThrowExcpt)
                    throw ex;
                else
                    throw new NoCatchException((ex.Message));
            }
        }

    }

    /// <summary>
    /// 等待窗口
    /// </summary>
    public class FrmWaitScroll : Form
    {
        private System.Windows.Forms.ProgressBar progress_Return;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label label_Second;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static flag shared by every instance, set in the constructor and cleared in FormClosing;
        /// MyWebService reads it to decide whether to open or close a form.
        /// </summary>
        public static volatile bool InsIsRunning = false;
        public object LockObj = new object();
        private Thread RunThread = null;
        private DateTime bgTime = DateTime.MinValue;
        public WaitCallback CallBack = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmWaitScroll(DateTime bgTime, WaitCallback callback)
        {
            lock (LockObj)
            {
                InsIsRunning = true;
            }
            this.bgTime = bgTime;
            this.CallBack = callback;
            InitializeComponent();
        }

        /// <summary>
        /// Runs the action synchronously on the form's UI thread and swallows any exception, such
        /// as one raised by a form that is already closed.
        /// </summary>
        public void FormInvoke(Action action)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(action);
                }
                else
                {
                    action();
                }
            }
            catch (Exception) { }
        }

        private void FrmWaitScroll_Load(object sender, EventArgs e)
        {
            // Background ticker: every 500 ms it shows the whole seconds elapsed since bgTime and
            // advances the bar by 5. It closes the form once 100 seconds have passed.
            RunThread = ThreadMethod.ThreadStart(new Action(() =>
                {
                    Action action = null;
                    int v = 0;
                    while (true)
                    {
                        double seconds = (CommonData.ServerTime - bgTime).TotalSeconds;
                        if (seconds < 100)
                        {
                            FormInvoke(action = new Action(() =>
                            {
                                // The format "0." rounds, so 3.6 seconds displays as 4.
                                this.label_Second.Text = seconds.ToString("0.");
                                this.progress_Return.Value = v += 5;
                            }));
                            // Invoke has already applied the increment before this check. When the
                            // bar reaches 100 the counter resets to 0, so the next tick shows 5
                            // again.
                            if (v > 95) v = 0;
                            Thread.Sleep(500);
                        }
                        else
                        {
                            FormInvoke(new Action(() =>
                            {
                                this.Close();
                            }));
                            break;
                        }
                    }
                }), true);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmWaitScroll_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (LockObj)
            {
                InsIsRunning = false;
            }
            try
            {
                // The callback is cleared after its first call, so it runs at most once per form,
                // whichever way the form closes.
                if (null != CallBack)
                {
                    CallBack(null);
                    CallBack = null;
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progress_Return = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.label_Second = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progress_Return
            // 
            this.progress_Return.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.progress_Return.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress_Return.Location = new System.Drawing.Point(0, 0);
            this.progress_Return.Name = "progress_Return";
            this.progress_Return.Size = new System.Drawing.Size(257, 54);
            this.progress_Return.TabIndex = 0;
            this.progress_Return.Value = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Controls.Add(this.label_Second);
            this.panel1.Controls.Add(this.progress_Return);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 54);
            this.panel1.TabIndex = 1;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Cancel.BackgroundImage = global::Services.UI.Properties.Resources.cancel;
            this.btn_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btn_Cancel.Location = new System.Drawing.Point(235, 2);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(18, 18);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // label_Second
            // 
            this.label_Second.AutoSize = true;
            this.label_Second.BackColor = System.Drawing.Color.Transparent;
            this.label_Second.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Second.ForeColor = System.Drawing.Color.Blue;
            this.label_Second.Location = new System.Drawing.Point(123, 20);
            this.label_Second.Name = "label_Second";
            this.label_Second.Size = new System.Drawing.Size(19, 19);
            this.label_Second.TabIndex = 3;
            this.label_Second.Text = "5";
            // 
            // FrmWaitScroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 54);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "FrmWaitScroll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统查询中....";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmWaitScroll_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWaitScroll_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
