/*
 * Pins two query rules: how MakeQryByControlTag turns the tagged controls of a container, nested
 * ones included, into an SQL WHERE tail, and how WebPath.getE6_TrackUrl orders and signs its
 * parameters. Both tests build their inputs in memory and compare exact strings, so any change in
 * spacing, quoting or parameter order fails them.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI.CommonFunction;
using Services.UI.WebClient;
using Xunit;

namespace Services.Tests
{
    /// <summary>Rules the query screens and the GPS links rest on.</summary>
    [Collection("UI")]
    public class QueryRuleTests
    {
        [Fact]
        public void MakeQryByControlTag_BuildsWhereFromTaggedControls()
        {
            Panel group = new Panel();
            // The text has spaces at both ends and a single quote: the expected clause shows it
            // trimmed, with the quote doubled inside LIKE '%...%'.
            TextBox carNo = new TextBox { Tag = "PC_CAR_NO", Text = " 粤B'1 " };
            TextBox untagged = new TextBox { Text = "ignored" };
            // Tagged, but passed as the excluded control, so PC_NO never appears in the result.
            TextBox excluded = new TextBox { Tag = "PC_NO", Text = "P1" };
            // Both date editors carry the tag PC_DATE; the _Frm name gives a >= bound and the _To
            // name a <= bound, each on the date part only via CONVERT(CHAR(10), ..., 120).
            DateEdit from = new DateEdit { Name = "dateEdit_PC_DATE_Frm", Tag = "PC_DATE" };
            DateEdit to = new DateEdit { Name = "dateEdit_PC_DATE_To", Tag = "PC_DATE" };
            // The combo sits one level down and its condition still appears, last, so nested
            // containers are walked after the outer controls.
            Panel inner = new Panel();
            ComboBox state = new ComboBox { Tag = "AuditState" };
            group.Controls.AddRange(new Control[] { carNo, untagged, excluded, from, to, inner });
            inner.Controls.Add(state);
            from.DateTime = new DateTime(2024, 3, 1);
            to.DateTime = new DateTime(2024, 3, 31);
            state.Text = "Y";

            string where = new XtraFormSuper().MakeQryByControlTag(group, excluded);

            // Every condition starts with " AND ", so the result can be appended after an existing
            // WHERE.
            Assert.Equal(" AND PC_CAR_NO LIKE '%粤B''1%'"
                + " AND CONVERT(CHAR(10), PC_DATE, 120) >= '2024-03-01'"
                + " AND CONVERT(CHAR(10), PC_DATE, 120) <= '2024-03-31'"
                + " AND AuditState LIKE '%Y%'", where);
        }

        [Fact]
        public void E6TrackUrl_IsSignedWithMd5OfSortedParameters()
        {
            DateTime bg = new DateTime(2024, 1, 2, 3, 4, 5), end = new DateTime(2024, 1, 3, 0, 0, 0);
            string url = WebPath.getE6_TrackUrl("粤B12345", bg, end);

            Assert.StartsWith("https://api.e6yun.com/public/v3/MapServices/PlayTrack.aspx?appkey=YOUR_E6_APPKEY&timestamp=", url);
            string timestamp = url.Split(new[] { "&timestamp=" }, StringSplitOptions.None)[1].Substring(0, 19);
            // The signed text is the secret, then each parameter name joined to its value in
            // alphabetical name order (appkey, btime, etime, timestamp, vehicle), then the secret
            // again.
            string signed = "YOUR_E6_APPSECRET" + "appkeyYOUR_E6_APPKEY" + "btime2024-01-02 03:04:05" + "etime2024-01-03 00:00:00"
                + "timestamp" + timestamp + "vehicle粤B12345" + "YOUR_E6_APPSECRET";
            // MD5 of the UTF-8 bytes as uppercase hex, since BitConverter gives uppercase pairs
            // and the dashes are removed.
            string md5 = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signed))).Replace("-", "");
            // In the URL the parameters keep call order (vehicle, btime, etime), times are not
            // escaped, and sign comes last.
            Assert.EndsWith("&vehicle=粤B12345&btime=2024-01-02 03:04:05&etime=2024-01-03 00:00:00&sign=" + md5, url);
        }
    }
}
