// Services.DAL (the program's own server-side data classes): Services.DAL.Common.ApproveProcess, called by name through the web service.
namespace Services.DAL.Common
{
    public class ApproveProcess
    {
    }
}
