// Services.MODEL (the program's own library): waybill lines of a dispatch (PC_) or plan (TC_) with their delivery state, for batch delivery.
namespace Services.MODEL.Models
{
    /// <summary>
    /// 派车单明细(可否派送)
    /// </summary>
    public class Mdl_TransTruckDet_DeliState : BaseModel
    {
        /// <summary>
        /// Two flat property bags carry the waybill lines of a dispatch (PC_ fields) and of a
        /// delivery plan (TC_ fields), each with a selection state for batch delivery. The classes
        /// mirror each other field for field apart from the prefix, and the dispatch line also
        /// carries the plan number TC_NO. Neither holds logic: Selected, CanSelect and SelectReason
        /// are set independently by whoever fills them.
        /// </summary>
        public bool Selected { get; set; }
        public bool CanSelect { get; set; }
        public string SelectReason { get; set; }
        public string PC_NO { get; set; }
        public string TC_NO { get; set; }
        public string PC_WB_NO { get; set; }
        public string PC_BillName { get; set; }
        public string BK_PickAllFlag { get; set; }
        public string BK_DeliAllFlag { get; set; }
        public string PC_ShipperName { get; set; }
        public string PC_ConsigneeName { get; set; }
        public string PC_BeginCity_Name { get; set; }
        public string PC_DestCity_Name { get; set; }
        public string PC_IN_STOCK { get; set; }
        public string PC_OUT_STOCK { get; set; }
        public string PC_InvoiceNumber { get; set; }
        public string PC_GoodsName { get; set; }
        /// <summary>
        /// Quantities and measures are decimal and read 0 when never set, so a zero cannot be told
        /// apart from a missing value. The unit for PC_QTY is kept separately in PC_QTY_UNIT.
        /// </summary>
        public decimal PC_PCS { get; set; }
        public decimal PC_PLT { get; set; }
        public decimal PC_CTN { get; set; }
        public decimal PC_QTY { get; set; }
        public string PC_QTY_UNIT { get; set; }
        public decimal PC_VOL { get; set; }
        public decimal PC_VOL_WT { get; set; }
        public decimal PC_WT { get; set; }
        public decimal PC_NT { get; set; }
        public decimal PC_CHG_WT { get; set; }
        /// <summary>
        /// PC_Value is a bare amount whose currency is the code in PC_CCY_Code.
        /// </summary>
        public decimal PC_Value { get; set; }
        public string PC_CCY_Code { get; set; }
    }

    /// <summary>
    /// 提派计划明细(可否派送)
    /// </summary>
    public class Mdl_CustPlan_TruckDetail_DeliState : BaseModel
    {
        public bool Selected { get; set; }
        public bool CanSelect { get; set; }
        public string SelectReason { get; set; }
        /// <summary>
        /// TC_NO is the plan's key here, the same field the dispatch line carries next to PC_NO.
        /// </summary>
        public string TC_NO { get; set; }
        public string TC_WB_NO { get; set; }
        public string TC_BillName { get; set; }
        public string BK_PickAllFlag { get; set; }
        public string BK_DeliAllFlag { get; set; }
        public string TC_ShipperName { get; set; }
        public string TC_ConsigneeName { get; set; }
        public string TC_BeginCity_Name { get; set; }
        public string TC_DestCity_Name { get; set; }
        public string TC_IN_STOCK { get; set; }
        public string TC_OUT_STOCK { get; set; }
        public string TC_InvoiceNumber { get; set; }
        public string TC_GoodsName { get; set; }
        /// <summary>
        /// As on the dispatch line, TC_ quantities are decimal and default to 0.
        /// </summary>
        public decimal TC_PCS { get; set; }
        public decimal TC_PLT { get; set; }
        public decimal TC_CTN { get; set; }
        public decimal TC_QTY { get; set; }
        public string TC_QTY_UNIT { get; set; }
        public decimal TC_VOL { get; set; }
        public decimal TC_VOL_WT { get; set; }
        public decimal TC_WT { get; set; }
        public decimal TC_NT { get; set; }
        public decimal TC_CHG_WT { get; set; }
        public decimal TC_Value { get; set; }
        public string TC_CCY_Code { get; set; }
    }
}
