// Services.MODEL (the program's own library): small models (approve node, cost item, truck cost).
namespace Services.MODEL.Models
{
    /// <summary>
    /// 审批节点
    /// </summary>
    [ModelTable("TB_ApproveNode", "AN_Code")]
    public class Mdl_ApproveNode : BaseModel
    {
        public string AN_Code { get; set; }
        public string AN_Name { get; set; }
        public string AN_NodeDescript { get; set; }
        public string AN_Operators { get; set; }
        public int AN_Sn { get; set; }
        public string AN_Type { get; set; }
    }

    /// <summary>
    /// 费用项目
    /// </summary>
    [ModelTable("TB_BaseCostItemInfo", "CostCode")]
    public class Mdl_BaseCostItemInfo : BaseModel
    {
    }

    /// <summary>
    /// 派车单费用
    /// </summary>
    public class TB_TransTruck_Cost : BaseModel
    {
    }
}
