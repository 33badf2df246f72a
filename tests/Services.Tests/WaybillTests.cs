using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.OrderBill;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>The waybill jobs (运单管理 and its detail screens, 临时运单, 网上订单, 海空运操作费) against the web service stand-in.</summary>
    [Collection("UI")]
    public class WaybillTests
    {
        static WaybillTests()
        {
            FrmLogin login = new FrmLogin();
            UiHelper.Field<TextEdit>(login, "text_User").Text = "admin";
            UiHelper.Field<TextEdit>(login, "text_PW").Text = "admin123";
            UiHelper.AnswerMessageBoxes(() => UiHelper.Call(login, "btn_OK_Click", null, null));
        }

        /// <summary>Waits for a detail screen's delayed second part of loading.</summary>
        internal static void WaitLoaded(Form f)
        {
            Assert.True(UiHelper.WaitFor(() => !UiHelper.Field<bool>(f, "_isInitTime"), 5000));
            UiHelper.WaitFor(() => false, 300);
        }

        /// <summary>Fills a new land waybill as a user would: customer, quote of route 1 from the picker, parties, dates, one goods line.</summary>
        internal static void FillNewWaybill(Form f)
        {
            WaitLoaded(f);
            UiHelper.Type(f, "Com_BillCustName", "华南电子有限公司", "txt_BillCustCode", "C0001");
            UiHelper.PickInDialog<Frm_QuerySettleLine>(() => UiHelper.Call(f, "comboBoxEdit3_QueryPopUp", null, null),
                q => UiHelper.Call(q, "gridView1_DoubleClick", null, null));
            DateTime day = DateTime.Today.AddDays(1);
            UiHelper.Type(f, "Com_ShipperName", "华南电子有限公司", "txt_ShipperCode", "C0001", "Com_ConsigneeName", "香港贸易有限公司", "txt_ConSigneeCode", "C0002",
                "Com_AcctCompyCode", "DS-德萨物流", "date_BK_PickDateTime", day.AddHours(9), "date_BK_DeliDateTime", day.AddHours(17), "Com_Stock", "SZ01-深圳一号仓",
                "txt_BK_ITM_QTY", "100", "Com_BK_ITM_QTY_UNIT", "个", "txt_BK_ITM_PLT", "1", "txt_BK_ITM_CTN", "10", "txt_BK_ITM_WT", "50", "txt_BK_ITM_PCS", "1", "txt_BK_ITM_VOL", "0.5");
            UiHelper.Call(f, "CmdSubAdd_Click", null, null);
        }

        /// <summary>Opens 运单管理 as the menu does and waits for its first query.</summary>
        internal static FrmTB_CustBookingInfo OpenList()
        {
            var list = new FrmTB_CustBookingInfo();
            list.Show();
            UiHelper.WaitFor(() => false, 300);
            return list;
        }

        /// <summary>Queries the list for one waybill number and focuses it.</summary>
        internal static DataRow Find(FrmTB_CustBookingInfo list, string wbNo)
        {
            UiHelper.Type(list, "TextBox_BK_WB_NO", wbNo);
            UiHelper.Call(list, "btn_Query_ItemClick", null, null);
            BindingSource bs = UiHelper.Field<BindingSource>(list, "bindingSource_TB_CustBookingInfo");
            int i = bs.Find("BK_WB_NO", wbNo);
            if (i < 0) return null;
            bs.Position = i;
            return ((DataRowView)bs.Current).Row;
        }

        /// <summary>新增 from the list: fills and saves the land waybill screen; returns the new number.</summary>
        internal static string NewWaybill(FrmTB_CustBookingInfo list)
        {
            List<string> boxes = null;
            UiHelper.PickInDialog<FrmTB_CustBookingInfo_Detail_DP>(() => UiHelper.Call(list, "btn_New_ItemClick", null, null),
                dp => boxes = UiHelper.AnswerMessageBoxes(() => { FillNewWaybill(dp); UiHelper.Call(dp, "barButtonItem1_ItemClick", null, null); }));
            Assert.Empty(UiHelper.Errors);
            string saved = boxes.Single(b => b.StartsWith("新增"));
            return saved.Substring(2);
        }

        static object Scalar(string sql, params object[] args) { return SqlDb.Scalar(sql, args); }

        [Fact]
        public void NewWaybill_FromTheListSavesWithNumberGoodsAndIsListed()
        {
            var list = OpenList();
            try
            {
                string wbNo = NewWaybill(list);
                Assert.StartsWith("WB" + DateTime.Today.ToString("yyyyMMdd"), wbNo);
                DataRow row = Find(list, wbNo);
                Assert.NotNull(row);
                Assert.Equal("RP0001", row["BK_RP_NO"]);
                Assert.Equal(wbNo, row["BK_CHG_WB_NO"]);
                Assert.Equal("N", row["BK_STATUS"]);
                UiHelper.Call(list, "gridView1_FocusedRowChanged", null, null);
                var ds = UiHelper.Field<Services.MODEL.OrderBill.DataSetTB_CustBookingInfo>(list, "dataSet_Main");
                Assert.Equal(100m, ds.TB_CustBookingDetail.Single()["BK_ITM_QTY"]);
            }
            finally { list.Close(); }
        }
    }
}
