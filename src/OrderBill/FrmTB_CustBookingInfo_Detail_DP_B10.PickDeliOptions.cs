/*
 * Holds helpers for the booking detail form. The pick-up and delivery option handlers only re-run
 * SetPickControl or SetDeliControl. SplitStockGoods spreads a wanted carton count over stock lots,
 * and its callback (such as CreateDetailRowFromStock) adds a detail row scaled to those cartons.
 * ValidateDetailRow reports bad quantities through a message string. The rate helpers fill or
 * clear the pick-up ("P") or delivery ("D") rate controls and write the chosen rate into row 0 of
 * the matching truck table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MessageHelper;
using Services.UI.CommonFunction;
using Services.MODEL.OrderBill;
using Services.MODEL.Models;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 委托单--录入--订单表体明细-- 主界面
    /// </summary>
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : Services.UI.CommonFunction.XtraFormSuper
    {
        private delegate void InvokeDelegate();

        /// <summary>
        /// 取货设置变更
        /// </summary>
        private void PickOption1_Changed(object s, System.EventArgs e)
        {
            // 设置取货的按钮
            SetPickControl();
        }
        /// <summary>
        /// 取货设置变更
        /// </summary>
        private void PickOption2_Changed(object s, System.EventArgs e)
        {
            // 设置取货的按钮
            SetPickControl();
        }
        /// <summary>
        /// 取货设置变更
        /// </summary>
        private void PickOption3_Changed(object s, System.EventArgs e)
        {
            // 设置取货的按钮
            SetPickControl();
        }
        /// <summary>
        /// 取货设置变更
        /// </summary>
        private void PickOption4_Changed(object s, System.EventArgs e)
        {
            // 设置取货的按钮
            SetPickControl();
        }

        /// <summary>
        /// 送货设置变更
        /// </summary>
        private void DeliOption1_Changed(object s, System.EventArgs e)
        {
            // 设置送货的按钮
            SetDeliControl();
        }
        /// <summary>
        /// 送货设置变更
        /// </summary>
        private void DeliOption2_Changed(object s, System.EventArgs e)
        {
            // 设置送货的按钮
            SetDeliControl();
        }
        /// <summary>
        /// 送货设置变更
        /// </summary>
        private void DeliOption3_Changed(object s, System.EventArgs e)
        {
            // 设置送货的按钮
            SetDeliControl();
        }

        /// <summary>
        /// 库存货物的品名
        /// </summary>
        private static string GetItemName(Mdl_StockMBA s)
        {
            return s.BK_ITM_NAME;
        }
        /// <summary>
        /// 库存货物的入库时间
        /// </summary>
        private static System.DateTime GetInDateTime(Mdl_StockMBA s)
        {
            return s.BK_IN_DateTime;
        }
        /// <summary>
        /// 库存货物的运单号
        /// </summary>
        private static string GetWaybillNo(Mdl_StockMBA s)
        {
            return s.BK_WB_NO;
        }
        /// <summary>
        /// 库存货物的行号
        /// </summary>
        private static int GetLineNo(Mdl_StockMBA s)
        {
            return s.BK_LINENO;
        }
        /// <summary>
        /// 按箱数比例由库存货物生成货物明细行
        /// </summary>
        private void CreateDetailRowFromStock(Mdl_StockMBA s, int ct, int lNo)
        {
            // Share of the stock line being taken, e.g. 30 of 120 cartons gives r = 0.25.
            // BK_TOTAL_CTN must be above zero, as SplitStockGoods checks before calling its
            // callback.
            decimal r = (decimal)ct / (decimal)s.BK_TOTAL_CTN;
            // Caps the share at the whole line, so asking for more cartons than are in stock never
            // scales weight, volume or plates above the stock totals.
            if (r > 1) r = 1;
            DataSetTB_CustBookingInfo.TB_CustBookingDetailRow nRow = dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
            nRow.BK_INV_NO = s.BK_INV_NO;
            nRow.BK_ITM_CTN = ct;
            nRow.BK_ITM_NAME = s.BK_ITM_NAME;
            nRow.BK_ITM_NO = s.BK_ITM_NO;
            // decimal.Round defaults to round-half-to-even, e.g. 100.5 * 0.25 = 25.125 becomes
            // 25.12.
            nRow.BK_ITM_NT = decimal.Round(s.BK_TOTAL_NT * r, 2);
            // Plates are rounded up, e.g. 5 plates * 0.25 = 1.25 gives 2.
            nRow.BK_ITM_PLT = (int)Math.Ceiling((decimal)s.BK_TOTAL_PLT * r);
            // Sets at least one plate, and the same value is also written to the piece count.
            nRow.BK_ITM_PLT = nRow.BK_ITM_PCS = nRow.BK_ITM_PLT < 1 ? 1 : nRow.BK_ITM_PLT;
            nRow.BK_ITM_QTY = ct;
            nRow.BK_ITM_QTY_UNIT = s.BK_TOTAL_QTY_UNIT;
            nRow.BK_ITM_VOL = decimal.Round(s.BK_TOTAL_VOL * r, 2);
            nRow.BK_ITM_WT = decimal.Round(s.BK_TOTAL_WT * r, 2);
            nRow.BK_LINENO = lNo;
            // The source waybill and line are kept in BK_OLD_NO and BK_OLD_LINE, and
            // MatchStockGoods and RemoveSameStockGoods use this pair to find the stock entry.
            nRow.BK_OLD_LINE = s.BK_LINENO;
            nRow.BK_OLD_NO = s.BK_WB_NO;
            nRow.BK_ITM_CcyCode = "USD";
            // The currency is fixed to USD, and price and amount start at zero.
            nRow.BK_ITM_PRICE = nRow.BK_ITM_AMT = 0;
            dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(nRow);
        }

        /// <summary>
        /// 地址代码是否为 ZZZZ
        /// </summary>
        private static bool IsPlaceholderAddress(Mdl_BaseAddressInfo f)
        {
            // An exact, case-sensitive comparison with the code ZZZZ.
            return f.Addr_Code.Equals("ZZZZ");
        }

        /// <summary>
        /// 检查货物明细行的数量
        /// </summary>
        private void ValidateDetailRow(System.Data.DataRow r, ref string msg)
        {
            // Each failing check overwrites msg, so when several fail only the last one (volume is
            // checked last) remains. msg is left untouched when all checks pass. TryParse turns an
            // unreadable value into 0, which fails only the quantity check.
            decimal ct = 0;
            decimal.TryParse(r["BK_ITM_QTY"].ToString(), out ct);
            if (ct <= 0)
            {
                msg = "货物信息中货物数量必须大于零.";
            }
            ct = 0;
            decimal.TryParse(r["BK_ITM_PLT"].ToString(), out ct);
            if (ct < 0)
            {
                msg = "货物信息中货物板数不能小于零.";
            }
            ct = 0;
            decimal.TryParse(r["BK_ITM_CTN"].ToString(), out ct);
            if (ct < 0)
            {
                msg = "货物信息中货物箱数不能小于零.";
            }
            ct = 0;
            decimal.TryParse(r["BK_ITM_WT"].ToString(), out ct);
            if (ct < 0)
            {
                msg = "货物信息中货物毛重不能小于零.";
            }
            ct = 0;
            decimal.TryParse(r["BK_ITM_VOL"].ToString(), out ct);
            if (ct < 0)
            {
                msg = "货物信息中货物体积不能小于零.";
            }
        }
        /// <summary>
        /// 原运单号和原行号相同时记下该库存货物
        /// </summary>
        private static void MatchStockGoods(object oWb, object oLn, Mdl_CustBookingDetail m, ref Mdl_CustBookingDetail mdl)
        {
            // object.Equals also compares runtime types, so oWb and oLn must box the same types as
            // BK_OLD_NO and BK_OLD_LINE to match. mdl stays unchanged when there is no match, and
            // over repeated calls the last match wins.
            if (oWb.Equals(m.BK_OLD_NO) && oLn.Equals(m.BK_OLD_LINE)) mdl = m;
        }
        /// <summary>
        /// 原运单号和原行号相同时移除该库存货物
        /// </summary>
        private void RemoveSameStockGoods(Mdl_CustBookingDetail mdl, Mdl_CustBookingDetail m)
        {
            // Removes m from _stockGoodsList when its original waybill and line pair equals that
            // of mdl.
            if (m.BK_OLD_NO.Equals(mdl.BK_OLD_NO) && m.BK_OLD_LINE.Equals(mdl.BK_OLD_LINE)) _stockGoodsList.Remove(m);
        }
        /// <summary>
        /// 清空取货或送货的报价控件
        /// </summary>
        private void CleanRateControls(string DpType)
        {
            // Any DpType other than "P" or "D" does nothing.
            if (DpType.Equals("P"))
            {
                CleanControlText(TextBox_TC_CHGUNIT_P, TextBox_TC_RTCODE_P, Combox_TC_RTNAME_P);
            }
            else if (DpType.Equals("D"))
            {
                CleanControlText(TextBox_TC_CHGUNIT_D, TextBox_TC_RTCODE_D, Combox_TC_RTNAME_D);
            }
        }
        /// <summary>
        /// 将选中的报价填入取货或送货信息
        /// </summary>
        private void FillRateInfo(string DpType, System.Data.DataRowView drv)
        {
            // With no selected rate, the user is prompted and nothing is written.
            if (null == drv)
            {
                System.Windows.Forms.MessageBox.Show("请对报价进行双击选择。");
                return;
            }
            if (DpType.Equals("P"))
            {
                TextBox_TC_CHGUNIT_P.Text = drv["RP_Rec_Unit"].ToString();
                TextBox_TC_RTCODE_P.Text = drv["RT_Code"].ToString();
                Combox_TC_RTNAME_P.EditValue = drv["RT_NAME"].ToString();

                // Commits pending edits held by binding_Main before row 0 is written directly. The
                // table must already have a row 0.
                binding_Main.EndEdit();
                dataSetTB_Main.TB_CustPlan_TruckInfo.Rows[0]["TC_RP_NO"] = drv["RP_NO"].ToString();
                dataSetTB_Main.TB_CustPlan_TruckInfo.Rows[0]["TC_RTCODE"] = drv["RT_Code"].ToString();
                dataSetTB_Main.TB_CustPlan_TruckInfo.Rows[0]["TC_REC_CODE"] = drv["RP_Rec_Code"].ToString();
            }
            else if (DpType.Equals("D"))
            {
                TextBox_TC_CHGUNIT_D.Text = drv["RP_Rec_Unit"].ToString();
                TextBox_TC_RTCODE_D.Text = drv["RT_Code"].ToString();
                Combox_TC_RTNAME_D.EditValue = drv["RT_NAME"].ToString();

                binding_Main.EndEdit();
                // Delivery writes into the table named by _tb_D instead of TB_CustPlan_TruckInfo.
                dataSetTB_Main.Tables[_tb_D].Rows[0]["TC_RP_NO"] = drv["RP_NO"].ToString();
                dataSetTB_Main.Tables[_tb_D].Rows[0]["TC_RTCODE"] = drv["RT_Code"].ToString();
                dataSetTB_Main.Tables[_tb_D].Rows[0]["TC_REC_CODE"] = drv["RP_Rec_Code"].ToString();
            }
        }
        /// <summary>
        /// 按批号把需要的箱数分配到库存货物上并生成明细行
        /// </summary>
        private static void SplitStockGoods(Action<Mdl_StockMBA, int, int> createRow, string lotNo, Mdl_StockMBA s, ref int cts, ref int lineNo)
        {
            // Only lots whose item name starts with lotNo and that have cartons are used, and only
            // while cartons are still needed. cts and lineNo are passed by ref, so they carry over
            // across repeated calls, one per stock entry.
            if (cts > 0 && s.BK_ITM_NAME.StartsWith(lotNo) && s.BK_TOTAL_CTN > 0)
            {
                // The line number only advances when a row is actually created, so the lines stay
                // numbered without gaps.
                lineNo++;
                // Example: cts = 50 with lots of 30 and 40. The first lot gives all 30 and cts
                // becomes 20. The second lot gives 20 and cts becomes 0, so later lots are
                // skipped. A lot exactly equal to cts takes the else branch and also leaves 0.
                if (s.BK_TOTAL_CTN > cts)
                {
                    createRow(s, cts, lineNo);
                    cts = 0;
                }
                else
                {
                    createRow(s, s.BK_TOTAL_CTN, lineNo);
                    cts -= s.BK_TOTAL_CTN;
                }
            }
        }

        /// <summary>
        /// 地址是否为明细行的送达仓库
        /// </summary>
        private bool IsDeliToWarehouse(DataSetTB_CustBookingInfo.TB_CustBookingDetailRow nRow, Mdl_BaseAddressInfo f)
        {
            // Compares the address code with the row's delivery warehouse code.
            return f.Addr_Code.Equals(nRow.BK_DeliTo_WhCode);
        }
        /// <summary>
        /// 地址是否为指定仓库
        /// </summary>
        private bool IsWarehouse(string whCd, Mdl_BaseAddressInfo f)
        {
            return f.Addr_Code.Equals(whCd);
        }
        /// <summary>
        /// 复制包装类型、数量单位和币别
        /// </summary>
        private void CopyPackInfo(System.Data.DataRow r, System.Data.DataRow dr)
        {
            // Copies pack type, quantity unit and currency from dr into r.
            r["BK_PACKTYPE"] = dr["BK_PACKTYPE"];
            r["BK_ITM_QTY_UNIT"] = dr["BK_ITM_QTY_UNIT"];
            r["BK_ITM_CcyCode"] = dr["BK_ITM_CcyCode"];
        }
    }
}
