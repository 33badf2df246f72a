// Services.DAL (the program's own server-side data classes): Services.DAL.Truck.DAL_TB_TransTruckInfo, called by name through the web service.
using System;
using System.Collections.Generic;
using System.Data;
using Services.DAL.OrderBill;
using Services.MODEL.Truck;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.Truck
{
    /// <summary>
    /// Serves the truck-order screens on TB_TransTruckInfo: paged lists and lookups, saving an
    /// order with its waybills, plan links and costs, freight edits, the stowage search over
    /// unassigned plans, and the quote-enquiry cycle in TB_InvitTruckInfo and TB_InvitTruck_Quote.
    /// Order saves and freight edits check finance sign-off (AP_SIGN_STATUS 'Y') and refuse before
    /// writing anything. Any change to PC_AMT is followed by SetTotals. Child rows are replaced by
    /// delete-then-insert, with SaveCosts shared by both save paths. Order status runs '0' awaiting
    /// quote, '1' car assigned, '2' departed, and every result is a serialized ReturnValuesClass
    /// whose message gives the reason.
    /// </summary>
    public class DAL_TB_TransTruckInfo
    {
        #region 订车
        /// <summary>订车分页（TC_NEXT_STATE：已有下一程为 Y）</summary>
        public DataSet GetTlTsListByPager_NextState(string strWhere, int pageNum, int rowCounts, string selectColumns)
        {
            // TC_NEXT_STATE is 'Y' when PC_NEXT_NO is neither null nor empty, otherwise ''. Rows
            // are ordered newest PC_DATE first, then by PC_NO descending.
            return DAL_CustPlan_TruckLabel.Page("SELECT *, CASE WHEN isnull(PC_NEXT_NO,'')<>'' THEN 'Y' ELSE '' END AS TC_NEXT_STATE FROM TB_TransTruckInfo",
                "TB_TransTruckInfo", strWhere, pageNum, rowCounts, "PC_DATE DESC, PC_NO DESC");
        }

        /// <summary>订车的运单明细</summary>
        public DataSet GetList_V_TransTruckDet_RPT(string strWhere)
        {
            // strWhere is appended after WHERE 1=1, so it must be empty or begin with AND.
            return SqlDb.Query("SELECT * FROM V_TransTruckDet_RPT WHERE 1=1 " + strWhere + " ORDER BY PC_WB_NO", "V_TransTruckDet_RPT");
        }

        /// <summary>保存发车、到达时间（财务审核后不能改）；有发车时间的待分配订车成为已发车</summary>
        public object SaveStartArrveTime(DataSet ds)
        {
            // Rows[0] requires at least one row in the TB_TransTruckInfo table of the incoming
            // DataSet.
            DataRow r = ds.Tables["TB_TransTruckInfo"].Rows[0];
            // A non-null result means finance has signed off. The times are then locked, and the
            // signer's name goes into the refusal message.
            object signer = SqlDb.Scalar("SELECT AP_SIGN_NAME FROM TB_TransTruckInfo WHERE PC_NO=@p0 AND isnull(AP_SIGN_STATUS,'')='Y'", r["PC_NO"].ToString());
            if (signer != null)
                return new ReturnValuesClass(false, "财务：" + signer + "已经审核，不能修改发车到达时间。").Serialize();
            // @p0 is PC_NO, @p1 the start time and @p2 the arrival time. Status becomes '2' only
            // when a start time is given and the current status is '', NULL, '0', '1' or '8'. For
            // example, '1' with a start time becomes '2', '3' stays '3', and a null start time
            // leaves any status unchanged.
            int n = SqlDb.Execute(@"UPDATE TB_TransTruckInfo SET PC_StartDateTime=@p1, PC_ArriveDateTime=@p2,
    PC_STATUS=CASE WHEN @p1 IS NOT NULL AND isnull(PC_STATUS,'') IN ('','0','1','8') THEN '2' ELSE PC_STATUS END WHERE PC_NO=@p0",
                r["PC_NO"].ToString(), r["PC_StartDateTime"], r["PC_ArriveDateTime"]);
            // n counts updated rows, so 0 means no order has that PC_NO.
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "订车不存在。").Serialize();
        }
        #endregion

        #region 派车单
        /// <summary>派车单列表（分页）：where 为客户端的条件片段</summary>
        public DataSet GetListByPager(string where, int page, int rows)
        {
            return new CommonClass().GetListByPage("TB_TransTruckInfo", where, page, rows, "PC_NO DESC", "*");
        }

        /// <summary>派车单列表（分页，含询价状态 VisitedState）：网络测试的查询派车表</summary>
        public DataSet GetVisitedListByPager(string strWhere, int pageNum, int rowCounts, string selectColumns)
        {
            return new CommonClass().GetListByPage("TB_TransTruckInfo", strWhere, pageNum, rowCounts, "PC_NO DESC", selectColumns);
        }

        /// <summary>派车单</summary>
        public DataSet GetModelByKey(string PC_NO)
        {
            // Returns a single table named TB_TransTruckInfo, which is empty when PC_NO is
            // unknown.
            return SqlDb.Query("SELECT * FROM TB_TransTruckInfo WHERE PC_NO=@p0", "TB_TransTruckInfo", PC_NO);
        }

        /// <summary>派车单明细：派车单、费用、所派运单（按配载明细的列）</summary>
        public DataSet GetEntity(string PC_NO)
        {
            // Starts from the header and its cost rows. Waybills are then merged under the table
            // name TB_CustPlan_TruckDetail with TC_ column aliases, so SaveEntity can read them
            // back from the same table. A waybill without a booking gets null names and totals.
            // TC_NO is filled only when a plan assigned to this order lists that waybill, and a
            // waybill in two such plans appears twice.
            DataSet ds = GetModelFreeByKey(PC_NO);
            ds.Merge(SqlDb.Query(@"SELECT d.PC_WB_NO AS TC_WB_NO, p.TC_NO, b.BK_ShipperName AS TC_ShipperName, b.BK_ConsigneeName AS TC_ConsigneeName,
    b.BK_TOT_PCS AS TC_PCS, b.BK_ToT_WT AS TC_WT, b.BK_ToT_VOL AS TC_VOL
FROM TB_TransTruckDet d LEFT JOIN TB_CustBookingInfo b ON b.BK_WB_NO = d.PC_WB_NO
    LEFT JOIN TB_CustPlan_TruckInfo p ON p.TC_PC_NO = d.PC_NO AND EXISTS (SELECT 1 FROM TB_CustPlan_TruckDetail x WHERE x.TC_NO = p.TC_NO AND x.TC_WB_NO = d.PC_WB_NO)
WHERE d.PC_NO=@p0 ORDER BY d.PC_WB_NO", "TB_CustPlan_TruckDetail", PC_NO));
            return ds;
        }

        /// <summary>取新的派车单号（PC+日期+序号）</summary>
        public object GetNewPcNo()
        {
            // Uses the server's local clock.
            string day = DateTime.Now.ToString("yyyyMMdd");
            // The first call for a day inserts sequence 1. Later calls for the same prefix and day
            // hit the conflict, increment Seq_No and return the new value.
            object n = SqlDb.Scalar(@"INSERT INTO T_CommonSeq (Seq_Prefix, Seq_Date, Seq_No) VALUES ('PC', @p0, 1)
ON CONFLICT (Seq_Prefix, Seq_Date) DO UPDATE SET Seq_No = T_CommonSeq.Seq_No + 1 RETURNING Seq_No", day);
            // "0000" sets a minimum width: sequence 7 gives PC plus the day plus 0007, and values
            // above 9999 simply grow to five digits.
            return "PC" + day + Convert.ToInt32(n).ToString("0000");
        }

        /// <summary>
        /// 保存派车单：派车单（未发车时有车牌为 1，无车牌为待报价 0）、所派运单（TB_CustPlan_TruckDetail 的 TC_WB_NO，合计取所派运单之和）、费用；
        /// 配载来的计划记下派车单号并为已派车（TC_STATUS Y），移出的计划退回未派车；由询价成交时（ExtendedProperties InvitID）询价置为已成交。
        /// 应付已审核的派车单不能保存。
        /// </summary>
        public object SaveEntity(DataSetTB_TransTruckInfo ds)
        {
            DataRow m = ds.TB_TransTruckInfo.Rows[0];
            string pcNo = m["PC_NO"].ToString();
            // Checked before any write, so an audited order is left wholly unchanged.
            if (Audited(pcNo))
                return new ReturnValuesClass(false, "应付结算已审核，不能修改保存。").Serialize();
            string status = m["PC_STATUS"].ToString();
            // Only the early statuses are recomputed: no car number gives '0' and a car number
            // gives '1'. For example, '0' with PC_CAR_NO filled becomes '1', while '2' or any
            // later status is kept.
            if (status == "" || status == "0" || status == "1")
                m["PC_STATUS"] = string.IsNullOrEmpty(m["PC_CAR_NO"].ToString()) ? "0" : "1";
            CommonClass.Upsert("TB_TransTruckInfo", m, "PC_NO");
            // Runs after the upsert so the totals use the saved amount and rate.
            SetTotals(pcNo);
            // 所派车辆在车辆档案中的资料：第一车牌、车主（档案的司机）；管理类型为车辆类型的地区（国内、中港…）加档案的
            // 挂靠车或自营车（中港车即自营车），档案以外的车为外请车
            SqlDb.Execute(@"UPDATE TB_TransTruckInfo t SET CarFirst=NULLIF(t.PC_CAR_NO,''), Veh_Owner_Name=v.Driver_Name,
    Vehicle_Manage_Type=CASE WHEN isnull(t.PC_CAR_NO,'')='' THEN NULL ELSE replace(substring(isnull(t.PC_TRUCK_TYPE,'') from 4),'车','')
        || CASE WHEN v.Vehicle_Manage_Type='挂靠车' THEN '挂靠车' WHEN v.Vehicle_Manage_Type IN ('自营车','中港车') THEN '自营车' ELSE '外请车' END END
FROM TB_TransTruckInfo p LEFT JOIN LATERAL (SELECT * FROM T_transVehicle_Info i WHERE i.Landmass_Mark=p.PC_CAR_NO ORDER BY i.RowID LIMIT 1) v ON true
WHERE t.PC_NO=@p0 AND p.PC_NO=t.PC_NO", pcNo);
            // Clears every waybill link and returns all plans pointing at this order to TC_STATUS
            // 'N' before the loop re-marks the plans still listed. Plans dropped from the order
            // therefore stay released, and doing this after the loop would undo the new marks.
            SqlDb.Execute("DELETE FROM TB_TransTruckDet WHERE PC_NO=@p0; UPDATE TB_CustPlan_TruckInfo SET TC_STATUS='N', TC_PC_NO=NULL WHERE TC_PC_NO=@p0", pcNo);
            foreach (DataRow r in ds.TB_CustPlan_TruckDetail.Rows)
            {
                // Deleted rows are skipped; reading their current values would throw, and they
                // must not be re-inserted.
                if (r.RowState == DataRowState.Deleted) continue;
                // ON CONFLICT DO NOTHING means a waybill listed twice is stored once.
                SqlDb.Execute("INSERT INTO TB_TransTruckDet (PC_NO, PC_WB_NO) VALUES (@p0, @p1) ON CONFLICT DO NOTHING", pcNo, r["TC_WB_NO"].ToString());
                // Only rows that came from a plan carry TC_NO; a row without one adds the waybill
                // but marks no plan.
                if (!string.IsNullOrEmpty(r["TC_NO"].ToString()))
                    SqlDb.Execute("UPDATE TB_CustPlan_TruckInfo SET TC_PC_NO=@p1, TC_STATUS='Y' WHERE TC_NO=@p0", r["TC_NO"].ToString(), pcNo);
            }
            // Called only after the waybill and plan links are rewritten, so it sees the new set.
            DAL_CustPlan_TruckLabel.RefreshPc(pcNo);
            // A null cost type makes SaveCosts replace costs of every type.
            SaveCosts(pcNo, null, ds.TB_TransTruck_Cost);
            if (ds.ExtendedProperties.ContainsKey("InvitID"))
            {
                // InvitID is present only when the order is saved from an accepted quote.
                int id = Convert.ToInt32(ds.ExtendedProperties["InvitID"]);
                SqlDb.Execute("UPDATE TB_InvitTruckInfo SET PC_STATUS='2', Modifier=@p1, ModifyDate=getdate() WHERE ID=@p0", id, m["Modifier"].ToString());
                // Each quote for this order becomes 成交 when its QcompanyCode equals the order's
                // PC_VENCODE, and 未成交 otherwise. With vendor A chosen, A's quote wins and every
                // other quote loses.
                SqlDb.Execute("UPDATE TB_InvitTruck_Quote SET Qstatus=CASE WHEN QcompanyCode=@p1 THEN '成交' ELSE '未成交' END WHERE PC_NO=@p0",
                    pcNo, m["PC_VENCODE"].ToString());
            }
            return new ReturnValuesClass(true, "派车单" + pcNo + "保存成功。").Serialize();
        }

        /// <summary>修改运费：运费、折人民币及总运费（应付已审核的不能改）</summary>
        public object EditFree(string PC_NO, string amountText)
        {
            decimal amt;
            // Commas are stripped, so "1,200.50" parses as 1200.50, and null is treated as an
            // empty string and fails. Parsing runs before the audit check, so bad input is
            // reported first.
            if (!decimal.TryParse((amountText ?? "").Replace(",", ""), out amt))
                return new ReturnValuesClass(false, "运费不是数字。").Serialize();
            if (Audited(PC_NO))
                return new ReturnValuesClass(false, "已审核，不能修改运费。").Serialize();
            // SetTotals then recomputes PC_AMT_RMB and the total from the new amount.
            int n = SqlDb.Execute("UPDATE TB_TransTruckInfo SET PC_AMT=@p1, ModifyDate=getdate() WHERE PC_NO=@p0", PC_NO, amt);
            SetTotals(PC_NO);
            return new ReturnValuesClass(n > 0, n > 0 ? "运费已修改。" : "派车单不存在。").Serialize();
        }

        /// <summary>派车单的应付已经财务审核（AP_SIGN_STATUS Y）</summary>
        private static bool Audited(string pcNo)
        {
            // Any returned row means signed off; a NULL status counts as not 'Y'.
            return SqlDb.Scalar("SELECT 1 FROM TB_TransTruckInfo WHERE PC_NO=@p0 AND isnull(AP_SIGN_STATUS,'')='Y'", pcNo) != null;
        }

        /// <summary>运费折人民币，及总额（运费+补贴+异常+代垫-借款，费用按派车单汇率折人民币）</summary>
        private static void SetTotals(string pcNo)
        {
            // The second statement reads the PC_AMT_RMB written by the first, so their order
            // matters, and a rate of 0 or NULL counts as 1. Example: PC_AMT 1000 at rate 0.9 gives
            // 900. With extras 100, unusual 0, other 50 and loan 200, the total is 900 + (100 + 0
            // + 50 - 200) × 0.9 = 855.
            SqlDb.Execute(@"UPDATE TB_TransTruckInfo SET PC_AMT_RMB=isnull(PC_AMT,0)*CASE WHEN isnull(PC_AMT_RATE,0)=0 THEN 1 ELSE PC_AMT_RATE END WHERE PC_NO=@p0;
UPDATE TB_TransTruckInfo SET PC_TOTAL_AMT_RMB=PC_AMT_RMB + (isnull(PC_Addi_Amt,0) + isnull(PC_Unusual_Amt,0) + isnull(PC_Oth_Amt,0) - isnull(PC_DriverLoan_Amt,0))
    * CASE WHEN isnull(PC_AMT_RATE,0)=0 THEN 1 ELSE PC_AMT_RATE END WHERE PC_NO=@p0", pcNo);
        }
        #endregion

        #region 配载
        /// <summary>配载查找：未配载（TC_PC_NO 空）的计划汇总（TV_DC_Summary）及其明细；where 用别名 m.（计划）、dtl.（明细）</summary>
        public DataSet GetOutStockList_Qry(string where)
        {
            // The summary and the detail query share this FROM clause, so both see the same
            // filtered, unassigned plans. where follows that condition and must begin with AND.
            string from = @" FROM TB_CustPlan_TruckInfo m JOIN TB_CustPlan_TruckDetail dtl ON dtl.TC_NO = m.TC_NO
WHERE isnull(m.TC_PC_NO,'')='' " + where;
            DataSet ds = SqlDb.Query("SELECT * FROM TV_DC_Summary WHERE TC_NO IN (SELECT m.TC_NO" + from + ") ORDER BY TC_NO", "TV_DC_Summary");
            // Adds a boolean Selected column set to false on every detail row.
            ds.Merge(SqlDb.Query("SELECT false AS Selected, dtl.*" + from + " ORDER BY dtl.TC_NO, dtl.TC_WB_NO", "TB_CustPlan_TruckDetail"));
            return ds;
        }
        #endregion

        #region 网上询价
        /// <summary>询价单及供应商报价</summary>
        public DataSet GetVisitModelByKey(string PC_NO)
        {
            // Only the newest enquiry, the one with the highest ID, is returned for the order.
            DataSet ds = SqlDb.Query("SELECT * FROM TB_InvitTruckInfo WHERE PC_NO=@p0 ORDER BY ID DESC LIMIT 1", "TB_InvitTruckInfo", PC_NO);
            // Quotes come cheapest first, each with Selected set to false.
            ds.Merge(SqlDb.Query("SELECT false AS Selected, * FROM TB_InvitTruck_Quote WHERE PC_NO=@p0 ORDER BY Qmoney", "TB_InvitTruck_Quote", PC_NO));
            return ds;
        }

        /// <summary>发布询价：派车单须为待报价（PC_STATUS='0'）</summary>
        public object SaveVisiteModel(DataSet_TransTruckInfo ds)
        {
            DataRow r = ds.TB_InvitTruckInfo.Rows[0];
            // Reads the order's status, not the enquiry's, with quotes doubled in PC_NO; only
            // exactly '0' passes.
            if (!"0".Equals(CommonClass.getSingleStringFrmSqlQry(string.Format("SELECT PC_STATUS FROM TB_TransTruckInfo WHERE PC_NO='{0}'", r["PC_NO"].ToString().Replace("'", "''")))))
                return new ReturnValuesClass(false, "派车单已派车，不能询价。").Serialize();
            // The new enquiry itself starts at '0', the only state UpdateVisiteModel accepts.
            r["PC_STATUS"] = "0";
            CommonClass.Upsert("TB_InvitTruckInfo", r, null);
            // VisitedState 'Y' flags the order as having an enquiry, and VisitDelete clears it
            // again.
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET VisitedState='Y' WHERE PC_NO=@p0", r["PC_NO"].ToString());
            return new ReturnValuesClass(true, "询价已发布。").Serialize();
        }

        /// <summary>修改询价：只有待报价（PC_STATUS='0'）的询价可改</summary>
        public object UpdateVisiteModel(DataSet_TransTruckInfo ds)
        {
            DataRow r = ds.TB_InvitTruckInfo.Rows[0];
            // The ID goes through Convert.ToInt32 before it enters the SQL text.
            if (!"0".Equals(CommonClass.getSingleStringFrmSqlQry("SELECT PC_STATUS FROM TB_InvitTruckInfo WHERE ID=" + Convert.ToInt32(r["ID"]))))
                return new ReturnValuesClass(false, "询价已有报价或已成交、作废，不能修改。").Serialize();
            CommonClass.Upsert("TB_InvitTruckInfo", r, "ID");
            return new ReturnValuesClass(true, "询价已修改。").Serialize();
        }

        /// <summary>询价作废（已成交的不能作废）</summary>
        public object VisitSetValidate(object ID)
        {
            // '9' is void and '2' is the state SaveEntity sets on a deal. In SQL, a NULL PC_STATUS
            // fails <> '2', so such an enquiry is not voided either.
            return SetVisitStatus(ID, "9", "PC_STATUS<>'2'", "询价已作废。", "已成交的询价不能作废。");
        }

        /// <summary>询价取消作废</summary>
        public object VisitSetAlive(object ID)
        {
            // Only a voided enquiry ('9') can return to '0'.
            return SetVisitStatus(ID, "0", "PC_STATUS='9'", "询价已恢复。", "询价不是作废状态。");
        }

        /// <summary>删除询价及其报价（已成交的不能删除）</summary>
        public object VisitDelete(object ID)
        {
            // An empty result covers both an unknown ID and a closed deal.
            string pcNo = CommonClass.getSingleStringFrmSqlQry("SELECT PC_NO FROM TB_InvitTruckInfo WHERE PC_STATUS<>'2' AND ID=" + Convert.ToInt32(ID));
            if (pcNo == "") return new ReturnValuesClass(false, "询价不存在或已成交。").Serialize();
            // Quotes are keyed by PC_NO, so every quote for the order is deleted, and the enquiry
            // after them.
            SqlDb.Execute("DELETE FROM TB_InvitTruck_Quote WHERE PC_NO=@p0", pcNo);
            SqlDb.Execute("DELETE FROM TB_InvitTruckInfo WHERE ID=@p0", Convert.ToInt32(ID));
            SqlDb.Execute("UPDATE TB_TransTruckInfo SET VisitedState=NULL WHERE PC_NO=@p0", pcNo);
            return new ReturnValuesClass(true, "询价已删除。").Serialize();
        }

        /// <summary>
        /// cond is a fixed fragment supplied by the callers. n is 0 both for an unknown ID and for
        /// a status that fails cond, and both cases get errMsg.
        /// </summary>
        private object SetVisitStatus(object ID, string status, string cond, string okMsg, string errMsg)
        {
            int n = SqlDb.Execute("UPDATE TB_InvitTruckInfo SET PC_STATUS=@p1, ModifyDate=getdate() WHERE ID=@p0 AND " + cond, Convert.ToInt32(ID), status);
            return new ReturnValuesClass(n > 0, n > 0 ? okMsg : errMsg).Serialize();
        }
        #endregion

        #region 费用
        /// <summary>派车单及其费用</summary>
        public DataSet GetModelFreeByKey(string PC_NO)
        {
            DataSet ds = GetModelByKey(PC_NO);
            // Costs are merged into the header's DataSet, ordered by type and then code.
            ds.Merge(SqlDb.Query("SELECT * FROM TB_TransTruck_Cost WHERE PC_NO=@p0 ORDER BY COST_Type, COST_CODE", "TB_TransTruck_Cost", PC_NO));
            return ds;
        }

        /// <summary>保存一类费用（ExtendedProperties COST_Type）及派车单的费用合计</summary>
        public object UpdateFreesByEntity(DataSetTB_TransTruckInfo ds)
        {
            DataRow m = ds.TB_TransTruckInfo.Rows[0];
            // Stores PC_TOTAL_AMT_RMB exactly as the client sent it; SetTotals is not run here.
            SqlDb.Execute(@"UPDATE TB_TransTruckInfo SET PC_Addi_Amt=@p1, PC_Addi_Reason=@p2, PC_Unusual_Amt=@p3, PC_Unusual_Reason=@p4, PC_Oth_Amt=@p5,
    PC_Oth_Reason=@p6, PC_DriverLoan=@p7, PC_DriverLoan_Amt=@p8, PC_DriverLoan_Reason=@p9, PC_TOTAL_AMT_RMB=@p10 WHERE PC_NO=@p0",
                m["PC_NO"].ToString(), m["PC_Addi_Amt"], m["PC_Addi_Reason"], m["PC_Unusual_Amt"], m["PC_Unusual_Reason"], m["PC_Oth_Amt"],
                m["PC_Oth_Reason"], m["PC_DriverLoan"], m["PC_DriverLoan_Amt"], m["PC_DriverLoan_Reason"], m["PC_TOTAL_AMT_RMB"]);
            // A missing COST_Type key yields null, which Convert.ToString turns into "", so costs
            // of every type are replaced.
            SaveCosts(m["PC_NO"].ToString(), Convert.ToString(ds.ExtendedProperties["COST_Type"]), ds.TB_TransTruck_Cost);
            return new ReturnValuesClass(true, "费用已保存。").Serialize();
        }

        /// <summary>以 costs 替换派车单的费用（costType 为空时替换全部）</summary>
        private static void SaveCosts(string pcNo, string costType, DataTable costs)
        {
            // An empty @p1 matches every type; a cost type "A" deletes only the A rows.
            SqlDb.Execute("DELETE FROM TB_TransTruck_Cost WHERE PC_NO=@p0 AND (@p1 = '' OR COST_Type=@p1)", pcNo, costType ?? "");
            foreach (DataRow r in costs.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                // Every row is attached to this order, whatever PC_NO it arrived with.
                r["PC_NO"] = pcNo;
                CommonClass.Upsert("TB_TransTruck_Cost", r, null);
            }
        }
        #endregion
    }
}
