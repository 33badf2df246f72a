/*
 * Maintains a booking's goods detail rows and packing rows, and recomputes the booking header
 * totals from them. ReCalculateTotalGoods is the shared step: it renumbers both tables, recomputes
 * packing volumes, writes sums, volume and chargeable weight into the first TB_CustBookingInfo
 * row, and then accepts all changes. Adding and editing go through a one-row staging table in
 * dataSet_Add, bound to binding_dtl_Add, whose row is merged or copied into dataSetTB_Main. Excel
 * import builds detail rows straight into the main table. CmdSubEdit works as a two-state button
 * driven by its caption ("修改" to load a row, "保存" to write it back), and setPieces_Rate sets the
 * _pieceSplite flag to match that state.
 */
using System;
using System.Windows.Forms;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using System.Linq;
using System.Data;
using Services.MODEL.Models;
using System.Collections.Generic;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : Services.UI.CommonFunction.XtraFormSuper
    {
        #region 自动计算件重（件重比例浮动）
        /// <summary>
        /// Called after every add, edit, delete or import. It works in a fixed order: renumber and
        /// measure packing rows, renumber detail rows and build the invoice and name lists, fill
        /// the header row, pick the larger volume, then compute chargeable weight.
        /// </summary>
        void ReCalculateTotalGoods()
        {
            // The header text boxes are all set to "0" before any row value is recomputed.
            txt_BK_ToT_WT.Text = txt_BK_ToT_VOL_WT.Text = txt_BK_ToT_CHG_WT.Text = txt_BK_ToT_VOL.Text = txt_BK_ToT_Value.Text = Txt_BK_TOT_QTY.Text
                = txt_BK_TOT_PLT.Text = txt_BK_TOT_PCS.Text = txt_BK_ToT_NT.Text = txt_BK_TOT_CTN.Text = "0";

            string invnos = "", itmnames = "";

            //重新计算各装车明细行体积
            decimal vol_rate = 0;
            // If the rate box is not a number, vol_rate stays 0. All volumetric weights then
            // become 0, so chargeable weight falls back to actual weight. The import uses 167 in
            // that case instead.
            decimal.TryParse(txt_BK_VOL_XISHU.Text, out vol_rate);
            if (dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0)
            {
                for (int i = 0; i < dataSetTB_Main.TB_CustBookingPacking.Rows.Count; i++)
                {
                    // BK_Line is rewritten as a 1-based position on every call, so gaps left by
                    // deletions close up.
                    dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_Line"] = i + 1;
                    // The piece dimensions times quantity are divided by one million. For example,
                    // 100×50×40 per piece × 2 pieces = 400000, which is stored as 0.4.
                    dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_PK_VOL"]
                        = (int)dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_PK_LH"]
                        * (int)dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_PK_WH"]
                        * (int)dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_PK_HH"]
                        * (int)dataSetTB_Main.TB_CustBookingPacking.Rows[i]["BK_PK_QTY"]
                        / 1000000.0;
                }
                // Accepting here leaves the recomputed packing rows Unchanged before the sums
                // below read them.
                dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
            }
            decimal t_weigthVol = 0;
            //重新计算各明细行序号
            if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count>0)
            {
                var detailTable= dataSetTB_Main.TB_CustBookingDetail;
                List<string> invNos = new List<string>();
                for (int i = 0; i < detailTable.Rows.Count; i++)
                {
                    DataRow dr = detailTable.Rows[i];
                    // BK_LINENO is kept equal to row position + 1. CmdSubEdit_Click relies on this
                    // when it writes an edited row back to Rows[no - 1].
                    dr["BK_LINENO"] = i + 1;
                    decimal buxiangNumber = 0;

                    decimal.TryParse(dr["BK_ITM_PLT"].ToString(),out buxiangNumber);
                    if (buxiangNumber==0)
                        decimal.TryParse(dr["BK_ITM_CTN"].ToString(), out buxiangNumber);
                    // Only non-empty invoice numbers are collected. Duplicates are removed by the
                    // Distinct call further down.
                    var invNo = dr["BK_INV_NO"].ToString();
                    if (!string.IsNullOrEmpty(invNo))
                        invNos.Add(invNo);

                    if (!StringMethod.IsNullOrEmpty(dr["BK_ITM_NAME"]))
                    {
                        if (!StringMethod.IsNullOrEmpty(itmnames))
                            itmnames += "/";
                        // Item names are joined with "/", and empty names are skipped, so no empty
                        // segments appear.
                        itmnames += dr["BK_ITM_NAME"].ToString();
                    }

                    decimal w = 0, v = 0;
                    decimal.TryParse(dr["BK_ITM_WT"].ToString(), out w);
                    decimal.TryParse(dr["BK_ITM_VOL"].ToString(), out v);
                    t_weigthVol += w > v * vol_rate ? w : v * vol_rate;
                }
                invnos = string.Join("/", invNos.Distinct().ToArray());
                // The joined invoice list is cut to its first 199 characters.
                if (invnos.Length > 199)
                    invnos = invnos.Remove(199);
                // Names longer than 97 characters are cut to 96. Then "..." is appended to any
                // non-empty list, even one that was not cut. A 150-character list therefore ends
                // as 96 + 3 = 99 characters.
                if (itmnames.Length > 97)
                    itmnames = itmnames.Substring(0, 96);
                if (!StringMethod.IsNullOrEmpty(itmnames))
                    itmnames += "...";
            }

            // Pending edits from the header bindings are committed first, so the values written
            // below are not overwritten by a stale edit.
            binding_Main.EndEdit();

            // Without a header row the method stops here. The renumbering and packing volumes
            // above have already been applied by then.
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1) return;
            dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            bool havepl = dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0;
            bool havedetail = dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0;
            DataRow drh = dataSetTB_Main.TB_CustBookingInfo.Rows[0];
            // With no detail rows, these empty strings are replaced by DBNull in the else branch.
            drh["BK_InvNo_List"] = invnos;
            drh["BK_SUM_ITM_NAME"] = itmnames;
            //计算包装表
            decimal t_pk_vol = 0, t_gd_vol = 0;
            // When packing rows exist, pieces and volume come from the packing table. Otherwise
            // the detail branch takes them from the goods rows.
            if (havepl)
            {
                drh["BK_TOT_PCS"] = dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_QTY)", "");
                drh["BK_ToT_VOL"] = dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_VOL)", "");

                decimal.TryParse(drh["BK_ToT_VOL"].ToString(), out t_pk_vol);
            }
            //计算货物表
            if (havedetail)
            {
                var detailTable = dataSetTB_Main.TB_CustBookingDetail;
                drh["BK_TOT_PLT"] = detailTable.Compute("sum(BK_ITM_PLT)", "");
                drh["BK_TOT_CTN"] = detailTable.Compute("sum(BK_ITM_CTN)", "");
                drh["BK_TOT_QTY"] = detailTable.Compute("sum(BK_ITM_QTY)", "");
                // The quantity unit, and the currency further down, are taken from the first
                // detail row only.
                drh["BK_TOT_QTY_UNIT"] = detailTable.Rows[0]["BK_ITM_QTY_UNIT"];
                if (!havepl)
                {
                    drh["BK_ToT_VOL"] = detailTable.Compute("sum(BK_ITM_VOL)", "");
                    drh["BK_TOT_PCS"] = detailTable.Compute("sum(BK_ITM_PCS)", "");
                }
                // The goods volume is read on every call, even when packing rows supplied
                // BK_ToT_VOL. The larger of the two wins below.
                decimal.TryParse(detailTable.Compute("sum(BK_ITM_VOL)", "").ToString(), out t_gd_vol);
                drh["BK_ToT_NT"] = detailTable.Compute("sum(BK_ITM_NT)", "");
                drh["BK_ToT_WT"] = detailTable.Compute("sum(BK_ITM_WT)", "");
                drh["BK_ToT_Value"] = detailTable.Compute("sum(BK_ITM_AMT)", "");
                drh["BK_Value_Ccy"] = detailTable.Rows[0]["BK_ITM_CcyCode"].ToString();
            }
            else
            {

                drh["BK_InvNo_List"] = DBNull.Value;
                drh["BK_SUM_ITM_NAME"] = DBNull.Value;
                drh["BK_TOT_PLT"] = 0;
                drh["BK_TOT_CTN"] = 0;
                drh["BK_TOT_QTY"] = 0;
                drh["BK_TOT_QTY_UNIT"] = DBNull.Value;
                if (!havepl)
                {
                    drh["BK_ToT_VOL"] = 0;
                    drh["BK_TOT_PCS"] = 0;
                }
                drh["BK_ToT_NT"] = 0;
                drh["BK_ToT_WT"] = 0;
                drh["BK_ToT_Value"] = 0;
                drh["BK_Value_Ccy"] = DBNull.Value;
            }

            // For example, goods 1.234 and packing 1.5 give 1.5. With rate 167 this is stored as
            // 250.5 volumetric weight. Math.Round uses banker's rounding, so 1.125 becomes 1.12.
            decimal tot_vol = t_gd_vol > t_pk_vol ? t_gd_vol : t_pk_vol;
            tot_vol = Math.Round(tot_vol, 2);
            drh["BK_ToT_VOL"] = tot_vol;
            drh["BK_ToT_VOL_WT"] = tot_vol * vol_rate;

            decimal vol_weight = 0;
            // For _special 9, chargeable weight is the larger of the header's total gross weight
            // and the total volume × rate. For example, 200 against 1.5 × 167 = 250.5 gives 250.5.
            if (_special == 9)
            {
                decimal.TryParse(drh["BK_ToT_WT"].ToString(), out vol_weight);
                vol_weight = vol_weight > tot_vol * vol_rate ? vol_weight : tot_vol * vol_rate;
            }
            else
            {
                // Otherwise chargeable weight is worked out per BK_OLD_NO group, with null treated
                // as "". Sorting places rows of one group next to each other, so the check against
                // the previous key visits each group once.
                var rs = dataSetTB_Main.TB_CustBookingDetail.OrderBy(_r => DBNull.Value == _r["BK_OLD_NO"] ? "" : _r["BK_OLD_NO"]);
                // The previous-key variable starts with a placeholder so the first row always
                // opens a new group.
                string _oldWb = "_oldWb";
                decimal wb_vol = 0, wb_weight = 0;
                foreach (DataRow dr in rs)
                {

                    var oldnoObj = dr["BK_OLD_NO"];
                    if (oldnoObj == null || DBNull.Value == oldnoObj) oldnoObj = "";

                    if (oldnoObj.ToString().Equals(_oldWb))
                    {
                        continue;
                    }

                    _oldWb = oldnoObj.ToString();
                    // The group's volume and weight come from ColumnSum over the detail table. The
                    // filter uses ISNULL so null keys match the "" group, and single quotes are
                    // doubled so keys containing an apostrophe still form a valid filter
                    // expression.
                    wb_vol = DBMethod.ColumnSum(dataSetTB_Main.TB_CustBookingDetail, "BK_ITM_VOL",
                        string.Format("ISNULL(BK_OLD_NO,'')='{0}'", _oldWb.Replace("'", "''")));
                    wb_weight = DBMethod.ColumnSum(dataSetTB_Main.TB_CustBookingDetail,
                        "BK_ITM_WT",
                        string.Format("ISNULL(BK_OLD_NO,'')='{0}'", _oldWb.Replace("'", "''")));
                    // Each group adds its own larger value. With rate 167, group A (100 kg, 1.0)
                    // adds 167 and group B (300 kg, 0.5) adds 300, for a total of 467. The result
                    // can be more than one comparison over the whole booking.
                    vol_weight += wb_weight > wb_vol * vol_rate ? wb_weight : wb_vol * vol_rate;
                }
            }
            drh["BK_ToT_CHG_WT"] = vol_weight;



            // Everything is accepted. Any later RejectChanges, such as the import's rollback, can
            // only return to this state.
            dataSetTB_Main.AcceptChanges();

        }
        #endregion

        #region 添加按钮
        /// <summary>
        /// Validates the entry panel and commits the staging row. It then moves the row into the
        /// main detail table, resets the staging table to one blank row and recomputes the totals.
        /// </summary>
        private void CmdSubAdd_Click(object sender, EventArgs e)
        {
            #region 检查数据是否理想化
            if (!CheckBookDetailAdd()) return;
            // An empty entry number defaults to the booking's PO number text.
            if (string.IsNullOrEmpty(combox_BK_ITM_NO.Text))
                combox_BK_ITM_NO.Text = txt_BK_PO_NO.Text;
            #endregion

            #region 向BindingSourceDataSet_dtl绑定源中添加
            binding_dtl_Add.EndEdit();
            // The staging row is accepted before the merge, so it arrives in the main table as an
            // Unchanged row.
            dataSet_Add.TB_CustBookingDetail.AcceptChanges();
            if(dataSet_Add.TB_CustBookingDetail.Rows.Count>0)
            {
                // The staging row's currency, unit and pack type are written back into the combo
                // boxes. resetUnit also recomputes BK_RATE over the main table's rows at this
                // point.
                resetUnit(dataSet_Add.TB_CustBookingDetail.Rows[0]);

                dataSetTB_Main.TB_CustBookingDetail.Merge(dataSet_Add.TB_CustBookingDetail);
                dataSet_Add.TB_CustBookingDetail.Clear();

                // A fresh blank row is added so the bound entry controls have a row to edit next.
                binding_dtl_Add.AddNew();

                //重新计算各明细行序号
                ReCalculateTotalGoods();
            }
            #endregion
        }
        #endregion

        #region 添加子表操作正常性检查
        private bool CheckBookDetailAdd()
        {
            // Returns false when the panel check on panelControl7 fails, which blocks both add and
            // save.
            if (!this.CheckControlsValueFrmLabel(panelControl7)) return false;

            return true;
        }
        #endregion

        #region 装车明细删除按钮
        /// <summary>
        /// Removes the grid's current detail row. The recalculation then renumbers the remaining
        /// lines and rebuilds the totals.
        /// </summary>
        private void CmdSubDelete_Click(object sender, EventArgs e)
        {
            if (binding_dtl.Current != null)
            {
                binding_dtl.RemoveCurrent();
                dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                ReCalculateTotalGoods();
            }
        }
        #endregion

        #region 导入装车明细按钮
        private void CmdSubInport_Click(object sender, EventArgs e)
        {
            //  选择要导入的excel文件
            string excelPath = FileDialogHelper.OpenExcel(false);
            // A cancelled file dialog returns an empty path, and nothing is imported.
            if (string.IsNullOrEmpty(excelPath)) return;

            //  获得导入的Excel文件数据
            DataTable dt = new DataTable();
            string Msg = "";
            if (!AsposeExcelTools.ExcelFileToDataTable(excelPath, ref dt, ref Msg))
            {
                MsgMethod.Alert(Msg);
                return;
            }
            // Existing rows are accepted first, so a failed validation's RejectChanges removes
            // only rows added by this import.
            this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();

            bool haveHeader = false;
            // Header names map to detail columns. Add throws ArgumentException when a column is
            // mapped twice, for example if both warehouse headings appear. Only the PO mapping
            // uses the indexer and tolerates a repeat.
            Dictionary<string/*列名*/, int/* dt中的列索引*/> columHeader = new Dictionary<string, int>();
            int haveSerial = 0;
            // Imported lines continue numbering after the rows already in the table.
            int nowRow = this.dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
            DataTable _copy = this.dataSetTB_Main.TB_CustBookingDetail.Copy();
            foreach (DataRow row in dt.Rows)
            {
                // Rows are skipped until one has "序号" in any of its first four cells. That row is
                // read as the header, and every later row is read as data.
                if (!haveHeader)
                {
                    if (row[0].Equals("序号") || row[1].Equals("序号")
                        || row[2].Equals("序号") || row[3].Equals("序号"))
                    {
                        haveHeader = true;
                        //获取 模板列名 和对应的列索引
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            string itm = row[j].ToString().Trim();
                            if (itm.Equals("序号"))
                            {
                                // The serial column is kept only so error messages can name the
                                // offending line.
                                haveSerial = j;
                                continue;
                            }
                            if (itm.Equals("系统订单号") || itm.Equals("唛头"))
                            {
                                // A template with both "系统订单号" and "唛头" columns maps the later
                                // one to BK_PO_NO.
                                columHeader["BK_PO_NO"] = j;
                                continue;
                            }
                            if (itm.Equals("进仓编号"))
                            {
                                columHeader.Add("BK_ITM_NO", j);
                                continue;
                            }
                            if (itm.Equals("FBA号"))
                            {
                                columHeader.Add("BK_FBA", j);
                                continue;
                            }

                            if (itm.Equals("货件追踪编码"))
                            {
                                columHeader.Add("BK_ITM_NAME", j);
                                continue;
                            }
                            if (itm.Equals("箱数"))
                            {
                                columHeader.Add("BK_ITM_CTN", j);
                                continue;
                            }
                            if (itm.Equals("重量"))
                            {
                                columHeader.Add("BK_ITM_WT", j);
                                continue;
                            }
                            if (itm.Equals("体积"))
                            {
                                columHeader.Add("BK_ITM_VOL", j);
                                continue;
                            }
                            if (itm.Equals("仓库代码") || itm.Equals("派送仓库"))
                            {
                                columHeader.Add("BK_DeliTo_WhCode", j);
                                continue;
                            }
                            if (itm.Equals("派送方式"))
                            {
                                columHeader.Add("BK_DeliType", j);
                                continue;
                            }
                            if (itm.Equals("UPS单号"))
                            {
                                columHeader.Add("BK_Deli_ExpreNo", j);
                                continue;
                            }
                            if (itm.Equals("派送地址"))
                            {
                                columHeader.Add("BK_DeliTo_Wh", j);
                                continue;
                            }
                            if (itm.Equals("邮编"))
                            {
                                columHeader.Add("BK_PostCode", j);
                                continue;
                            }
                            if (itm.Equals("备注"))
                            {
                                columHeader.Add("BK_Remark", j);
                                continue;
                            }
                        }
                    }
                    continue;
                }

                // 在获取表头后  ↓

                //有些模版带合计行，箱数为空的行不是货物明细行
                if (string.IsNullOrEmpty(row[columHeader["BK_ITM_CTN"]].ToString()))
                {
                    // If the template had no "箱数" heading, the lookup above throws
                    // KeyNotFoundException.
                    continue;
                }

                decimal vol_rate;//体积系数
                // The rate text is parsed for each data row. A non-numeric value falls back to
                // 167.
                if (!decimal.TryParse(txt_BK_VOL_XISHU.Text, out vol_rate)) vol_rate = 167;



                nowRow++;
                // The typed row is created but only added to the table once every check below
                // passes.
                DataSetTB_CustBookingInfo.TB_CustBookingDetailRow dr
                    = DBMethod.DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustBookingDetailRow>(dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow());

                #region 赋值
                ///核心
                dr.BK_LINENO = nowRow;
                // Once a warehouse code resolves to an address, the imported address and postcode
                // cells are ignored. The lookup's values win whichever order the dictionary keys
                // come in.
                bool dealed = false;
                foreach (string colkey in columHeader.Keys)
                {
                    ///附加
                    var itmVal = row[columHeader[colkey]].ToString().Trim();
                    if (colkey.Equals("BK_DeliTo_WhCode"))
                    {
                        // This is a substring test. An empty cell, or any fragment of that list,
                        // also skips the warehouse column.
                        if (("海外仓暂存;留仓货;待定").Contains(itmVal)) continue;
                        if (itmVal.Equals("私人地址"))  
                            itmVal = "ZZZZ";
                        //根据导入的临时地址查找对应的绝对地址，

                        if (itmVal.Length < 4) continue;
                        // Only the first four characters are used as the code, so "ABCD 123"
                        // becomes "ABCD". Values shorter than four characters are skipped.
                        string whCd = itmVal.Substring(0, 4);
                        dr[colkey] = whCd;
                        //根据地址 查找对应的
                        var add = FbaAddressList.Find(f => f.Addr_Code.Equals(whCd));
                        // An unknown code falls back to the "ZZZZ" address entry. If that entry is
                        // also missing, the code stays set but the address cells keep their
                        // imported values.
                        if (null == add)
                            add = FbaAddressList.Find(f => f.Addr_Code.Equals("ZZZZ"));
                        if (null == add) continue;
                        dealed = true;
                        dr[colkey] = whCd;
                        dr["BK_DeliTo_Wh"] = add.Addr_Name;
                        dr["BK_PostCode"] = add.NUM_CODE;
                        continue;
                    }
                    if (dealed && (colkey.Equals("BK_DeliTo_Wh") || colkey.Equals("BK_PostCode"))) continue;

                    if (colkey.Equals("BK_DeliType"))
                    {
                        // "Truck" or any text containing "卡" becomes "卡车". Text containing "留仓" or
                        // "待定" becomes "待定". Anything else is stored unchanged and checked against
                        // the allowed list further down.
                        if (itmVal.Equals("Truck") || itmVal.Contains("卡"))
                            dr[colkey] = "卡车";
                        else if (itmVal.ToString().Contains("留仓") || itmVal.ToString().Contains("待定"))
                            dr[colkey] = "待定";
                        else dr[colkey] = itmVal;
                        continue;
                    }
                    if (colkey.Equals("BK_ITM_VOL")
                        || colkey.Equals("BK_ITM_WT"))
                    {
                        decimal valDcm = 0;
                        // An unparseable volume or weight is stored as 0.
                        decimal.TryParse(itmVal, out valDcm);
                        dr[colkey] = valDcm;
                        continue;
                    }
                    dr[colkey] = itmVal;
                }
                // A truck delivery with no warehouse code gets the "ZZZZ" code and, when present,
                // that entry's address and postcode.
                if (dr.BK_DeliType.Equals("卡车")
                    && string.IsNullOrEmpty(dr.BK_DeliTo_WhCode))
                {
                    dr.BK_DeliTo_WhCode = "ZZZZ";
                    var add = FbaAddressList.Find(f => f.Addr_Code.Equals("ZZZZ"));
                    if (null != add)
                    {
                        dr.BK_DeliTo_Wh = add.Addr_Name;
                        dr.BK_PostCode = add.NUM_CODE;
                    }
                }

                // When cartons are zero or negative, the pallet count is used. Pieces and quantity
                // are then set equal to cartons, with unit "箱".
                if (dr.BK_ITM_CTN <= 0)
                    dr.BK_ITM_CTN = dr.BK_ITM_PLT;
                dr.BK_ITM_PCS = dr.BK_ITM_CTN;
                dr.BK_ITM_QTY = dr.BK_ITM_CTN;
                dr.BK_ITM_QTY_UNIT = "箱";
                // For example, a volume of 0.5 at rate 167 gives 83.5.
                dr.BK_RPT_VOL_WT = dr.BK_ITM_VOL * vol_rate;
                // The PO number and entry number fill each other when one is empty. Only a row
                // with both empty fails the check below.
                if (string.IsNullOrEmpty(dr.BK_PO_NO)) dr.BK_PO_NO = dr.BK_ITM_NO;
                if (string.IsNullOrEmpty(dr.BK_ITM_NO)) dr.BK_ITM_NO = dr.BK_PO_NO;
                if (string.IsNullOrEmpty(dr.BK_PO_NO)
                    || string.IsNullOrEmpty(dr.BK_DeliType)
                    || dr.BK_ITM_CTN < 1)
                {
                    // One bad row aborts the whole file. RejectChanges removes every row added so
                    // far in this import, and the totals are not recomputed.
                    MsgMethod.Alert(string.Format("唛头、派送方式、箱数不能为空，请检查序号为{0}行内容。", row[haveSerial]));
                    this.dataSetTB_Main.TB_CustBookingDetail.RejectChanges();
                    return;
                }
                //验证派送方式
                if (!("UPS;USPS;FEDEX;卡车;自提;待定;").Contains(dr.BK_DeliType + ";"))
                {
                    // The delivery type plus ";" must appear in the list, so "卡车" passes as "卡车;".
                    MsgMethod.Alert(string.Format("派送方式只能选择【UPS;USPS;FEDEX;卡车;自提;待定】中的一项，请检查序号为{0}行内容。", row[haveSerial]));
                    this.dataSetTB_Main.TB_CustBookingDetail.RejectChanges();
                    return;
                }
                #endregion

                this.dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(dr);
            }
            // Rows are committed and totals recomputed once, after the whole sheet is read.
            dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();

            ReCalculateTotalGoods();

        }

        #endregion

        #region 装车明细板件列表 删除
        /// <summary>
        /// Removes the current packing row. The recalculation renumbers the remaining rows and
        /// switches totals to detail values if none remain.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.binding_pl.Current != null)
            {
                this.binding_pl.RemoveCurrent();
                dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
                this.ReCalculateTotalGoods();
            }
        }
        #endregion

        /// <summary>
        /// In "修改" state it loads the selected row into staging and locks the other detail buttons.
        /// In "保存" state it validates, writes staging back over the original row and unlocks them.
        /// A failed validation leaves the form in save state.
        /// </summary>
        private void CmdSubEdit_Click(object sender, EventArgs e)
        {
            string SubEditText = CmdSubEdit.Text;
            #region 选中的货物要修改
            if (string.IsNullOrEmpty(SubEditText)) return;
            if (SubEditText == "修改")
            {
                if (binding_dtl.Current != null)
                {
                    dataSet_Add.TB_CustBookingDetail.Clear();
                    // ImportRow copies the row, so edits stay in staging until saved.
                    dataSet_Add.TB_CustBookingDetail.ImportRow((this.binding_dtl.Current as DataRowView).Row);
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();

                    CmdSubEdit.Text = "保存";
                    CmdSubAdd.Enabled = false;
                    CmdSubDelete.Enabled = false;
                    CmdSubInport.Enabled = false;
                    CmdSubFindWB.Enabled = false;
                    toolTip_super.SetToolTip(panelControl7, "可以按ESC退出修改");


                }
                else
                {
                    // With no selection the method returns early, so setPieces_Rate is not run.
                    MessageBox.Show("请先在表格中，选中要修改的行");
                    return;
                }
            }
            else if (SubEditText == "保存")
            {
                if (CheckBookDetailAdd())
                {
                    binding_dtl_Add.EndEdit();
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    // The target row is found by BK_LINENO - 1. This needs the line numbers to
                    // match row positions, which ReCalculateTotalGoods keeps true.
                    int no = (int)dataSet_Add.TB_CustBookingDetail.Rows[0]["BK_LINENO"];
                    for (int i = 0; i < dataSet_Add.TB_CustBookingDetail.Columns.Count; i++)
                    {
                        // Values are copied by column index, which assumes both tables share the
                        // same column order.
                        dataSetTB_Main.TB_CustBookingDetail.Rows[no - 1][i] = dataSet_Add.TB_CustBookingDetail.Rows[0][i];
                    }
                    // The rate recompute runs after the copy, so the edited row is included with
                    // its new values.
                    resetUnit(dataSet_Add.TB_CustBookingDetail.Rows[0]);
                    dataSet_Add.TB_CustBookingDetail.Clear();
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();

                    binding_dtl_Add.AddNew();

                    ReCalculateTotalGoods();



                    CmdSubEdit.Text = "修改";
                    CmdSubAdd.Enabled = true;
                    CmdSubDelete.Enabled = true;
                    CmdSubInport.Enabled = true;
                    CmdSubFindWB.Enabled = true;
                    toolTip_super.SetToolTip(panelControl7, "");
                }
            }
            #endregion
            // This runs after either branch. After loading, the caption is "保存" and the row is
            // checked. After saving, it is "修改" and the flag is cleared.
            setPieces_Rate();
        }

        /// <summary>
        /// 保存或者修改时，货物规格先匹配源数据中，
        /// 如果没有匹配到源数据，则采用双方单位的下拉控件进行转换并提示默认匹配
        /// </summary>
        /// <param name="dr">货物明细数据行</param>
        private void resetUnit(DataRow dr)
        {
            // Sets BK_RATE on every main detail row as (value × quantity) / (volume × VCBM),
            // rounded to two places. The row passed in is used only for the combo boxes.
            DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail, r =>
            {
                #region 设置体积、毛重比例
                // The rate is 0 when any input is null or when the volume or VCBM value is zero.
                // This guards the division below.
                if (DBNull.Value == r["BK_ITM_VOLUME"]
                || DBNull.Value == r["BK_ITM_VALUE"]
                || DBNull.Value == r["BK_ITM_QTY"]
                || DBNull.Value == r["BK_ITM_VCBM"]
                || Convert.ToDecimal(r["BK_ITM_VCBM"]) == 0
                || Convert.ToDecimal(r["BK_ITM_VOLUME"]) == 0)
                    r["BK_RATE"] = 0;
                else
                {
                    decimal v = (decimal)r["BK_ITM_VOLUME"];
                    decimal va = (decimal)r["BK_ITM_VALUE"];
                    decimal num = (decimal)r["BK_ITM_QTY"];
                    decimal vcbm = (decimal)r["BK_ITM_VCBM"];
                    // For example, value 10 and quantity 30 over volume 2 and VCBM 5 give 300 / 10
                    // = 30.00. The direct casts require these columns to hold decimal values.
                    decimal result = (va * num) / (v * vcbm);

                    //保留两位
                    result = Math.Round(result, 2);
                    r["BK_RATE"] = result;
                }
            #endregion
            });
            dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();

            // The combo boxes show the passed row's currency, unit and pack type.
            Com_BK_ITM_CcyCode.Text = dr["BK_ITM_CcyCode"].ToString();
            Com_BK_ITM_QTY_UNIT.Text = dr["BK_ITM_QTY_UNIT"].ToString();
            combo_BK_PACKTYPE.Text = dr["BK_PACKTYPE"].ToString();
        }

        /// <summary>
        /// Turns _pieceSplite on, highlights the quantity box and sets its tooltip. This happens
        /// only while editing ("保存") a staging row whose BK_OLD_NO is non-empty. Every other case
        /// resets all three.
        /// </summary>
        private void setPieces_Rate()
        {
            string SubEditText = CmdSubEdit.Text;
            if (string.IsNullOrEmpty(SubEditText)) return;

            binding_dtl_Add.EndEdit();
            // EndEdit commits typed values first, so BK_OLD_NO reflects what is on screen. Current
            // is null when staging has no row.
            DataRowView dr = (DataRowView)this.binding_dtl_Add.Current;
            if (SubEditText.Equals("保存")
                && null != dr)
            {
                #region 设置窝主用户 其他信息带出
                var oldNo = dr["BK_OLD_NO"].ToString();
                if (!string.IsNullOrEmpty(oldNo))
                {
                    _pieceSplite = true;
                    this.txt_BK_ITM_QTY.BackColor = System.Drawing.Color.GreenYellow;
                    toolTip_super.SetToolTip(txt_BK_ITM_QTY, "输入货物数量会根据比率计算板箱件重量体积");
                    return;
                }
                #endregion
            }
            _pieceSplite = false;
            this.txt_BK_ITM_QTY.BackColor = System.Drawing.Color.White;
            toolTip_super.SetToolTip(txt_BK_ITM_QTY, "");
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose, not from a
        /// finalizer, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
