// Services.DAL (the program's own server-side data classes): Services.DAL.Pay.Frm_LoansAudit, called by name through the web service.
using System;
using System.Collections.Generic;
using Services.MODEL.Balance.Pay;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Pay
{
    public class Frm_LoansAudit
    {
        /// <summary>出车借款审核：json 为 List&lt;V_LoansAudit&gt;，记下审核人、日期、借款额、手续费率与手续费</summary>
        public object Audit(string json)
        {
            // Audit and UnAudit share Save; the audit state and amounts come from the JSON, and
            // the method only picks the success message.
            return Save(json, "审核成功。");
        }

        /// <summary>出车借款反审核：审核人、日期、手续费清空</summary>
        public object UnAudit(string json)
        {
            return Save(json, "反审核成功。");
        }

        /// <summary>运费已财务审核的派车单不改</summary>
        private object Save(string json, string okMsg)
        {
            int n = 0;
            // Each deserialized item updates the one dispatch named by its PC_NO.
            foreach (V_LoansAudit m in JSonMethod.Deserialize<List<V_LoansAudit>>(json))
            {
                // A missing date, or one in 1900 or earlier such as DateTime's default, is written
                // as NULL, which clears Loan_AuditDate.
                object date = m.AuditDate.HasValue && m.AuditDate.Value.Year > 1900 ? (object)m.AuditDate.Value : null;
                // Dispatches whose freight is already signed ('Y') are left unchanged, and a null
                // auditor is stored as an empty string.
                n += SqlDb.Execute("UPDATE TB_TransTruckInfo SET Loan_AuditState=@p1, Loan_Auditor=@p2, Loan_AuditDate=@p3, LoanAmt=@p4, ServiceRate=@p5, ServiceAmt=@p6 "
                    + "WHERE PC_NO=@p0 AND isnull(AP_SIGN_STATUS,'N')<>'Y'", m.PC_NO, m.AuditState, m.Auditor ?? "", date, m.LoanAmt, m.ServiceRate, m.ServiceAmt);
            }
            // Success means at least one listed dispatch was updated.
            return new ReturnValuesClass(n > 0, n > 0 ? okMsg : "派车单不存在或运费已审核。").Serialize();
        }
    }
}
