/*
 * Drives the pickup, delivery and goods-detail parts of the booking confirmation form. Detail rows
 * come from two sources: the waybill search dialog, or an Excel outbound import that is matched
 * against stock. Both sources record the stock lines they use in _stockGoodsList, and later
 * quantity edits are scaled against those lines. Check boxes and combo boxes switch the pickup and
 * delivery groups between required, optional and cleared states. Several lookups go to the
 * database or web service to fill booking numbers, settlement routes and pick-option notes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using MessageHelper;
using Services.MODEL.Models;
using System.Linq;

using Services.MODEL.OrderBill;
using Services.MODEL;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Services.UI.Balance;

using Aspose.Cells;
using DevExpress.XtraBars;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 客户订舱确认单
    /// </summary>
    public partial class FrmTB_CustBookingInfo_Detail_DP : XtraFormSuper
    {


        /// <summary>
        /// 计算托盘数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ITM_PRICE_Caculate_TextChanged(object sender, EventArgs e)
        {
            // bkQty and pri stay 0 when parsing fails, so the split block below is skipped for a
            // blank or non-numeric quantity.
            int bkQty = 0;
            float pri = 0;
            if (int.TryParse(txt_BK_ITM_QTY.Text, out bkQty) && float.TryParse(txt_BK_ITM_PRICE.Text, out pri))
            {
                txt_BK_ITM_AMT.Text = (pri * bkQty).ToString();
            }
            // In piece-split mode the other measures of the edited row are derived from the stock
            // line the row came from, and they overwrite the amount computed just above.
            if (_pieceSplite)
            {
                DataRowView drv = (DataRowView)binding_dtl_Add.Current;
                if (drv != null  && bkQty>0)
                {
                    
                    object oWb = drv["BK_OLD_NO"];
                    object oLn = drv["BK_OLD_LINE"];
                    // A blank line number is treated as 0 so that Convert.ToInt32 below can
                    // compare it.
                    if (oLn.IsNullOrEmpty())
                        oLn = 0;
                    Mdl_CustBookingDetail mdl=null;
                    // The return only ends the current lambda call, so the scan continues, and a
                    // later matching entry replaces an earlier one in mdl.
                    _stockGoodsList.ForEach(s =>
                    {
                        if (s.BK_WB_NO == oWb.ToString() && s.BK_LINENO==Convert.ToInt32(oLn))
                        {
                            mdl = s;
                            return;
                        }
                    });
                    if (mdl != null && mdl.BK_ITM_QTY > 0)
                    {
                        // cts is the share of the stock line being booked. Example: stock quantity
                        // 100 with 4 pallets and 40 cartons, booking 25 gives cts 0.25, so pallets
                        // are Ceiling(1.0) = 1 and cartons 10.
                        float cts = bkQty / (float)mdl.BK_ITM_QTY;
                        // A booking larger than the stock line is capped at the full line, so the
                        // measures never exceed what the line holds. Booking 150 against 100 still
                        // gives 4 pallets.
                        if (cts > 1)
                        {
                            cts = 1;

                            txt_BK_ITM_PLT.Text = Math.Ceiling(mdl.BK_ITM_PLT * cts) + "";
                            txt_BK_ITM_CTN.Text = Math.Ceiling(mdl.BK_ITM_CTN * cts) + "";
                            txt_BK_ITM_PCS.Text = Math.Ceiling(mdl.BK_ITM_PCS * cts) + "";

                            txt_BK_ITM_AMT.Text = Math.Round(mdl.BK_ITM_AMT * cts, 2) + "";
                            txt_BK_ITM_NT.Text = Math.Round(mdl.BK_ITM_NT * cts, 2) + "";
                            txt_BK_ITM_WT.Text = Math.Round(mdl.BK_ITM_WT * cts, 2) + "";
                            txt_BK_ITM_VOL.Text = Math.Round(mdl.BK_ITM_VOL * cts, 2) + "";
                        }
                        else
                        {
                            // Counts are rounded up, so a partial pallet or carton counts as one.
                            // Booking 30 of 100 with 4 pallets gives Ceiling(1.2) = 2.
                            txt_BK_ITM_PLT.Text = Math.Ceiling(mdl.BK_ITM_PLT * bkQty / (float)mdl.BK_ITM_QTY) + "";
                            txt_BK_ITM_CTN.Text = Math.Ceiling(mdl.BK_ITM_CTN * bkQty / (float)mdl.BK_ITM_QTY) + "";
                            txt_BK_ITM_PCS.Text = Math.Ceiling(mdl.BK_ITM_PCS * bkQty / (float)mdl.BK_ITM_QTY) + "";

                            txt_BK_ITM_AMT.Text = Math.Round(mdl.BK_ITM_AMT * bkQty / mdl.BK_ITM_QTY, 2) + "";
                            txt_BK_ITM_NT.Text = Math.Round(mdl.BK_ITM_NT * bkQty / mdl.BK_ITM_QTY, 2) + "";
                            txt_BK_ITM_WT.Text = Math.Round(mdl.BK_ITM_WT * bkQty / mdl.BK_ITM_QTY, 2) + "";
                            txt_BK_ITM_VOL.Text = Math.Round(mdl.BK_ITM_VOL * bkQty / mdl.BK_ITM_QTY, 2) + "";
                        }

                    }
                }
            }
            
               
        }

        /// <summary>
        /// 编辑窗体回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisposeEnterKeyEvent_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by simulating Tab, except when the form itself
            // raised the event.
            if (e.KeyCode == Keys.Return)
            {
                if (sender != null && sender.Equals(this))
                    return;
                else
                    SendKeys.Send("{TAB}");

            }
            // Escape while the sub-edit button reads 保存 abandons the row being edited and returns
            // the detail panel to browse mode.
            if (e.KeyCode == Keys.Escape)
            {
                //修改状态却又放弃修改的情况
                Control cc;
                if (panelControl7.Focused)
                {                    
                    cc = panelControl7;
                    
                }
                else
                {
                    if (null == sender) return;
                    cc = (Control)sender;
                }
                // The reset only applies when the key came from the detail panel, from one of its
                // direct children, or from the form itself.
                if (cc.Equals(panelControl7) || cc.Equals(this) || cc.Parent.Equals(panelControl7))
                {
                    if (CmdSubEdit.Text.Equals("保存"))
                    {
                        binding_dtl_Add.EndEdit();
                        // The add-buffer table is cleared and accepted before AddNew, so the fresh
                        // blank row starts with no pending changes.
                        dataSet_Add.TB_CustBookingDetail.Clear();
                        dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                        binding_dtl_Add.AddNew();
                        CmdSubEdit.Text = "修改";
                        CmdSubAdd.Enabled = true;
                        CmdSubDelete.Enabled = true;
                        CmdSubInport.Enabled = true;
                        CmdSubFindWB.Enabled = true;
                        toolTip_super.SetToolTip(panelControl7, "");
                        gridView3.OptionsCustomization.AllowSort = true;
                    }
                }

            }

        }

        void CmdSubFindWB_Click(object sender, EventArgs e)
        {
            object stock = Com_Stock.Text;
            // Pending edits are committed and accepted, so the main tables merged into the
            // dialog's dataset carry no pending changes.
            binding_Main.EndEdit();
            binding_dtl.EndEdit();
            dataSetTB_Main.AcceptChanges();

            DataSetTB_CustBookingInfo ds = new DataSetTB_CustBookingInfo();
            // Constraints are off because only some tables are merged into the new typed dataset,
            // and missing related rows would otherwise fail the merge.
            ds.EnforceConstraints = false;
            ds.Merge(dataSetTB_Main.TB_CustBookingInfo);
            ds.Merge(dataSetTB_Main.TB_LabelList_ForSelect);

            // Special mode 9 searches by waybill only and skips the origin-stock check.
            if (_special == 9)
            {
                new Frm_CustBookingInfo_FindWB_N(ds, _KeyBkNo, new FindWB_SpecalType[] { FindWB_SpecalType._ByWb }).ShowDialog();
            }
            else
            {
                if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发仓库")) return;
                FindWB_SpecalType[] st = { FindWB_SpecalType._ByWb, default(FindWB_SpecalType), FindWB_SpecalType._OnRoad };
                // This customer code uses a different set of search types and a prepared label
                // list. In edit mode the key is blanked before the dialog opens.
                if (txt_BillCustCode.Text == "015751")
                {
                    st = new FindWB_SpecalType[] { default(FindWB_SpecalType), FindWB_SpecalType._InStockByPlt };
                    Frm_CustBookingInfo_FindWB_N.LabelList_ForEdit(dataSetTB_Main);
                    Frm_CustBookingInfo_FindWB_N.LabelList_ForEdit(ds);
                    ds.Merge(dataSetTB_Main.TB_LabelList_ForSelect);
                    String listKey = _KeyBkNo;
                    if (_OpenType == WinOperateType.Edit)
                        listKey = "";
                    new Frm_CustBookingInfo_FindWB_N(ds, listKey, st).ShowDialog();
                }
                else
                {
                    new Frm_CustBookingInfo_FindWB_N(ds, "", st).ShowDialog();
                }
            }
            

            if (ds != null && ds.TB_CustBookingDetail.Rows.Count > 0)
            {
                int itm = dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                // New rows are numbered after the existing ones. With 3 rows already present, two
                // selected rows get BK_ITM_SEQ 4 and 5.
                DBMethod.DtForEach(ds.TB_CustBookingDetail,
                    r =>
                    {
                        itm++;
                        r["BK_ITM_SEQ"] = itm;
                    });
                dataSetTB_Main.TB_CustBookingDetail.Merge(ds.TB_CustBookingDetail);
                // The currency, unit and pack type of the first detail row, or these defaults when
                // that row's value is empty, are applied to every detail row.
                String ccy = "USD", unit = "个", pkTp = "CT 纸板箱";
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    DataRow firstRow = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                    if (!firstRow["BK_ITM_CcyCode"].IsNullOrEmpty())
                        ccy = firstRow["BK_ITM_CcyCode"].ToString();

                    if (!firstRow["BK_ITM_QTY_UNIT"].IsNullOrEmpty())
                        unit = firstRow["BK_ITM_QTY_UNIT"].ToString();
                    if (!firstRow["BK_PACKTYPE"].IsNullOrEmpty())
                        pkTp = firstRow["BK_PACKTYPE"].ToString();

                    foreach (DataRow r in dataSetTB_Main.TB_CustBookingDetail.Rows)
                    {
                        r["BK_ITM_CcyCode"] = ccy;
                        r["BK_ITM_QTY_UNIT"] = unit;
                        r["BK_PACKTYPE"] = pkTp;
                    }
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                }
                foreach (DataRow r in ds.TB_CustBookingDetail.Rows)
                {
                    
                    Mdl_CustBookingDetail mdl = DBMethod.LoadModeValue<Mdl_CustBookingDetail>(r);
                    //避免拣货或配货的时候被重复分配—— 不管是不是系统计算，都重载把不是想要的剔除
                    _stockGoodsList.RemoveAll(s => s.BK_WB_NO == mdl.BK_WB_NO && s.BK_LINENO == mdl.BK_LINENO);
                    _stockGoodsList.Add(mdl);
                }
            }
            ReCalculateTotalGoods();
        }
        void txt_BK_ITM_PLT_CTN_TextChanged(object sender, EventArgs e)
        {
            int plt = 0, ctn = 0;
            int.TryParse(txt_BK_ITM_PLT.Text, out plt);
            int.TryParse(txt_BK_ITM_CTN.Text, out ctn);

            // Pieces follow pallets when there are any, otherwise cartons. Pallets 2 with cartons
            // 30 gives 2. A blank pallet field with cartons 30 gives 30.
            if (plt > 0)
            {
                txt_BK_ITM_PCS.Text = plt.ToString();
            }
            else
                txt_BK_ITM_PCS.Text = ctn.ToString();

        }

        private void checkBox_P_CheckedChanged(object sender, EventArgs e)
        {
            SetPickControl();
        }
        private void checkBox_D_CheckedChanged(object sender, EventArgs e)
        {
            SetDeliControl();
        }
        /// <summary>
        /// A checked pickup box makes stock, type and planned start required, and copies the
        /// booking's pick date and stock into the group. An unchecked box clears and disables the
        /// whole group.
        /// </summary>
        void SetPickControl()
        {
            if (checkBox_P.Checked)
            {
                Label_TC_IN_STOCK_P.ForeColor = Color.Red;
                Label_TC_TYPE_P.ForeColor = Color.Red;
                Label_TC_Plan_StartDateTime_P.ForeColor = Color.Red;

                Date_TC_Plan_StartDateTime_P.Text = date_BK_PickDateTime.Text;

                // Both flags can be set. The second check then runs last, so PS wins over PC.
                if (check_BK_Pick_Cust_Flag.Checked)
                    Combox_TC_TYPE_P.Text = "PC-客户自送";
                if (check_BK_Pick_Flag.Checked)
                    Combox_TC_TYPE_P.Text = "PS-软通提货";
                Combox_TC_IN_STOCK_P.Text = Com_Stock.Text;
                //客户自送、套打勾选的时候和预约方式选择提货自送的时候，结算单位和结算方式不用填
                if (ChkPickALL.Checked ||Combox_TC_TYPE_P.Text.Contains("PC"))
                {
                    Label_TC_BillCustName_P.ForeColor = Color.Black;
                    Label_BlanceMode_P.ForeColor = Color.Black;
                    Label_TC_RTCODE_P.ForeColor = Color.Black;
                    setControlEnable_NoAction(groupBox_P, false, checkBox_P, Combox_TC_IN_STOCK_P);
                    cleanTextFrmParentControl(groupBox_P, checkBox_P, Date_TC_Plan_StartDateTime_P, Combox_TC_TYPE_P, Combox_TC_IN_STOCK_P);
                }
                else
                {
                    Label_TC_BillCustName_P.ForeColor = Color.Red;
                    Label_BlanceMode_P.ForeColor = Color.Red;
                    Combox_TC_BillCustName_P.Enabled = true;
                    Combox_BlanceMode_P.Enabled = true;
                    // An empty bill customer defaults to the booking's bill customer, and an
                    // existing choice is left alone.
                    if (string.IsNullOrEmpty(Combox_TC_BillCustName_P.Text))
                    {
                        TextBox_TC_BillCustCode_P.Text = txt_BillCustCode.Text;
                        Combox_TC_BillCustName_P.Text = Com_BillCustName.Text;
                    }
                }
            }
            else
            {
                cleanTextFrmParentControl(groupBox_P, checkBox_P);
                setControlEnable_NoAction(groupBox_P, false, checkBox_P);
                setLabelsForeColor(groupBox_P, Color.Black);
            }
        }
        /// <summary>
        /// Mirrors SetPickControl for delivery, with two differences: the stock combo is only
        /// enabled rather than copied from the booking stock, and DC stands where PC does.
        /// </summary>
        void SetDeliControl()
        {
            if (checkBox_D.Checked)
            {
                Label_TC_IN_STOCK_D.ForeColor = Color.Red;
                Label_TC_TYPE_D.ForeColor = Color.Red;
                Label_TC_Plan_ArriveDateTime_D.ForeColor = Color.Red;

                Date_TC_Plan_ArriveDateTime_D.Text = date_BK_DeliDateTime.Text;
                // If both flags are checked, DS overrides DC because it is assigned last.
                if (check_BK_Deli_Cust_Flag.Checked)
                    Combox_TC_TYPE_D.Text = "DC-客户自提";
                if (check_BK_Deli_Flag.Checked)
                    Combox_TC_TYPE_D.Text = "DS-软通派送";
                Combox_TC_IN_STOCK_D.Enabled = true;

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
                    if (string.IsNullOrEmpty(Combox_TC_BillCustName_D.Text))
                    {
                        TextBox_TC_BillCustCode_D.Text = txt_BillCustCode.Text;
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
        void Combox_BlanceMode_P_TextChanged(object sender, EventArgs e)
        {
            // A route is required and selectable only for monthly settlement (月结) combined with a
            // PS pickup type. Any other combination disables the route.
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

        void Combox_BlanceMode_D_TextChanged(object sender, EventArgs e)
        {
            // Delivery counterpart: a route is needed only for 月结 with a DS delivery type.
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






        void Combox_TC_RTNAME_P_QueryPopUp(object sender, CancelEventArgs e)
        {
           showQuerySettleLine_DP("P");
        }
        void Combox_TC_RTNAME_D_QueryPopUp(object sender, CancelEventArgs e)
        {
            showQuerySettleLine_DP("D");
        }
        /// <summary>
        /// 清空各控件的文本，焦点回到第一个
        /// </summary>
        private void ClearTextAndFocus(params Control[] ctls)
        {
            // Each control is blanked, and focus goes to the first control passed in.
            foreach (Control c in ctls) c.Text = "";
            if (ctls.Length > 0) ctls[0].Focus();
        }

        private void showQuerySettleLine_DP(string DpType)
        {
            Frm_QuerySettleLine qf = new Frm_QuerySettleLine();
            // Quotes in the customer code are doubled before being placed in the filter. Pickup
            // lines use receivable code T02 and delivery lines use T03.
            if (DpType.Equals("P"))
                qf._qryWhere = string.Format(" And RP_Cust_Code='{0}'   And RP_Rec_Code IN ('T02')", TextBox_TC_BillCustCode_P.Text.Replace("'", "''"));
            else if (DpType.Equals("D"))
                qf._qryWhere = string.Format(" And RP_Cust_Code='{0}'   And RP_Rec_Code IN ('T03')", TextBox_TC_BillCustCode_D.Text.Replace("'", "''"));
            // Called from the query form's clear action: it empties the customer code and route
            // fields of the chosen side and drops the route suggestions.
            qf._Dclear = delegate()
            {
                if (DpType.Equals("P"))
                {
                    ClearTextAndFocus(TextBox_TC_BillCustCode_P, TextBox_TC_RTCODE_P, Combox_TC_RTNAME_P);
                    Combox_TC_RTNAME_P.Properties.Items.Clear();
                    TextBox_TC_BillCustCode_P.Focus();
                }
                else if (DpType.Equals("D"))
                {
                    ClearTextAndFocus(TextBox_TC_BillCustCode_D, TextBox_TC_RTCODE_D, Combox_TC_RTNAME_D);
                    Combox_TC_RTNAME_D.Properties.Items.Clear();
                    TextBox_TC_BillCustCode_D.Focus();
                }
            };
            // On a picked row the route code and name are copied into the chosen side, and the
            // route combo's items are reduced to that one name.
            qf._DdClk = delegate(DataRowView drv)
            {
                if (null == drv) return;
                String RTCODE = drv["RT_Code"].ToString(), RTNAME = drv["RT_NAME"].ToString();
                if (DpType.Equals("P"))
                {
                    TextBox_TC_RTCODE_P.Text = RTCODE;
                    Combox_TC_RTNAME_P.Text = RTNAME;
                    Combox_TC_RTNAME_P.Properties.Items.Clear();
                    Combox_TC_RTNAME_P.Properties.Items.Add(RTNAME);
                }
                else if (DpType.Equals("D"))
                {
                    TextBox_TC_RTCODE_D.Text = RTCODE;
                    Combox_TC_RTNAME_D.Text = RTNAME;
                    Combox_TC_RTNAME_D.Properties.Items.Clear();
                    Combox_TC_RTNAME_D.Properties.Items.Add(RTNAME);
                }
            };
            qf.ShowDialog(this);
        }

        void txt_BK_RP_OptSel_TextChanged(object sender, EventArgs e)
        {
            String txtSelVal = txt_BK_RP_OptSel.Text;
            String txtSelVal_S = txt_BK_RP_OptSel_S.Text;
            // When the second option is empty it falls back to the first, so both check boxes
            // follow the same option.
            if (string.IsNullOrEmpty(txtSelVal_S))
                txtSelVal_S = txtSelVal;

            // Pickup is only allowed for 散拼 or 散租. Otherwise the box is unchecked before it is
            // disabled, so its CheckedChanged handler can clear the group.
            if (txtSelVal.Equals("散拼") || txtSelVal.Equals("散租"))
            {
                checkBox_P.Enabled = true;
            }
            else
            {
                checkBox_P.Checked = false;
                checkBox_P.Enabled = false;
            }
            if (txtSelVal_S.Equals("散拼") || txtSelVal_S.Equals("散租"))
            {
                checkBox_D.Enabled = true;
            }
            else
            {
                checkBox_D.Checked = false;
                checkBox_D.Enabled = false;
            }
        }

        /// <summary>
        /// 根据物品编码变化确定分摊重量、体积、工积比系数、件数类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combox_BK_ITM_NO_TextChanged(object sender, EventArgs e)
        {
            String no=combox_BK_ITM_NO.Text;
            if (string.IsNullOrEmpty(no)) return;
            if (DBMethod.IsNullOrEmpty(_GoodsInfoDS)) return;
            // Finds the goods rows for the typed item number, doubling quotes in the filter value.
            DataRow[] drArr = _GoodsInfoDS.Tables[0].Select(string.Format("BK_ITM_NO='{0}'",no.Replace("'", "''")));
            combox_BK_ITM_NAME.Properties.Items.Clear();
            combox_BK_ITM_NAME.Properties.Items.Add("");
            combox_BK_ITM_NAME.Text = "";
            if(drArr.Count()>0)
            {
                // When the number matches, the name list receives every name in the goods table,
                // not only the matches. The first match's name is then selected.
                DBMethod.DtForEach(_GoodsInfoDS.Tables[0],
                    r => {combox_BK_ITM_NAME.Properties.Items.Add(r["BK_ITM_NAME"].ToString()); });
                combox_BK_ITM_NAME.Text = drArr[0]["BK_ITM_NAME"].ToString();
                
            }
        }

        private void txt_BK_VOL_XISHU_TextChanged(object sender, EventArgs e)
        {
            decimal ratio = 0;
            decimal.TryParse(txt_BK_VOL_XISHU.Text, out ratio);
            decimal vol = 0;
            decimal.TryParse(txt_BK_ToT_VOL.Text.ToString(), out vol);
            // Volume weight is volume times the coefficient, rounded to 2 places, and an
            // unparsable input counts as 0. Volume 1.5 with coefficient 167 gives 250.50.
            txt_BK_ToT_VOL_WT.Text = Math.Round(vol * ratio, 2).ToString();
        }

        private void btn_importForOutStock_Click(object sender, EventArgs e)
        {
            // The outbound Excel import works only for this customer code. Every other customer
            // gets a message.
            if (txt_BillCustCode.Text.Contains("015143"))
            {
                if (string.IsNullOrEmpty(Com_Stock.Text))
                {
                    MsgMethod.Alert("请先选择出库仓库，再选择出库导入。");
                    return;
                }
                // The import needs an empty detail table, so that row numbering and the
                // RejectChanges rollback cover only imported rows.
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    MsgMethod.Alert("请先清空货物信息，再选择出库导入。");
                    return;
                }
                String file = FileDialogHelper.OpenExcel(false);
                if (string.IsNullOrEmpty(file)) return;
                DataTable dt = new DataTable();
                String msg = "";
                if (!AsposeExcelTools.ExcelFileToDataTable(file, ref dt, false, ref msg))
                {
                    MsgMethod.Alert(msg);
                    return;
                }
                Cursor cursor = this.Cursor;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    String BkNo="";
                    if (_OpenType == WinOperateType.Edit)
                        BkNo = _KeyBkNo;
                    DataSet dsStock = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), "GetGoodsInfoFromStock_2", new object[] { "015143", Com_Stock.Text, BkNo });
                    if (DBMethod.IsNullOrEmpty(dsStock))
                    {
                        MsgMethod.Alert("库存中未查找到货物信息。");
                        return;
                    }
                    // Stock is sorted by name (the lot), then by in-time, waybill and line, so
                    // each lot's oldest stock lines are used first.
                    List<Mdl_StockMBA> mdlStckLst = WebService.LoadModelList<Mdl_StockMBA>(dsStock.Tables[0]).OrderBy(s => s.BK_ITM_NAME).ThenBy(s => s.BK_IN_DateTime).ThenBy(s => s.BK_WB_NO).ThenBy(s => s.BK_LINENO).ToList();
                    bool titleRowFind = false;
                    // Accepting first means the RejectChanges on a shortage undoes only the rows
                    // this import added.
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    int rowNo = dataSetTB_Main.TB_CustBookingDetail.Rows.Count, ctsCol = -1, lotCol = -1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // Rows are scanned until one holds both a CARTON and an EG LOT cell,
                        // compared trimmed and in upper case. A row with only one of them resets
                        // both indexes.
                        if (!titleRowFind)
                        {
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                String txt = dr[j].ToString().ToUpper().Trim();
                                if (txt.Equals("CARTON"))
                                {
                                    ctsCol = j;
                                }
                                else if (txt.Equals("EG LOT"))
                                {
                                    lotCol = j;
                                }
                            }
                            if (ctsCol >= 0 && lotCol >= 0)
                            {
                                titleRowFind = true;
                            }
                            else
                            {
                                ctsCol = lotCol = -1;
                            }
                        }
                        else
                        {
                            String lotNo = dr[lotCol].ToString().Trim();
                            int cts = 0;
                            int.TryParse(dr[ctsCol].ToString(), out cts);
                            // Rows with no cartons or a lot of 3 characters or fewer are skipped.
                            // rowNo carries the last line number used between rows.
                            if (cts > 0 && lotNo.Length>3)
                                rowNo = createDetailByStock(mdlStckLst, lotNo, cts, rowNo);
                            if(rowNo<0)
                            {
                                // The reported row number is 1-based and counts the header and any
                                // skipped rows.
                                MsgMethod.Alert(string.Format("Excel中第{0}行EG LOT:{1}，库存中没有足够的货物。", i + 1, lotNo)); 
                                dataSetTB_Main.TB_CustBookingDetail.RejectChanges();
                                ReCalculateTotalGoods();
                                return;
                            }
                        }

                    }
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    ReCalculateTotalGoods();
                }
                catch (Exception ex)
                { throw ex; }
                finally { this.Cursor = cursor; }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Implement");
            }
        }

        /// <summary>
        /// Takes cts cartons of the lot from the stock lines in list order and adds one detail row
        /// per line used. It returns the last line number, or -1 when stock runs out. Example: need
        /// 5 with lines holding 3 and 4 adds 3 then 2 and returns lineNo+2. With only a line of 3,
        /// 2 remain and it returns -1.
        /// </summary>
        private int createDetailByStock(List<Mdl_StockMBA> stkLst,string lotNo,int cts,int lineNo)
        {
            stkLst.ForEach(s =>
            {
                if(s.BK_ITM_NAME.Equals(lotNo) && cts>0)
                {
                    // BK_ITM_PLT of the stock line serves as the carton count this line can
                    // supply. It is taken whole when the need exceeds it, otherwise only the
                    // remainder is taken.
                    if(cts>s.BK_ITM_PLT)
                    {
                        addPartCtn(s, (int)s.BK_ITM_PLT, ++lineNo);
                        
                    }
                    else
                    {
                        addPartCtn(s, cts, ++lineNo);
                    }
                    cts-= Convert.ToInt32(s.BK_ITM_PLT);
                }
            });
            if (cts > 0) lineNo = -1;
            return lineNo;
        }

        private void Com_Stock_SelectedValueChanged(object sender, EventArgs e)
        {
            getBookingNo();
        }

        private void check_BK_Pick_Cust_Flag_CheckedChanged(object sender, EventArgs e)
        {
            getBookingNo();
        }
        /// <summary>
        /// 获取订舱号码
        /// </summary>
        private void getBookingNo()
        {
            // The number is cleared first, so it stays empty unless this warehouse is chosen
            // together with a pick flag.
            txt_BK_OrdNo.Text = "";
            
            if (Com_Stock.Text.Equals("HKWH-香港软通仓") && (check_BK_Pick_Cust_Flag.Checked || check_BK_Pick_Flag.Checked))
            {
                // Only a null result is replaced by an empty string before the number is shown.
                object objCsc = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.CommonClass), "GetCommonSeqWithDate_ReadOnly", new object[] { "HK" }); //通用序号
                if(null == objCsc)
                    objCsc = "";
                    txt_BK_OrdNo.Text = objCsc.ToString();
            }
        }


        /// <summary>
        /// 获取客户在某工厂的提提货选项
        /// </summary>
        private void getInStockOptInfo()
        {
            String customcode = txt_BillCustCode.Text;
            //没有选择客户的时候不需要查询
            if (string.IsNullOrEmpty(customcode))
                return;
            String shipper = txt_ShipperCode.Text;
            String cosignee = txt_ConSigneeCode.Text;
            // The match accepts an exact shipper or consignee, a '*' or a blank value. Descending
            // order puts non-blank codes ahead of NULL or blank ones, and TOP 1 takes the first
            // row. Inputs are quote-doubled.
            object result_MailInfo = CommonQuery.querySingleValueFrmQry(string.Format(@"SELECT TOP 1 MR_MailInfo FROM dbo.TB_MessageReplyInfo WHERE MR_BillCustCode='{0}' AND (MR_ShipperCode='*' OR ISNULL(MR_ShipperCode,'')='' OR MR_ShipperCode='{1}')
AND (MR_ConsigneeCode='*' OR ISNULL(MR_ConsigneeCode,'')='' OR MR_ConsigneeCode='{2}') ORDER BY MR_ShipperCode DESC,MR_ConsigneeCode DESC", customcode.Replace("'", "''"), (shipper ?? "").Replace("'", "''"), (cosignee ?? "").Replace("'", "''")));
            // When nothing matches, the previous pick-option text is kept rather than cleared.
            if (StringMethod.IsNotNullAndEmpty(result_MailInfo))
            {
                txt_PickOptInfo.Text = result_MailInfo.ToString();
            }
        }

        /// <summary>
        /// Changing the shipper or the consignee reruns the pick-option lookup for the current bill
        /// customer.
        /// </summary>
        private void txt_ShipperCode_TextChanged(object sender, EventArgs e)
        {
            getInStockOptInfo();
        }

        private void txt_ConSigneeCode_TextChanged(object sender, EventArgs e)
        {
            getInStockOptInfo();
        }

        private void gridView3_EndSorting(object sender, EventArgs e)
        {

        }

        
    }
}
