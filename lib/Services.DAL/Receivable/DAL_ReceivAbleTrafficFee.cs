// Services.DAL (the program's own server-side data classes): Services.DAL.Receivable.DAL_ReceivAbleTrafficFee, called by name through the web service.
namespace Services.DAL.Receivable
{
    public class DAL_ReceivAbleTrafficFee
    {
    }
}
