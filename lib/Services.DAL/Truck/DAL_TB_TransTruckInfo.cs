// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_TB_TransTruckInfo, called by name through the web service.
namespace Services.DAL.Truck
{
    public class DAL_TB_TransTruckInfo
    {
    }
}
