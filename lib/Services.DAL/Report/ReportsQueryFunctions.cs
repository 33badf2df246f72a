// Services.DAL (the program's own server-side data classes): Services.DAL.Report.ReportsQueryFunctions, called by name through the web service.
namespace Services.DAL.Report
{
    public class ReportsQueryFunctions
    {
    }
}
