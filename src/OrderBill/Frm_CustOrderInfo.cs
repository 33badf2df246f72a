/*
 * Reuses the base customer order info form and supplies its click handler, which opens the booking
 * detail dialog for the given order number.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

using Services.MODEL;
using DevExpress.XtraGrid.Views.Layout;


namespace Services.UI.OrderBill
{
    /// <summary>
    /// 客户传过来的订单号（主订单信息：订单主信息，订单开箱信息，订单事由信息）
    /// </summary>
    internal class Frm_CustOrderInfo : SalesSystem.Sales.D.FrmCustOrderInfo
    {
        private static  SalesSystem.Sales.D.FrmCustOrderInfo.ClickEventDelegate clickDelegate;
        
        public Frm_CustOrderInfo()
        {
            // A null or empty order number only raises an alert; otherwise the detail form opens
            // modally, so the handler returns only after that dialog closes.
            _ced = (orderNo) =>
            {
                if (string.IsNullOrEmpty(orderNo)) { Services.PUBLIC.MsgMethod.Alert("传参数错误。"); }
                else { new FrmTB_CustBookingInfo_Detail_DP(orderNo).ShowDialog(); }
            }
         ;
        }  
    }
}
