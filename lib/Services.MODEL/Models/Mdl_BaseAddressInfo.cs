// Services.MODEL (the program's own library): model of TB_BaseAddressInfo.
namespace Services.MODEL.Models
{
    /// <summary>
    /// 地址(仓库)资料
    /// </summary>
    [ModelTable("TB_BaseAddressInfo", "Addr_Code")]
    public class Mdl_BaseAddressInfo : BaseModel
    {
        public string Addr_Code { get; set; }
        public string Addr_Name { get; set; }
        public string NUM_CODE { get; set; }
    }
}
