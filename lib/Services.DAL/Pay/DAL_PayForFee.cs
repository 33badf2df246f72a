// Services.DAL (the program's own server-side data classes): Services.DAL.Pay.DAL_PayForFee, called by name through the web service.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Services.MODEL.Balance.Pay;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Pay
{
    public class DAL_PayForFee
    {
        /// <summary>
        /// 应付运输费用（分页）：表 TB_TransTruckInfo，每个派车单的补贴(1)、异常(2)、代垫(3)费用按费用名称
        /// 展开为 I_1_名称、I_2_名称、I_3_名称 列
        /// </summary>
        public DataSet GetTrafficPayForFee(string where, int page, int rows)
        {
            // A page below 1 is clamped to 1 so the offset (page - 1) * rows is never negative;
            // page 0 with 20 rows reads from offset 0.
            if (page < 1) page = 1;
            // The page query and the count share one FROM/WHERE, so RowsTotal always counts the
            // same filter that produced the page.
            string from = " FROM V_TransTruckInfo_PayForFee WHERE 1=1 " + where;
            // Every row gets a Selected column set to false, and ordering by PC_NO keeps pages
            // stable; page 3 with 20 rows gives LIMIT 20 OFFSET 40.
            DataSet ds = SqlDb.Query("SELECT false AS Selected, *" + from + " ORDER BY PC_NO LIMIT @p0 OFFSET @p1", "TB_TransTruckInfo", rows, (page - 1) * rows);
            ds.ExtendedProperties["CurrentPage"] = page;
            // RowsTotal is the count of all matching dispatch rows, not only the rows on this
            // page.
            ds.ExtendedProperties["RowsTotal"] = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*)" + from));
            DataTable dt = ds.Tables[0];
            // An empty page returns at once, so the cost query never runs with an empty PC_NO
            // array.
            if (dt.Rows.Count == 0) return ds;
            string[] pcNos = dt.Rows.Cast<DataRow>().Select(r => r["PC_NO"].ToString()).ToArray();
            // Costs of types 1 to 3 are summed per dispatch, type and name, for this page's PC_NOs
            // only; ordering by type then name decides the order in which the new columns are
            // appended.
            DataTable cost = SqlDb.Query("SELECT PC_NO, COST_Type, COST_Name, SUM(COST_AMT) AS COST_AMT FROM TB_TransTruck_Cost "
                + "WHERE COST_Type IN ('1','2','3') AND PC_NO = ANY(@p0) GROUP BY PC_NO, COST_Type, COST_Name ORDER BY COST_Type, COST_Name",
                "TB_TransTruck_Cost", (object)pcNos).Tables[0];
            foreach (DataRow c in cost.Rows)
            {
                // The column name joins type and cost name; type 2 with name Toll gives I_2_Toll.
                string col = "I_" + c["COST_Type"] + "_" + c["COST_Name"];
                // Columns are created on first sight only, so a dispatch without that cost keeps
                // DBNull in the cell.
                if (!dt.Columns.Contains(col)) dt.Columns.Add(col, typeof(decimal));
                // Single quotes are doubled because the PC_NO becomes a literal inside a
                // DataTable.Select filter expression.
                foreach (DataRow r in dt.Select("PC_NO='" + c["PC_NO"].ToString().Replace("'", "''") + "'"))
                    r[col] = c["COST_AMT"];
            }
            // Accepting changes marks every row Unchanged, so the filled cost cells do not show as
            // pending edits.
            dt.AcceptChanges();
            return ds;
        }

        /// <summary>财务审核运费：勾选的派车单（未生成账单的）记为已审核</summary>
        public object Audit(DataSet ds)
        {
            return SetSignStatus(ds, "Y", "审核成功。");
        }

        /// <summary>财务反审核运费</summary>
        public object UnAudit(DataSet ds)
        {
            return SetSignStatus(ds, "N", "反审核成功。");
        }

        /// <summary>
        /// Runs one UPDATE per incoming row, so the table must carry PC_NO and AP_SIGN_NAME
        /// columns. Rows whose AP_STATUS is 'Y' (bill already made) are skipped. The summed count n
        /// makes the call succeed as soon as any one row changed.
        /// </summary>
        private object SetSignStatus(DataSet ds, string status, string okMsg)
        {
            int n = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
                n += SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_SIGN_STATUS=@p1, AP_SIGN_NAME=@p2, AP_SIGN_DATE=getdate() "
                    + "WHERE PC_NO=@p0 AND isnull(AP_STATUS,'N')<>'Y'", r["PC_NO"].ToString(), status, r["AP_SIGN_NAME"].ToString());
            return new ReturnValuesClass(n > 0, n > 0 ? okMsg : "派车单不存在或已生成账单。").Serialize();
        }

        /// <summary>修改结算运费（中港自有车）：未审核的派车单改运费，人民币金额按汇率重算</summary>
        public object UpdateTrafficFee(string PC_NO, decimal money)
        {
            // Right-hand sides use the row's old values, so the total drops the old RMB freight
            // and adds the new one, and a rate of 0 counts as 1. Total 1500, old RMB 1000, rate
            // 0.9, money 1200 gives PC_AMT_RMB 1080 and total 1580. Rows already signed ('Y') are
            // not touched.
            int n = SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_TOTAL_AMT_RMB=PC_TOTAL_AMT_RMB-PC_AMT_RMB+@p1*(CASE WHEN PC_AMT_RATE=0 THEN 1 ELSE PC_AMT_RATE END), "
                + "PC_AMT_RMB=@p1*(CASE WHEN PC_AMT_RATE=0 THEN 1 ELSE PC_AMT_RATE END), PC_AMT=@p1, ModifyDate=getdate() "
                + "WHERE PC_NO=@p0 AND isnull(AP_SIGN_STATUS,'N')<>'Y'", PC_NO, money);
            return new ReturnValuesClass(n > 0, n > 0 ? "运费修改成功。" : "派车单不存在或已审核。").Serialize();
        }

        /// <summary>车辆管理费：carNos、months 为客户端拼好的 IN 列表（'粤B1','粤B2'、'2024-01','2024-02'）</summary>
        public DataSet GetTB_TruckManageFee(string carNos, string months)
        {
            // Both arguments are inserted verbatim as IN lists, so each must be a non-empty,
            // already quoted list; an empty string yields "IN ()".
            return SqlDb.Query("SELECT * FROM TB_TruckManageFee WHERE Car_Name IN (" + carNos + ") AND COST_YYMM IN (" + months + ")", "TB_TruckManageFee");
        }

        /// <summary>
        /// 生成挂靠车对账单：供应商的每车（或无车）一张 T_AttemBlanceBill（同供应商同车同月已有账单则不生成）及其计算明细
        /// T_AttemBlanceBill_ST，该供应商该车的派车单记为已生成账单（AP_STATUS、AP_NO、AP_PERIOD）
        /// </summary>
        public object MakeTrafficBill_ST(DataSetTransTruckInfo_PayForFee ds)
        {
            List<string> billNos = new List<string>();
            foreach (DataRow b in ds.T_AttemBlanceBill_ST.Rows)
            {
                // The first pass checks every requested bill before anything is inserted, so one
                // duplicate aborts the whole call with nothing written. A null car or customer is
                // compared as an empty string.
                object had = SqlDb.Scalar("SELECT Bill_No FROM T_AttemBlanceBill WHERE isnull(FirstCarNumber,'')=@p0 AND Bill_Year=@p1 AND Bill_Month=@p2 AND isnull(Bill_BalanceCustCode,'')=@p3",
                    b["FirstCarNumber"].ToString(), b["Bill_Year"].ToString(), b["Bill_Month"].ToString(), b["Bill_BalanceCustCode"].ToString());
                if (had != null)
                    return new ReturnValuesClass(false, string.Format("{0}({3}),{1}-{2}已经生成了账单.", b["FirstCarNumber"], b["Bill_Year"], b["Bill_Month"], b["Bill_BalanceCust"])).Serialize();
            }
            foreach (DataRow b in ds.T_AttemBlanceBill_ST.Rows)
            {
                // Bill_No is assigned by the database and read back through RETURNING.
                string billNo = SqlDb.Scalar("INSERT INTO T_AttemBlanceBill (Bill_BalanceCustCode, Bill_BalanceCust, Bill_Settlement, Bill_Currency, Bill_Type, "
                    + "Bill_Year, Bill_Month, FirstCarNumber, Bill_Money, Bill_Remk, Recorder) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10) RETURNING Bill_No",
                    b["Bill_BalanceCustCode"], b["Bill_BalanceCust"], b["Bill_Settlement"], b["Bill_Currency"], b["Bill_Type"],
                    b["Bill_Year"], b["Bill_Month"], b["FirstCarNumber"], b["Bill_Money"], b["Bill_Remk"], b["Recorder"]).ToString();
                // Every column of the ST row is copied by name into T_AttemBlanceBill_ST, so the
                // DataSet column names must exist in that table. Bill_No is prepended as @p0;
                // three columns give @p0 to @p3.
                List<string> cols = ds.T_AttemBlanceBill_ST.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                List<object> vals = cols.Select(c => b[c]).ToList();
                vals.Insert(0, billNo);
                SqlDb.Execute("INSERT INTO T_AttemBlanceBill_ST (Bill_No, " + string.Join(", ", cols) + ") VALUES ("
                    + string.Join(",", Enumerable.Range(0, vals.Count).Select(i => "@p" + i)) + ")", vals.ToArray());
                // Dispatch rows are matched on car and supplier code with nulls as empty strings.
                // Each match is marked billed under the new Bill_No, with the period made of year
                // and month joined by a hyphen.
                foreach (DataRow r in ds.V_TransTruckInfo_PayForFee.Select("ISNULL(CarFirst,'')='" + b["FirstCarNumber"].ToString().Replace("'", "''")
                    + "' AND ISNULL(PC_VENCODE,'')='" + b["Bill_BalanceCustCode"].ToString().Replace("'", "''") + "'"))
                    SqlDb.Execute("UPDATE TB_TransTruckInfo SET AP_STATUS='Y', AP_NO=@p1, AP_PERIOD=@p2, WayB_AccountMan=@p3 WHERE PC_NO=@p0",
                        r["PC_NO"].ToString(), billNo, b["Bill_Year"] + "-" + b["Bill_Month"], b["Recorder"].ToString());
                billNos.Add(billNo);
            }
            // An empty bill table reports failure with the "no bills" message.
            return new ReturnValuesClass(billNos.Count > 0, billNos.Count > 0 ? "账单已生成：" + string.Join(",", billNos) : "没有账单。").Serialize();
        }
    }
}
