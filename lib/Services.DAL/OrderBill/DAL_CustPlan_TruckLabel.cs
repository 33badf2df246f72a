// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_CustPlan_TruckLabel, called by name through the web service.
namespace Services.DAL.OrderBill
{
    public class DAL_CustPlan_TruckLabel
    {
    }
}
