// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_OwnerVehicleManage, called by name through the web service.
using System.Data;
using Services.MODEL.Truck;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Truck
{
    /// <summary>
    /// Reads and saves rows of TB_transVehicleRepair. The list returns every column, newest repair
    /// first, and both save methods pass the first row of the typed DataSet to CommonClass.Upsert
    /// and return a serialized ReturnValuesClass with a fixed message.
    /// </summary>
    public class DAL_OwnerVehicleManage
    {
        /// <summary>自营车维修记录：where 为客户端的条件片段</summary>
        public DataSet GetTB_transVehicleRepair(string where)
        {
            // WHERE 1=1 lets where be empty or begin with AND; repairs on the same Repair_Date
            // come out by ID descending.
            return SqlDb.Query("SELECT * FROM TB_transVehicleRepair WHERE 1=1 " + where + " ORDER BY Repair_Date DESC, ID DESC", "TB_transVehicleRepair");
        }

        /// <summary>新增维修记录</summary>
        public object SaveTB_transVehicleRepair(DataSetOwnerVehicleManage ds)
        {
            CommonClass.Upsert("TB_transVehicleRepair", ds.TB_transVehicleRepair.Rows[0], null);
            return new ReturnValuesClass(true, "保存成功。").Serialize();
        }

        /// <summary>修改维修记录（按 ID）</summary>
        public object UpdateTB_transVehicleRepair(DataSetOwnerVehicleManage ds)
        {
            // Differs from the save above only in the key argument: "ID" here, null there.
            CommonClass.Upsert("TB_transVehicleRepair", ds.TB_transVehicleRepair.Rows[0], "ID");
            return new ReturnValuesClass(true, "修改成功。").Serialize();
        }
    }
}
