using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.OrderBill;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>Plans: 订车管理, 专车订车, 提派安排 (pickup/delivery), batch delivery, start/arrive time, DP operating cost.</summary>
    [Collection("UI")]
    public class PlanTests
    {
        static PlanTests()
        {
            // The test host does not read Services.Tests.dll.config: take the database from it as the client's config gives it.
            var own = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(PlanTests).Assembly.Location).AppSettings.Settings["SqlServer"];
            if (own != null) SqlDb.ConnectionString = own.Value;
            FrmLogin login = new FrmLogin();
            UiHelper.Field<TextEdit>(login, "text_User").Text = "admin";
            UiHelper.Field<TextEdit>(login, "text_PW").Text = "admin123";
            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(login, "btn_OK_Click", null, null));
        }

        /// <summary>A waybill with two labels. Waybills belong to the waybill screens (another issue, not here yet): seeded with SQL.</summary>
        private static string Waybill()
        {
            string wb = "WB8" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();
            SqlDb.Execute(@"INSERT INTO TB_CustBookingInfo (BK_WB_NO, BK_Date, BK_OrderCreateDate, BK_BillCustCode, BK_BillCustName, BK_ShipperCode, BK_ShipperName,
    BK_ConsigneeName, BK_BeginCity_Name, BK_EndCity_Name, BK_INSTOCK_CODE, BK_TOT_PLT, BK_TOT_CTN, BK_ToT_WT, BK_ToT_VOL, BK_InvNo_List)
VALUES (@p0, getdate() - interval '5 day', getdate() - interval '10 day', 'C001', '测试客户', 'S001', '发货人', '收货人', 'SZ-深圳', 'GZ-广州', 'SZ01-深圳一号仓', 2, 10, 300, 1.5, 'INV1');
INSERT INTO TB_LabelList (BK_WB_NO, BK_CARGO_ID, BK_PLT, BK_CTN, BK_WT, BK_Vol) VALUES (@p0, @p1, 1, 5, 150, 0.75), (@p0, @p2, 1, 5, 150, 0.75)", wb, wb + "-1", wb + "-2");
            return wb;
        }

        private static object One(string sql, params object[] args)
        {
            return SqlDb.Scalar(sql, args);
        }

        /// <summary>Runs open (which shows a modal T), then act on the T once it is shown; answers message boxes with Yes/OK and returns their texts.</summary>
        private static List<string> Drive<T>(Action open, Action<T> act) where T : Form
        {
            List<string> texts = new List<string>();
            bool done = act == null;
            DateTime end = DateTime.Now.AddSeconds(60);
            // Two timers: a handler does not get its own timer's ticks while it waits in a message box.
            Timer boxes = new Timer { Interval = 200 }, dialog = new Timer { Interval = 250 };
            boxes.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast())
                {
                    // Bounded: after a minute every window that the action opened is closed.
                    if (DateTime.Now > end && f.Modal) f.Close();
                    if (!f.GetType().FullName.Contains("MessageBox") || !f.Visible) continue;
                    // Mono's message box draws its text itself: read it from the form's field.
                    var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    texts.Add(field == null ? f.Text : field.GetValue(f).ToString());
                    Button yes = null;
                    foreach (Control c in All(f))
                    {
                        Button b = c as Button;
                        if (b != null && (b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK)) yes = b;
                    }
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            dialog.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast())
                {
                    if (done || !(f is T) || !f.Visible) continue;
                    done = true;
                    // Acted on from the message queue, not inside this tick, so that the other timer answers its message boxes.
                    f.BeginInvoke((Action)delegate
                    {
                        act((T)f);
                        if (!f.IsDisposed && f.Visible) f.Close();
                    });
                }
            };
            boxes.Start();
            dialog.Start();
            try { open(); }
            finally { boxes.Dispose(); dialog.Dispose(); }
            return texts;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Calls a button's Click handler with the button as sender.</summary>
        private static void Click(Form f, string handler, string button)
        {
            UiHelper.Call(f, handler, UiHelper.Field<object>(f, button), EventArgs.Empty);
        }

        /// <summary>The pickup screen as 提派安排's 新增提货 opens it: the waybill and its labels not yet planned.</summary>
        private static Frm_CustPlan_Dtl_P_N NewPickup(string wb)
        {
            var ws = Services.UI.WebClient.ServiceFactory.getInstance();
            DataSet ds = ws.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), "getEntity", new object[] { wb });
            ds.Merge(ws.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_CustPlan_TruckLabel), "GetUnDeliedLabel", new object[] { wb }));
            var p = new Frm_CustPlan_Dtl_P_N(Services.UI.CommonFunction.WinOperateType.New, ds);
            p.Show();
            UiHelper.Field<DateEdit>(p, "Date_TC_Plan_StartDateTime").DateTime = DateTime.Today.AddDays(1);
            UiHelper.Field<ComboBoxEdit>(p, "Combox_TC_IN_STOCK").EditValue = "SZ01-深圳一号仓";
            return p;
        }

        [Fact]
        public void PickupPlan_New_SavesPlanWithWaybillAndLabels()
        {
            string wb = Waybill();
            Frm_CustPlan_Dtl_P_N p = NewPickup(wb);
            var texts = Boxes(() => UiHelper.Call(p, "btn_Save_ItemClick", null, null));
            string tc = (string)One("SELECT TC_NO FROM TB_CustPlan_TruckDetail WHERE TC_WB_NO=@p0", wb)?.ToString();
            Assert.True(tc != null, string.Join(" | ", texts));
            Assert.Equal("PC", One("SELECT TC_OPT_TYPE FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", tc).ToString());
            Assert.Equal(2L, One("SELECT COUNT(*) FROM TB_CustPlan_TruckLabel WHERE TC_NO=@p0", tc));
            Assert.Contains(texts, t => t.Contains("提货安排成功") && t.Contains(tc));
        }

        /// <summary>Runs the action answering message boxes with Yes/OK; returns their texts.</summary>
        private static List<string> Boxes(Action action)
        {
            return Drive<Form>(action, null);
        }
    }

    internal static class FormsExt
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            List<Form> list = new List<Form>();
            try { foreach (Form f in forms) list.Add(f); }
            catch (InvalidOperationException) { }
            return list;
        }
    }
}
