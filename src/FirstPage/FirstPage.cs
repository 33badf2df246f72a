/*
 * Shows a report web page inside the form once it loads, passing the login user code and a token
 * as query parameters.
 */
#region usings

using System;
using System.Windows.Forms;

using Services.UI.CommonFunction;

#endregion usings

namespace Services.UI.FirstPage
{
	/// <summary>首页</summary>
	public partial class FirstPage : XtraFormSuper
	{
		public FirstPage()
		{
			InitializeComponent();
		}

		/// <summary>加载主页</summary>
		private void FirstPage_Load(object sender, EventArgs e)
		{
			webBrowser1.ScriptErrorsSuppressed = false;

			string httpLocal = "http://infosystem.example:81";

			// tokens is a field initializer, so it already holds its value when Load runs.
			string url = httpLocal + "/BaseRecorder/DefaultReport/Default?user=" + CommonData.UserName + "&" + tokens;

			this.webBrowser1.Navigate(url);
		}
		string tokens = "token=YOUR_TOKEN";
	}
}
