// Services.MODEL (the program's own library): models of a truck dispatch (TB_TransTruckInfo) and a delivery plan (TB_CustPlan_TruckInfo).
using System;

namespace Services.MODEL.Models
{
    /// <summary>
    /// 派车单
    /// </summary>
    [ModelTable("TB_TransTruckInfo", "PC_NO")]
    public class Mdl_TransTruckInfo : BaseModel
    {
        /// <summary>
        /// Two property bags describe a truck dispatch and a delivery plan. Each is tagged with
        /// ModelTable naming its table and key column (PC_NO, TC_NO), and neither has logic of its
        /// own.
        /// </summary>
        public string PC_NO { get; set; }
        public DateTime? PC_DATE { get; set; }
        public string PC_TYPE { get; set; }
        public string PC_CARTYPE { get; set; }
        public string PC_CAR_NO { get; set; }
        public string PC_Pay_CarType { get; set; }
        public string PC_VENNAME { get; set; }
        /// <summary>
        /// PC_AMT holds a bare amount with its currency in PC_AMT_CCY; as a decimal it reads 0 when
        /// never set.
        /// </summary>
        public decimal PC_AMT { get; set; }
        public string PC_AMT_CCY { get; set; }
        public string PC_BeginName { get; set; }
        public string PC_TransName { get; set; }
        public string PC_EndName { get; set; }
        public string PC_Trans_STOCK { get; set; }
        public string PC_IN_STOCK { get; set; }
        public string PC_OUT_STOCK { get; set; }
        /// <summary>
        /// Planned start and arrival times sit beside the actual ones below. All four are nullable,
        /// so unset times stay null rather than taking a default date.
        /// </summary>
        public DateTime? PC_Plan_StartDateTime { get; set; }
        public DateTime? PC_Plan_ArriveDateTime { get; set; }
        public DateTime? PC_StartDateTime { get; set; }
        public DateTime? PC_ArriveDateTime { get; set; }
    }

    /// <summary>
    /// 提派计划
    /// </summary>
    [ModelTable("TB_CustPlan_TruckInfo", "TC_NO")]
    public class Mdl_CustPlan_TruckInfo : BaseModel
    {
        public string TC_NO { get; set; }
        public string TC_TYPE { get; set; }
        public string TC_OPT_CODE { get; set; }
        /// <summary>
        /// TC_Date is nullable, like PC_DATE on the dispatch model.
        /// </summary>
        public DateTime? TC_Date { get; set; }
        public string TC_BeginName { get; set; }
        public string TC_TransName { get; set; }
        public string TC_EndName { get; set; }
        public string TC_IN_STOCK { get; set; }
        public string TC_OUT_STOCK { get; set; }
        public DateTime? TC_Plan_StartDateTime { get; set; }
        public DateTime? TC_Plan_ArriveDateTime { get; set; }
    }
}
