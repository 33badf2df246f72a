/*
 * Keeps the goods lines and packing lines of a booking in step with the booking header, and sets
 * which controls of the booking tab can be edited. Goods and packing rows are typed into
 * single-row tables in dataSet_Add, checked, and then merged into dataSetTB_Main. Goods rows can
 * also be imported from Excel, or copied back out for editing and written back in place. Every
 * add, edit, delete or import ends in ReCalculateTotalGoods, which renumbers the lines, recomputes
 * packing volumes and writes the totals onto the first TB_CustBookingInfo row. All of these
 * methods share the main dataset, the binding sources, the edit-button text and the _pieceSplite
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Services.MODEL;
using Services.MODEL.OrderBill;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;


using Services.PUBLIC;
using Services.DAL;
using System.Linq;
using DevExpress.XtraGrid.Views.Layout;


namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP 
    {
        //在选择完报价行和相关必填的录入列后
        private void ResetBookBillStateByLine1()
        {
            // The price line chosen for this booking. When it is null, only the disabling below
            // and the enabling of Com_RT_Code1 take effect, so the rest of the booking tab stays
            // locked.
            DataRow rLine = _RowPriceLine_1;
            // Locks the booking tab first, so that each control enabled below depends on a price
            // line having been chosen. The two trailing controls are passed to setControlEnable
            // along with the tab.
            setControlEnable(xtraTabPage_BK, false, Com_BillCustName, navBarGroupControlContainer3);
            Com_RT_Code1.Enabled = true;

            //判断是否选择了报价行
            if (rLine != null)
            {
                //重新设置一些初始标准,因为可能切换了报价类型
                Com_RT_Code1.Enabled = true;
                Com_BK_PriceType.Enabled = true;
                Com_RT_Code2.Enabled = true;

                // The business-type panel is locked again because the price type may have changed
                // since the last price line was chosen.
                setControlEnable(panelControl_BussinType,false, chk_isHigh, Com_AcctCompyCode, com_OPT_COMPANY,Chk_High_Flag); //重置业务类型

                // The shipper and consignee panels are reopened, passing the code and city
                // controls to setControlEnable with each panel.
                setControlEnable(panelControl_Begin,true,this.txt_ShipperCode,this.Com_SCity);
                setControlEnable(panelControl_End, true, this.txt_ConSigneeCode, this.Com_ECity);

                
                string rtName = rLine["RT_NAME"].ToString();

                date_BK_Date.Enabled = true;
                com_BK_CANGDAN_NO.Enabled = true;

               
                // The RP_OptSel text decides whether the pick-up and delivery flags can be
                // changed. Any value other than this exact text takes the else branch and enables
                // all four flags.
                if (rLine["RP_OptSel"].ToString() == "专车")
                {
                    //专车不允许进行装拖车费设置,因为专车已经包含了进区的拖车费
                    this.check_BK_Pick_Flag.Enabled = false;
                    this.check_BK_Pick_Cust_Flag.Enabled = false;
                    this.check_BK_Deli_Flag.Enabled = false;
                    this.check_BK_Deli_Cust_Flag.Enabled = false;
                    // Only the 专车 branch enables chk_isHigh; the else branch leaves it as set by
                    // the business-type reset above.
                    this.chk_isHigh.Enabled = true;
                }
                else 
                {
                    this.check_BK_Pick_Flag.Enabled = true;
                    this.check_BK_Pick_Cust_Flag.Enabled = true;
                    this.check_BK_Deli_Flag.Enabled = true;
                    this.check_BK_Deli_Cust_Flag.Enabled = true;
                }

                // Label16 goes red only when the first unit is "kg" or "cbm", compared
                // case-insensitively, so "KG" also turns it red. Any other unit leaves it black.
                this.Label16.ForeColor = Color.Black;
                if (this.Com_Unit1.Text.ToLower().Equals("kg") || this.Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    this.Label16.ForeColor = Color.Red;
                }


                // Goods and packing entry open only once a price line exists, which keeps lines
                // from being added to a booking that has no price.
                this.setControlEnable(this.groupControl_Packing, true);
                this.setControlEnable(this.groupControl_GoodsDtl, true);
                
            }
        }


        /// <summary>
        /// 货明细变动后,增加序列,汇总重新统计总毛重体积件数
        /// </summary>
        private void ReCalculateTotalGoods()
        {
            // invList and itemSum stay empty when there are no goods rows. The else branch further
            // down then writes DBNull to their header columns.
            string invList = "", itemSum = "";
            decimal wtXiShu = new decimal(0);
            // The volume-to-weight factor. Text that does not parse leaves it at zero, which makes
            // every volumetric weight below zero, so gross weight alone decides.
            decimal.TryParse(this.txt_BK_VOL_XISHU.Text, out wtXiShu);
            
            //1. 增加装箱单序列,计算体积
            DataRowCollection rList = this.dataSetTB_Main.TB_CustBookingPacking.Rows;
            if (rList.Count > 0)
            {
                
                // Packing rows are renumbered from 1 in table order. Each row's volume is length ×
                // width × height × quantity divided by 1,000,000; for example 50, 40, 30 and 2
                // give 120,000 / 1,000,000 = 0.12.
                for (int k = 0; k < rList.Count; k++)
                {
                    rList[k]["BK_Line"] = k + 1;
                    rList[k]["BK_PK_VOL"] = (int)rList[k]["BK_PK_LH"] * (int)rList[k]["BK_PK_WH"] * (int)rList[k]["BK_PK_HH"] * (int)rList[k]["BK_PK_QTY"] / 1000000.0;
                }
                // Marks the rewritten packing rows as unchanged right after they are renumbered
                // and recomputed.
                this.dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
                

            }

            //2.汇总总体积重量
            decimal tot_wgt = new decimal(0);
            if (this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
            {

                DataTable dt = this.dataSetTB_Main.TB_CustBookingDetail;

                List<string> invNoList = new List<string>();
                // Renumbers the goods rows from 1. Label rows linked to a goods row get the same
                // new number, so later lookups by BK_LINENO still match.
                for (int o = 0; o < dt.Rows.Count; o++)
                {
                    DataRow dr = dt.Rows[o];
                    // When the label table has a Guid column, label rows are matched on the goods
                    // row's BK_FBA value. Otherwise they are matched on the old line number. That
                    // old number is still readable here because the goods row is renumbered only
                    // after this block.
                    if (this.dataSetTB_Main.TB_LabelList_ForSelect.Columns.Contains("Guid"))
                    {
                        string guid = dr["BK_FBA"].ToString();
                        this.dataSetTB_Main.TB_LabelList_ForSelect.DtForEach(_rs =>
                        {
                            if (_rs["Guid"].ToString().Equals(guid)) _rs["BK_LINENO"] = o + 1;
                        });
                    }
                    else
                    {
                        string rLne = dr["BK_LINENO"].ToString();
                        this.dataSetTB_Main.TB_LabelList_ForSelect.DtForEach(_rs =>
                        {
                            if (_rs["BK_LINENO"].ToString().Equals(rLne)) _rs["BK_LINENO"] = o + 1;
                        });
                    }
                    dr["BK_LINENO"] = o + 1;


                    decimal pkQty = 0;
                    decimal.TryParse(dr["BK_ITM_PLT"].ToString(), out pkQty);
                    if (pkQty == 0) decimal.TryParse(dr["BK_ITM_CTN"].ToString(), out pkQty);


                    // Invoice numbers are collected here and joined after the loop. Duplicates are
                    // dropped, so rows with invoices A, B, A give "A/B".
                    string invNo = dr["BK_INV_NO"].ToString();
                    if (!string.IsNullOrEmpty(invNo)) invNoList.Add(invNo);

                    
                    // Goods names are joined with "/". For example "Cable" and "Board" give
                    // "Cable/Board"; rows with an empty name are left out.
                    if (!StringMethod.IsNullOrEmpty(dr["BK_ITM_NAME"]))
                    {
                        if (!StringMethod.IsNullOrEmpty(itemSum)) itemSum += "/";
                        itemSum += dr["BK_ITM_NAME"].ToString();
                    }

                    decimal detailWgt = 0, detailVol = 0;
                    decimal.TryParse(dr["BK_ITM_WT"].ToString(), out detailWgt);
                    decimal.TryParse(dr["BK_ITM_VOL"].ToString(), out detailVol);
                    // Each row adds the larger of its gross weight and its volume times the
                    // factor. With a weight of 100, a volume of 0.5 and a factor of 167, the
                    // volumetric value is 83.5, so 100 is added.
                    tot_wgt += (detailWgt >  (detailVol * wtXiShu) ? detailWgt : (detailVol * wtXiShu));
                }
                invList = string.Join("/",invNoList.Distinct().ToArray());

                // A summary longer than 97 characters is cut to its first 96. Every non-empty
                // summary, short or long, then ends with "...", so "Cable/Board" becomes
                // "Cable/Board...".
                if (itemSum.Length > 97) itemSum = itemSum.Substring(0, 96);
                if (!StringMethod.IsNullOrEmpty(itemSum)) itemSum += "...";


                
            }

            // Commits pending edits on the header binding before the header row is written, so
            // they are not lost when values are assigned below.
            this.binding_Main.EndEdit();

            // With no header row there is nowhere to write totals. The packing and goods
            // renumbering done above still stands.
            if (this.dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1) return;
            this.dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();

            // Packing rows take precedence for piece count and volume. Goods rows supply those two
            // values only when no packing rows exist.
            bool isNewVol = this.dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0, isNewDtl = this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0;
            DataRow r = this.dataSetTB_Main.TB_CustBookingInfo.Rows[0];
            r["BK_InvNo_List"] = invList;
            r["BK_SUM_ITM_NAME"] = itemSum;
            decimal volTotal = new decimal(0);
            decimal volDetail = new decimal(0);

            if (isNewVol)
            {
                r["BK_TOT_PCS"] = this.dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_QTY)", "");
                r["BK_ToT_VOL"] = this.dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_VOL)", "");
                decimal.TryParse(r["BK_ToT_VOL"].ToString(), out volTotal);
            }

            if (isNewDtl)
            {

                DataTable dt = this.dataSetTB_Main.TB_CustBookingDetail;
                r["BK_TOT_PLT"] = dt.Compute("sum(BK_ITM_PLT)", "");
                r["BK_TOT_CTN"] = dt.Compute("sum(BK_ITM_CTN)", "");
                r["BK_TOT_QTY"] = dt.Compute("sum(BK_ITM_QTY)", "");
                // The quantity unit and the value currency come from the first goods row.
                // resetUnit keeps every row on the same unit and currency, so any row would give
                // the same result.
                r["BK_TOT_QTY_UNIT"] = dt.Rows[0]["BK_ITM_QTY_UNIT"];
                if (!isNewVol)
                {
                    r["BK_ToT_VOL"] = dt.Compute("sum(BK_ITM_VOL)", "");
                    r["BK_TOT_PCS"] = dt.Compute("sum(BK_ITM_PCS)", "");
                }
                // The goods-row volume sum is always taken, whether or not packing rows exist, so
                // that it can be compared with the packing volume below.
                decimal.TryParse(dt.Compute("sum(BK_ITM_VOL)", "")+"", out volDetail);

                r["BK_ToT_NT"] = dt.Compute("sum(BK_ITM_NT)", "");
                r["BK_ToT_WT"] = dt.Compute("sum(BK_ITM_WT)", "");
                r["BK_ToT_Value"] = dt.Compute("sum(BK_ITM_AMT)", "");
                r["BK_Value_Ccy"] = dt.Rows[0]["BK_ITM_CcyCode"].ToString();
            }
            else
            {
                // With no goods rows the goods-based totals are cleared. Volume and pieces are
                // cleared only when there are no packing rows either, because otherwise they were
                // just set from packing.
                r["BK_InvNo_List"] = DBNull.Value;
                r["BK_SUM_ITM_NAME"] = DBNull.Value;
                r["BK_TOT_PLT"] = DBNull.Value;
                r["BK_TOT_CTN"] = DBNull.Value;
                r["BK_TOT_QTY"] = DBNull.Value;
                r["BK_TOT_QTY_UNIT"] = DBNull.Value;
                if (!isNewVol)
                {
                    r["BK_ToT_VOL"] = DBNull.Value;
                    r["BK_TOT_PCS"] = DBNull.Value;
                }
                r["BK_ToT_NT"] = DBNull.Value;
                r["BK_ToT_WT"] = DBNull.Value;
                r["BK_ToT_Value"] = DBNull.Value;
                r["BK_Value_Ccy"] = DBNull.Value;
            }

           
            // The stored volume is the larger of the goods volume and the packing volume, rounded
            // to 2 places; 1.234 against 1.1 gives 1.23. When both tables are empty it becomes 0
            // rather than DBNull, overwriting the clear above.
            decimal finalVol = volDetail > volTotal ? volDetail : volTotal;

            finalVol = Math.Round(finalVol, 2);
            r["BK_ToT_VOL"] = finalVol;
            r["BK_ToT_VOL_WT"] = finalVol * wtXiShu; //体积质量

            // A second chargeable-weight candidate, built in one of two ways depending on
            // _special.
            decimal tot_final_wgt = new decimal(0);

            //不是计算的那种集团,按每种集装箱代码,互补比较;并汇总总体积质量
            if (_special == 9)
            {
                // When _special is 9, the candidate is simply the larger of total gross weight and
                // total volumetric weight.
                decimal.TryParse(r["BK_ToT_WT"].ToString(), out tot_final_wgt);
                tot_final_wgt = tot_final_wgt > finalVol * wtXiShu ? tot_final_wgt : finalVol * wtXiShu;
            }
            else
            {
                // Otherwise goods rows are grouped by BK_OLD_NO, with empty and DBNull treated as
                // the same group. Each group adds the larger of its own weight and its volume
                // times the factor. Sorting puts equal keys next to each other, so comparing with
                // the previous key visits each group once. The starting sentinel only has to
                // differ from the first key.
                string oldWb = "_oldWb";
                foreach (DataRow dr in this.dataSetTB_Main.TB_CustBookingDetail.OrderBy(_r => (System.DBNull.Value == _r["BK_OLD_NO"]) ? "" : _r["BK_OLD_NO"]))
                {
                    object bk_wb = dr["BK_OLD_NO"];
                    if (bk_wb == null || System.DBNull.Value == bk_wb) bk_wb = "";
                    if (bk_wb.ToString().Equals(oldWb)) continue;
                    oldWb = bk_wb.ToString();
                    // Single quotes are doubled so that a BK_OLD_NO containing a quote still forms
                    // a valid DataTable filter literal.
                    string filterWb = oldWb.Replace("'", "''");
                    decimal vv = this.dataSetTB_Main.TB_CustBookingDetail.ColumnSum("BK_ITM_VOL", string.Format("ISNULL(BK_OLD_NO,'')='{0}'", filterWb));
                    decimal ww = this.dataSetTB_Main.TB_CustBookingDetail.ColumnSum("BK_ITM_WT", string.Format("ISNULL(BK_OLD_NO,'')='{0}'", filterWb));
                    // Grouping can give more than the plain totals. For example, with a factor of
                    // 100, group A (wt 50, vol 1) adds 100 and group B (wt 200, vol 0.5) adds 200,
                    // so the result is 300, while the plain totals give 250 against 150.
                    tot_final_wgt += ww > vv * wtXiShu ? ww : vv * wtXiShu;
                }
            }

            decimal wallsjGW = 0.00M, wallsjCBM = 0.00M;
            decimal.TryParse(r["BK_ToT_VOL_WT"].ToString(), out wallsjCBM);
            decimal.TryParse(r["BK_ToT_WT"].ToString(), out wallsjGW);
            // The stored chargeable weight is the larger of total gross weight and total
            // volumetric weight. tot_final_wgt, computed above, is used when it is larger.
            decimal chgWgt = wallsjCBM > wallsjGW ? wallsjCBM : wallsjGW;
            r["BK_ToT_CHG_WT"] = tot_final_wgt > chgWgt ? tot_final_wgt : chgWgt;
            // Commits the whole dataset, including the header totals just written.
            this.dataSetTB_Main.AcceptChanges();
        }



        

        /// <summary>
        /// Adds the goods line typed into the entry row to the main goods table.
        /// </summary>
        private void CmdSubAdd_Click(object sender, EventArgs e)
        {
            // Nothing is merged unless the entry passes validation.
            if (!CheckBookDetailAdd()) return;

            // Rounding the text boxes and then ending the edit means the rounded values are what
            // goes into the entry row.
            decimalParse();
            this.binding_dtl_Add.EndEdit();
            this.dataSet_Add.TB_CustBookingDetail.AcceptChanges();

            if (this.dataSet_Add.TB_CustBookingDetail.Rows.Count > 0)
            {
                // The new row's unit and currency are applied to every existing goods row before
                // the merge.
                resetUnit(this.dataSet_Add.TB_CustBookingDetail.Rows[0]);
                this.dataSetTB_Main.TB_CustBookingDetail.Merge(this.dataSet_Add.TB_CustBookingDetail);

                //添加完信息
                this.dataSet_Add.TB_CustBookingDetail.Clear();
                // Clears the entry table and starts a fresh blank entry row for the next line.
                // Totals are then recomputed with the new row included.
                this.binding_dtl_Add.AddNew();

                //添加后立刻更新,补充部分信息
                ReCalculateTotalGoods();
                InitGoodsUnit();
            }
        }


        /// <summary>
        /// 验证货物详细输入信息
        /// </summary>
        /// <returns></returns>
        private bool CheckBookDetailAdd()
        {
            // Only the first failing check in each && chain runs, because && short-circuits.
            bool boolResult = true;

            // In manual booking mode (_IsOrderState false), quantity, pallets, cartons and pieces
            // must be greater than zero, weight must be numeric and a unit must be given. In order
            // mode, only pieces must be numeric.
            if (!this._IsOrderState) //手工订舱录入
            {

                boolResult =
                    JudgeControlHasValue(txt_BK_ITM_QTY, ControlJudgeType.digitalThanZero, "数量") &&
                    JudgeControlHasValue(Com_BK_ITM_QTY_UNIT, ControlJudgeType.textHasValue, "数量单位") &&
                    JudgeControlHasValue(txt_BK_ITM_PLT, ControlJudgeType.digitalThanZero, "板数") &&
                    JudgeControlHasValue(txt_BK_ITM_CTN, ControlJudgeType.digitalThanZero, "箱数") &&
                    JudgeControlHasValue(txt_BK_ITM_WT, ControlJudgeType.isDigital, "毛重") &&
                    JudgeControlHasValue(txt_BK_ITM_PCS, ControlJudgeType.digitalThanZero, "件数")
                    ;
            }
            else
            {

                boolResult =
                    JudgeControlHasValue(txt_BK_ITM_PCS, ControlJudgeType.isDigital, "件数")
                    ;

            }

            if (!boolResult) return false;

            // Unless the goods name contains "拼", pallets or cartons must be non-zero. For
            // example, pallets 0 and cartons 5 passes, while both 0 or blank fails.
            if (!combox_BK_ITM_NAME.Text.Contains("拼"))
            {
                decimal pkQty = 0;
                decimal.TryParse(txt_BK_ITM_PLT.Text, out pkQty);
                if (pkQty == 0) decimal.TryParse(txt_BK_ITM_CTN.Text, out pkQty);
                if (pkQty == 0)
                {
                    MessageBox.Show("箱数或板数必须录入一项。");
                    return false;
                }
            }

            //如果是有金额的,那么币种也必须录入
            if (!string.IsNullOrEmpty(txt_BK_ITM_AMT.Text))
            {
                if (string.IsNullOrEmpty(Com_BK_ITM_CcyCode.Text))
                {
                    MessageBox.Show("币种必须录入。");
                    return false;
                }
            }

            return true;
        }









        /// <summary>
        /// Deletes the selected goods line together with any label rows that carry its line number,
        /// then recomputes totals. This also renumbers the label rows that remain.
        /// </summary>
        private void CmdSubDelete_Click(object sender, EventArgs e)
        {
            DataRowView editRow = this.binding_dtl.Current as DataRowView;
            if (editRow != null)
            {
                if (this.dataSetTB_Main.TB_LabelList_ForSelect.Rows.Count > 0)
                {
                    // The line number is formatted straight into the filter, so it has to be
                    // numeric for this filter to be valid.
                    DataRow[] removeList = this.dataSetTB_Main.TB_LabelList_ForSelect.Select(string.Format("BK_LINENO={0}",editRow["BK_LINENO"]));
                    foreach (DataRow dr in removeList)
                    {
                        this.dataSetTB_Main.TB_LabelList_ForSelect.Rows.Remove(dr);
                    }
                    this.dataSetTB_Main.TB_LabelList_ForSelect.AcceptChanges();
                }
                this.binding_dtl.RemoveCurrent();
                this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                ReCalculateTotalGoods();
            }
        }

        /// <summary>
        /// Imports goods lines from an Excel sheet. Which layout is read depends on the billing
        /// customer; any other customer gets a "No Implement" message.
        /// </summary>
        private void CmdSubInport_Click(object sender, EventArgs e)
        {
            // First layout, chosen by text in the customer name. It refuses to import while any
            // goods rows already exist.
            if(Com_BillCustName.Text.Contains("lorrino"))
            {
                if (this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    MsgMethod.Alert("请先清空货物信息，再选择导入。");
                    return;
                }
                string filePath = FileDialogHelper.OpenExcel(false);
                if (string.IsNullOrEmpty(filePath)) return;
                DataTable dt = new DataTable();
                string excelError = "";
                // On a read failure the error text is shown and nothing is added.
                if (!AsposeExcelTools.ExcelFileToDataTable(filePath, ref dt, ref excelError))
                {
                    MsgMethod.Alert(excelError);
                }
                else
                {
                    bool isLocateHeader = false;
                    Dictionary<string, int> lstTitle = new Dictionary<string,int>();
                    int nId = this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                    for (int n = 0; n < dt.Rows.Count; n++)
                    {
                        DataRow dr = dt.Rows[n];
                        if (!isLocateHeader)
                        {
                            // The header row is the first row whose first four cells include the
                            // exact text "收货端口". This assumes the sheet has at least four columns.
                            if (dr[0].Equals("收货端口") || dr[1].Equals("收货端口") || dr[2].Equals("收货端口") || dr[3].Equals("收货端口"))
                            {
                                isLocateHeader = true;
                                // Each recognised header cell, trimmed, is mapped to a goods
                                // column; unrecognised headers are ignored. A recognised header
                                // that appears twice in the row would make Dictionary.Add throw.
                                for (int h = 0; h < dt.Columns.Count; h++)
                                {
                                    string strTitle = dr[h].ToString().Trim();
                                    if (strTitle.Equals("收货端口"))
                                    {
                                        lstTitle.Add("BK_ITM_NO", h);
                                    }
                                    else if(strTitle.Equals("板数"))
                                    {
                                        lstTitle.Add("BK_ITM_PLT",h);
                                    }
                                    else if (strTitle.Equals("箱数"))
                                    {
                                        lstTitle.Add("BK_ITM_CTN", h);
                                    }
                                    else if (strTitle.Equals("重量Kgs"))
                                    {
                                        lstTitle.Add("BK_ITM_WT", h);
                                    }
                                    else if (strTitle.Equals("净重Kgs"))
                                    {
                                        lstTitle.Add("BK_ITM_NT", h);
                                    }
                                    else if (strTitle.Equals("体积M3"))
                                    {
                                        lstTitle.Add("BK_ITM_VOL", h);
                                    }
                                    else if (strTitle.Equals("发票号"))
                                    {
                                        lstTitle.Add("BK_INV_NO", h);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Data rows are kept only when the first mapped column starts with "Q"
                            // or "R"; all other rows below the header are skipped rather than
                            // ending the import.
                            string tmpNo = dr[lstTitle["BK_ITM_NO"]].ToString().Trim();
                            if (!tmpNo.StartsWith("Q") && !tmpNo.StartsWith("R"))
                                continue;
                            // Line numbers continue on from the existing row count, so imported
                            // lines follow any rows already present.
                            nId++;
                            DataSetTB_CustBookingInfo.TB_CustBookingDetailRow rLine = this.dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
                            rLine.BK_LINENO = nId;
                            foreach (string kData in lstTitle.Keys)
                            {
                                string key = kData;
                                object val = dr[lstTitle[key]];
                                rLine[key] = val;
                            }
                            // The sheet has no pieces or quantity column, so both are copied from
                            // cartons, and unit, name and pack type are fixed values.
                            rLine.BK_ITM_PCS = rLine.BK_ITM_CTN;
                            rLine.BK_ITM_QTY = rLine.BK_ITM_CTN;
                            rLine.BK_ITM_QTY_UNIT = "箱";
                            rLine.BK_ITM_NAME = "FPC电路板";
                            rLine.BK_PACKTYPE = "CT 纸板箱";
                            this.dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(rLine);
                        }
                    }
                    this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    ReCalculateTotalGoods();
                }
            }
            else if (this.txt_BillCustCode.Text == "015910")
            {
                string filePath = FileDialogHelper.OpenExcel(false);
                if (string.IsNullOrEmpty(filePath)) return;
                DataTable dt = new DataTable();
                string excelError = "";
                if (!AsposeExcelTools.ExcelFileToDataTable(filePath, ref dt, ref excelError))
                {
                    MsgMethod.Alert(excelError);
                }
                else
                {
                    bool isLocateHeader = false;
                    Dictionary<string, int> lstTitle = new Dictionary<string, int>();
                    int nId = this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                    for (int n = 0; n < dt.Rows.Count; n++)
                    {
                        DataRow dr = dt.Rows[n];
                        if (!isLocateHeader)
                        {
                            for (int h = 0; h < dt.Columns.Count;h++ )
                            {
                                // The header row is the first row that has a cell "INV" followed
                                // directly by "item list". Only headers from that cell rightward
                                // are mapped, using Contains for the totals headers.
                                if (dr[h].ToString().Trim().Equals("INV") && (h+1) < dt.Columns.Count && dr[h + 1].ToString().Trim().Equals("item list"))
                                {
                                    isLocateHeader = true;
                                    for (int k = h; k < dt.Columns.Count; k++)
                                    {
                                        string strTitle = dr[k].ToString().Trim();
                                        if (strTitle.Equals("INV"))
                                        {
                                            lstTitle.Add("BK_INV_NO", k);
                                        }
                                        else if (strTitle.Equals("item list"))
                                        {
                                            lstTitle.Add("BK_ITM_NAME", k);
                                        }
                                        else if (strTitle.Contains("item ttl CTN"))
                                        {
                                            lstTitle.Add("BK_ITM_CTN", k);
                                        }
                                        else if (strTitle.Contains("item ttl QTY"))
                                        {
                                            lstTitle.Add("BK_ITM_QTY", k);
                                        }
                                        else if (strTitle.Contains("item ttl GW"))
                                        {
                                            lstTitle.Add("BK_ITM_WT", k);
                                        }
                                        else if (strTitle.Contains("item ttl CBM"))
                                        {
                                            lstTitle.Add("BK_ITM_VOL", k);
                                        }
                                    }
                                    // Stops scanning the header row once its columns are mapped.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The first data row with an empty item name ends the import, so rows
                            // below a blank line are never read.
                            string tmpNo = dr[lstTitle["BK_ITM_NAME"]].ToString().Trim();
                            if (string.IsNullOrEmpty(tmpNo))
                            {
                                break;
                            }  
                            nId++;
                            DataSetTB_CustBookingInfo.TB_CustBookingDetailRow rLine = this.dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
                            rLine.BK_LINENO = nId;
                            foreach (string kData in lstTitle.Keys)
                            {
                                string key = kData;
                                object val = dr[lstTitle[key]];
                                rLine[key] = val;
                            }
                            // Pieces are taken from cartons. Quantity comes from the sheet's own
                            // column when one was mapped.
                            rLine.BK_ITM_PCS = rLine.BK_ITM_CTN;
                            rLine.BK_ITM_QTY_UNIT = "个";
                            rLine.BK_PACKTYPE = "CT 纸板箱";
                            this.dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(rLine);
                        }
                    }
                    this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    ReCalculateTotalGoods();
                }
            }else{
                MessageBox.Show("No Implement");
            }
        }




        /// <summary>
        /// Removes the selected packing line and recomputes totals, which renumbers the remaining
        /// packing lines and updates volume.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.binding_pl.Current != null)
            {
                this.binding_pl.RemoveCurrent();
                this.dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
                ReCalculateTotalGoods();
            }
        }

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        private void CmdSubEdit_Click(object sender, EventArgs e)
        {

            // The button text doubles as the edit state: "修改" starts editing and "保存" saves. Other
            // values only fall through to setPieces_Rate.
            string btnText = CmdSubEdit.Text;
            if (string.IsNullOrEmpty(btnText)) return;
            if(btnText == "修改")
            {
                if (this.binding_dtl.Current != null)
                {
                    // Copies the selected goods row into the single-row entry table so it can be
                    // edited there. The main row is not touched until save.
                    this.dataSet_Add.TB_CustBookingDetail.Clear();
                    this.dataSet_Add.TB_CustBookingDetail.ImportRow((this.binding_dtl.Current as DataRowView).Row);
                    this.dataSet_Add.TB_CustBookingDetail.AcceptChanges();

                    CmdSubEdit.Text = "保存";
                    // Add, delete, import and find are locked while editing, and grid sorting is
                    // turned off with them.
                    CmdSubAdd.Enabled = false;
                    CmdSubDelete.Enabled = false;
                    CmdSubInport.Enabled = false;
                    CmdSubFindWB.Enabled = false;

                    toolTip_super.SetToolTip(this.panelControl7, "可以按ESC退出修改");
                    this.gridView3.OptionsCustomization.AllowSort = false;
                }
                else
                {
                    MessageBox.Show("请先在表格中，选中要修改的行");
                    return;
                }
            }
            else if(btnText == "保存")
            {
                if (CheckBookDetailAdd())
                {
                    decimalParse();
                    this.binding_dtl_Add.EndEdit();

                    this.dataSet_Add.TB_CustBookingDetail.AcceptChanges();
         
                    int nLineId = (int)this.dataSet_Add.TB_CustBookingDetail.Rows[0]["BK_LINENO"]; 
                    // Values are copied column by column by index, which assumes both goods tables
                    // share the same column order.
                    for(int k=0;k<this.dataSet_Add.TB_CustBookingDetail.Columns.Count;k++ )
                    {
                        this.dataSetTB_Main.TB_CustBookingDetail.Rows[nLineId-1][k] = this.dataSet_Add.TB_CustBookingDetail.Rows[0][k];
                    }
                    // Uses the saved row to reset the unit and currency of every goods row and of
                    // the entry controls.
                    resetUnit(this.dataSet_Add.TB_CustBookingDetail.Rows[0]);
                    this.dataSet_Add.TB_CustBookingDetail.Clear();
                    this.dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();


                    // Starts a blank entry row, recomputes totals and then restores the buttons
                    // and sorting that were locked for editing.
                    this.binding_dtl_Add.AddNew();
                    //添加后立刻更新,补充部分信息
                    ReCalculateTotalGoods();

                    CmdSubEdit.Text = "修改";
                    CmdSubAdd.Enabled = true;
                    CmdSubDelete.Enabled = true;
                    CmdSubInport.Enabled = true;
                    CmdSubFindWB.Enabled = true;

                    InitGoodsUnit();
                    toolTip_super.SetToolTip(this.panelControl7, "");
                    this.gridView3.OptionsCustomization.AllowSort = true;
                }
            }
            // Runs after either branch, so it sees the new button text: "保存" right after starting
            // an edit, or "修改" after a save.
            setPieces_Rate();
        }


        /// <summary>
        /// 货品录入改变后
        /// </summary>
        private void decimalParse()
        {
            // Rounds volume, gross weight and net weight in their text boxes to 2 places. decimal
            // Math.Round rounds halves to even, so 1.225 becomes 1.22 and 1.235 becomes 1.24. Text
            // that does not parse is left as it is.
            decimal dTest = new decimal(0);
            if (decimal.TryParse(this.txt_BK_ITM_VOL.Text,out dTest))
            {
                txt_BK_ITM_VOL.Text = Math.Round(dTest, 2).ToString();
            }

            dTest = new decimal(0);
            if (decimal.TryParse(this.txt_BK_ITM_WT.Text, out dTest))
            {
                txt_BK_ITM_WT.Text = Math.Round(dTest, 2).ToString();
            }


            dTest = new decimal(0);
            if (decimal.TryParse(this.txt_BK_ITM_NT.Text, out dTest))
            {
                txt_BK_ITM_NT.Text = Math.Round(dTest, 2).ToString();
            }
            
        }


        /// <summary>
        /// 重置明细和录入区的单位
        /// </summary>
        /// <param name="dr"></param>
        private void resetUnit(DataRow dr)
        {
            // Every goods row that has an amount takes dr's currency, and every row that has a
            // quantity takes dr's unit. Rows with a DBNull amount or quantity keep their own
            // values.
            this.dataSetTB_Main.TB_CustBookingDetail.DtForEach(_rs =>
            {
                if (_rs["BK_ITM_AMT"] != System.DBNull.Value) _rs["BK_ITM_CcyCode"] = dr["BK_ITM_CcyCode"];
                if (_rs["BK_ITM_QTY"] != System.DBNull.Value) _rs["BK_ITM_QTY_UNIT"] = dr["BK_ITM_QTY_UNIT"];
            });
            this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
            // The entry controls are set to dr's currency, unit and pack type, so the next line
            // defaults to them.
            Com_BK_ITM_CcyCode.Text = dr["BK_ITM_CcyCode"].ToString();
            Com_BK_ITM_QTY_UNIT.Text = dr["BK_ITM_QTY_UNIT"].ToString();
            this.combo_BK_PACKTYPE.Text = dr["BK_PACKTYPE"].ToString();

        }


        /// <summary>
        /// 设置是否拆件模式(重量体积数量比例)录入
        /// </summary>
        private void setPieces_Rate()
        {
            string btnText = CmdSubEdit.Text;
            //如果txt_BK_ITM_QTY这个字段有值就按比例计算其他输入框中的数据
            //修改保存的情况下(同一件货物只会有一项有值,不会有两项都有值保存的情况发生)
            if (string.IsNullOrEmpty(btnText)) return;
            // Commits the entry row before reading it, so a BK_OLD_NO just typed is seen.
            this.binding_dtl_Add.EndEdit();
            System.Data.DataRowView row = (System.Data.DataRowView)this.binding_dtl_Add.Current;

            // Split mode is switched on only while editing ("保存") a row that has a BK_OLD_NO. It
            // sets _pieceSplite and marks the quantity box with a colour and tooltip.
            if (btnText.Equals("保存") && null!=row)
            {
                string oldOrderNo = row["BK_OLD_NO"].ToString();
                if (!string.IsNullOrEmpty(oldOrderNo))
                {
                    _pieceSplite = true;                    
                    this.txt_BK_ITM_QTY.BackColor = Color.GreenYellow;
                    this.toolTip_super.SetToolTip(this.txt_BK_ITM_QTY, "输入货物数量会根据比率计算板箱件重量体积");
                    return;
                }
            }
            
            // Every other case, including a null current row, switches split mode off and clears
            // the marking.
            _pieceSplite = false;
            this.txt_BK_ITM_QTY.BackColor = Color.White;
            this.toolTip_super.SetToolTip(this.txt_BK_ITM_QTY, "");
        }

        /// <summary>
        /// Adds the packing line typed into the entry row to the main packing table.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!CheckPackingListAdd()) return;

            if (this.binding_pl_Add.Current != null)
            {
                this.binding_pl_Add.EndEdit();

                // Only the first entry row gets the pack type from the combo box, because the
                // entry table holds a single row.
                this.dataSet_Add.TB_CustBookingPacking.Rows[0]["BK_PK_TYPE"] = Com_PackType.Text;
                this.dataSet_Add.TB_CustBookingPacking.AcceptChanges();

                // After the merge the entry table is cleared, and totals are recomputed before a
                // new blank entry row is started.
                this.dataSetTB_Main.TB_CustBookingPacking.Merge(this.dataSet_Add.TB_CustBookingPacking);

                //添加完信息
                this.dataSet_Add.TB_CustBookingPacking.Clear();

                //添加后立刻更新,补充体积信息
                ReCalculateTotalGoods();

                this.binding_pl_Add.AddNew();

                // Returns focus to the pack type so the next line can be typed straight away.
                Com_PackType.Focus();
            }
        }


        /// <summary>
        /// 检查两个录入框的品名和数量
        /// </summary>
        /// <returns></returns>
        private bool CheckPackingListAdd()
        {
            // Pack type must be filled, and length, width, height and quantity must be numeric.
            // These are the values ReCalculateTotalGoods multiplies into each packing row's
            // volume.
            bool boolIsOk= JudgeControlHasValue(Com_PackType, ControlJudgeType.textHasValue, "包装类型") &&
                JudgeControlHasValue(TextBox_BK_PK_LH, ControlJudgeType.isDigital, "货长") &&
                JudgeControlHasValue(TextBox_BK_PK_WH, ControlJudgeType.isDigital, "货宽") &&
                JudgeControlHasValue(TextBox_BK_PK_HH, ControlJudgeType.isDigital, "货高") &&
                JudgeControlHasValue(TextBox_BK_PK_QTY, ControlJudgeType.isDigital, "数量");


            if (!boolIsOk) return false;

            

            return true;
        }







    }
}
