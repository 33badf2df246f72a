// Services.MODEL (the program's own library): sea/air business summary rows (per business type and month, and per customer).
namespace Services.MODEL
{
    /// <summary>
    /// 海空运业务月汇总
    /// </summary>
    public class MainRptSea : BaseModel
    {
        public string BussinessType { get; set; }
        public string dt { get; set; }
        public int counts { get; set; }
        public decimal rcv { get; set; }
        public decimal cost { get; set; }
        public decimal profit { get; set; }
    }

    /// <summary>
    /// 海空运业务客户月明细
    /// </summary>
    public class DtlRptSea : MainRptSea
    {
        public string CustName { get; set; }
    }
}
