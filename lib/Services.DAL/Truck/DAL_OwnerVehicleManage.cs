// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_OwnerVehicleManage, called by name through the web service.
namespace Services.DAL.Truck
{
    public class DAL_OwnerVehicleManage
    {
    }
}
