// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_TB_TransTruckDet, called by name through the web service.
using System.Data;
using SqlServer;

namespace Services.DAL.Truck
{
    public class DAL_TB_TransTruckDet
    {
        /// <summary>订车的运单行</summary>
        public DataSet GetList(string strWhere)
        {
            return SqlDb.Query("SELECT * FROM TB_TransTruckDet WHERE 1=1 " + strWhere + " ORDER BY PC_WB_NO", "TB_TransTruckDet");
        }
    }
}
