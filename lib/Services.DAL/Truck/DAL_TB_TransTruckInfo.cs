// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_TB_TransTruckInfo, called by name through the web service.
using System.Data;
using Services.DAL.OrderBill;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Truck
{
    public class DAL_TB_TransTruckInfo
    {
        /// <summary>订车分页（TC_NEXT_STATE：已有下一程为 Y）</summary>
        public DataSet GetTlTsListByPager_NextState(string strWhere, int pageNum, int rowCounts, string selectColumns)
        {
            return DAL_CustPlan_TruckLabel.Page("SELECT *, CASE WHEN isnull(PC_NEXT_NO,'')<>'' THEN 'Y' ELSE '' END AS TC_NEXT_STATE FROM TB_TransTruckInfo",
                "TB_TransTruckInfo", strWhere, pageNum, rowCounts, "PC_DATE DESC, PC_NO DESC");
        }

        /// <summary>订车的运单明细</summary>
        public DataSet GetList_V_TransTruckDet_RPT(string strWhere)
        {
            return SqlDb.Query("SELECT * FROM V_TransTruckDet_RPT WHERE 1=1 " + strWhere + " ORDER BY PC_WB_NO", "V_TransTruckDet_RPT");
        }

        /// <summary>保存发车、到达时间（财务审核后不能改）；有发车时间的待分配订车成为已发车</summary>
        public object SaveStartArrveTime(DataSet ds)
        {
            DataRow r = ds.Tables["TB_TransTruckInfo"].Rows[0];
            object signer = SqlDb.Scalar("SELECT AP_SIGN_NAME FROM TB_TransTruckInfo WHERE PC_NO=@p0 AND isnull(AP_SIGN_STATUS,'')='Y'", r["PC_NO"].ToString());
            if (signer != null)
                return new ReturnValuesClass(false, "财务：" + signer + "已经审核，不能修改发车到达时间。").Serialize();
            int n = SqlDb.Execute(@"UPDATE TB_TransTruckInfo SET PC_StartDateTime=@p1, PC_ArriveDateTime=@p2,
    PC_STATUS=CASE WHEN @p1 IS NOT NULL AND isnull(PC_STATUS,'') IN ('','0','1','8') THEN '9' ELSE PC_STATUS END WHERE PC_NO=@p0",
                r["PC_NO"].ToString(), r["PC_StartDateTime"], r["PC_ArriveDateTime"]);
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "订车不存在。").Serialize();
        }
    }
}
