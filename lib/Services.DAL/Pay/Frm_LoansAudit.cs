// Services.DAL (the program's own server-side data classes): Services.DAL.Pay.Frm_LoansAudit, called by name through the web service.
namespace Services.DAL.Pay
{
    public class Frm_LoansAudit
    {
    }
}
