// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_CustPlan_TruckLabel, called by name through the web service.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Services.MODEL.Models;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.OrderBill
{
    /// <summary>
    /// Works with plans (TC: TB_CustPlan_TruckInfo with TB_CustPlan_TruckDetail lines and
    /// TB_CustPlan_TruckLabel labels) and truck bookings (PC: TB_TransTruckInfo with
    /// TB_TransTruckDet). Saves write the header through Save, rewrite the waybill lines, then
    /// RefreshTc or RefreshPc copies current waybill data into the lines and sums them into the
    /// header. Other classes also use Page, Save, NewNo and RefreshTc.
    /// </summary>
    public class DAL_CustPlan_TruckLabel
    {
        /// <summary>提派计划已占用的标签</summary>
        const string PlanLabels = "SELECT l.* FROM TB_CustPlan_TruckLabel l WHERE l.TC_NO=@p0";

        #region 订车管理

        /// <summary>出库计划分页（TC_NEXT_STATE：已有下一程为 Y）</summary>
        public DataSet GetListByPage_NextState(string strWhere, int pageNum, int rowCounts, string selectColumns)
        {
            // TC_NEXT_STATE is 'Y' when TC_Next_NO holds a following leg, and '' when it is NULL
            // or empty.
            return Page("SELECT *, CASE WHEN isnull(TC_Next_NO,'')<>'' THEN 'Y' ELSE '' END AS TC_NEXT_STATE FROM TB_CustPlan_TruckInfo",
                "TB_CustPlan_TruckInfo", strWhere, pageNum, rowCounts, "TC_Date DESC, TC_NO DESC");
        }

        /// <summary>分页：SELECT * FROM (inner) t WHERE 1=1 strWhere，表名 tableName，带 CurrentPage、RowsTotal</summary>
        internal static DataSet Page(string inner, string tableName, string strWhere, int pageNum, int rowCounts, string orderby)
        {
            // A page number below 1 becomes 1, and a size below 1 becomes 100. strWhere is
            // appended after "1=1", so it must start with AND or be empty.
            if (pageNum < 1) pageNum = 1;
            if (rowCounts < 1) rowCounts = 100;
            // Data and count share this FROM and filter, so RowsTotal matches the rows being
            // paged.
            string from = " FROM (" + inner + ") t WHERE 1=1 " + strWhere;
            // For example, page 3 with 100 rows gives LIMIT 100 OFFSET 200. RowsTotal counts the
            // whole filtered set, not just this page.
            DataSet ds = SqlDb.Query("SELECT *" + from + " ORDER BY " + orderby + " LIMIT " + rowCounts + " OFFSET " + (pageNum - 1) * rowCounts, tableName);
            ds.ExtendedProperties["CurrentPage"] = pageNum;
            ds.ExtendedProperties["RowsTotal"] = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*)" + from));
            return ds;
        }

        /// <summary>出库计划的运单明细</summary>
        public DataSet GetList_V_CustPlan_TruckDetail_RPT(string strWhere)
        {
            return SqlDb.Query("SELECT * FROM V_CustPlan_TruckDetail_RPT WHERE 1=1 " + strWhere + " ORDER BY TC_WB_NO", "V_CustPlan_TruckDetail_RPT");
        }

        /// <summary>删除未派车的计划（明细、标签一并删除）</summary>
        public object Delete(string TC_NO)
        {
            // Only plans whose TC_STATUS is empty, NULL or N are deleted. The row count decides
            // whether the dependent rows are removed.
            int n = SqlDb.Execute("DELETE FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0 AND isnull(TC_STATUS,'') IN ('','N')", TC_NO);
            if (n > 0)
                SqlDb.Execute("DELETE FROM TB_CustPlan_TruckDetail WHERE TC_NO=@p0; DELETE FROM TB_CustPlan_TruckLabel WHERE TC_NO=@p0; "
                    + "UPDATE TB_CustPlan_TruckInfo SET TC_NEXT_NO=NULL WHERE TC_NEXT_NO=@p0", TC_NO);
            return new ReturnValuesClass(n > 0, n > 0 ? "删除成功。" : "已派车，不能删除。").Serialize();
        }

        /// <summary>删除订车：有操作费或已出库时不删；其计划退回未派车</summary>
        public object Delete_TL(string PC_NO)
        {
            // Deletion is refused if any operate-cost bill is filed under this PC_NO or a stock
            // movement numbered "Out-" plus PC_NO exists.
            if (SqlDb.Scalar("SELECT 1 FROM TB_OperateCostMain WHERE PC_NO=@p0 UNION ALL SELECT 1 FROM TB_StockInOut WHERE BK_InOut_No=@p1", PC_NO, "Out-" + PC_NO) != null)
                return new ReturnValuesClass(false, "已经录入操作费或已出库，不能删除。").Serialize();
            // n comes only from the header delete. The dependent cleanup runs anyway, and plans
            // assigned to this booking go back to status N with no PC number.
            int n = SqlDb.Execute("DELETE FROM TB_TransTruckInfo WHERE PC_NO=@p0", PC_NO);
            SqlDb.Execute("DELETE FROM TB_TransTruckDet WHERE PC_NO=@p0; UPDATE TB_TransTruckInfo SET PC_NEXT_NO=NULL WHERE PC_NEXT_NO=@p0; "
                + "UPDATE TB_CustPlan_TruckInfo SET TC_STATUS='N', TC_PC_NO=NULL WHERE TC_PC_NO=@p0", PC_NO);
            return new ReturnValuesClass(n > 0, n > 0 ? "删除成功。" : "订车不存在。").Serialize();
        }

        /// <summary>刷新计划（TC）或订车（PC）的运单明细与合计</summary>
        public object ReFreshTcPc(string no, string tcPc)
        {
            // Any value other than "PC" refreshes a plan.
            if (tcPc == "PC") RefreshPc(no); else RefreshTc(no);
            return new ReturnValuesClass(true, "刷新成功。").Serialize();
        }

        /// <summary>计划明细取运单的最新资料，计划合计取明细之和（totals 为 false 时保留表头所填，只有件数、数量、计费重量未填时取明细之和）</summary>
        internal static void RefreshTc(string no, bool totals = true)
        {
            // Each detail line of the plan takes the current values of the waybill matching its
            // TC_WB_NO. Lines with no matching waybill keep their old values.
            SqlDb.Execute(@"UPDATE TB_CustPlan_TruckDetail d SET TC_WB_OptSel=b.BK_OptSel, TC_WB_BusinessType=b.BK_BusinessType, TC_WB_BeginDate=b.BK_Date,
    TC_ShipperName=b.BK_ShipperName, TC_ConsigneeName=b.BK_ConsigneeName, TC_BeginCity_Name=b.BK_BeginCity_Name, TC_DestCity_Name=b.BK_EndCity_Name,
    TC_InvoiceNumber=b.BK_InvNo_List, TC_GoodsName=b.BK_SUM_ITM_NAME, TC_IN_STOCK=b.BK_INSTOCK_CODE, TC_PCS=b.BK_TOT_PCS, TC_PLT=b.BK_TOT_PLT,
    TC_CTN=b.BK_TOT_CTN, TC_QTY=b.BK_TOT_QTY, TC_QTY_UNIT=b.BK_TOT_QTY_UNIT, TC_VOL=b.BK_ToT_VOL, TC_VOL_WT=b.BK_ToT_VOL_WT, TC_WT=b.BK_ToT_WT,
    TC_NT=b.BK_ToT_NT, TC_CHG_WT=b.BK_ToT_CHG_WT, TC_Value=b.BK_ToT_Value, TC_CCY_Code=b.BK_Value_Ccy, TC_Cust_Rmk=b.BK_Rmk
FROM TB_CustBookingInfo b WHERE b.BK_WB_NO=d.TC_WB_NO AND d.TC_NO=@p0", no);
            // With totals true, the header gets every sum and the comma-joined invoice list. With
            // false, only PCS, QTY and CHG_WT change, and only where the header holds 0 or NULL,
            // because nullif turns 0 into NULL for coalesce. For example, header PCS 0 with lines
            // of 3 and 5 gives 8, while header PCS 10 stays 10.
            SqlDb.Execute(@"UPDATE TB_CustPlan_TruckInfo m SET " + (totals
                ? @"TC_TOT_PCS=s.pcs, TC_TOT_QTY=s.qty, TC_TOT_CHG_WT=s.cwt, TC_TOT_PLT=s.plt, TC_TOT_CTN=s.ctn, TC_TOT_VOL=s.vol, TC_TOT_WT=s.wt, TC_TOT_VOL_WT=s.vwt,
    TC_InvNo_List=s.inv"
                : "TC_TOT_PCS=coalesce(nullif(m.TC_TOT_PCS,0),s.pcs), TC_TOT_QTY=coalesce(nullif(m.TC_TOT_QTY,0),s.qty), TC_TOT_CHG_WT=coalesce(nullif(m.TC_TOT_CHG_WT,0),s.cwt)")
                + @" FROM (SELECT sum(TC_PCS) pcs, sum(TC_QTY) qty, sum(TC_CHG_WT) cwt, sum(TC_PLT) plt, sum(TC_CTN) ctn, sum(TC_VOL) vol, sum(TC_WT) wt, sum(TC_VOL_WT) vwt,
    string_agg(TC_InvoiceNumber, ',') inv FROM TB_CustPlan_TruckDetail WHERE TC_NO=@p0) s WHERE m.TC_NO=@p0", no);
        }

        /// <summary>订车明细取运单的最新资料，订车合计取明细之和</summary>
        internal static void RefreshPc(string no)
        {
            // Does the same for bookings in one call: lines are refreshed first, then the header
            // totals are always overwritten with the line sums.
            SqlDb.Execute(@"UPDATE TB_TransTruckDet d SET PC_WB_OptSel=b.BK_OptSel, PC_ShipperName=b.BK_ShipperName, PC_ConsigneeName=b.BK_ConsigneeName,
    PC_BeginCity_Name=b.BK_BeginCity_Name, PC_DestCity_Name=b.BK_EndCity_Name, PC_InvoiceNumber=b.BK_InvNo_List, PC_GoodsName=b.BK_SUM_ITM_NAME,
    PC_IN_STOCK=b.BK_INSTOCK_CODE, PC_PCS=b.BK_TOT_PCS, PC_PLT=b.BK_TOT_PLT, PC_CTN=b.BK_TOT_CTN, PC_QTY=b.BK_TOT_QTY, PC_QTY_UNIT=b.BK_TOT_QTY_UNIT,
    PC_VOL=b.BK_ToT_VOL, PC_VOL_WT=b.BK_ToT_VOL_WT, PC_WT=b.BK_ToT_WT, PC_NT=b.BK_ToT_NT, PC_CHG_WT=b.BK_ToT_CHG_WT, PC_Value=b.BK_ToT_Value,
    PC_CCY_Code=b.BK_Value_Ccy
FROM TB_CustBookingInfo b WHERE b.BK_WB_NO=d.PC_WB_NO AND d.PC_NO=@p0;
UPDATE TB_TransTruckInfo m SET PC_TOT_PCS=s.pcs, PC_TOT_PLT=s.plt, PC_TOT_CTN=s.ctn, PC_TOT_VOL=s.vol, PC_TOT_WT=s.wt, PC_TOT_VOL_WT=s.vwt,
    PC_InvNo_List=s.inv FROM (SELECT sum(PC_PCS) pcs, sum(PC_PLT) plt, sum(PC_CTN) ctn, sum(PC_VOL) vol, sum(PC_WT) wt, sum(PC_VOL_WT) vwt,
    string_agg(PC_InvoiceNumber, ',') inv FROM TB_TransTruckDet WHERE PC_NO=@p0) s WHERE m.PC_NO=@p0", no);
        }

        /// <summary>
        /// 订车详细保存：表头 TB_CustPlan_TruckInfo 或 TB_TransTruckInfo（单号空为新增），运单行 TB_CustPlan_TruckDetail / TB_TransTruckDet（发货仓库取表头的出仓）；
        /// 表头列 PrevNo 有值时新单为该单的下一程。返回单号。
        /// </summary>
        public object SavePlan(DataSet ds)
        {
            // The kind is chosen by whether a TB_CustPlan_TruckInfo table is present; otherwise
            // the data is a booking. The prefix p builds column names such as TC_NO or PC_NO.
            bool tc = ds.Tables.Contains("TB_CustPlan_TruckInfo");
            string p = tc ? "TC" : "PC", head = tc ? "TB_CustPlan_TruckInfo" : "TB_TransTruckInfo", det = tc ? "TB_CustPlan_TruckDetail" : "TB_TransTruckDet";
            DataRow m = ds.Tables[head].Rows[0];
            string no = m[p + "_NO"].ToString();
            // An empty number marks a new document.
            bool isNew = no == "";
            if (isNew)
            {
                m[p + "_NO"] = no = NewNo(p);
                // A new plan starts with status N, and a new booking with status 0.
                if (tc) m["TC_STATUS"] = "N"; else m["PC_STATUS"] = "0";
                m["RecordDate"] = DateTime.Now;
            }
            Save(m, head, p + "_NO", isNew);
            // On update, ModifyDate is set here in a separate statement from Save.
            if (!isNew) SqlDb.Execute("UPDATE " + head + " SET ModifyDate=getdate() WHERE " + p + "_NO=@p0", no);
            // When PrevNo is filled, the previous document's NEXT_NO is pointed at this document.
            if (m.Table.Columns.Contains("PrevNo") && m["PrevNo"].ToString() != "")
                SqlDb.Execute("UPDATE " + head + " SET " + p + "_NEXT_NO=@p1 WHERE " + p + "_NO=@p0", m["PrevNo"].ToString(), no);
            // Lines are replaced wholesale: all are deleted, then rows not marked Deleted are
            // inserted with the header's OUT_STOCK. If the line table is missing, the document is
            // left with no lines.
            SqlDb.Execute("DELETE FROM " + det + " WHERE " + p + "_NO=@p0", no);
            if (ds.Tables.Contains(det))
                foreach (DataRow r in ds.Tables[det].Rows)
                    if (r.RowState != DataRowState.Deleted)
                        SqlDb.Execute("INSERT INTO " + det + " (" + p + "_NO, " + p + "_WB_NO, " + p + "_OUT_STOCK) VALUES (@p0, @p1, @p2)", no, r[p + "_WB_NO"].ToString(), m[p + "_OUT_STOCK"]);
            // The refresh runs after the lines are written so the totals reflect them.
            if (tc) RefreshTc(no); else RefreshPc(no);
            return new ReturnValuesClass(true, no).Serialize();
        }

        /// <summary>新单号：前缀 + 日期 + 当日序号（取号）</summary>
        internal static string NewNo(string prefix)
        {
            // The daily counter is keyed by prefix and day. For example, the third TC of a day
            // gives TC, the eight-digit day, then 0003.
            string day = DateTime.Now.ToString("yyyyMMdd");
            object n = SqlDb.Scalar("INSERT INTO T_CommonSeq (Seq_Prefix, Seq_Date, Seq_No) VALUES (@p0, @p1, 1) "
                + "ON CONFLICT (Seq_Prefix, Seq_Date) DO UPDATE SET Seq_No = T_CommonSeq.Seq_No + 1 RETURNING Seq_No", prefix, day);
            return prefix + day + Convert.ToInt32(n).ToString("0000");
        }

        /// <summary>
        /// Caches column names per table name as passed in. It is static, so every instance shares
        /// it, and all access goes through the lock. The shown code never clears it, so columns
        /// added to the database later are not seen by an already-cached entry.
        /// </summary>
        static readonly Dictionary<string, HashSet<string>> _columns = new Dictionary<string, HashSet<string>>();

        /// <summary>表在数据库中的列（小写）</summary>
        static HashSet<string> Columns(string table)
        {
            lock (_columns)
            {
                HashSet<string> set;
                if (!_columns.TryGetValue(table, out set))
                {
                    set = new HashSet<string>();
                    // The table name is lowered before lookup, and Save compares lower-cased
                    // column names against this set.
                    foreach (DataRow r in SqlDb.Query("SELECT column_name FROM information_schema.columns WHERE table_name=lower(@p0)", null, table).Tables[0].Rows)
                        set.Add(r[0].ToString());
                    _columns[table] = set;
                }
                return set;
            }
        }

        /// <summary>把行中与表同名的列写入表：新增 INSERT，否则按主键 UPDATE</summary>
        internal static void Save(DataRow r, string table, string key, bool insert, params string[] only)
        {
            // Only row columns whose lower-cased name exists in the table take part. The key
            // column is left out of the list and is always appended last as a string. A non-empty
            // only list narrows the columns further by exact, case-sensitive name.
            HashSet<string> cols = Columns(table);
            List<string> names = new List<string>();
            List<object> vals = new List<object>();
            foreach (DataColumn c in r.Table.Columns)
            {
                string n = c.ColumnName.ToLower();
                if (!cols.Contains(n) || n == key.ToLower() || (only.Length > 0 && !only.Contains(c.ColumnName))) continue;
                names.Add(c.ColumnName);
                vals.Add(r[c]);
            }
            // The key value is the last parameter: in the INSERT it fills the key column, and in
            // the UPDATE it is the WHERE parameter @pk.
            vals.Add(r[key].ToString());
            int k = vals.Count - 1;
            // For example, columns A and B with key K give INSERT INTO t (A,B,K) VALUES
            // (@p0,@p1,@p2), or UPDATE t SET A=@p0,B=@p1 WHERE K=@p2. An update with no matching
            // columns does nothing.
            if (insert)
                SqlDb.Execute("INSERT INTO " + table + " (" + string.Join(",", names) + (names.Count > 0 ? "," : "") + key + ") VALUES ("
                    + string.Join(",", vals.Select((v, i) => "@p" + i)) + ")", vals.ToArray());
            else if (names.Count > 0)
                SqlDb.Execute("UPDATE " + table + " SET " + string.Join(",", names.Select((n, i) => n + "=@p" + i)) + " WHERE " + key + "=@p" + k, vals.ToArray());
        }

        #endregion

        #region 提派安排

        /// <summary>提派计划：计划、其运单（TB_CustBookingInfo）、所选标签（TB_LabelList）</summary>
        public DataSet GetEntityByTcNo(string TC_NO)
        {
            // Returns the plan, the full waybill rows of its detail lines, and the labels assigned
            // to it.
            DataSet ds = SqlDb.Query("SELECT * FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0", "TB_CustPlan_TruckInfo", TC_NO);
            ds.Merge(SqlDb.Query("SELECT b.* FROM TB_CustBookingInfo b WHERE b.BK_WB_NO IN (SELECT TC_WB_NO FROM TB_CustPlan_TruckDetail WHERE TC_NO=@p0)",
                "TB_CustBookingInfo", TC_NO));
            ds.Merge(SqlDb.Query(PlanLabels, "TB_LabelList", TC_NO));
            return ds;
        }

        /// <summary>提派计划（查看）</summary>
        public DataSet GetEntity(string TC_NO)
        {
            return GetEntityByTcNo(TC_NO);
        }

        /// <summary>运单中未安排提派的标签</summary>
        public DataSet GetUnDeliedLabel(string BK_WB_NO)
        {
            // Returns labels of the waybill not yet on any plan. Labels are matched on waybill and
            // BK_CARGO_ID, with NULL and '' treated as equal.
            return SqlDb.Query(@"SELECT l.* FROM TB_LabelList l WHERE l.BK_WB_NO=@p0 AND NOT EXISTS (SELECT 1 FROM TB_CustPlan_TruckLabel t
    WHERE t.BK_WB_NO=l.BK_WB_NO AND isnull(t.BK_CARGO_ID,'')=isnull(l.BK_CARGO_ID,''))", "TB_LabelList", BK_WB_NO);
        }

        /// <summary>新增提货/派送计划：计划、运单行、所选标签；Message 为计划单号</summary>
        public object AddTcByDataSet_PD(DataSet ds)
        {
            DataRow m = ds.Tables["TB_CustPlan_TruckInfo"].Rows[0];
            // A fresh number is always taken, whatever TC_NO the client sent.
            string no = NewNo("TC");
            m["TC_NO"] = no;
            m["TC_STATUS"] = "N";
            m["RecordDate"] = DateTime.Now;
            Save(m, "TB_CustPlan_TruckInfo", "TC_NO", true);
            // Each TB_CustBookingInfo row becomes one detail line carrying the header's
            // TC_OUT_STOCK.
            foreach (DataRow b in ds.Tables["TB_CustBookingInfo"].Rows)
                SqlDb.Execute("INSERT INTO TB_CustPlan_TruckDetail (TC_NO, TC_WB_NO, TC_OUT_STOCK) VALUES (@p0, @p1, @p2)", no, b["BK_WB_NO"].ToString(), m["TC_OUT_STOCK"]);
            SaveLabels(no, ds);
            // totals false keeps the totals typed into the header and fills only a zero or empty
            // PCS, QTY or CHG_WT.
            RefreshTc(no, false);
            return new ReturnValuesClass(true, no).Serialize();
        }

        /// <summary>修改提货/派送计划</summary>
        public object UpdtTcByDataSet_PD(DataSet ds)
        {
            DataRow m = ds.Tables["TB_CustPlan_TruckInfo"].Rows[0];
            string no = m["TC_NO"].ToString();
            // Editing is allowed only while the status is empty, NULL or N.
            if (SqlDb.Scalar("SELECT 1 FROM TB_CustPlan_TruckInfo WHERE TC_NO=@p0 AND isnull(TC_STATUS,'') IN ('','N')", no) == null)
                return new ReturnValuesClass(false, "已派车，不能修改。").Serialize();
            Save(m, "TB_CustPlan_TruckInfo", "TC_NO", false);
            // Labels are replaced: all of the plan's labels are deleted here, then re-inserted
            // from ds. Detail lines are not touched by this method.
            SqlDb.Execute("UPDATE TB_CustPlan_TruckInfo SET ModifyDate=getdate() WHERE TC_NO=@p0; DELETE FROM TB_CustPlan_TruckLabel WHERE TC_NO=@p0", no);
            SaveLabels(no, ds);
            RefreshTc(no, false);
            return new ReturnValuesClass(true, "").Serialize();
        }

        /// <summary>只改提派计划的联系人、地址与备注</summary>
        public object UpdtTcByDataSet_PD_ForRmk(DataSet ds)
        {
            // The only list limits the update to these columns; any other columns in the row are
            // ignored.
            Save(ds.Tables["TB_CustPlan_TruckInfo"].Rows[0], "TB_CustPlan_TruckInfo", "TC_NO", false, "TC_ShipperName", "TC_ShipperCode",
                "TC_ConsigneeName", "TC_ConsigneeCode", "TC_PickAddrInfo", "TC_DeliAddrInfo", "TC_Pick_Person", "TC_Pick_Tel",
                "TC_Deli_Person", "TC_Deli_Tel", "TC_OPT_Info", "Modifier");
            SqlDb.Execute("UPDATE TB_CustPlan_TruckInfo SET ModifyDate=getdate() WHERE TC_NO=@p0", ds.Tables["TB_CustPlan_TruckInfo"].Rows[0]["TC_NO"].ToString());
            return new ReturnValuesClass(true, "").Serialize();
        }

        /// <summary>
        /// Adds a TC_NO column if it is missing, stamps every live label row with the plan number,
        /// and inserts it into TB_CustPlan_TruckLabel. This changes the caller's table.
        /// </summary>
        static void SaveLabels(string no, DataSet ds)
        {
            if (!ds.Tables.Contains("TB_LabelList")) return;
            DataTable t = ds.Tables["TB_LabelList"];
            if (!t.Columns.Contains("TC_NO")) t.Columns.Add("TC_NO");
            foreach (DataRow l in t.Rows)
            {
                if (l.RowState == DataRowState.Deleted) continue;
                l["TC_NO"] = no;
                Save(l, "TB_CustPlan_TruckLabel", "TC_NO", true);
            }
        }

        #endregion

        #region 批量派送

        /// <summary>可否派送：运单已有派送计划（DS/DC）时不可选</summary>
        const string DeliState = @"CASE WHEN EXISTS (SELECT 1 FROM TB_CustPlan_TruckDetail x JOIN TB_CustPlan_TruckInfo y ON y.TC_NO=x.TC_NO
    WHERE x.TC_WB_NO={0} AND y.TC_OPT_TYPE IN ('DS','DC'))";

        /// <summary>订车的运单及可否派送</summary>
        public DataSet BathDeliPc_GetList(string PC_NO)
        {
            // CanSelect is false and SelectReason is filled when the waybill is already on a
            // delivery plan. Selected always starts false.
            return SqlDb.Query("SELECT d.*, b.BK_BillCustName AS PC_BillName, b.BK_PickAllFlag, b.BK_DeliAllFlag, false AS Selected, "
                + string.Format(DeliState, "d.PC_WB_NO") + " THEN false ELSE true END AS CanSelect, "
                + string.Format(DeliState, "d.PC_WB_NO") + " THEN '已安排派送' ELSE '' END AS SelectReason "
                + "FROM TB_TransTruckDet d LEFT JOIN TB_CustBookingInfo b ON b.BK_WB_NO=d.PC_WB_NO WHERE d.PC_NO=@p0 ORDER BY d.PC_WB_NO", "TB_TransTruckDet", PC_NO);
        }

        /// <summary>计划的运单及可否派送</summary>
        public DataSet BathDeliTc_GetList(string TC_NO)
        {
            // This is the same as the booking list, but reads the plan's detail lines and names
            // the bill column TC_BillName.
            return SqlDb.Query("SELECT d.*, b.BK_BillCustName AS TC_BillName, b.BK_PickAllFlag, b.BK_DeliAllFlag, false AS Selected, "
                + string.Format(DeliState, "d.TC_WB_NO") + " THEN false ELSE true END AS CanSelect, "
                + string.Format(DeliState, "d.TC_WB_NO") + " THEN '已安排派送' ELSE '' END AS SelectReason "
                + "FROM TB_CustPlan_TruckDetail d LEFT JOIN TB_CustBookingInfo b ON b.BK_WB_NO=d.TC_WB_NO WHERE d.TC_NO=@p0 ORDER BY d.TC_WB_NO", "TB_CustPlan_TruckDetail", TC_NO);
        }

        /// <summary>批量派送：每票所选运单建一张派送计划（带其未安排的标签）；已安排派送的运单不做</summary>
        public object BathDeliTc_Save(string listJson, string mdlJson)
        {
            // Each list item supplies a waybill number in PC_WB_NO, and tc supplies the values
            // shared by every new plan.
            List<Mdl_TransTruckDet_DeliState> list = JSonMethod.Deserialize<List<Mdl_TransTruckDet_DeliState>>(listJson);
            Mdl_CustPlan_TruckInfo tc = JSonMethod.Deserialize<Mdl_CustPlan_TruckInfo>(mdlJson);
            List<string> nos = new List<string>();
            foreach (Mdl_TransTruckDet_DeliState d in list)
            {
                // The CASE has no ELSE, so it yields NULL when the waybill is on no delivery plan.
                // It stops at the first waybill already arranged; plans created earlier in the
                // loop remain, and their numbers are appended to the message.
                if (SqlDb.Scalar("SELECT " + string.Format(DeliState, "@p0") + " THEN 1 END", d.PC_WB_NO) != DBNull.Value)
                    return new ReturnValuesClass(false, d.PC_WB_NO + "已安排派送，不能再派送。" + string.Join(",", nos)).Serialize();
                string no = NewNo("TC");
                // TC_OPT_TYPE is the part before the first '-'; for example, "DS-软通派送" gives "DS".
                // With a DS or DC prefix, a waybill listed twice fails the check on its second
                // pass.
                string type = tc.TC_TYPE ?? "DS-软通派送";
                // Header fields come from the waybill: in-stock code, end city as both begin and
                // end name, consignee contact, and billing customer, with status N and
                // TC_Long_Short 'S'. If the waybill is not found, no header row is inserted, but
                // the detail line below still is.
                SqlDb.Execute(@"INSERT INTO TB_CustPlan_TruckInfo (TC_NO, TC_TYPE, TC_OPT_TYPE, TC_BussinType, TC_OPT_CODE, TC_Date, TC_Plan_StartDateTime,
    TC_Plan_ArriveDateTime, TC_IN_STOCK, TC_OUT_STOCK, TC_BeginName, TC_EndName, TC_ConsigneeCode, TC_ConsigneeName, TC_Deli_Person, TC_Deli_Tel,
    TC_DeliAddrInfo, TC_BillCustCode, TC_BillCustName, TC_STATUS, TC_Long_Short, Recorder)
SELECT @p0, @p1, @p2, '本地提派', @p3, @p4, @p5, @p6, b.BK_INSTOCK_CODE, @p7, b.BK_EndCity_Name, b.BK_EndCity_Name, b.BK_ConsigneeCode, b.BK_ConsigneeName,
    b.BK_ConsigneePerson, b.BK_ConsigneeTel, b.BK_DeliAddrInfo, b.BK_BillCustCode, b.BK_BillCustName, 'N', 'S', @p8
FROM TB_CustBookingInfo b WHERE b.BK_WB_NO=@p9",
                    no, type, type.Split('-')[0], tc.TC_OPT_CODE, (object)tc.TC_Date ?? DBNull.Value, (object)tc.TC_Plan_StartDateTime ?? DBNull.Value,
                    (object)tc.TC_Plan_ArriveDateTime ?? DBNull.Value, tc.TC_OUT_STOCK, tc.Recorder, d.PC_WB_NO);
                SqlDb.Execute("INSERT INTO TB_CustPlan_TruckDetail (TC_NO, TC_WB_NO, TC_OUT_STOCK) VALUES (@p0, @p1, @p2)", no, d.PC_WB_NO, tc.TC_OUT_STOCK);
                // Only the waybill's labels not yet on any plan are attached.
                SaveLabels(no, GetUnDeliedLabel(d.PC_WB_NO));
                // Full totals are taken from the single line.
                RefreshTc(no);
                nos.Add(no);
            }
            return new ReturnValuesClass(true, "批量派送成功：" + string.Join(",", nos)).Serialize();
        }

        #endregion
    }
}
