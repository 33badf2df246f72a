// Services.DAL (the program's own server-side data classes): Services.DAL.OrderBill.DAL_TB_CustBookingInfo, called by name through the web service.
using System;
using System.Data;
using Services.MODEL.Truck;
using Services.PUBLIC;
using SqlServer;

namespace Services.DAL.OrderBill
{
    public class DAL_TB_CustBookingInfo
    {
        /// <summary>运单（查看）：运单、货物明细、装箱明细</summary>
        public DataSet getEntity(string BK_WB_NO)
        {
            DataSet ds = SqlDb.Query("SELECT * FROM TB_CustBookingInfo WHERE BK_WB_NO=@p0", "TB_CustBookingInfo", BK_WB_NO);
            ds.Merge(SqlDb.Query("SELECT * FROM TB_CustBookingDetail WHERE BK_WB_NO=@p0 ORDER BY BK_LINENO", "TB_CustBookingDetail", BK_WB_NO));
            ds.Merge(SqlDb.Query("SELECT * FROM TB_CustBookingPacking WHERE BK_WB_NO=@p0", "TB_CustBookingPacking", BK_WB_NO));
            return ds;
        }

        /// <summary>放空：记下放空收费项目与备注</summary>
        public object CancelFree(string wbNo, string cancelItem, string remark, string userIdName)
        {
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_CancelState=@p1, BK_Rmk=@p2, Modifier=@p3, ModifyDate=getdate() WHERE BK_WB_NO=@p0",
                wbNo, cancelItem, remark, userIdName);
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "运单不存在。").Serialize();
        }

        /// <summary>调整收费重量：发票号、体积、重量、材积重、收费重、规格</summary>
        public object UpdateChargeWeight(string wbNo, string invNoList, decimal vol, decimal wt, decimal volWt, decimal chgWt, string specList, string userIdName)
        {
            int n = SqlDb.Execute("UPDATE TB_CustBookingInfo SET BK_InvNo_List=@p1, BK_ToT_VOL=@p2, BK_ToT_WT=@p3, BK_ToT_VOL_WT=@p4, BK_ToT_CHG_WT=@p5, "
                + "BK_RPT_SPECList=@p6, Modifier=@p7, ModifyDate=getdate() WHERE BK_WB_NO=@p0", wbNo, invNoList, vol, wt, volWt, chgWt, specList, userIdName);
            return new ReturnValuesClass(n > 0, n > 0 ? "保存成功。" : "运单不存在。").Serialize();
        }

        /// <summary>
        /// 海空运操作费：由供应商报价的费用项目为所选运单新建一张操作费单（单号以 New 开头，保存时由服务端编号），
        /// 单据挂在 PC-运单号 下，每个运单一条 TB_OperateCostByWB，每个费用项目一条 TB_OperateCostCharge。
        /// </summary>
        public void CreateB08B09OperateFee(DataSet_TB_VenPriceMain ds, DataRow rpRow, DataRow[] wbRows, DataRow[] itmRows, DateTime optDate, string wbNo)
        {
            string billCode = "New" + (ds.TB_OperateCostMain.Rows.Count + 1);
            string pcNo = "PC-" + wbNo;
            DataRow main = ds.TB_OperateCostMain.NewRow();
            main["BillCode"] = billCode;
            main["PC_NO"] = pcNo;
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
                r["Cost_Count"] = 1m;
                r["Cost_Amt"] = 0m;
                r["Opt_Addr_Name"] = itm["RP_Addr_Code"];
                r["Remk"] = itm["RP_Rmk"];
                r["SuppName"] = rpRow["RP_VEN_NAME"];
                ds.TB_OperateCostCharge.Rows.Add(r);
            }
        }
    }
}
