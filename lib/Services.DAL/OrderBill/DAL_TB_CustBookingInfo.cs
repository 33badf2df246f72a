// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_TB_CustBookingInfo, called by name through the web service.
namespace Services.DAL.OrderBill
{
    public class DAL_TB_CustBookingInfo
    {
    }
}
