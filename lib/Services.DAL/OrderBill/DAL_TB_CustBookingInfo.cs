// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_TB_CustBookingInfo, called by name through the web service.
using System;
using System.Data;
using Services.MODEL.OrderBill;
using Services.MODEL.Truck;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.OrderBill
{
    /// <summary>
    /// Covers waybills in TB_CustBookingInfo with their detail and packing lines: queries, saving
    /// (new, split, update, temporary to waybill), status changes, merged charge numbers, and
    /// sea/air operation fees. BK_STATUS uses N for open, Y for audited and D for deleted.
    /// BK_WB_FLAG 'W' is a waybill and 'O' is numbered with TW.
    /// </summary>
    public class DAL_TB_CustBookingInfo
    {
        #region 查询
        /// <summary>运单列表（已删除 BK_STATUS='D' 与临时运单以外），按页</summary>
        public DataSet GetWayBillListFiltStatusByPager(string where, int pageNum, int rowCounts, string cols)
        {
            // D rows are excluded, as are rows whose flag is set to anything but W; a NULL flag
            // counts as W.
            return new CommonClass().GetListByPage("TB_CustBookingInfo", " AND isnull(BK_STATUS,'')<>'D' AND isnull(BK_WB_FLAG,'W')='W' " + where,
                pageNum, rowCounts, "BK_Date DESC, BK_WB_NO DESC", cols);
        }

        /// <summary>临时运单列表（含已转运单的，已删除的除外），按页</summary>
        public DataSet GetOrderListFiltStatusByPager(string where, int pageNum, int rowCounts, string cols)
        {
            // Rows with any flag are kept; only D rows are excluded.
            return new CommonClass().GetListByPage("TB_CustBookingInfo", " AND isnull(BK_STATUS,'')<>'D' " + where,
                pageNum, rowCounts, "BK_Date DESC, BK_WB_NO DESC", cols);
        }

        /// <summary>运单轨迹：运单所在的各派车单</summary>
        public DataSet GetGoodsTrackList(string where)
        {
            return SqlDb.Query("SELECT * FROM V_WbGoodsTrack WHERE 1=1 " + where + " ORDER BY RowNo", "V_WbGoodsTrack");
        }

        /// <summary>
        /// 运单费用是否已锁定：运单所在的派车单运费已经财务审核（AP_SIGN_STATUS='Y'）时返回说明，否则返回空串
        /// </summary>
        public object QryAuditStateByWbNoS(object BK_WB_NO, string type)
        {
            // Takes the first audited booking by PC_NO. It returns "" when there is none, and the
            // text otherwise ends with a comma.
            object pcNo = SqlDb.Scalar("SELECT t.PC_NO FROM TB_TransTruckDet d JOIN TB_TransTruckInfo t ON t.PC_NO=d.PC_NO "
                + "WHERE d.PC_WB_NO=@p0 AND isnull(t.AP_SIGN_STATUS,'N')='Y' ORDER BY t.PC_NO LIMIT 1", Convert.ToString(BK_WB_NO));
            return pcNo == null ? "" : string.Format("运单{0}所在派车单{1}运费已财务审核，", BK_WB_NO, pcNo);
        }

        /// <summary>
        /// 运单（查看）：货物明细、装箱明细、运单。运单表在最后：客户端 Merge 时先有明细，由运单表引起的合计重算才算得出
        /// </summary>
        public DataSet getEntity(string BK_WB_NO)
        {
            // Lines are queried before the waybill row so that the waybill table is merged last.
            DataSet ds = SqlDb.Query("SELECT * FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0 ORDER BY BK_LINENO", "TB_CustBookingDetail", BK_WB_NO);
            ds.Merge(SqlDb.Query("SELECT * FROM TB_CustBookingPacking WHERE BK_WB_NO=@p0", "TB_CustBookingPacking", BK_WB_NO));
            ds.Merge(SqlDb.Query("SELECT * FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", "TB_CustBookingInfo", BK_WB_NO));
            return CommonClass.NameAs(ds, new DataSetTB_CustBookingInfo());
        }

        /// <summary>临时运单（查看）</summary>
        public DataSet getOrderEntity(string BK_WB_NO)
        {
            return getEntity(BK_WB_NO);
        }

        /// <summary>
        /// 运单（修改）：运单、明细、装箱，及其两段线路的有效报价（V_SalesPriceLine，第一段在前；报价失效时没有该行）
        /// </summary>
        public DataSet getEntityAndPriceLine(string BK_WB_NO)
        {
            DataSet ds = getEntity(BK_WB_NO);
            // bk is null when the waybill does not exist; empty strings are then passed, and the
            // price lookups find nothing.
            DataRow bk = ds.Tables["TB_CustBookingInfo"].Rows.Count > 0 ? ds.Tables["TB_CustBookingInfo"].Rows[0] : null;
            DataTable line = null;
            foreach (string leg in new[] { "F", "S" })
            {
                // Each leg looks up one price line. Leg F uses BK_RP_NO, BK_RTCODE_F and
                // BK_CHGUNIT_F, and leg S uses BK_RP_NO_S and the _S columns. Rows whose
                // RP_Rec_Unit equals the waybill's charge unit sort first, then rows are ordered
                // by RP_Rec_Code.
                DataTable t = SqlDb.Query("SELECT * FROM V_SalesPriceLine WHERE RP_NO=@p0 AND RT_Code=@p1 ORDER BY (RP_Rec_Unit=@p2) DESC, RP_Rec_Code LIMIT 1", "V_SalesPriceLine",
                    bk == null ? "" : Convert.ToString(bk[leg == "F" ? "BK_RP_NO" : "BK_RP_NO_S"]), bk == null ? "" : Convert.ToString(bk["BK_RTCODE_" + leg]),
                    bk == null ? "" : Convert.ToString(bk["BK_CHGUNIT_" + leg])).Tables[0];
                // The F table is kept and the S row is imported into it, so F precedes S. A leg
                // with no valid price adds no row.
                if (line == null) line = t;
                else foreach (DataRow r in t.Rows) line.ImportRow(r);
            }
            // The table is removed from its query DataSet before being added, because a DataTable
            // belongs to only one DataSet.
            line.DataSet.Tables.Remove(line);
            ds.Tables.Add(line);
            // An empty TB_LabelList_ForSelect table with Introduction and BK_LINENO columns is
            // returned alongside the data.
            DataTable labels = new DataTable("TB_LabelList_ForSelect");
            labels.Columns.Add("Introduction");
            labels.Columns.Add("BK_LINENO", typeof(int));
            ds.Tables.Add(labels);
            return ds;
        }

        /// <summary>复制运单：同 getEntityAndPriceLine，去掉单号、状态、入库与签收信息及下单日期（保存时取当天）</summary>
        public DataSet copyEntityAndPriceLine(string BK_WB_NO)
        {
            DataSet ds = getEntityAndPriceLine(BK_WB_NO);
            foreach (DataRow r in ds.Tables["TB_CustBookingInfo"].Rows)
            {
                // Number, status, sign-off, audit trail and order date are cleared, so Add issues
                // a new number and fills the order date with now.
                foreach (string c in new[] { "BK_WB_NO", "BK_Old_WB_NO", "BK_CHG_WB_NO", "BK_CHG_WB_NO_S", "BK_OrdNo", "BK_STATUS", "BK_RPT_STATUS",
                    "BK_SignName", "BK_SignDesc", "BK_SignDateTime", "BK_SignRMK", "BK_SignStatus", "BK_CancelState", "Recorder", "RecordDate", "Modifier", "ModifyDate", "BK_OrderCreateDate" })
                    r[c] = DBNull.Value;
            }
            // Lines lose their waybill number; SaveLines sets the new one when the copy is saved.
            foreach (DataRow r in ds.Tables["TB_CustBookingDetail"].Rows) r["BK_WB_NO"] = DBNull.Value;
            foreach (DataRow r in ds.Tables["TB_CustBookingPacking"].Rows) r["BK_WB_NO"] = DBNull.Value;
            return ds;
        }

        /// <summary>复制临时运单</summary>
        public DataSet copyOrderEntityAndPriceLine(string BK_WB_NO)
        {
            return copyEntityAndPriceLine(BK_WB_NO);
        }

        /// <summary>网上订单：TB_CustOrderInfo、TB_CustOrderDetail</summary>
        public DataSet getNetOrderEntity(string orderNo)
        {
            DataSet ds = SqlDb.Query("SELECT * FROM TB_CustOrderInfo WHERE BK_OrdNo=@p0", "TB_CustOrderInfo", orderNo);
            ds.Merge(SqlDb.Query("SELECT * FROM TB_CustOrderDetail WHERE BK_OrdNo=@p0 ORDER BY BK_LINENO", "TB_CustOrderDetail", orderNo));
            return ds;
        }

        /// <summary>
        /// 出库导入、查库存：客户在某仓库的库存（BK_WB_NO 不为空时只取该运单的），带入库运单该行的货物数量、单位、件箱、重量、体积与金额；
        /// stockCodeName 为“编码-名称”
        /// </summary>
        public DataSet GetGoodsInfoFromStock_2(string custCode, string stockCodeName, string BK_WB_NO)
        {
            // stockCodeName is cut at the first '-', so "S01-Name" gives "S01". An empty BK_WB_NO
            // takes every waybill, and stock rows are ordered by their in time, oldest first.
            return SqlDb.Query("SELECT s.*, d.BK_ITM_QTY, d.BK_ITM_QTY_UNIT, d.BK_ITM_PCS, d.BK_ITM_CTN, d.BK_ITM_WT, d.BK_ITM_NT, d.BK_ITM_VOL, d.BK_ITM_PRICE, d.BK_ITM_AMT, "
                + "d.BK_ITM_CcyCode, d.BK_PACKTYPE FROM TB_StockMBA s LEFT JOIN TB_CustBookingDetail d ON d.BK_WB_NO=s.BK_WB_NO AND d.BK_LINENO=s.BK_LINENO "
                + "WHERE s.BK_CUST_CODE=@p0 AND s.BK_STOCK_CODE=@p1 AND (@p2='' OR s.BK_WB_NO=@p2) ORDER BY s.BK_IN_DateTime, s.BK_WB_NO, s.BK_LINENO",
                "TB_StockMBA", custCode, (stockCodeName ?? "").Split('-')[0], BK_WB_NO ?? "");
        }
        #endregion

        #region 保存
        /// <summary>新增运单（由临时运单、复制而来的亦同）</summary>
        public object AddBookingByDataSet(DataSetTB_CustBookingInfo ds)
        {
            return Add(ds, null);
        }

        /// <summary>拆单：新运单记下原单号（BK_Old_WB_NO），号码为 原单号-序号</summary>
        public object AddBookingByDataSet_Split(DataSetTB_CustBookingInfo ds)
        {
            string old = Convert.ToString(ds.TB_CustBookingInfo.Rows[0]["BK_WB_NO"]);
            // Counts earlier splits of the original. For example, with two existing splits, the
            // new number is old-3. Add then sees the '-' and records the original in BK_Old_WB_NO.
            int n = Convert.ToInt32(SqlDb.Scalar("SELECT COUNT(*) FROM TB_CustBookingInfo WHERE BK_Old_WB_NO=@p0", old));
            return Add(ds, old + "-" + (n + 1));
        }

        /// <summary>新增运单（陆运）；网上订单转运单时 ExtendedProperties["BK_OrdNo"] 为订单号</summary>
        public object AddBookingByDataSet_DP(DataSetTB_CustBookingInfo ds)
        {
            return Add(ds, null);
        }

        /// <summary>拆单（陆运）</summary>
        public object AddBookingByDataSet_Split_DP(DataSetTB_CustBookingInfo ds)
        {
            return AddBookingByDataSet_Split(ds);
        }

        /// <summary>修改运单：已审核或已删除的不能改；明细与装箱整份换掉</summary>
        public object UpdateBookingByDataSet(DataSetTB_CustBookingInfo ds)
        {
            DataRow bk = ds.TB_CustBookingInfo.Rows[0];
            string wbNo = Convert.ToString(bk["BK_WB_NO"]);
            // A missing waybill gives null, and a NULL status is read as N.
            object status = SqlDb.Scalar("SELECT isnull(BK_STATUS,'N') FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", wbNo);
            if (status == null || "D".Equals(status)) return new ReturnValuesClass(false, "运单不存在：" + wbNo).Serialize();
            if ("Y".Equals(status)) return new ReturnValuesClass(false, "运单已审核，不能修改。").Serialize();
            // Empty charge numbers are filled before the row is written.
            CheckSplitCharge(bk, wbNo);
            bk["ModifyDate"] = DateTime.Now;
            CommonClass.UpdateRow("TB_CustBookingInfo", bk, "BK_WB_NO");
            // Detail and packing lines are replaced wholesale with those in ds.
            SaveLines(ds, wbNo);
            return new ReturnValuesClass(true, "").Serialize();
        }

        /// <summary>临时运单转运单：保存并改为运单（BK_WB_FLAG='W'），号码不变</summary>
        public object TransToBookingByDataSet(DataSetTB_CustBookingInfo ds)
        {
            DataRow bk = ds.TB_CustBookingInfo.Rows[0];
            // The flag is set on the row before the update, so it is saved along with everything
            // else.
            bk["BK_WB_FLAG"] = "W";
            ReturnValuesClass rt = ReturnValuesClass.Deserialize(UpdateBookingByDataSet(ds));
            // On success the message is the number text instead of the empty message returned by
            // the update.
            if (rt.IsOK) rt.Message = "，运单号：" + bk["BK_WB_NO"];
            return rt.Serialize();
        }

        /// <summary>写入新运单、明细、装箱与同时生成的提派订车；返回的 Message 为新运单号</summary>
        object Add(DataSetTB_CustBookingInfo ds, string wbNo)
        {
            DataRow bk = ds.TB_CustBookingInfo.Rows[0];
            // When no number is given, it is taken from the shared daily sequence: TW for flag
            // 'O', WB otherwise.
            if (string.IsNullOrEmpty(wbNo))
                wbNo = CommonClass.TakeCommonSeqWithDate("O".Equals(bk["BK_WB_FLAG"]) ? "TW" : "WB");
            // Any '-' marks a split, and BK_Old_WB_NO becomes the text before the last '-'; for
            // example, "WB1-2" gives "WB1".
            if (wbNo.Contains("-")) bk["BK_Old_WB_NO"] = wbNo.Substring(0, wbNo.LastIndexOf('-'));
            bk["BK_WB_NO"] = wbNo;
            CheckSplitCharge(bk, wbNo);
            if (string.IsNullOrEmpty(Convert.ToString(bk["BK_STATUS"]))) bk["BK_STATUS"] = "N";
            // 下单日期：未填（空值，或屏幕保存前填入的空日期 1900-01-01）取当前时间
            if (bk["BK_OrderCreateDate"] == DBNull.Value || DateTimeMethod.IsEmpty(Convert.ToDateTime(bk["BK_OrderCreateDate"]))) bk["BK_OrderCreateDate"] = DateTime.Now;
            // When the order number is present, it replaces the row's BK_OrdNo, and after the
            // insert the order is given the new waybill number.
            object ordNo = ds.ExtendedProperties["BK_OrdNo"];
            if (ordNo != null) bk["BK_OrdNo"] = ordNo;
            bk["RecordDate"] = DateTime.Now;
            CommonClass.UseCommonSeqWithDate("HK", Convert.ToString(bk["BK_OrdNo"]));
            // The waybill row must be inserted before the plans below, whose detail INSERT…SELECT
            // reads it.
            CommonClass.InsertRow("TB_CustBookingInfo", bk);
            SaveLines(ds, wbNo);
            if (ordNo != null)
                SqlDb.Execute("UPDATE TB_CustOrderInfo SET BK_WB_NO=@p1 WHERE BK_OrdNo=@p0", ordNo.ToString(), wbNo);
            // Each plan row in ds becomes a new TC plan with one detail line copied from this
            // waybill, then gets full totals from RefreshTc.
            foreach (DataRow tc in ds.TB_CustPlan_TruckInfo.Rows)
            {
                string tcNo = CommonClass.TakeCommonSeqWithDate("TC");
                tc["TC_NO"] = tcNo;
                tc["TC_STATUS"] = "N";
                tc["RecordDate"] = DateTime.Now;
                CommonClass.InsertRow("TB_CustPlan_TruckInfo", tc);
                SqlDb.Execute("INSERT INTO TB_CustPlan_TruckDetail (TC_NO, TC_WB_NO, TC_WB_OptSel, TC_WB_BusinessType, TC_ShipperName, TC_ConsigneeName, "
                    + "TC_BeginCity_Name, TC_DestCity_Name, TC_InvoiceNumber, TC_GoodsName, TC_PCS, TC_PLT, TC_CTN, TC_QTY, TC_VOL, TC_VOL_WT, TC_WT, TC_NT, TC_CHG_WT, TC_OUT_STOCK) "
                    + "SELECT @p0, BK_WB_NO, BK_OptSel, BK_BusinessType, BK_ShipperName, BK_ConsigneeName, BK_BeginCity_Name, BK_EndCity_Name, BK_InvNo_List, "
                    + "BK_SUM_ITM_NAME, BK_TOT_PCS, BK_TOT_PLT, BK_TOT_CTN, BK_TOT_QTY, BK_ToT_VOL, BK_ToT_VOL_WT, BK_ToT_WT, BK_ToT_NT, BK_ToT_CHG_WT, @p2 "
                    + "FROM TB_CustBookingInfo WHERE BK_WB_NO=@p1", tcNo, wbNo, tc["TC_OUT_STOCK"]);
                DAL_CustPlan_TruckLabel.RefreshTc(tcNo);
            }
            return new ReturnValuesClass(true, wbNo).Serialize();
        }

        /// <summary>计费单号：未合并计费时为运单号本身（第二段线路有报价时才有第二段）</summary>
        static void CheckSplitCharge(DataRow bk, string wbNo)
        {
            // An empty charge number becomes the waybill's own number. The second-leg charge
            // number is filled only when a second-leg price BK_RP_NO_S is set.
            if (string.IsNullOrEmpty(Convert.ToString(bk["BK_CHG_WB_NO"]))) bk["BK_CHG_WB_NO"] = wbNo;
            if (string.IsNullOrEmpty(Convert.ToString(bk["BK_CHG_WB_NO_S"])) && !string.IsNullOrEmpty(Convert.ToString(bk["BK_RP_NO_S"]))) bk["BK_CHG_WB_NO_S"] = wbNo;
        }

        /// <summary>运单的货物明细与装箱明细：删掉旧的，写入 ds 中的（行号按顺序重排）</summary>
        static void SaveLines(DataSetTB_CustBookingInfo ds, string wbNo)
        {
            SqlDb.Execute("DELETE FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0; DELETE FROM TB_CustBookingPacking WHERE BK_WB_NO=@p0", wbNo);
            int line = 0;
            foreach (DataRow r in ds.TB_CustBookingDetail.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                r["BK_WB_NO"] = wbNo;
                r["BK_LINENO"] = ++line;
                CommonClass.InsertRow("TB_CustBookingDetail", r);
            }
            line = 0;
            foreach (DataRow r in ds.TB_CustBookingPacking.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                r["BK_WB_NO"] = wbNo;
                r["BK_Line"] = ++line;
                CommonClass.InsertRow("TB_CustBookingPacking", r);
            }
        }
        #endregion

        #region 状态
        /// <summary>删除运单：状态改为 D</summary>
        public object DeleteByStatus(string BK_WB_NO)
        {
            // Audited waybills cannot be deleted, and a NULL status counts as N.
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_STATUS='D', ModifyDate=getdate() WHERE BK_WB_NO=@p0 AND isnull(BK_STATUS,'N')<>'Y'", BK_WB_NO);
            return new ReturnValuesClass(n > 0, n > 0 ? "删除成功。" : "运单已审核或不存在。").Serialize();
        }

        /// <summary>审核运单</summary>
        public DataSet Audit(string BK_WB_NO)
        {
            // Only N or NULL changes to Y. An empty DataSet is returned whether or not a row
            // changed.
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_STATUS='Y', ModifyDate=getdate() WHERE BK_WB_NO=@p0 AND isnull(BK_STATUS,'N')='N'", BK_WB_NO);
            return new DataSet();
        }

        /// <summary>反审运单</summary>
        public DataSet ReAudit(string BK_WB_NO)
        {
            // Only Y goes back to N.
            SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_STATUS='N', ModifyDate=getdate() WHERE BK_WB_NO=@p0 AND BK_STATUS='Y'", BK_WB_NO);
            return new DataSet();
        }

        /// <summary>合并计费：结算客户未审核的运单</summary>
        public DataSet GetUnionFreeList(string custCode)
        {
            // NULL status counts as N, and Selected starts false for ticking in the client.
            return SqlDb.Query("SELECT false AS Selected, BK_WB_NO, BK_CHG_WB_NO, BK_CHG_WB_NO_S, BK_Date, BK_RTNAME_F, BK_RTNAME_S FROM TB_CustBookingInfo "
                + "WHERE BK_BillCustCode=@p0 AND isnull(BK_STATUS,'N')='N' ORDER BY BK_WB_NO", "TB_CustBookingInfo", custCode);
        }

        /// <summary>合并计费：运单（逗号分隔）用同一个计费单号，有二程的二程计费单号也用它</summary>
        public object UnionFree_Modifier(string BK_WB_NOs, string BK_CHG_WB_NO, string userIdName)
        {
            // The comma list is sent as an array and matched with ANY. The second-leg number
            // becomes the same charge number only where a second-leg price exists, otherwise ''.
            // Audited rows are left as they are.
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CHG_WB_NO=@p1, "
                + "BK_CHG_WB_NO_S=CASE WHEN isnull(BK_RP_NO_S,'')='' THEN '' ELSE @p3 END, Modifier=@p2, ModifyDate=getdate() "
                + "WHERE BK_WB_NO=ANY(@p0) AND isnull(BK_STATUS,'N')='N'", (object)BK_WB_NOs.Split(','), BK_CHG_WB_NO, userIdName, BK_CHG_WB_NO);
            return new ReturnValuesClass(n > 0, n > 0 ? "合并计费成功。" : "运单已审核或不存在。").Serialize();
        }

        /// <summary>取消合并计费：计费单号回到运单自己的号码</summary>
        public object ReUnionFree_Modifier(string BK_WB_NO, string userIdName)
        {
            // Both charge numbers return to the waybill's own number, with the second leg again
            // only where a second-leg price exists.
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CHG_WB_NO=BK_WB_NO, "
                + "BK_CHG_WB_NO_S=CASE WHEN isnull(BK_RP_NO_S,'')='' THEN '' ELSE BK_WB_NO END, Modifier=@p1, ModifyDate=getdate() "
                + "WHERE BK_WB_NO=@p0 AND isnull(BK_STATUS,'N')='N'", BK_WB_NO, userIdName);
            return new ReturnValuesClass(n > 0, n > 0 ? "取消合并计费成功。" : "运单已审核或不存在。").Serialize();
        }
        #endregion

        /// <summary>放空：记下放空收费项目与备注</summary>
        public object CancelFree(string wbNo, string cancelItem, string remark, string userIdName)
        {
            // This is written whatever the waybill's status.
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CancelState=@p1, BK_Rmk=@p2, Modifier=@p3, ModifyDate=getdate() WHERE BK_WB_NO=@p0",
                wbNo, cancelItem, remark, userIdName);
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "运单不存在。").Serialize();
        }

        /// <summary>调整收费重量：发票号、体积、重量、材积重、收费重、规格</summary>
        public object UpdateChargeWeight(string wbNo, string invNoList, decimal vol, decimal wt, decimal volWt, decimal chgWt, string specList, string userIdName)
        {
            // All six values are overwritten whatever the status, and n is 0 only when the waybill
            // does not exist.
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_InvNo_List=@p1, BK_ToT_VOL=@p2, BK_ToT_WT=@p3, BK_ToT_VOL_WT=@p4, BK_ToT_CHG_WT=@p5, "
                + "BK_RPT_SPECList=@p6, Modifier=@p7, ModifyDate=getdate() WHERE BK_WB_NO=@p0", wbNo, invNoList, vol, wt, volWt, chgWt, specList, userIdName);
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "运单不存在。").Serialize();
        }

        #region 海空运操作费
        /// <summary>
        /// 海空运操作费：计费单号下的运单、各供应商报价及其费用项目、运单已有的操作费单（挂在 PC-计费单号 下）
        /// </summary>
        public DataSet GetB08B09OperateFee(string BK_CHG_WB_NO, string BK_CHG_WB_NO_S)
        {
            // The first charge number is used when filled; otherwise the second. Bills are filed
            // under "PC-" plus that number.
            string no = string.IsNullOrEmpty(BK_CHG_WB_NO) ? BK_CHG_WB_NO_S : BK_CHG_WB_NO;
            // Waybills match either charge number, and each comparison is applied only when its
            // parameter is not empty.
            DataSet ds = SqlDb.Query("SELECT * FROM TB_CustBookingInfo WHERE isnull(BK_STATUS,'')<>'D' AND ((@p0<>'' AND BK_CHG_WB_NO=@p0) OR (@p1<>'' AND BK_CHG_WB_NO_S=@p1)) ORDER BY BK_WB_NO",
                "TB_CustBookingInfo", BK_CHG_WB_NO ?? "", BK_CHG_WB_NO_S ?? "");
            // All vendor price headers and items are returned unfiltered.
            ds.Merge(SqlDb.Query("SELECT * FROM TB_VenPriceMain ORDER BY RP_VEN_NAME, RP_Start_Date", "TB_VenPriceMain"));
            ds.Merge(SqlDb.Query("SELECT * FROM TB_VenPriceRecItem ORDER BY RP_NO, RP_Addr_Code, RP_Rec_Code", "TB_VenPriceRecItem"));
            // The subquery text is reused below and shares the @p0 parameter with the outer query.
            string bills = "SELECT BillCode FROM TB_OperateCostMain WHERE PC_NO=@p0";
            ds.Merge(SqlDb.Query("SELECT * FROM TB_OperateCostMain WHERE PC_NO=@p0 ORDER BY BillCode", "TB_OperateCostMain", "PC-" + no));
            ds.Merge(SqlDb.Query("SELECT * FROM TB_OperateCostByWB WHERE BillCode IN (" + bills + ")", "TB_OperateCostByWB", "PC-" + no));
            ds.Merge(SqlDb.Query("SELECT * FROM TB_OperateCostCharge WHERE BillCode IN (" + bills + ")", "TB_OperateCostCharge", "PC-" + no));
            return ds;
        }

        /// <summary>
        /// 保存海空运操作费（ExtendedProperties["WB_No"] 为计费单号）：该单号下的操作费单整份换成 ds 中的，
        /// 以 New 开头的新单取得单号（OC+日期+序号）；已有审核费用时不能保存
        /// </summary>
        public object SaveB08B09OperateFee(DataSet_TB_VenPriceMain ds)
        {
            string pcNo = "PC-" + ds.ExtendedProperties["WB_No"];
            string bills = "SELECT BillCode FROM TB_OperateCostMain WHERE PC_NO=@p0";
            // Any audited charge under these bills blocks the save, and the message names its
            // auditor.
            object auditor = SqlDb.Scalar("SELECT Auditor FROM TB_OperateCostCharge WHERE isnull(IsAuditing,'N')='Y' AND BillCode IN (" + bills + ") LIMIT 1", pcNo);
            if (auditor != null) return new ReturnValuesClass(false, "费用已审核，不能再修改:" + auditor).Serialize();
            // Charges, per-waybill rows and headers are all deleted, then re-inserted from ds.
            SqlDb.Execute("DELETE FROM TB_OperateCostCharge WHERE BillCode IN (" + bills + "); DELETE FROM TB_OperateCostByWB WHERE BillCode IN (" + bills
                + "); DELETE FROM TB_OperateCostMain WHERE PC_NO=@p0", pcNo);
            foreach (DataRow main in ds.TB_OperateCostMain.Rows)
            {
                string oldCode = Convert.ToString(main["BillCode"]);
                // Codes starting with New get a fresh OC number, and other codes are kept; for
                // example, New1 might become OC, the day, then 0001.
                string code = oldCode.StartsWith("New") ? CommonClass.TakeCommonSeqWithDate("OC") : oldCode;
                decimal total = 0;
                // Quotes are doubled for the DataTable filter. Child rows are selected by the old
                // code before being renamed.
                foreach (DataRow r in ds.TB_OperateCostCharge.Select("BillCode='" + oldCode.Replace("'", "''") + "'"))
                {
                    r["BillCode"] = code;
                    // Total_Amt is the sum of Cost_Amt, with NULL counting as 0; for example, 100
                    // and 50.5 give 150.5.
                    total += r["Cost_Amt"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Cost_Amt"]);
                    CommonClass.InsertRow("TB_OperateCostCharge", r);
                }
                foreach (DataRow r in ds.TB_OperateCostByWB.Select("BillCode='" + oldCode.Replace("'", "''") + "'"))
                {
                    r["BillCode"] = code;
                    CommonClass.InsertRow("TB_OperateCostByWB", r);
                }
                main["BillCode"] = code;
                main["PC_NO"] = pcNo;
                main["Total_Amt"] = total;
                CommonClass.InsertRow("TB_OperateCostMain", main);
            }
            return new ReturnValuesClass(true, "保存成功。").Serialize();
        }

        /// <summary>
        /// 海空运操作费：由供应商报价的费用项目为所选运单新建一张操作费单（单号以 New 开头，保存时由服务端编号），
        /// 单据挂在 PC-运单号 下，每个运单一条 TB_OperateCostByWB，每个费用项目一条 TB_OperateCostCharge。
        /// </summary>
        public void CreateB08B09OperateFee(DataSet_TB_VenPriceMain ds, DataRow rpRow, DataRow[] wbRows, DataRow[] itmRows, DateTime optDate, string wbNo)
        {
            // The code is a placeholder numbered from the current bill count; with two bills
            // present, it is New3. SaveB08B09OperateFee replaces it with an OC number.
            string billCode = "New" + (ds.TB_OperateCostMain.Rows.Count + 1);
            string pcNo = "PC-" + wbNo;
            DataRow main = ds.TB_OperateCostMain.NewRow();
            main["BillCode"] = billCode;
            main["PC_NO"] = pcNo;
            // itmRows must be non-empty; its first row supplies the location, charge type and
            // currency of the bill.
            main["Opt_Addr_Name"] = itmRows[0]["RP_Addr_Code"];
            main["Opt_Date"] = optDate;
            main["Opt_Chg_Type"] = itmRows[0]["RP_Rec_Type"];
            main["Total_Amt"] = 0m;
            main["Amt_Ccy"] = itmRows[0]["RP_Rec_CcyCode"];
            main["Selected"] = false;
            ds.TB_OperateCostMain.Rows.Add(main);
            foreach (DataRow wb in wbRows)
            {
                DataRow r = ds.TB_OperateCostByWB.NewRow();
                // Columns are copied by matching name from the waybill row, then BillCode, PC_NO
                // and WB_No are set.
                foreach (DataColumn c in ds.TB_OperateCostByWB.Columns)
                    if (wb.Table.Columns.Contains(c.ColumnName)) r[c] = wb[c.ColumnName];
                r["BillCode"] = billCode;
                r["PC_NO"] = pcNo;
                r["WB_No"] = wb["BK_WB_NO"];
                ds.TB_OperateCostByWB.Rows.Add(r);
            }
            foreach (DataRow itm in itmRows)
            {
                DataRow r = ds.TB_OperateCostCharge.NewRow();
                r["BillCode"] = billCode;
                r["CostItemCode"] = itm["RP_Rec_Code"];
                r["CostItmName"] = itm["RP_Rec_Name"];
                r["CostTypeName"] = itm["RP_Rec_Type"];
                r["Cost_Unit"] = itm["RP_Rec_Unit"];
                // Each item starts with a count of 1 and an amount of 0, and the supplier name
                // comes from the price row.
                r["Cost_Count"] = 1m;
                r["Cost_Amt"] = 0m;
                r["Opt_Addr_Name"] = itm["RP_Addr_Code"];
                r["Remk"] = itm["RP_Rmk"];
                r["SuppName"] = rpRow["RP_VEN_NAME"];
                ds.TB_OperateCostCharge.Rows.Add(r);
            }
        }
        #endregion
    }
}
