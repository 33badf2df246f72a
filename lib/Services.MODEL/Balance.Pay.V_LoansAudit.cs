// Services.MODEL (the program's own library): model of the view V_LoansAudit (driver loans to audit).
using System;

namespace Services.MODEL.Balance.Pay
{
    /// <summary>
    /// 司机借支审核
    /// </summary>
    [ModelTable("V_LoansAudit", "PC_NO")]
    public class V_LoansAudit : BaseModel
    {
        /// <summary>
        /// Maps one row of the view V_LoansAudit, with its loan amounts, service charge and audit
        /// fields next to the truck-order columns. The ModelTable attribute names the view and
        /// makes PC_NO the only key, so BaseModel.setKeyValue followed by getSelectQry yields a
        /// select filtered on PC_NO.
        /// </summary>
        public bool Selected { get; set; }
        public string AuditState { get; set; }
        public string Auditor { get; set; }
        public DateTime? AuditDate { get; set; }
        /// <summary>
        /// A non-nullable decimal: BaseModel's conversion turns null or DBNull into 0 here.
        /// </summary>
        public decimal LoanAmt { get; set; }
        public decimal ServiceRate { get; set; }
        public decimal ServiceAmt { get; set; }
        public string PC_Bill_Flag { get; set; }
        public string PC_NO { get; set; }
        /// <summary>
        /// A nullable date: DBNull or an empty string becomes null rather than a default date.
        /// </summary>
        public DateTime? PC_DATE { get; set; }
        public string PC_TRUCK_TYPE { get; set; }
        public string PC_TYPE { get; set; }
        public decimal PC_DriverLoan_Amt { get; set; }
        public string PC_DriverLoan_Reason { get; set; }
        public DateTime? PC_Plan_StartDateTime { get; set; }
        public DateTime? PC_Plan_ArriveDateTime { get; set; }
        public DateTime? PC_StartDateTime { get; set; }
        public DateTime? PC_ArriveDateTime { get; set; }
        public string PC_VENCODE { get; set; }
        public string PC_VENNAME { get; set; }
        public string PC_CAR_NO { get; set; }
        public string PC_SJ_NAME { get; set; }
        public string PC_Pay_CarType { get; set; }
        public string PC_BeginName { get; set; }
        public string PC_TransName { get; set; }
        public string PC_EndName { get; set; }
        public decimal PC_AMT { get; set; }
        public string PC_AMT_CCY { get; set; }
        public decimal PC_TOTAL_AMT_RMB { get; set; }
        public string PC_TOTAL_SUMMARY { get; set; }
    }
}
