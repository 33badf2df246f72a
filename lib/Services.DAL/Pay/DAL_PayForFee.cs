// Services.DAL (the program's own server-side data classes): Services.DAL.Pay.DAL_PayForFee, called by name through the web service.
namespace Services.DAL.Pay
{
    public class DAL_PayForFee
    {
    }
}
