/*
 * Drives the detail-line and pickup/delivery parts of a booking form, working on the shared
 * datasets dataSetTB_Main and dataSet_Add, the binding binding_dtl_Add and the in-memory list
 * _stockGoodsList. The waybill lookup brings rows back through a copy of the header dataset,
 * merges new rows into the main detail table and records every returned row in _stockGoodsList.
 * ITM_PRICE_Caculate_TextChanged later reads that list to scale a line from its stock source. The
 * Excel stock-out import allocates carton counts per lot across sorted stock rows and rolls both
 * detail tables back if any lot runs short. The other handlers enable, require, clear or prefill
 * the pickup and delivery groups and derived fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Aspose.Cells;
using Services.DAL.OrderBill;
using Services.MODEL.Models;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using System.Linq;

using System.Windows.Forms.VisualStyles;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10:XtraFormSuper 
    {
        #region 按单价修改时，修改数量
        /// <summary>
        /// 按单价修改时，修改数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ITM_PRICE_Caculate_TextChanged(object sender, EventArgs e)
        {
            // Both values stay 0 when parsing fails, and the amount is only rewritten when both
            // parse. For example, quantity 10 and price 2.5 give "25".
            int qty = 0;
            float price = 0;
            if (int.TryParse(this.txt_BK_ITM_QTY.Text, out qty)
                && float.TryParse(this.txt_BK_ITM_PRICE.Text, out price))
            {
                this.txt_BK_ITM_AMT.Text = (price * qty).ToString();
            }

            // In piece-split mode, the amount just written can be overwritten below by values
            // scaled from the matching stock goods entry.
            if (_pieceSplite)
            {
                DataRowView changedRow = (DataRowView)binding_dtl_Add.Current;
                if (changedRow != null && qty > 0)
                {
                    // A line is keyed by BK_OLD_NO and BK_OLD_LINE. An empty line number is
                    // treated as 0, the same normalisation CmdSubFindWB_Click applies to
                    // _stockGoodsList entries, so both sides compare alike.
                    object oWb = changedRow["BK_OLD_NO"];
                    object oLn = changedRow["BK_OLD_LINE"];
                    if (StringMethod.IsNullOrEmpty(oLn)) oLn = 0;
                    Mdl_CustBookingDetail mdl = null;

                    // ForEach does not stop at the first hit, so when several entries share the
                    // key, the last one in the list wins.
                    _stockGoodsList.ForEach(sg =>
                    {
                        if (sg.BK_OLD_NO == oWb.ToString()
                        && sg.BK_OLD_LINE == (int?)oLn)
                        {
                            mdl = sg;
                        }
                    });

                    // The positive stock quantity check keeps the divisions below from dividing by
                    // zero.
                    if (mdl != null && mdl.BK_ITM_QTY > 0)
                    {
                        // This is the share of the stock quantity being taken. For example, 10
                        // entered against a stock quantity of 40 gives 0.25.
                        float oldQty = (float)qty / (float)mdl.BK_ITM_QTY;
                        // Entering more than the stock holds caps the share at 1, so every field
                        // gets the full stock value. For example, 50 against 40 gives 1.25, which
                        // is capped to 1.
                        if (oldQty > 1)
                        {
                            oldQty = 1;
                            this.txt_BK_ITM_PLT.Text = Math.Ceiling((float)mdl.BK_ITM_PLT * oldQty).ToString();
                            this.txt_BK_ITM_CTN.Text = Math.Ceiling((float)mdl.BK_ITM_CTN * oldQty).ToString();
                            this.txt_BK_ITM_PCS.Text = Math.Ceiling((float)mdl.BK_ITM_PCS * oldQty).ToString();
                            this.txt_BK_ITM_AMT.Text = (mdl.BK_ITM_AMT * oldQty).ToString();
                            this.txt_BK_ITM_NT.Text = (mdl.BK_ITM_NT * oldQty).ToString();
                            this.txt_BK_ITM_WT.Text = (mdl.BK_ITM_WT * oldQty).ToString();
                            this.txt_BK_ITM_VOL.Text = (mdl.BK_ITM_VOL * oldQty).ToString();                            
                        }
                        else
                        {
                            // Pallet, carton and piece counts are scaled and rounded up to whole
                            // units, while amount, net, weight and volume are scaled without
                            // rounding. For example, 3 pallets × 10 / 40 = 0.75 becomes 1.
                            this.txt_BK_ITM_PLT.Text = Math.Ceiling((float)(mdl.BK_ITM_PLT * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_CTN.Text = Math.Ceiling((float)(mdl.BK_ITM_CTN * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_PCS.Text = Math.Ceiling((float)(mdl.BK_ITM_PCS * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_AMT.Text = (mdl.BK_ITM_AMT * qty / mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_NT.Text = (mdl.BK_ITM_NT * qty / mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_WT.Text = (mdl.BK_ITM_WT * qty / mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_VOL.Text = (mdl.BK_ITM_VOL * qty / mdl.BK_ITM_QTY).ToString();
                        }
                    }
                }
            }
        }
        #endregion

        #region 将RETURN键转换为TAB


        /// <summary>
        /// 将ENTER按键转换为Tab按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisposeEnterKeyEvent_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into Tab to move focus to the next control. Nothing is sent when the
            // form itself raised the event.
            if (e.KeyCode == Keys.Return)
            {
                if (sender != null && sender.Equals(this)) return;
                SendKeys.Send("{TAB}");
            }
            // Escape only cancels a sub-edit when focus is on panelControl7, on the form, or on a
            // direct child of panelControl7.
            if (e.KeyCode == Keys.Escape)
            {
                Control fcsCtrl;
                if (panelControl7.Focused)
                {
                    fcsCtrl = panelControl7;
                }
                else
                {
                    // If the panel is not focused and there is no sender, there is no control to
                    // test, so the handler stops.
                    if (null == sender) return;
                    fcsCtrl = (Control)sender;
                }
                if (fcsCtrl.Equals(panelControl7) || fcsCtrl.Equals(this) || fcsCtrl.Parent.Equals(panelControl7))
                {
                    // The "保存" caption marks that a detail line is being edited. Cancelling
                    // restores the "修改" caption and re-enables the sub-buttons that editing
                    // disabled.
                    if (CmdSubEdit.Text.Equals("保存"))
                    {
                        binding_dtl_Add.EndEdit();
                        // Clear followed by AcceptChanges drops the pending line without leaving
                        // deleted or added row states, and AddNew then gives the binding a fresh
                        // blank current row.
                        dataSet_Add.TB_CustBookingDetail.Clear();
                        dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                        binding_dtl_Add.AddNew();
                        CmdSubEdit.Text = "修改";
                        CmdSubAdd.Enabled = true;
                        CmdSubDelete.Enabled = true;
                        CmdSubInport.Enabled = true;
                        CmdSubFindWB.Enabled = true;
                        this.toolTip_super.SetToolTip(panelControl7, "");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 默认结算方式的控件名（派送结算方式）
        /// </summary>
        private const string DefaultBalanceMode = "Combox_BlanceMode_D";

        /// <summary>
        /// 按名称查找窗体上的控件，找不到时为 null
        /// </summary>
        public Control FindCtrlByName(string name)
        {
            // The search runs through all nested containers, and the first of possibly several
            // same-named controls is returned.
            Control[] ctls = Controls.Find(name, true);
            return ctls.Length > 0 ? ctls[0] : null;
        }

        #region 查找WBNO
        /// <summary>
        /// Opens the waybill lookup on a copy of the header, merges the rows it returns into the
        /// main detail table, and records each returned row in _stockGoodsList before totals are
        /// recomputed.
        /// </summary>
        private void CmdSubFindWB_Click(object sender, EventArgs e)
        {
            String stockNo = Com_Stock.Text;
            // WB查找界面
            binding_Main.EndEdit();
            // Ending edits and accepting changes first ensures the header copy merged below
            // carries the values currently shown.
            binding_dtl.EndEdit();
            dataSetTB_Main.AcceptChanges();
            // 主表结构带过去
            DataSetTB_CustBookingInfo mainRes = new DataSetTB_CustBookingInfo();
            // With constraints off, the typed dataset accepts the header table alone, even though
            // its detail table starts empty.
            mainRes.EnforceConstraints = false;
            mainRes.Merge(dataSetTB_Main.TB_CustBookingInfo);

            // Case 9 passes the current booking number and only the by-waybill search type, and it
            // skips the origin-stock requirement.
            if (_special == 9)
            {
                new Frm_CustBookingInfo_FindWB_N(mainRes, _KeyBkNo, new FindWB_SpecalType[] { FindWB_SpecalType._ByWb }).ShowDialog();
            }
            else
            {
                // Other cases require an origin stock, and leaving early here also skips
                // ReCalculateTotalGoods.
                if (JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发仓库") == false) return;
                // The middle entry is the enum's zero value. Bill customer "015751" additionally
                // gets _InStockByPlt.
                FindWB_SpecalType[] findWB_SpecalType = { FindWB_SpecalType._ByWb, default(FindWB_SpecalType), FindWB_SpecalType._OnRoad };
                if(txt_BillCustCode.Text=="015751")
                {
                    findWB_SpecalType = new FindWB_SpecalType[]{FindWB_SpecalType._ByWb, default(FindWB_SpecalType), FindWB_SpecalType._OnRoad,FindWB_SpecalType._InStockByPlt};
                }
                new Frm_CustBookingInfo_FindWB_N(mainRes, "", findWB_SpecalType).ShowDialog();
            }
            // The result of the modal dialog is whatever detail rows it left in mainRes.
            if (mainRes != null && mainRes.TB_CustBookingDetail.Rows.Count > 0)
            {
                DataSetTB_CustBookingInfo.TB_CustBookingDetailDataTable detailRes = mainRes.TB_CustBookingDetail;
                DBMethod.DtForEach(detailRes, r =>
                {
                    // A returned row is skipped if the main table already has its waybill and
                    // line. An empty line is matched with IS NULL instead of an equality test.
                    DataRow[] aa = dataSetTB_Main.TB_CustBookingDetail.Select(string.Format("BK_OLD_NO='{0}' AND {1}", r["BK_OLD_NO"], StringMethod.IsNullOrEmpty(r["BK_OLD_LINE"]) ? "BK_OLD_LINE IS NULL" : "BK_OLD_LINE=" + r["BK_OLD_LINE"]));
                    if (aa.Count() == 0)
                    {
                        dataSetTB_Main.TB_CustBookingDetail.ImportRow(r);
                    }
                });

                // 如果没有设置币制、量的单位，去查找第一行，设置为当前行货物单位
                String plt_ccyCode = "USD";
                // These defaults only apply when the first detail row leaves the matching column
                // empty.
                String pltU = "个";
                String pltType = "CT 纸板箱";
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    DataRow r = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                    if (!StringMethod.IsNullOrEmpty(r["BK_ITM_CcyCode"])) plt_ccyCode = r["BK_ITM_CcyCode"].ToString();
                    if (!StringMethod.IsNullOrEmpty(r["BK_ITM_QTY_UNIT"])) pltU = r["BK_ITM_QTY_UNIT"].ToString();
                    if (!StringMethod.IsNullOrEmpty(r["BK_PACKTYPE"])) pltType = r["BK_PACKTYPE"].ToString();
                    // 换掉所有的单位
                    foreach (DataRow r_u in dataSetTB_Main.TB_CustBookingDetail.Rows)
                    {
                        r_u["BK_ITM_CcyCode"] = plt_ccyCode;
                        r_u["BK_ITM_QTY_UNIT"] = pltU;
                        r_u["BK_PACKTYPE"] = pltType;
                    }
                    // Accepting here keeps the forced unit values from showing up as pending
                    // edits.
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                }
                // Every returned row is walked, including those skipped above as duplicates, so
                // each one reaches _stockGoodsList.
                foreach(DataRow r in mainRes.TB_CustBookingDetail.Rows)
                {
                    var res = new
                    {
                        form = this,
                        mdl = DBMethod.LoadModeValue<Mdl_CustBookingDetail>(r)
                    };

                    // ToList takes a snapshot so the Add calls inside the loop don't alter the
                    // sequence being enumerated. Entries added here are not revisited in this
                    // pass.
                    _stockGoodsList.ToList().ForEach(sg =>
                    {
                        // Empty keys on both sides are normalised to 0 and "" so the comparison
                        // below and the lookup in ITM_PRICE_Caculate_TextChanged match them.
                        if (StringMethod.IsNullOrEmpty(sg.BK_OLD_LINE)) sg.BK_OLD_LINE = 0;
                        if (StringMethod.IsNullOrEmpty(sg.BK_OLD_NO)) sg.BK_OLD_NO = "";
                        if (StringMethod.IsNullOrEmpty(res.mdl.BK_OLD_LINE)) res.mdl.BK_OLD_LINE = 0;
                        if (StringMethod.IsNullOrEmpty(res.mdl.BK_OLD_NO)) res.mdl.BK_OLD_NO = "";

                        // A match needs the same waybill and line, an existing entry that is
                        // neither a stock-out nor a receipt, and an item number in
                        // txt_itemNoNorash that differs from the returned one.
                        if (sg.BK_OLD_NO == res.mdl.BK_OLD_NO
                            && sg.BK_OLD_LINE == res.mdl.BK_OLD_LINE
                            && !new[] { StockInOutCode.STO_STOCKOUT, StockInOutCode.STO_RECEIPT }.Contains(sg.STOCK_IN_OUT_CODE)
                            && res.form.txt_itemNoNorash.Text != res.mdl.BK_ITM_NO)
                        {
                            // Declaring ctrl outside the initializer lets the BLANCE_MODE
                            // expression both assign and test it inline.
                            DevExpress.XtraEditors.ComboBoxEdit ctrl;
                            // Only entries carrying an original quantity get the extra "NRCHIN"
                            // entry. It copies sg, takes the returned row's quantities, weights
                            // and volumes, and lowers the net figures by the returned gross
                            // weight. For example, NT 100 minus WT 30 gives 70. BLANCE_MODE is
                            // null when no ComboBoxEdit named DefaultBalanceMode is found.
                            if (sg.BK_ITM_QTY_OLD.HasValue)
                            {
                                _stockGoodsList.Add(new Mdl_CustBookingDetail(sg)
                                {
                                    BK_ITM_NO = res.form.txt_itemNoNorash.Text,
                                    STOCK_IN_OUT_CODE = "NRCHIN",
                                    BK_ITM_AMT = 0,
                                    BK_ITM_75PRICE = 0,
                                    BK_ITM_PRICE = 0,
                                    BK_ITM_DOLLER_RATE = 0,
                                    BK_ITM_NAME = "软通入库",
                                    BK_ITM_MEMO = sg.BK_ITM_MEMO,
                                    BK_ITM_NO_RASH = res.mdl.BK_ITM_NO,
                                    LAST_STOCK_IN_OUT = sg.STOCK_IN_OUT_CODE,
                                    ParentControl = CommonFunction.CurveBoardControl.Ctrl_CT_PalletType,
                                    BLANCE_MODE = (ctrl = res.form.FindCtrlByName(DefaultBalanceMode) as DevExpress.XtraEditors.ComboBoxEdit) == null ? (int?)null : (int)ctrl.EditValue,
                                    BK_ITM_NT_AMOUNT = sg.BK_ITM_NT_AMOUNT - res.mdl.BK_ITM_WT,
                                    BK_ITM_NT = sg.BK_ITM_NT - res.mdl.BK_ITM_WT,
                                    BK_ITM_NT_CAL = sg.BK_ITM_NT_CAL - res.mdl.BK_ITM_WT,
                                    BK_ITM_WT = res.mdl.BK_ITM_WT,
                                    BK_ITM_WT_CAL = res.mdl.BK_ITM_WT,
                                    BK_ITM_VOL = res.mdl.BK_ITM_VOL,
                                    BK_ITM_VOL_CAL = res.mdl.BK_ITM_VOL,
                                    BK_ITM_QTY = res.mdl.BK_ITM_QTY,
                                    BK_ITM_QTY_CAL = res.mdl.BK_ITM_QTY,
                                    BK_ITM_PCS = res.mdl.BK_ITM_PCS,
                                    BK_ITM_PCS_CAL = res.mdl.BK_ITM_PCS,
                                    BK_ITM_PLT = res.mdl.BK_ITM_PLT,
                                    BK_ITM_PLT_CAL = res.mdl.BK_ITM_PLT,
                                    BK_ITM_CTN = res.mdl.BK_ITM_CTN,
                                    BK_ITM_CTN_CAL = res.mdl.BK_ITM_CTN,
                                    BK_ITM_CTNCBM = res.mdl.BK_ITM_CTNCBM,
                                    BK_ITM_CTNVOLUME = res.mdl.BK_ITM_CTNVOLUME,
                                    BK_IN_DateTime = res.mdl.BK_IN_DateTime
                                });
                            }
                        }
                    });
                    // The returned row itself is always appended, whether or not an extra entry
                    // was created for it.
                    _stockGoodsList.Add(res.mdl);
                }
            }
            // Totals are recomputed even when the dialog returned no rows.
            ReCalculateTotalGoods();
        }
        #endregion



        #region 外租上门、派送 控制。
        /// <summary>
        /// The piece count follows the pallet count whenever it is positive, and the carton count
        /// otherwise. For example, PLT "2" and CTN "30" give 2, while an empty PLT gives 30.
        /// Unparsable text counts as 0.
        /// </summary>
        private void txt_BK_ITM_PLT_CTN_TextChanged(object sender, EventArgs e)
        {

            int cts, plts;   //件数
            cts = plts = 0;
            int.TryParse(txt_BK_ITM_PLT.Text, out plts);
            int.TryParse(txt_BK_ITM_CTN.Text, out cts);

            if (plts > 0)
            {
                txt_BK_ITM_PCS.Text = plts.ToString();
            }
            else
            {
                txt_BK_ITM_PCS.Text = cts.ToString();
            }
        }

        // 主表控制。
        private void checkBox_P_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkbox handlers only reapply the state of their own group.
            SetPickControl();
        }
        private void checkBox_D_CheckedChanged(object sender, EventArgs e)
        {
            SetDeliControl();
        }

        /// <summary>
        /// 提货控制
        /// </summary>
        private void SetPickControl()
        {
            // When checked, the required labels turn red and the group is prefilled from the
            // booking. If both flags are checked, the PS type wins because it is assigned last.
            if (checkBox_P.Checked)
            {
                // 先把必填的控件给变红
                Label_TC_IN_STOCK_P.ForeColor = Color.Red;
                Label_TC_TYPE_P.ForeColor = Color.Red;
                Label_TC_Plan_StartDateTime_P.ForeColor = Color.Red;

                // 设置默认值
                Date_TC_Plan_StartDateTime_P.Text = date_BK_PickDateTime.Text;
                if (check_BK_Pick_Cust_Flag.Checked) Combox_TC_TYPE_P.Text = "PC-客户自送";
                if (check_BK_Pick_Flag.Checked) Combox_TC_TYPE_P.Text = "PS-软通提货";
                Combox_TC_IN_STOCK_P.Text = Com_Stock.Text;


                // Whole pickup, or a "PC" type, needs no billing details. The group is disabled
                // and cleared except for the controls listed after the group.
                if (ChkPickALL.Checked || Combox_TC_TYPE_P.Text.Contains("PC"))
                {
                    Label_TC_BillCustName_P.ForeColor = Color.Black;
                    Label_BlanceMode_P.ForeColor = Color.Black;
                    Label_TC_RTCODE_P.ForeColor = Color.Black;
                    setControlEnable_NoAction(groupBox_P, false, checkBox_P, Combox_TC_IN_STOCK_P);
                    cleanTextFrmParentControl(groupBox_P, checkBox_P, Date_TC_Plan_StartDateTime_P, Combox_TC_TYPE_P, Combox_TC_IN_STOCK_P);
                }
                else
                {
                    // Otherwise the billing customer and balance mode become required and
                    // editable, prefilled from the booking's bill customer only when the name is
                    // still empty.
                    Label_TC_BillCustName_P.ForeColor = Color.Red;
                    Label_BlanceMode_P.ForeColor = Color.Red;
                    Combox_TC_BillCustName_P.Enabled = true;
                    Combox_BlanceMode_P.Enabled = true;

                    // 设置为单据中的内容。
                    if (string.IsNullOrEmpty(Combox_TC_BillCustName_P.Text))
                    {
                        TextBox_TC_BillCustCode_P.Text = this.txt_BillCustCode.Text;
                        Combox_TC_BillCustName_P.Text = Com_BillCustName.Text;
                    }
                }
            }
            else
            {
                // When unchecked, the whole group is cleared and disabled except the checkbox, and
                // its labels go back to black.
                cleanTextFrmParentControl(groupBox_P, checkBox_P);
                setControlEnable_NoAction(groupBox_P, false, checkBox_P);
                setLabelsForeColor(groupBox_P, Color.Black);
            }
        }

        /// <summary>
        /// Mirrors SetPickControl for delivery, except that the stock combo is enabled rather than
        /// copied from Com_Stock.
        /// </summary>
        private void SetDeliControl()
        {
            if (checkBox_D.Checked)
            {
                Label_TC_IN_STOCK_D.ForeColor = Color.Red;
                Label_TC_TYPE_D.ForeColor = Color.Red;
                Label_TC_Plan_ArriveDateTime_D.ForeColor = Color.Red;


                Date_TC_Plan_ArriveDateTime_D.Text = date_BK_DeliDateTime.Text;
                if (check_BK_Deli_Cust_Flag.Checked) Combox_TC_TYPE_D.Text = "DC-客户自提";
                if (check_BK_Deli_Flag.Checked) Combox_TC_TYPE_D.Text = "DS-软通派送";
                Combox_TC_IN_STOCK_D.Enabled = true;

                // Whole delivery, or a "DC" type, makes the billing fields optional, just as "PC"
                // does for pickup.
                if (ChkDeliALL.Checked || Combox_TC_TYPE_D.Text.Contains("DC"))
                {
                    Label_TC_BillCustName_D.ForeColor = Color.Black;
                    Label_BlanceMode_D.ForeColor = Color.Black;
                    Label_TC_RTCODE_D.ForeColor = Color.Black;
                    setControlEnable_NoAction(groupBox_D, false, checkBox_D, Combox_TC_IN_STOCK_D);
                    cleanTextFrmParentControl(groupBox_D, checkBox_D, Date_TC_Plan_ArriveDateTime_D, Combox_TC_TYPE_D, Combox_TC_IN_STOCK_D);
                }
                else
                {
                    Label_TC_BillCustName_D.ForeColor = Color.Red;
                    Label_BlanceMode_D.ForeColor = Color.Red;

                    Combox_TC_BillCustName_D.Enabled = true;
                    Combox_BlanceMode_D.Enabled = true;

                    // 设置为单据中的内容。
                    if (string.IsNullOrEmpty(Combox_TC_BillCustName_D.Text))
                    {
                        TextBox_TC_BillCustCode_D.Text = this.txt_BillCustCode.Text;
                        Combox_TC_BillCustName_D.Text = Com_BillCustName.Text;
                    }
                }
            }
            else
            {
                cleanTextFrmParentControl(groupBox_D, checkBox_D);
                setControlEnable_NoAction(groupBox_D, false, checkBox_D);
                setLabelsForeColor(groupBox_D, Color.Black);
            }
        }




        /// <summary>
        /// The route line is required and selectable only for "月结" with a PS type. This runs on
        /// balance-mode text changes only, so changing the type alone does not re-evaluate it.
        /// </summary>
        private void Combox_BlanceMode_P_TextChanged(object sender, EventArgs e)
        {
            /* 如果选择结算模式为月结   
             * 则  如果类型是提货才  判断必填
             */
            if (Combox_BlanceMode_P.Text.Equals("月结") && Combox_TC_TYPE_P.Text.Contains("PS"))
            {
                Label_TC_RTCODE_P.ForeColor = Color.Red;
                Combox_TC_RTNAME_P.Enabled = true;
            }
            else
            {


                Label_TC_RTCODE_P.ForeColor = Color.Black;
                Combox_TC_RTNAME_P.Enabled = false;
            }

        }
        /// <summary>
        /// Same rule as the pickup handler, using the "DS" delivery type.
        /// </summary>
        private void Combox_BlanceMode_D_TextChanged(object sender, EventArgs e)
        {
            if (Combox_BlanceMode_D.Text.Equals("月结") && Combox_TC_TYPE_D.Text.Contains("DS"))
            {
                Label_TC_RTCODE_D.ForeColor = Color.Red;
                Combox_TC_RTNAME_D.Enabled = true;
            }
            else
            {

                Label_TC_RTCODE_D.ForeColor = Color.Black;
                Combox_TC_RTNAME_D.Enabled = false;
            }
        }




        /// <summary>
        /// Opening the route combo's popup shows the settlement-line lookup filtered for the pickup
        /// group.
        /// </summary>
        private void Combox_TC_RTNAME_P_QueryPopUp(object sender, CancelEventArgs e)
        {

            showQuerySettleLine_DP("P");
        }

        private void Combox_TC_RTNAME_D_QueryPopUp(object sender, CancelEventArgs e)
        {
            showQuerySettleLine_DP("D");
        }


        /// <summary>
        /// The lookup is filtered to the group's billing customer code and receipt code T02 for P
        /// or T03 for D. Single quotes are doubled so the code stays one SQL literal. Any other
        /// DpType leaves _qryWhere unset.
        /// </summary>
        private void showQuerySettleLine_DP(string DpType)
        {
            Frm_QuerySettleLine frm;
            var res = new
            {
                DpType = DpType
            };
            frm = new Frm_QuerySettleLine();


            if (res.DpType.Equals("P"))
            {
                frm._qryWhere = string.Format(" And RP_Cust_Code='{0}'   And RP_Rec_Code IN ('T02')",
                TextBox_TC_BillCustCode_P.Text.Replace("'", "''"));
               
            }
            else if (res.DpType.Equals("D"))
            {
                frm._qryWhere = string.Format(" And RP_Cust_Code='{0}'   And RP_Rec_Code IN ('T03')",
                 TextBox_TC_BillCustCode_D.Text.Replace("'", "''"));
            }



         
            // Both callbacks capture res.DpType, so clearing or double-clicking writes back into
            // the route combo of the group that opened the lookup, as "code|name".
            frm._Dclear = delegate()
            {
              
                if (res.DpType.Equals("P"))
                {
                    Combox_TC_RTNAME_P.Text = "";
                }
                else if (res.DpType.Equals("D"))
                {
                    Combox_TC_RTNAME_D.Text = "";
                }
            };
            frm._DdClk = delegate(DataRowView dr)
            {
                if(res.DpType.Equals("P")){
                Combox_TC_RTNAME_P.Text = StringMethod.ObjectToString(dr["RP_Rec_Code"]) + "|" + StringMethod.ObjectToString(dr["RP_Rec_Name"]);
                }
                else if (res.DpType.Equals("D"))
                {
                    Combox_TC_RTNAME_D.Text = StringMethod.ObjectToString(dr["RP_Rec_Code"]) + "|" + StringMethod.ObjectToString(dr["RP_Rec_Name"]);
                }
            };
            // The lookup is modal and owned by this form, so results are written before this
            // method returns.
            frm.ShowDialog(this);
        
        }




        #endregion

        #region // 根据散拼、散租，设置 外租上门、派送的作业类型
        /// <summary>
        /// Pickup is allowed only for "散拼" or "散租" in opSel. Delivery tests opSel_S, falling back
        /// to opSel when opSel_S is empty. Disabling also unchecks the box, and that clears a
        /// previously checked group through its CheckedChanged handler.
        /// </summary>
        private void txt_BK_RP_OptSel_TextChanged(object sender, EventArgs e)
        {
            String opSel = this.txt_BK_RP_OptSel.Text;
            String opSel_S = this.txt_BK_RP_OptSel_S.Text;
            if (string.IsNullOrEmpty(opSel_S)) opSel_S = opSel;
            if (opSel.Equals("散拼") || opSel.Equals("散租"))
            {
                this.checkBox_P.Enabled = true;
            }
            else
            {
                this.checkBox_P.Checked = false;
                this.checkBox_P.Enabled = false;
            }

            // 出库
            if (opSel_S.Equals("散拼") || opSel_S.Equals("散租"))
            {
                this.checkBox_D.Enabled = true;
            }
            else
            {
                this.checkBox_D.Checked = false;
                this.checkBox_D.Enabled = false;
            }
        }
        #endregion

        #region 改单过程
        /// <summary>
        /// Volume weight is total volume times the coefficient, rounded to 2 places, and unparsable
        /// text counts as 0. For example, 12.345 × 1.5 = 18.5175 gives 18.52.
        /// </summary>
        private void txt_BK_VOL_XISHU_TextChanged(object sender, EventArgs e)
        {
            decimal dXishu = 0;
            decimal.TryParse(this.txt_BK_VOL_XISHU.Text, out dXishu);
            decimal dToT = 0;
            decimal.TryParse(this.txt_BK_ToT_VOL.Text.ToString(), out dToT);

            txt_BK_ToT_VOL_WT.Text = Math.Round((dToT * dXishu), 2).ToString();
        }
        #endregion

        #region 出库动作
        private void btn_importForOutStock_Click(object sender, EventArgs e)
        {
            // Only bill customer codes containing "015143" have an import; any other customer gets
            // a message.
            if (txt_BillCustCode.Text.Contains("015143"))
            {
                #region
                // The import requires a stock and an empty detail table, so every imported line
                // comes from this file.
                if (StringMethod.IsNullOrEmpty(Com_Stock.Text))
                {
                    MsgMethod.Alert("请先选择出库仓库，再选择出库导入。");
                    return;
                }
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    MsgMethod.Alert("请先清空货物信息，再选择出库导入。");
                    return;
                }

                String dFilePath = FileDialogHelper.OpenExcel(false);
                if (string.IsNullOrEmpty(dFilePath)) return;
                DataTable slTable = new DataTable();
                string msg = "";
                if (!AsposeExcelTools.ExcelFileToDataTable(dFilePath, ref slTable, false, ref msg))
                {
                    MsgMethod.Alert(msg); return;
                }
                Cursor oldCur = Cursor;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    String bNo = "";
                    // The booking number is passed only when editing. A new booking sends an empty
                    // string.
                    if (_OpenType == WinOperateType.Edit) bNo = _KeyBkNo;
                    DataSet dsBulu = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetGoodsInfoFromStock_2", new object[] { "015143", Com_Stock.Text,bNo});
                    if (DBMethod.IsNullOrEmpty(dsBulu))
                    {
                        MsgMethod.Alert("库存中未查找到货物信息。");
                        return;
                    }
                    List<Mdl_StockMBA> stkLst = WebService.LoadModelList<Mdl_StockMBA>(dsBulu.Tables[0]);
                    // This sort sets the order in which createDetailByStock draws stock for each
                    // lot.
                    stkLst = stkLst.OrderBy(s => s.BK_ITM_NAME).ThenBy(s => s.BK_IN_DateTime).ThenBy(s => s.BK_WB_NO).ThenBy(s => s.BK_LINENO).ToList();
                    bool findCustomFome = false;
                    // Accepting both tables sets a baseline, so RejectChanges on failure removes
                    // only the rows added by this import.
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                    // Line numbering starts at the current row count, which is 0 given the
                    // empty-table check above.
                    int lNo = dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                    int ctsIdx = -1;
                    int lotNoIdx = -1;
                    for (int i = 0; i < slTable.Rows.Count; i++)
                    {
                        DataRow r = slTable.Rows[i];
                        // Rows are scanned until one has cells "CARTON" and "EG LOT" (trimmed,
                        // case-insensitive), and only later rows are treated as data. A row with
                        // just one of the two resets both indexes.
                        if (!findCustomFome)
                        {
                            for (int j = 0; j < slTable.Columns.Count; j++)
                            {
                                String aaa = r[j].ToString().ToUpper().Trim();
                                if (aaa.Equals("CARTON")) ctsIdx = j;
                                else if (aaa.Equals("EG LOT")) lotNoIdx = j;
                            }
                            if (ctsIdx >= 0 && lotNoIdx >= 0) findCustomFome = true;
                            else ctsIdx = lotNoIdx = -1;
                        }
                        else
                        {
                            String lotNo = r[lotNoIdx].ToString().Trim();
                            int cts = 0;
                            int.TryParse(r[ctsIdx].ToString(), out cts);
                            // Rows without a positive carton count or with a lot number of 3
                            // characters or fewer are skipped without a message.
                            if (cts > 0 && lotNo.Length > 3)
                            {
                                lNo = createDetailByStock(stkLst, lotNo, cts, lNo);
                                // A negative result means the lot's stock ran short. The message
                                // shows i + 1, the 1-based row within the loaded table.
                                if (lNo < 0 )
                                {
                                   
                                    MsgMethod.Alert(string.Format("Excel中第{0}行EG LOT:{1}，库存中没有足够的货物。", i + 1, lotNo));
                                    // 回滚
                                    dataSetTB_Main.TB_CustBookingDetail.RejectChanges();
                                    dataSet_Add.TB_CustBookingDetail.RejectChanges();
                                    ReCalculateTotalGoods();
                                    return;
                                }
                            }
                        }
                    }
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    ReCalculateTotalGoods();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The finally block also restores the cursor on the early returns inside try.
                    Cursor = oldCur;
                }
                #endregion
            }
            else
            {
                MessageBox.Show("No Implement");
            }

        }

        /// <summary>
        /// Draws cts cartons of lotNo from the stock rows in list order, adding one detail row per
        /// stock row used. It returns the next line number, or -1 when the stock cannot cover the
        /// count.
        /// </summary>
        private int createDetailByStock(List<Mdl_StockMBA> stkLst, string lotNo, int cts, int lineNo)
        {
            // Each field is scaled by the share taken. For example, VOL 5 on a stock quantity of
            // 100 with 40 taken gives 2. The row goes into dataSet_Add, running totals grow, and
            // the editors show the values of the last created row.
            Action<Mdl_StockMBA, int, int> createRow = (stkMdl, deli_var, loop_deli) =>
                {
                    Mdl_CustBookingDetail detMdl = new Mdl_CustBookingDetail()
                    {

                        BK_OLD_NO = stkMdl.BK_WB_NO,
                        BK_OLD_LINE = stkMdl.BK_LINENO,
                        BK_ITM_QTY_OLD = stkMdl.BK_ITM_QTY,

                        BK_ITM_QTY = deli_var,
                        BK_ITM_NO = stkMdl.BK_ITM_NO,

                        BK_ITM_CcyCode = stkMdl.BK_ITM_CcyCode,
                        BK_ITM_MEMO = stkMdl.BK_ITM_NAME,
                        BK_ITM_AMT = stkMdl.BK_ITM_AMT * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_75PRICE = stkMdl.BK_ITM_75PRICE * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_PRICE = stkMdl.BK_ITM_PRICE * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_VOL = stkMdl.BK_ITM_VOL * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_WT = stkMdl.BK_ITM_WT * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_NT = stkMdl.BK_ITM_NT * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_PLT = stkMdl.BK_ITM_PLT * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_CTN = stkMdl.BK_ITM_CTN * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_PCS = stkMdl.BK_ITM_PCS * deli_var / stkMdl.BK_ITM_QTY,
                        BK_ITM_NAME = stkMdl.BK_ITM_NAME,
                        BK_ITM_DOLLER_RATE = stkMdl.BK_ITM_DOLLER_RATE,
                        BK_PACKTYPE = stkMdl.BK_PACKTYPE,
                        BK_ITM_QTY_UNIT = stkMdl.BK_ITM_QTY_UNIT,
                        BK_ITM_CTNCBM = stkMdl.BK_ITM_CTNCBM,
                        BK_ITM_CTNVOLUME = stkMdl.BK_ITM_CTNVOLUME,
                        BK_ITM_EG_LOT_NO = stkMdl.BK_ITM_EG_LOT_NO,
                        BK_IN_DateTime = stkMdl.BK_IN_DateTime,
                    };
                    this.binding_dtl_Add.EndEdit();
                    this.dataSet_Add.TB_CustBookingDetail.ImportRow(detMdl.Row);
                    // Running totals add each new row's volume and weight, so both text boxes must
                    // already hold parseable numbers.
                    this.txt_BK_ToT_VOL.Text = (Decimal.Parse(this.txt_BK_ToT_VOL.Text) + (decimal)detMdl.BK_ITM_VOL).ToString();
                    this.txt_BK_ToT_VOL_WT.Text = (Decimal.Parse(this.txt_BK_ToT_VOL_WT.Text) + (decimal)detMdl.BK_ITM_WT).ToString();
                    this.txt_BK_ITM_NO.Text = detMdl.BK_ITM_NO;
                    this.txt_BK_ITM_EG_LOT_NO.Text = detMdl.BK_ITM_EG_LOT_NO;
                    this.txt_BK_ITM_WB_NO.Text = detMdl.BK_OLD_NO.ToString();
                    this.dtp_BK_IN_DateTime.Text = detMdl.BK_IN_DateTime.ToString();
                    this.txt_BK_ITM_NAME.Text = detMdl.BK_ITM_NAME;
                    this.txt_BK_ITM_QTY.Text = detMdl.BK_ITM_QTY.ToString();
                    this.txt_BK_ITM_QTY_SH.Text = detMdl.BK_ITM_QTY.ToString();
                    this.txt_BK_ITM_PCS.Text = detMdl.BK_ITM_PCS.ToString();
                    this.txt_BK_ITM_PLT.Text = detMdl.BK_ITM_PLT.ToString();
                    this.txt_BK_ITM_CTN.Text = detMdl.BK_ITM_CTN.ToString();
                    this.txt_BK_ITM_NT.Text = detMdl.BK_ITM_NT.ToString();
                    this.txt_BK_ITM_VOL.Text = detMdl.BK_ITM_VOL.ToString();
                    this.txt_BK_ITM_VOL_CAL.Text = detMdl.BK_ITM_VOL.ToString();
                    this.txt_BK_ITM_WT.Text = detMdl.BK_ITM_WT.ToString();
                    this.txt_BK_ITM_WT_CAL.Text = detMdl.BK_ITM_WT.ToString();
                    this.txt_BK_ITM_NT_CAL.Text = detMdl.BK_ITM_NT.ToString();
                    this.txt_BK_ITM_PRICE.Text = detMdl.BK_ITM_PRICE.ToString();
                    this.txt_BK_ITM_75PRICE.Text = detMdl.BK_ITM_75PRICE.ToString();
                    this.txt_BK_PACKTYPE.Text = detMdl.BK_PACKTYPE;
                    this.Com_QTY_UNIT.Text = detMdl.BK_ITM_QTY_UNIT;
                    this.txt_BK_ITM_DOLLER_RATE.Text = detMdl.BK_ITM_DOLLER_RATE.ToString();
                    this.txt_BK_ITM_CTNCBM.Text = detMdl.BK_ITM_CTNCBM.ToString();
                    this.Com_CcyCode.Text = detMdl.BK_ITM_CcyCode;
                    this.txt_BK_OLD_NO.Text = detMdl.BK_OLD_NO;
                    this.binding_dtl_Add.EndEdit();

                };

            // Matching rows are taken in the order the caller sorted them (name, in-date, waybill,
            // line), so earlier stock is drawn first. The loop does not stop once cts reaches 0,
            // but later rows are then skipped.
            stkLst.ForEach(stkMdl =>
            {
                // Only stock rows for the requested lot are used, and only while cartons remain.
                if (cts > 0 && stkMdl.BK_ITM_EG_LOT_NO == lotNo)
                {
                    // 开始计算。。
                    if (stkMdl.BK_ITM_QTY >= cts)
                    {
                        // The stock row covers the rest, so it supplies exactly the remaining
                        // count and the allocation ends.
                        createRow(stkMdl, cts, lineNo);
                        cts = 0;
                    }
                    else
                    {
                        // The stock row is used up entirely and the remainder moves on. For
                        // example, rows of 30 and 50 for 60 cartons take 30 and then 30. lineNo
                        // grows only in this branch.
                        createRow(stkMdl, stkMdl.BK_ITM_QTY, lineNo);
                        cts -= stkMdl.BK_ITM_QTY;
                        lineNo++;
                    }
                }
            });
            // A remainder means the stock fell short. Rows already imported stay in dataSet_Add
            // until the caller rejects them.
            if (cts > 0) lineNo = -1;
            return lineNo;
        }
        #endregion
    }
}
