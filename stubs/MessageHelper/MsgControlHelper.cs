// Stand-in for the maker's MessageHelper.MsgControlHelper: polls the message-centre URL for the user every
// DoMsgInterval ms and shows the messages it last returned (none when the answer is empty) in the host panel.
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MessageHelper
{
    /// <summary>我的消息：定时向消息中心取当前用户的消息并显示</summary>
    public class MsgControlHelper
    {
        /// <summary>当前用户（代码-姓名）</summary>
        public string UserIdName = "";
        /// <summary>消息中心地址</summary>
        public string _url = "";
        /// <summary>取消息的间隔（毫秒）</summary>
        public int DoMsgInterval = 10000;
        /// <summary>写日志</summary>
        public Action<string> Log = null;

        private readonly TextBox _txt = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly Timer _timer = new Timer();
        private string _last = null;
        private bool _busy = false;

        public MsgControlHelper(Control host)
        {
            host.Controls.Add(_txt);
            _txt.BringToFront();
            _timer.Tick += (s, e) => Fetch();
        }

        /// <summary>开始取消息（立即取一次）</summary>
        public void BeginMsg()
        {
            _timer.Interval = Math.Max(1000, DoMsgInterval);
            _timer.Start();
            Fetch();
        }

        /// <summary>停止取消息</summary>
        public void StopMsg()
        {
            _timer.Stop();
        }

        private void Fetch()
        {
            if (_busy || string.IsNullOrEmpty(_url)) return;
            _busy = true;
            string url = _url + (_url.Contains("?") ? "&" : "?") + "user=" + Uri.EscapeDataString(UserIdName ?? "");
            // Fetched on a pool thread and shown through the panel's own thread.
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                string text = null;
                try
                {
                    using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                        text = wc.DownloadString(url);
                }
                catch (Exception ex)
                {
                    if (Log != null) Log("MsgControlHelper: " + ex.Message);
                }
                _busy = false;
                if (text == null || text == _last || _txt.IsDisposed || !_txt.IsHandleCreated) return;
                _last = text;
                _txt.BeginInvoke((Action)(() => _txt.Text = "[" + DateTime.Now.ToString("HH:mm:ss") + "]" + Environment.NewLine + text + Environment.NewLine));
            });
        }
    }
}
