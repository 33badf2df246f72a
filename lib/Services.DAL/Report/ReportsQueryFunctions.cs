// Services.DAL (the program's own server-side data classes): Services.DAL.Report.ReportsQueryFunctions, called by name through the web service.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Services.MODEL.Reports;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Report
{
    public class ReportsQueryFunctions
    {
        /// <summary>
        /// 自有车产值分析：按车牌统计某年各月的车次、产值（派车单总运费RMB）及排名，油费取自运作成本；条件片段由界面拼接
        /// </summary>
        public DataSet VechileOutputValueAnalyze(string year, string condVehicle_Manage_Type, string condvehicle_LineOrShort,
            string condVehicle_Kind, string condVehicle_Type, string condCarNo, string months)
        {
            // Groups trips by car number. Oil_Money is that car's yearly OilCharge total from
            // T_OperateCost_DP, Oil_Num is always 0, and ooRate is oil over yearly output, with 0
            // when AtmSum is 0. The five condition fragments are joined in order after the year
            // and month filter, so each must begin with AND.
            return OutputValue("x.PC_CAR_NO", "PC_CAR_NO, MAX(x.Vehicle_Manage_Type) AS Vehicle_Manage_Type, MAX(tv.Vehicle_Type) AS Vehicle_Type, "
                + "MAX(x.Vehicle_Kind) AS Vehicle_Kind, MAX(x.vehicle_LineOrShort) AS vehicle_LineOrShort, "
                + "(SELECT isnull(SUM(o.OilCharge),0) FROM T_OperateCost_DP o WHERE o.CarNo=x.PC_CAR_NO AND EXTRACT(YEAR FROM o.HappenTime)=@p0) AS Oil_Money, 0 AS Oil_Num",
                ", CASE WHEN AtmSum=0 THEN 0 ELSE Oil_Money/AtmSum END AS ooRate", year,
                condVehicle_Manage_Type + condvehicle_LineOrShort + condVehicle_Kind + condVehicle_Type + condCarNo, months);
        }

        /// <summary>
        /// 供应商车辆产值分析：按运输公司统计某年各月的车次、产值及排名（别名 tv. 车辆、com. 运输公司供条件片段使用）
        /// </summary>
        public DataSet VechileOutputValueAnalyze_BySupplier(string year, string condVehicle_Manage_Type, string condShipper_Type,
            string condVehicle_Kind, string condVehicle_Type, string condCompany, string months)
        {
            // Groups by the matched transport company, falling back to the dispatch's own vendor
            // code and name when no company row joins; no rate columns are added.
            return OutputValue("isnull(com.Company_Code,x.PC_VENCODE), isnull(com.Company_Name,x.PC_VENNAME)",
                "isnull(com.Company_Code,x.PC_VENCODE) AS Company_Code, isnull(com.Company_Name,x.PC_VENNAME) AS Company_Name", "", year,
                condVehicle_Manage_Type + condShipper_Type + condVehicle_Kind + condVehicle_Type + condCompany, months);
        }

        /// <summary>产值统计：分组列、各月 CtsNN/AtmNN/NoNN 与合计 CtsSum/AtmSum/NoSum</summary>
        private DataSet OutputValue(string groupBy, string keyCols, string rateCols, string year, string where, string months)
        {
            StringBuilder cols = new StringBuilder(), ranks = new StringBuilder();
            for (int i = 1; i < 13; i++)
            {
                string m = i.ToString("00");
                // Month i = 3 yields Cts03, the count of trips with Mon = 3, and Atm03, the sum of
                // their RMB totals (0 when there are none).
                cols.AppendFormat(", COUNT(CASE WHEN x.Mon={0} THEN 1 END)::int AS Cts{1}, SUM(CASE WHEN x.Mon={0} THEN x.PC_TOTAL_AMT_RMB ELSE 0 END) AS Atm{1}", i, m);
                // Each month is ranked by its amount descending, but a group with no trips that
                // month shows NULL instead of a rank.
                ranks.AppendFormat(", CASE WHEN Cts{0}=0 THEN NULL ELSE RANK() OVER (ORDER BY Atm{0} DESC) END AS No{0}", m);
            }
            List<string> mons = new List<string>();
            // Month items that do not parse are dropped and the rest are re-rendered as integers,
            // so "1, 3,x" becomes 1,3. Null or empty input leaves no month filter at all.
            foreach (string s in (months ?? "").Split(','))
            {
                int n;
                if (int.TryParse(s, out n)) mons.Add(n.ToString());
            }
            // The inner query yields one row per dispatch that has a car and a status other than
            // 'D'. LATERAL LIMIT 1 takes only the first vehicle record by RowID, so duplicate
            // plates do not multiply trips. Alias tv exposes the car type as Vehicle_Type, and com
            // joins by code, or by short or full name when the code is empty. The outer query adds
            // the monthly ranks, the yearly rank NoSum and the rate columns.
            string sql = "SELECT *" + ranks + ", RANK() OVER (ORDER BY AtmSum DESC) AS NoSum" + rateCols + " FROM (SELECT " + keyCols
                + ", COUNT(*)::int AS CtsSum, SUM(x.PC_TOTAL_AMT_RMB) AS AtmSum" + cols + @"
FROM (SELECT t.PC_NO, t.PC_CAR_NO, t.PC_VENCODE, t.PC_VENNAME, t.PC_TOTAL_AMT_RMB, EXTRACT(MONTH FROM t.PC_DATE)::int AS Mon, t.PC_DATE,
        t.PC_TRUCK_TYPE AS Vehicle_Kind, isnull(t.PC_LONG_SHORT,'') AS Shipper_Type, isnull(LEFT(v.Vehicle_Manage_Type,2),'外请') AS Vehicle_Manage_Type,
        isnull(v.vehicle_LineOrShort,'') AS vehicle_LineOrShort, isnull(v.Vehicle_Type, isnull(t.PC_PLAN_CarType,'')) AS Car_Type
    FROM TB_TransTruckInfo t LEFT JOIN LATERAL (SELECT * FROM T_transVehicle_Info i WHERE i.Landmass_Mark=t.PC_CAR_NO ORDER BY i.RowID LIMIT 1) v ON true
    WHERE isnull(t.PC_CAR_NO,'')<>'' AND isnull(t.PC_STATUS,'')<>'D') x
    CROSS JOIN LATERAL (SELECT x.Car_Type AS Vehicle_Type) tv
    LEFT JOIN T_TransCompany_Info com ON com.Company_Code=x.PC_VENCODE OR (isnull(x.PC_VENCODE,'')='' AND x.PC_VENNAME IN (com.Company_Short,com.Company_Name))
WHERE EXTRACT(YEAR FROM x.PC_DATE)=@p0" + (mons.Count > 0 ? " AND x.Mon IN (" + string.Join(",", mons) + ")" : "") + where
                + " GROUP BY " + groupBy + ") s ORDER BY AtmSum DESC";
            int y;
            // An unparsable year leaves y at 0, and y is also the @p0 used by the oil subquery.
            int.TryParse(year, out y);
            return SqlDb.Query(sql, "VechileOutputValueAnalyze", y);
        }

        /// <summary>
        /// 预订车辆统计：各业务区域及其城市今天起四天（及以后）计划发车、到达的吨车(T)与柜车(C)数，返回 JSON
        /// </summary>
        public object GetCustPlanVehicleInf(string where)
        {
            // Each dispatch yields two rows: 'bg' on its planned start city and 'arr' on its
            // planned arrival city, each matched to an address by name or code name. Day is the
            // number of days from today. A car type containing 柜, HQ or GP counts as container
            // (C), and everything else as ton truck (T).
            DataTable dt = SqlDb.Query(@"SELECT a.BussinArea, a.Addr_Name AS City, p.Kind, p.Dt::date - getdate()::date AS Day,
    CASE WHEN isnull(p.CarType,'') LIKE '%柜%' OR isnull(p.CarType,'') LIKE '%HQ%' OR isnull(p.CarType,'') LIKE '%GP%' THEN 'C' ELSE 'T' END AS TC
FROM (SELECT 'bg' AS Kind, PC_Plan_StartDateTime AS Dt, PC_BeginName AS City, isnull(PC_PLAN_CarType, PC_CARTYPE) AS CarType, PC_TRUCK_TYPE
        FROM TB_TransTruckInfo WHERE isnull(PC_STATUS,'')<>'D'
    UNION ALL SELECT 'arr', PC_Plan_ArriveDateTime, PC_EndName, isnull(PC_PLAN_CarType, PC_CARTYPE), PC_TRUCK_TYPE
        FROM TB_TransTruckInfo WHERE isnull(PC_STATUS,'')<>'D') p
    JOIN TB_BaseAddressInfo a ON p.City IN (a.Addr_Name, a.Addr_CodeName)
WHERE p.Dt >= getdate()::date " + where + " ORDER BY a.BussinArea, a.Sort_Num").Tables[0];
            List<Mdl_CustPlanVehicleSum> list = new List<Mdl_CustPlanVehicleSum>();
            string[] dateTile = new string[5];
            // Five column titles run from today to four days ahead, and the one array is shared by
            // every area.
            for (int i = 0; i < 5; i++) dateTile[i] = DateTime.Today.AddDays(i).ToString("MM-dd");
            foreach (DataRow r in dt.Rows)
            {
                // Areas and cities are found by linear search, so they keep the first-seen order
                // given by BussinArea and Sort_Num.
                Mdl_CustPlanVehicleSum area = list.Find(a => a.bussinArea == r["BussinArea"].ToString());
                if (area == null) list.Add(area = new Mdl_CustPlanVehicleSum { bussinArea = r["BussinArea"].ToString(), dateTile = dateTile });
                Mdl_CustPlanVehicleCity city = area.dtlList.Find(c => c.city == r["City"].ToString());
                if (city == null) area.dtlList.Add(city = new Mdl_CustPlanVehicleCity { city = r["City"].ToString() });
                int day = Convert.ToInt32(r["Day"]);
                // The property name encodes kind, truck class and day. A start row for a container
                // two days out gives bgsumC3, and day 4 or later gives the suffix "o". These names
                // must match the model's property names exactly, including the case of bgsum and
                // arrSum.
                string prop = (r["Kind"].ToString() == "bg" ? "bgsum" : "arrSum") + r["TC"] + (day < 4 ? (day + 1).ToString() : "o");
                // Each row counts once in its area total and once in its city total.
                foreach (Mdl_CustPlanVehicleSums sum in new Mdl_CustPlanVehicleSums[] { area, city })
                {
                    System.Reflection.PropertyInfo pi = typeof(Mdl_CustPlanVehicleSums).GetProperty(prop);
                    // The unboxing cast requires the counter properties to be decimal.
                    pi.SetValue(sum, (decimal)pi.GetValue(sum) + 1);
                }
            }
            return JSonMethod.Serialize(list);
        }
    }
}
