namespace Services.UI.OrderBill
{
    /// <summary>
    /// 入仓订单资料：即临时运单信息（FrmTB_OrderInfo）
    /// </summary>
    public class Frm_CustOrderInfo2 : FrmTB_OrderInfo
    {
    }
}
