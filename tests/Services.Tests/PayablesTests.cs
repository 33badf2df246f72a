using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.UI;
using Services.UI.Balance.Pay;
using Services.UI.Balance.Receivable;
using SqlServer;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// 结算中心 jobs: freight payables, affiliated-truck statements, driver loans, receivables (issue 10).
    /// Dispatch orders, their costs and waybills belong to screens not written yet (issues 7 and 9), and the receivable
    /// charge lines come from the maker's freight calculator: the tests insert those rows with SQL.
    /// </summary>
    [Collection("UI")]
    public class PayablesTests
    {
        private readonly string _id = "T10" + DateTime.Now.ToString("HHmmssfff");

        public PayablesTests()
        {
            // Read the database setting before the login's worker thread reads the configuration too (under Mono two first
            // reads at once can leave one of them without the appSettings).
            Assert.NotEmpty(SqlDb.ConnectionString);
            if (string.IsNullOrEmpty(CommonData.UserName))
            {
                FrmLogin login = new FrmLogin();
                UiHelper.Field<TextEdit>(login, "text_User").Text = "admin";
                UiHelper.Field<TextEdit>(login, "text_PW").Text = "admin123";
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(login, "btn_OK_Click", null, null));
            }
        }

        /// <summary>A dispatch order as the dispatch screens save it (issue 9), with its subsidy cost line.</summary>
        private string Dispatch(string suffix, string venCode, string manageType, string carFirst, decimal amt, decimal loan)
        {
            string pc = _id + suffix;
            SqlDb.Execute("INSERT INTO TB_TransTruckInfo (PC_NO, PC_DATE, PC_StartDateTime, PC_VENCODE, PC_VENNAME, CarFirst, PC_CAR_NO, Vehicle_Manage_Type, "
                + "PC_CARTYPE, PC_AMT, PC_AMT_CCY, PC_AMT_RATE, PC_AMT_RMB, PC_TOTAL_AMT_RMB, PC_DriverLoan_Amt, Veh_Owner_Name) "
                + "VALUES (@p0, getdate(), getdate(), @p1, '挂靠车队', @p2, @p2, @p3, '40尺柜', @p4, 'RMB', 1, @p4, @p4, @p5, '车主甲')",
                pc, venCode, carFirst, manageType, amt, loan);
            SqlDb.Execute("INSERT INTO TB_TransTruck_Cost (PC_NO, COST_Type, COST_CODE, COST_Name, COST_AMT) VALUES (@p0, '1', 'A01', '过路费', 120)", pc);
            return pc;
        }

        private static object Value(string sql, params object[] args)
        {
            return SqlDb.Scalar(sql, args);
        }

        private static Frm_PayForFee OpenPayForFee(string pcNoPart)
        {
            Frm_PayForFee frm = new Frm_PayForFee();
            frm.Show();
            UiHelper.Field<TextBox>(frm, "TextBox_PC_NO").Text = pcNoPart;
            UiHelper.Call(frm, "btn_query_ItemClick", null, null);
            Assert.True(UiHelper.WaitFor(() => UiHelper.Field<BindingSource>(frm, "binding_PC").Current != null, 3000));
            UiHelper.WaitFor(() => false, 500);     // the window finishes showing before the first message box
            return frm;
        }

        private static DataTable PayRows(Frm_PayForFee frm)
        {
            return UiHelper.Field<DataSet>(frm, "_DataSet_M").Tables["TB_TransTruckInfo"];
        }

        private static void Select(DataTable dt, string pcNo)
        {
            foreach (DataRow r in dt.Rows) r["Selected"] = r["PC_NO"].ToString() == pcNo;
        }

        [Fact]
        public void PayForFee_Query_ShowsOrdersWithCostColumns()
        {
            string pc = Dispatch("A", "000100", "外请车", "粤B" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                DataTable dt = PayRows(frm);
                Assert.Single(dt.Rows);
                Assert.Equal(120m, dt.Rows[0]["I_1_过路费"]);
                var col = UiHelper.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(frm, "gridView_M").Columns.ColumnByName("I_1_过路费");
                Assert.Equal("过路费", col.Caption);
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_AuditAndUnAudit_SetTheSignStatus()
        {
            string pc = Dispatch("B", "000100", "外请车", "粤C" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                Select(PayRows(frm), pc);
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_audit_ItemClick", null, null));
                Assert.Equal("Y", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
                Assert.Equal(CommonData.UserIdName, Value("SELECT AP_SIGN_NAME FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));

                Select(PayRows(frm), pc);
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_reAudit_ItemClick", null, null));
                Assert.Equal("N", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_EditFee_ChangesFreightOfUnauditedOrder()
        {
            string pc = Dispatch("C", "000613", "中港自有车", "粤D" + _id, 1000, 0);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                UiHelper.Call(frm, "btn_Edit_ItemClick", null, null);
                Assert.Equal(pc, UiHelper.Field<TextBox>(frm, "textBox_Fee").Text);
                UiHelper.Field<TextEdit>(frm, "txtUpdateVlaueGuoWai").Text = "1500";
                UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "simpleButton18_Click", null, null));
                Assert.Equal(1500m, Convert.ToDecimal(Value("SELECT PC_AMT FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc)));
                Assert.Equal(1500m, Convert.ToDecimal(PayRows(frm).Rows[0]["PC_AMT"]));
            }
            finally { frm.Close(); }
        }

        [Fact]
        public void PayForFee_AuditedOrBilledOrders_AreRefused()
        {
            string pc = Dispatch("D", "000100", "外请车", "粤E" + _id, 1000, 0);
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS='Y' WHERE PC_NO=@p0", pc);
            Frm_PayForFee frm = OpenPayForFee(pc);
            try
            {
                // 已审核：不能修改运费
                var boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_Edit_ItemClick", null, null));
                Assert.Single(boxes);
                Assert.False(UiHelper.Field<Control>(frm, "groupC_Edit").Visible);
                // 已生成账单：不能反审核
                SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_STATUS='Y' WHERE PC_NO=@p0", pc);
                UiHelper.Call(frm, "btn_query_ItemClick", null, null);
                Select(PayRows(frm), pc);
                boxes = UiHelper.AnswerMessageBoxes(() => UiHelper.Call(frm, "btn_reAudit_ItemClick", null, null));
                Assert.Single(boxes);
                Assert.Equal("Y", Value("SELECT AP_SIGN_STATUS FROM TB_TransTruckInfo WHERE PC_NO=@p0", pc));
            }
            finally { frm.Close(); }
        }
    }
}
