namespace Services.UI.OrderBill
{
    public enum Tc_Type//托盘类型
    {
        TC,//烟机托盘
        PC,//烟丝托盘
        Null
    }



    // 查货物情况的标识
    public enum FindWB_SpecalType
    { 
        _InStock,//查大于此生产日期的，且到位的货物
        _InStockByPlt,//查大于此生产日期的，且到位的货物(按托盘分)
        _OnRoad,//查在途的货物  不用查托盘
        /// <summary>
        /// The waybill numbers are joined with commas in a single value.
        /// </summary>
        _ByWb//已下单的指定物流单号  +-----+-+,-+-+-，--- 逗号连接
    }
}
