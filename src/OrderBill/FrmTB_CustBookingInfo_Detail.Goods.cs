/*
 * Handles the goods part of the booking detail form. It fills and enables booking controls from
 * the route price row `_RowPriceLine_1`, and it keeps the goods detail and packing rows numbered,
 * with their totals written into the single booking header row. It also adds, edits, deletes and
 * Excel-imports goods lines. Add and edit stage one row in `dataSet_Add.TB_CustBookingDetail`,
 * check it with `CheckBookDetailAdd`, then merge it or copy it back into `dataSetTB_Main`. Every
 * change to detail or packing rows ends in `ReCalculateTotalGoods`, which renumbers rows, relinks
 * label rows and recomputes the volume, volume weight and chargeable weight on the header row. The
 * edit save depends on `BK_LINENO` being the row position plus one, which that recalculation keeps
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

using Services.UI.CommonFunction;
using Services.UI.Balance;
using Services.PUBLIC;
using Services.MODEL.OrderBill;
using Services.DAL;



namespace Services.UI.OrderBill
{
    public partial class  FrmTB_CustBookingInfo_Detail : XtraFormSuper
    {
        #region tab选项卡控制

        /// <summary>
        /// 根据路由线路号设置结算进项文本框初始内容
        /// </summary>
        private void ResetBookBillTextByLine1()
        {
            // A null route row takes the else branch, which clears the business and customer
            // panels, the cities and the stock, so no values from an earlier route stay on screen.
            DataRow _r = _RowPriceLine_1;
            if (_r != null)
            {
                txt_BK_RP_NO.Text = _r["RP_NO"].ToString();
                Com_Unit1.Text = _r["RP_Rec_Unit"].ToString();
                txt_RT_Name1.Text = _r["RT_NAME"].ToString();
                Com_RT_Code1.EditValue = _r["RT_Code"].ToString();
                txt_BK_RP_Time_F.Text = _r["RP_Time"].ToString();
                //气体体积重量转换率
                decimal deWeightRate = 0;
                // TryParse leaves 0 for empty or non-numeric text, so zero, negative or unreadable
                // rates all show 167 (e.g. "6000" shows 6000, "" shows 167).
                // `ReCalculateTotalGoods` later reads this text box as the volume-weight
                // multiplier.
                string sVolumeWeightRate = _r["VolumeWeightRate"].ToString().Trim();
                decimal.TryParse(sVolumeWeightRate, out deWeightRate);
                txt_BK_VOL_XISHU.Text = deWeightRate <= 0 ? "167" : deWeightRate.ToString();

                Com_BusinessType.Text = _r["RP_BusinessType"].ToString();//业务类型
                txt_BK_RP_OptSel.Text = _r["RP_OptSel"].ToString();
                Com_BK_PriceType.Text = _r["Cust_BalanceType"].ToString();//付款类型
                // The accounting and operating company come from `CommonData`, not from the route
                // row, so they stay the same whichever route is picked.
                Com_AcctCompyCode.Text = CommonData.AcctCompyCodeName;//记账公司
                com_OPT_COMPANY.Text = CommonData.CompanyCode + "-" + CommonData.CompanyName;//操作公司
                txt_BK_Sales_Name.Text = _r["RP_SalesName"].ToString();
                ChkPickALL.Checked = "Y".Equals(_r["RP_PickAll"].ToString());

                //动态查询路由中的城市填到默认起始地、目的地
                Com_SCity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_r["RT_Code"].ToString().Split('-')[0]);
                // `RT_Code` is split on '-': the first segment gives the start city above and the
                // last gives the end city, e.g. "A-B-C" gives A and C. The end city is only set
                // here when there is no second route row.
                if (null == _RowPriceLine_2)
                {
                    Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_r["RT_Code"].ToString().Split('-').Last());
                }
                // For a 专车 route all four pick-up/delivery flags are cleared;
                // `ResetBookBillStateByLine1` also disables these same checkboxes for that route
                // type.
                if (_r["RP_OptSel"].ToString() == "专车")
                {
                    check_BK_Pick_Flag.Checked = false;
                    check_BK_Pick_Cust_Flag.Checked = false;
                    check_BK_Deli_Flag.Checked = false;
                    check_BK_Deli_Cust_Flag.Checked = false;
                }

                // The label resets to black first, so a route switch away from kg/cbm does not
                // leave it red. Units are compared after `ToLower`, so "KG" and "Cbm" also match.
                Label16.ForeColor = Color.Black;
                if (Com_Unit1.Text.ToLower().Equals("kg")
                    || Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    Label16.ForeColor = Color.Red;
                    // For kg/cbm units the stock comes from the first city segment of `RT_Code`.
                    // Pick-up and delivery flags are turned on when the matching
                    // pick-all/deliver-all box is already checked.
                    Com_Stock.Text = CommonQuery.getStockCodeNameFrmCityName(_r["RT_Code"].ToString().Split('-')[0]);
                    if (ChkPickALL.Checked) check_BK_Pick_Flag.Checked = true;
                    if (ChkDeliALL.Checked) check_BK_Deli_Flag.Checked = true;
                }
            }
            else
            {
                // The extra controls passed after the panel are handed on to
                // `cleanTextFrmParentControl` together with the panel.
                cleanTextFrmParentControl(panelControl_BussinType);
                cleanTextFrmParentControl(panelControl_Cust, txt_BillCustCode, Com_BillCustName);
                Com_SCity.Text = "";
                Com_ECity.Text = "";
                Com_Stock.Text = "";
            }
        }
        /// <summary>
        /// 根据路由明细设置结算文本框状态
        /// </summary>
        private void ResetBookBillStateByLine1()
        {
            // Disables the whole booking page first and then re-enables only what the current
            // route allows, so this order must stay: disable, then enable.
            DataRow _r = _RowPriceLine_1;
            XtraTabPage page = xtraTabPage_BK;

            setControlEnable(page, false, Com_BillCustName);

            // A customer name alone is enough to enable the route selector, even when no route row
            // is loaded yet.
            if (!string.IsNullOrEmpty(Com_BillCustName.Text))
            {
                Com_RT_Code1.Enabled = true;
            }

            // With a route row, the route, price type, second route, begin/end panels, date and
            // warehouse-slip fields are opened for input.
            if (_r != null)
            {
                Com_RT_Code1.Enabled = true;
                Com_BK_PriceType.Enabled = true;
                Com_RT_Code2.Enabled = true;
                //启用页面其它文本框
                setControlEnable(panelControl_BussinType, false, chk_isHigh, Com_AcctCompyCode, com_OPT_COMPANY, Chk_High_Flag);
                setControlEnable(panelControl_Begin, true, txt_ShipperCode, Com_SCity);
                setControlEnable(panelControl_End, true, txt_ConSigneeCode, Com_ECity);
                //设置结算文本框
                date_BK_Date.Enabled = true;
                com_BK_CANGDAN_NO.Enabled = true;
                // A 专车 route keeps the four pick-up/delivery checkboxes disabled and enables
                // `chk_isHigh`. Other routes enable the checkboxes and leave `chk_isHigh` as the
                // business-type call above set it.
                if (_r["RP_OptSel"].ToString() == "专车")
                {
                    check_BK_Pick_Flag.Enabled = false;
                    check_BK_Pick_Cust_Flag.Enabled = false;
                    check_BK_Deli_Flag.Enabled = false;
                    check_BK_Deli_Cust_Flag.Enabled = false;
                    chk_isHigh.Enabled = true;
                }
                else
                {
                    check_BK_Pick_Flag.Enabled = true;
                    check_BK_Pick_Cust_Flag.Enabled = true;
                    check_BK_Deli_Flag.Enabled = true;
                    check_BK_Deli_Cust_Flag.Enabled = true;
                }

                // Same kg/cbm label colouring as in `ResetBookBillTextByLine1`, repeated so the
                // colour is right when only the state is refreshed.
                Label16.ForeColor = Color.Black;
                if (Com_Unit1.Text.ToLower().Equals("kg")
                    || Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    Label16.ForeColor = Color.Red;
                }
                setControlEnable(groupControl_Packing, true);
                setControlEnable(groupControl_GoodsDtl, true);
                // Called last so the in-stock lock overrides the goods detail group that was just
                // enabled.
                SetControlEnable_InStock();
            }
        }

        /// <summary>
        /// 入库时，货物ctn和数量不可编辑
        /// </summary>
        private void SetControlEnable_InStock()
        {
            // One chained assignment sets every listed control to `!_isInStock`. It is also called
            // after an edit is saved, to restore the add/delete/import/find buttons that edit mode
            // disabled.
            txt_BK_ITM_CTN.Enabled =
            Label17.Enabled =
            txt_BK_ITM_QTY.Enabled =
            Label32.Enabled =
            Com_BK_ITM_QTY_UNIT.Enabled =
            CmdSubAdd.Enabled =
            CmdSubDelete.Enabled =
            CmdSubFindWB.Enabled =
            CmdSubInport.Enabled = !_isInStock;
        }

        #endregion
        #region ========== 操作

        #region 货物合计

        /// <summary>
        /// Runs after every goods or packing change. It renumbers packing and detail rows,
        /// recomputes packing volumes, relinks label rows to new line numbers, and writes the
        /// invoice list, summary name, totals, volume, volume weight and chargeable weight into
        /// header row 0. Everything ends with `AcceptChanges`, so no row is left marked as
        /// modified.
        /// </summary>
        private void ReCalculateTotalGoods()
        {
            //带出 发票号 和 总发票号//带出 品名 和 总品名
            string _invno = "";
            string _SumConatin = "";
            //记重
            decimal _Xishu = 0;
            // A non-numeric rate leaves `_Xishu` at 0, which makes the volume weight and the
            // volume-weight part of the chargeable weight 0.
            decimal.TryParse(txt_BK_VOL_XISHU.Text, out _Xishu);
            DataRowCollection drs = dataSetTB_Main.TB_CustBookingPacking.Rows;
            if (drs.Count > 0)
            {
                // Each packing row gets `BK_Line` = position + 1 and volume = L × W × H × qty /
                // 1,000,000. For example 100 × 50 × 40 × 2 = 400000, which gives 0.4.
                for (int i = 0; i < drs.Count; i++)
                {
                    drs[i]["BK_Line"] = i + 1;
                    drs[i]["BK_PK_VOL"] = (int)drs[i]["BK_PK_LH"] * (int)drs[i]["BK_PK_WH"]*
                                             (int)drs[i]["BK_PK_HH"]*(int)drs[i]["BK_PK_QTY"]/1000000.0;
                }
                dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
            }
            //计算总货物
            #region ==========计算总货物
            if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
            {
                DataSetTB_CustBookingInfo.TB_CustBookingDetailDataTable dt = dataSetTB_Main.TB_CustBookingDetail;
                List<string> _dispNo = new List<string>();
                // Labels must be relinked before `BK_LINENO` is overwritten below, because without
                // a Guid column labels are matched by the old line number. Reversing the order
                // would lose that match.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    //出仓单生成批次
                    #region ====出仓单生成批次

                    if (dataSetTB_Main.TB_LabelList_ForSelect.Rows.Count > 0)
                    {
                        if (dataSetTB_Main.TB_LabelList_ForSelect.Columns.Contains("Guid"))
                        {
                            // With a Guid column, labels whose `Introduction` equals this row's
                            // `BK_FBA` get the new line number `i + 1`, whatever their previous
                            // line number was.
                            string guid = dr["BK_FBA"].ToString();
                            //通过库位生成出仓单条码（通过做出仓单，已选库位 不出现在选择库位里面）
                            DBMethod.DtForEach(
                                dataSetTB_Main.TB_LabelList_ForSelect, delegate(DataRow r)
                                                                      {
                                                                          if (
                                                                              r["Introduction"].ToString().Trim().
                                                                                  Equals(guid))
                                                                              r[ConstLabelList.F_BKLineNO] = i + 1;
                                                                      });
                        }
                        else
                        {
                            string rLne = dr[CustBookingDetail.BK_LINENO].ToString();
                            DBMethod.DtForEach(
                                dataSetTB_Main.TB_LabelList_ForSelect, delegate(DataRow r)
                                                                      {
                                                                          if (
                                                                              r[ConstLabelList.F_BKLineNO].
                                                                                  ToString().Trim().Equals(rLne))
                                                                              r[ConstLabelList.F_BKLineNO] = i + 1;
                                                                      });
                        }
                        dataSetTB_Main.TB_LabelList_ForSelect.AcceptChanges();
                    }

                    #endregion

                    // Detail line numbers become position + 1. The edit save relies on this to
                    // find the row by index.
                    dr[CustBookingDetail.BK_LINENO] = i + 1;

                    string _tpInv = dr[CustBookingDetail.BK_INV_NO].ToString();
                    if (!string.IsNullOrEmpty(_tpInv))
                        _dispNo.Add(_tpInv);

                    if (!dr[CustBookingDetail.BK_ITM_NAME].IsNullOrEmpty())
                    {
                        if (!_SumConatin.IsNullOrEmpty())
                        {
                            _SumConatin += "/";
                        }
                        _SumConatin += dr[CustBookingDetail.BK_ITM_NAME].ToString();
                    }
                }


                // Invoice numbers are de-duplicated and joined with "/", e.g. A, B, A gives "A/B".
                // Empty invoice numbers were skipped above.
                _invno = string.Join(@"/", _dispNo.Distinct().ToArray());
                // Names joined with "/" longer than 97 characters are cut to the first 96. "..."
                // is then added to any non-empty summary, so a 120-character list ends as 99
                // characters and "X/Y" becomes "X/Y...".
                if (_SumConatin.Length > 97)
                    _SumConatin = _SumConatin.Substring(0, 96);
                if (!_SumConatin.IsNullOrEmpty())
                    _SumConatin += "...";

            }

            #endregion

            //输出总的体积、重量
            binding_Main.EndEdit();
            //保存主单的变更
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1) return;
            // The early return above means the renumbering still happens when there is no header
            // row, but nothing is totalled.
            dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            bool _packHasData = dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0;
            bool _detlHasData = dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0;
            DataRow dr_p = dataSetTB_Main.TB_CustBookingInfo.Rows[0];
            dr_p[CustBookingInfo.BK_InvNo_List] = _invno;
            dr_p[CustBookingInfo.BK_SUM_ITM_NAME] = _SumConatin;
            decimal _tpPKV = 0;
            decimal _tpItmV = 0;
            // When packing rows exist, total pieces and volume come from packing, and the packing
            // volume is kept in `_tpPKV` for the comparison below.
            if (_packHasData)
            {
                dr_p[CustBookingInfo.BK_TOT_PCS] = dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_QTY)", "");
                dr_p[CustBookingInfo.BK_ToT_VOL] = dataSetTB_Main.TB_CustBookingPacking.Compute("sum(BK_PK_VOL)", "");
                decimal.TryParse(dr_p[CustBookingInfo.BK_ToT_VOL].ToString(), out _tpPKV);
            }
            // The quantity unit and the currency come from the first detail row only; the sums
            // cover all detail rows.
            if (_detlHasData)
            {
                DataSetTB_CustBookingInfo.TB_CustBookingDetailDataTable dt = dataSetTB_Main.TB_CustBookingDetail;
                dr_p[CustBookingInfo.BK_TOT_PLT] = dt.Compute("sum(BK_ITM_PLT)", "");
                dr_p[CustBookingInfo.BK_TOT_CTN] = dt.Compute("sum(BK_ITM_CTN)", "");
                dr_p[CustBookingInfo.BK_TOT_QTY] = dt.Compute("sum(BK_ITM_QTY)", "");
                dr_p[CustBookingInfo.BK_TOT_QTY_UNIT] = dt.Rows[0][CustBookingDetail.BK_ITM_QTY_UNIT];
                // Detail volume and pieces fill the header only when there is no packing, so
                // packing takes priority for these two fields.
                if (!_packHasData)
                {
                    dr_p[CustBookingInfo.BK_ToT_VOL] = dt.Compute("sum(BK_ITM_VOL)", "");
                    dr_p[CustBookingInfo.BK_TOT_PCS] = dt.Compute("sum(BK_ITM_PCS)", "");
                }
                // The detail volume is always read, even when packing exists, because the final
                // volume is the larger of the two.
                decimal.TryParse(dt.Compute("sum(BK_ITM_VOL)", "").ToString(), out _tpItmV); 
                dr_p[CustBookingInfo.BK_ToT_NT] = dt.Compute("sum(BK_ITM_NT)", "");
                dr_p[CustBookingInfo.BK_ToT_WT] = dt.Compute("sum(BK_ITM_WT)", "");
                dr_p[CustBookingInfo.BK_ToT_Value] = dt.Compute("sum(BK_ITM_AMT)", "");
                dr_p[CustBookingInfo.BK_Value_Ccy] = dt.Rows[0][CustBookingDetail.BK_ITM_CcyCode].ToString();
            }
            else
            {
                // With no detail rows, the invoice list and summary name set above are replaced by
                // `DBNull`. Packing-based pieces and volume are kept if packing exists.
                dr_p[CustBookingInfo.BK_InvNo_List] = DBNull.Value;
                dr_p[CustBookingInfo.BK_SUM_ITM_NAME] = DBNull.Value;
                dr_p[CustBookingInfo.BK_TOT_PLT] = DBNull.Value;
                dr_p[CustBookingInfo.BK_TOT_CTN] = DBNull.Value;
                dr_p[CustBookingInfo.BK_TOT_QTY] = DBNull.Value;
                dr_p[CustBookingInfo.BK_TOT_QTY_UNIT] = DBNull.Value;
                if (!_packHasData)
                {
                    dr_p[CustBookingInfo.BK_ToT_VOL] = DBNull.Value;
                    dr_p[CustBookingInfo.BK_TOT_PCS] = DBNull.Value;
                }
                dr_p[CustBookingInfo.BK_ToT_NT] = DBNull.Value;
                dr_p[CustBookingInfo.BK_ToT_WT] = DBNull.Value;
                dr_p[CustBookingInfo.BK_ToT_Value] = DBNull.Value;
                dr_p[CustBookingInfo.BK_Value_Ccy] = DBNull.Value;
            }
            // The final volume is the larger of detail and packing volume, rounded to 2 decimals
            // (Math.Round defaults to round-half-to-even). It overwrites whatever was written
            // above. Example: packing 0.4 and detail 0.35 give 0.40; with rate 167 the volume
            // weight is 66.8.
            decimal _tpAllVOL = _tpItmV > _tpPKV ? _tpItmV : _tpPKV;
            _tpAllVOL = Math.Round(_tpAllVOL,2);
            dr_p[CustBookingInfo.BK_ToT_VOL] = _tpAllVOL;
            dr_p[CustBookingInfo.BK_ToT_VOL_WT] = _tpAllVOL * _Xishu;
            decimal _tpGW = 0;
            decimal _tpvol = 0;
            // `_tpGW` holds the volume weight and `_tpvol` holds the gross weight, and the
            // chargeable weight is the larger. For example, gross 50 against 66.8 gives 66.8. A
            // `DBNull` gross weight parses as 0, so the volume weight wins.
            decimal.TryParse(dr_p[CustBookingInfo.BK_ToT_VOL_WT].ToString(), out _tpGW);
            decimal.TryParse(dr_p[CustBookingInfo.BK_ToT_WT].ToString(), out _tpvol);
            dr_p[CustBookingInfo.BK_ToT_CHG_WT] = _tpvol > _tpGW ? _tpvol: _tpGW;
            // Accepting the whole dataset marks every table unchanged, including the header values
            // just written.
            dataSetTB_Main.AcceptChanges();
        }
        #endregion
        #region 货物明细操作
        #region ========== 货物明细增 Click

        /// <summary>
        /// 增加一个货物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdSubAdd_Click(object sender, EventArgs e)
        {
            // Nothing is staged or merged unless validation passes; a failed check leaves the
            // entry row as typed.
            if (!CheckBookDetailAdd() ) return;
            //替换小数
            decimalParse();
            // `EndEdit` pushes pending control edits into the staging row before it is accepted
            // and merged.
            binding_dtl_Add.EndEdit();
            //添加至可视gridControl中
            dataSet_Add.TB_CustBookingDetail.AcceptChanges();
            if (dataSet_Add.TB_CustBookingDetail.Rows.Count > 0)
            {
                resetUnit(dataSet_Add.TB_CustBookingDetail.Rows[0]);
                dataSetTB_Main.TB_CustBookingDetail.Merge(dataSet_Add.TB_CustBookingDetail);
                // The staging table is cleared and `AddNew` creates a fresh blank row for the next
                // entry. The recalculation then gives the merged row its line number.
                dataSet_Add.TB_CustBookingDetail.Clear();
                binding_dtl_Add.AddNew();
                ReCalculateTotalGoods();
                InitGoodsUnit();
            }
        }

        /// <summary>
        /// 判断明细填写是否符合要求
        /// </summary>
        /// <returns></returns>
        private bool CheckBookDetailAdd()
        {
            //公共判断
            bool _isJudgePass = true;
            // Outside booking state, quantity, plates, cartons and pieces must be greater than
            // zero, the unit must be filled and the gross weight numeric. The `&&` chain stops at
            // the first failing check. In booking state only pieces must be numeric.
            if (!_IsOrderState)//非订仓时
            {
                _isJudgePass = JudgeControlHasValue(txt_BK_ITM_QTY, ControlJudgeType.digitalThanZero, "数量")
                    && JudgeControlHasValue(Com_BK_ITM_QTY_UNIT, ControlJudgeType.textHasValue, "数量单位")
                   && JudgeControlHasValue(txt_BK_ITM_PLT, ControlJudgeType.digitalThanZero, "板数")
                    && JudgeControlHasValue(txt_BK_ITM_CTN, ControlJudgeType.digitalThanZero, "箱数")
                    && JudgeControlHasValue(txt_BK_ITM_WT, ControlJudgeType.isDigital, "毛重")
                    && JudgeControlHasValue(txt_BK_ITM_PCS, ControlJudgeType.digitalThanZero, "件数");
            }
            else
            {
                _isJudgePass = JudgeControlHasValue( txt_BK_ITM_PCS, ControlJudgeType.isDigital, "件数");
            }
            if (!_isJudgePass) return false;

            // Names containing 拼 skip this rule. Otherwise plates, or cartons when plates parse to
            // 0, must be non-zero: plates "0" with cartons "3" passes, and both empty fails.
            if (!combox_BK_ITM_NAME.Text.Contains("拼"))
            {
                decimal _ples = 0;
                decimal.TryParse(txt_BK_ITM_PLT.Text, out _ples);
                if (_ples == 0)
                    decimal.TryParse(txt_BK_ITM_CTN.Text, out _ples);
                if (_ples == 0)
                {
                    MessageBox.Show("箱数或板数必须录入一项。");
                    return false;
                }
            }
            //有金额时必须录入币种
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

        #endregion

        #region ========== 货物明细 删Click

        /// <summary>
        /// 按钮点击事件：删除列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdSubDelete_Click(object sender, EventArgs e)
        {
            // Label rows carrying the current row's `BK_LINENO` are removed before the detail row
            // itself. The recalculation then renumbers the remaining rows and relinks their
            // labels.
            DataRowView _drv = binding_dtl.Current as DataRowView;
            if (_drv != null)
            {
                if (dataSetTB_Main.TB_LabelList_ForSelect.Rows.Count > 0)
                {
                    //出仓单也要删除操作 并且要删除条码明细中对应的数据
                    DataRow[] _rows = dataSetTB_Main.TB_LabelList_ForSelect.Select(
                        string.Format("BK_LINENO={0}", _drv[CustBookingDetail.BK_LINENO]));
                    foreach (DataRow r in _rows)
                        dataSetTB_Main.TB_LabelList_ForSelect.Rows.Remove(r);
                    dataSetTB_Main.TB_LabelList_ForSelect.AcceptChanges();
                }
                binding_dtl.RemoveCurrent();
                dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                ReCalculateTotalGoods();
            }
        }
        #endregion

        #region 货物明细导入Click

        /// <summary>
        /// 导入Excel货物明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdSubInport_Click(object sender, EventArgs e)
        {
            // Two Excel layouts are chosen by customer name text or customer code; any other
            // customer gets a "No Implement" message. This first layout only imports into an empty
            // detail table.
            if (Com_BillCustName.Text.Contains("lorrino"))
            {
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    MsgMethod.Alert("请先清空货物信息，再选择导入。");
                    return;
                }
                string _filepath = FileDialogHelper.OpenExcel();
                if (string.IsNullOrEmpty(_filepath)) return;
                DataTable _source = new DataTable();
                string _tempStr = "";
                if (!AsposeExcelTools.ExcelFileToDataTable(_filepath, ref _source, ref _tempStr))
                {
                    MsgMethod.Alert(_tempStr);
                    return;
                }
                bool _rowIsNext = false;
                Dictionary<string, int> _dic = new Dictionary<string, int>();
                int _count = dataSetTB_Main.TB_CustBookingDetail.Rows.Count; 
                for (int i = 0; i < _source.Rows.Count; i++)
                {
                    DataRow dr = _source.Rows[i];
                    if (false == _rowIsNext)
                    {
                        // The header row is the first row with "收货端口" in any of its first four
                        // columns. Its cells are then mapped to detail columns by exact header
                        // text. A header repeated in that row makes `Dictionary.Add` throw.
                        if (dr[0].Equals("收货端口") 
                            || dr[1].Equals("收货端口")
                            || dr[2].Equals("收货端口")
                            || dr[3].Equals("收货端口"))
                        {
                            _rowIsNext = true;
                            for (int j = 0; j < _source.Columns.Count; j++)
                            {
                                string _temStr = dr[j].ToString().Trim();
                                if (_temStr.Equals("收货端口"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_NO, j);
                                    continue;
                                }
                                if (_temStr.Equals("板数"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_PLT, j);
                                    continue;
                                }
                                if (_temStr.Equals("箱数"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_CTN, j);
                                    continue;
                                }
                                if (_temStr.Equals("重量Kgs"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_WT, j);
                                    continue;
                                }
                                if (_temStr.Equals("净重Kgs"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_NT, j);
                                    continue;
                                }
                                if (_temStr.Equals("体积M3"))
                                {
                                    _dic.Add(CustBookingDetail.BK_ITM_VOL, j);
                                    continue;
                                }
                                if (_temStr.Equals("发票号"))
                                {
                                    _dic.Add(CustBookingDetail.BK_INV_NO, j);
                                    continue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // After the header, only rows whose port cell starts with Q or R become
                        // goods lines; blank or total rows are skipped and scanning continues.
                        string _Temstr = dr[_dic[CustBookingDetail.BK_ITM_NO]].ToString().Trim();
                        if (!_Temstr.StartsWith("Q") && !_Temstr.StartsWith("R"))
                        {
                            continue;
                        }
                        // Numbering continues from the existing row count, which is 0 here because
                        // details must be empty.
                        _count++;
                        DataSetTB_CustBookingInfo.TB_CustBookingDetailRow _row = this.dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
                        _row.BK_LINENO = _count;
                        foreach (string item in _dic.Keys)
                        {
                            string _name = item;
                            object _value = dr[_dic[item]];
                            _row[_name] = _value;
                        }
                        // Pieces and quantity are copied from cartons, and unit, item name and
                        // pack type are fixed values for this layout.
                        _row.BK_ITM_PCS = _row.BK_ITM_CTN;
                        _row.BK_ITM_QTY = _row.BK_ITM_CTN;
                        _row.BK_ITM_QTY_UNIT = "箱";
                        _row.BK_ITM_NAME = "FPC电路板";

                        _row.BK_PACKTYPE = "CT 纸板箱";
                        this.dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(_row);
                    }

                }
                // `AcceptChanges` before the recalculation, so the imported rows are not left
                // marked as added.
                this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();;
                ReCalculateTotalGoods();
                }
            else if (txt_BillCustCode.Text == "015910")
            {
                // This layout has no empty-table check, so imported rows are appended after
                // existing details with continuing line numbers.
                string _filepath = FileDialogHelper.OpenExcel();
                if (string.IsNullOrEmpty(_filepath)) return;
                DataTable _source = new DataTable();
                string _tempStr = "";
                if (!AsposeExcelTools.ExcelFileToDataTable(_filepath, ref _source, ref _tempStr))
                {
                    MsgMethod.Alert(_tempStr);
                    return;
                }
                bool _rowIsNext = false;
                Dictionary<string, int> _dic = new Dictionary<string, int>();
                int _count = dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                for (int i = 0; i < _source.Rows.Count; i++)
                {
                    DataRow dr = _source.Rows[i];
                    if (false == _rowIsNext)
                    {
                        for (int j = 0; j < _source.Columns.Count; j++)
                        {
                            // The header row is the first row where an "INV" cell is directly
                            // followed by "item list". Mapping scans from that column to the
                            // right, and the "item ttl" columns match by `Contains`, so extra text
                            // in those headers is allowed.
                            if (dr[j].ToString().Trim().Equals("INV") && j + 1 < _source.Columns.Count)
                                if (dr[j + 1].ToString().Trim().Equals("item list"))
                                {
                                    _rowIsNext = true;
                                    for (int k = j; k < _source.Columns.Count; k++)
                                    {
                                        string _temStr = dr[k].ToString().Trim();
                                        if (_temStr.Equals("INV"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_INV_NO, k);
                                            continue;
                                        }
                                        if (_temStr.Equals("item list"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_ITM_NAME, k);
                                            continue;
                                        }
                                        if (_temStr.Contains("item ttl CTN"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_ITM_CTN, k);
                                            continue;
                                        }
                                        if (_temStr.Contains("item ttl QTY"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_ITM_QTY, k);
                                            continue;
                                        }
                                        if (_temStr.Contains("item ttl GW"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_ITM_WT, k);
                                            continue;
                                        }
                                        if (_temStr.Contains("item ttl CBM"))
                                        {
                                            _dic.Add(CustBookingDetail.BK_ITM_VOL, k);
                                            continue;
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // The first data row with a blank item name ends the import with `break`,
                        // so rows below it are ignored.
                        string _Temstr = dr[_dic[CustBookingDetail.BK_ITM_NAME]].ToString().Trim();
                        if (string.IsNullOrEmpty(_Temstr))
                        {
                            break;
                        }
                        _count++;
                        DataSetTB_CustBookingInfo.TB_CustBookingDetailRow _row = this.dataSetTB_Main.TB_CustBookingDetail.NewTB_CustBookingDetailRow();
                        _row.BK_LINENO = _count;
                        foreach (string item in _dic.Keys)
                        {
                            string _name = item;
                            object _value = dr[_dic[item]];
                            _row[_name] = _value;
                        }
                        // Pieces are copied from cartons and quantity is taken from the file; the
                        // unit and pack type are fixed for this layout.
                        _row.BK_ITM_PCS = _row.BK_ITM_CTN;
                        _row.BK_ITM_QTY_UNIT = "个";
                        _row.BK_PACKTYPE = "CT 纸板箱";
                        this.dataSetTB_Main.TB_CustBookingDetail.AddTB_CustBookingDetailRow(_row);
                    }

                }
                this.dataSetTB_Main.TB_CustBookingDetail.AcceptChanges(); ;
                ReCalculateTotalGoods();
            }
            else
            {
                MessageBox.Show("No Implement");
            }
        }
        #endregion
        #region 货物明细修改 Clicl

        /// <summary>
        /// 修改货物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdSubEdit_Click(object sender, EventArgs e)
        {
            #region ==========货物修改
            // The button text is the mode: 修改 copies the selected row into staging and switches to
            // 保存, and 保存 validates and writes it back. Any other text does nothing but the final
            // `setPieces_Rate` call.
            string _CheckTxt = CmdSubEdit.Text;
            if (string.IsNullOrEmpty(_CheckTxt)) return;
            if (_CheckTxt == "修改")
            {
                if (binding_dtl.Current != null)
                {
                    dataSet_Add.TB_CustBookingDetail.Clear();
                    dataSet_Add.TB_CustBookingDetail.ImportRow(((DataRowView)(binding_dtl.Current)).Row);
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    CmdSubEdit.Text = "保存";
                    // While editing, add, delete, import and find are disabled and grid sorting is
                    // turned off until the save restores them.
                    CmdSubAdd.Enabled = false;
                    CmdSubDelete.Enabled = false;
                    CmdSubInport.Enabled = false;
                    CmdSubFindWB.Enabled = false;
                    toolTip_super.SetToolTip(panelControl7, "可以按ESC退出修改");
                    gridView3.OptionsCustomization.AllowSort = false;
                }
                else
                {
                    MessageBox.Show("请先在表格中，选中要修改的行");
                    return;
                }
            }
            #endregion
            #region ==========修改保存

            else if (_CheckTxt == "保存")
            {
                if (CheckBookDetailAdd())
                {
                    //替换小数
                    decimalParse();
                    binding_dtl_Add.EndEdit();
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    int _ln = (int)dataSet_Add.TB_CustBookingDetail.Rows[0][CustBookingDetail.BK_LINENO];
                    for (int i = 0; i < dataSet_Add.TB_CustBookingDetail.Columns.Count; i++)
                    {
                        dataSetTB_Main.TB_CustBookingDetail.Rows[_ln - 1][i] = dataSet_Add.TB_CustBookingDetail.Rows[0][i];
                    }
                    resetUnit(dataSet_Add.TB_CustBookingDetail.Rows[0]);
                    dataSet_Add.TB_CustBookingDetail.Clear();
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    binding_dtl_Add.AddNew();
                    ReCalculateTotalGoods();
                    CmdSubEdit.Text = "修改";
                    // Restores the buttons disabled in edit mode, still respecting the in-stock
                    // lock.
                    SetControlEnable_InStock();
                    InitGoodsUnit();
                    toolTip_super.SetToolTip(panelControl7, "");
                    gridView3.OptionsCustomization.AllowSort = true;
                }
            }
            #endregion
            setPieces_Rate();
        }
        #endregion

        #endregion

        #region ----托盘磅码操作
        /// <summary>
        /// 删除托盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Removing a packing row and recalculating renumbers `BK_Line`. When no packing is
            // left, header volume and pieces fall back to the detail sums.
            if (binding_pl.Current != null)
            {
                binding_pl.RemoveCurrent();
                dataSetTB_Main.TB_CustBookingPacking.AcceptChanges();
                ReCalculateTotalGoods();
            }
        }

        #endregion
        #endregion
    }
}
