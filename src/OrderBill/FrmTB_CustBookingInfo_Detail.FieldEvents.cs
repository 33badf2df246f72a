/*
 * Event handlers for the booking detail form keep its entry fields, staging tables and main
 * dataset in step. Item-entry handlers round weights and volumes, derive pieces from pallets or
 * cartons, and compute the line amount. When split mode is on, they also scale a stock line's
 * counts, weight and volume by the entered quantity. setPieces_Rate sets the _pieceSplite flag,
 * CmdSubFindWB_Click fills _stockGoodsList, and ITM_PRICE_Caculate_TextChanged reads both, so
 * splitting only works after goods have been picked and the row was put into edit. Other handlers
 * move staged packing and detail rows into dataSetTB_Main, then call ReCalculateTotalGoods, and
 * look up an order number or a pickup message from the chosen codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using Services.PUBLIC;
using Services.MODEL.Models;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;
using System.Data;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail : XtraFormSuper
    {
        private void decimalParse()
        {
            // Each value is rounded with Math.Round's default to-even rule, so 12.345 becomes
            // 12.34 and 12.355 becomes 12.36. Text that does not parse as a decimal is left as
            // typed.
            decimal decTemp = 0;
            if (decimal.TryParse(txt_BK_ITM_VOL.Text, out decTemp))
            {
                txt_BK_ITM_VOL.Text = Math.Round(decTemp, 2).ToString();
            }

            decTemp = 0;
            if (decimal.TryParse(txt_BK_ITM_WT.Text, out decTemp))
            {
                txt_BK_ITM_WT.Text = Math.Round(decTemp, 2).ToString();
            }

            decTemp = 0;
            if (decimal.TryParse(txt_BK_ITM_NT.Text, out decTemp))
            {
                txt_BK_ITM_NT.Text = Math.Round(decTemp, 2).ToString();
            }
        }

        /// <summary>
        /// Copies the currency, quantity unit and pack type of dr onto every detail row and into
        /// the three editors, so all lines share one set of units.
        /// </summary>
        private void resetUnit(DataRow dr)
        {
            DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail, c =>
            {
                c["BK_ITM_CcyCode"] = dr["BK_ITM_CcyCode"];
                c["BK_ITM_QTY_UNIT"] = dr["BK_ITM_QTY_UNIT"];
                c["BK_PACKTYPE"] = dr["BK_PACKTYPE"];
            });
            // Accepting the edits keeps these bulk unit changes from leaving the rows in the
            // Modified state.
            dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
            Com_BK_ITM_CcyCode.Text = dr["BK_ITM_CcyCode"].ToString();
            Com_BK_ITM_QTY_UNIT.Text = dr["BK_ITM_QTY_UNIT"].ToString();
            combo_BK_PACKTYPE.Text = dr["BK_PACKTYPE"].ToString();
        }

        private void setPieces_Rate()
        {
            string btnText = CmdSubEdit.Text;
            if (string.IsNullOrEmpty(btnText)) return;
            // The pending edit is committed first so that BK_OLD_NO is read from the values now on
            // screen.
            binding_dtl_Add.EndEdit();
            DataRowView currentRow = (DataRowView)binding_dtl_Add.Current;
            // Split mode is switched on only while the sub-edit button reads 保存 and the current
            // row came from an existing waybill line (BK_OLD_NO set). In every other case the code
            // falls through and switches it off.
            if (btnText.Equals("保存") && null != currentRow)
            {
                string BK_OLD_NO = currentRow["BK_OLD_NO"].ToString() ;
                if (!string.IsNullOrEmpty(BK_OLD_NO))
                {
                    // _pieceSplite is the flag that ITM_PRICE_Caculate_TextChanged checks before
                    // it prorates the stock line.
                    _pieceSplite = true;
                    txt_BK_ITM_QTY.BackColor = System.Drawing.Color.GreenYellow;
                    toolTip_super.SetToolTip(txt_BK_ITM_QTY, "输入货物数量会根据比率计算板箱件重量体积");
                    return;
                }
            }

            _pieceSplite = false;
            txt_BK_ITM_QTY.BackColor = System.Drawing.Color.White;
            toolTip_super.SetToolTip(txt_BK_ITM_QTY, "");
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The staged row is moved only when every required packing field passes validation and
            // the packing binding has a current row.
            if (CheckPackingListAdd() && binding_pl_Add.Current != null)
            {

                binding_pl_Add.EndEdit();
                // The code assumes the staging table holds the single row being entered, so the
                // pack type from the combo is written to Rows[0].
                dataSet_Add.TB_CustBookingPacking.Rows[0]["BK_PK_TYPE"] = Com_PackType.Text;
                dataSet_Add.TB_CustBookingPacking.AcceptChanges();
                // Rows were accepted just before this, so they enter the main packing table as
                // unchanged rows. The staging table is then emptied and a new blank row is added
                // for the next entry.
                this.dataSetTB_Main.TB_CustBookingPacking.Merge(dataSet_Add.TB_CustBookingPacking);
                dataSet_Add.TB_CustBookingPacking.Clear();
                ReCalculateTotalGoods();
                binding_pl_Add.AddNew();
                Com_PackType.Focus();
            }
        }

        private bool CheckPackingListAdd()
        {
            // The checks chain with &&, so they stop at the first control that fails: a pack type
            // must have text, and length, width, height and quantity must be numeric.
            bool juge =
                this.JudgeControlHasValue(Com_PackType, ControlJudgeType.textHasValue, "包装类型") &&
                 this.JudgeControlHasValue(TextBox_BK_PK_LH, ControlJudgeType.isDigital, "货长") &&
                this.JudgeControlHasValue(TextBox_BK_PK_WH, ControlJudgeType.isDigital, "货宽") &&
                this.JudgeControlHasValue(TextBox_BK_PK_HH, ControlJudgeType.isDigital, "货高") &&
                this.JudgeControlHasValue(TextBox_BK_PK_QTY, ControlJudgeType.isDigital, "数量");
            

            if (!juge)
                return false;
            else
                return true;
        }

        private void ITM_PRICE_Caculate_TextChanged(object sender, EventArgs e)
        {
            int qty = 0;
            float price = 0;
            // The amount is set to price times quantity only when both fields parse. A failed
            // parse leaves qty at 0, which also blocks the split step below.
            if (int.TryParse(txt_BK_ITM_QTY.Text, out qty)
                && float.TryParse(txt_BK_ITM_PRICE.Text, out price))
            {
                txt_BK_ITM_AMT.Text = (price * qty).ToString();
            }

            if (_pieceSplite)
            {
                DataRowView currentRow = (DataRowView)binding_dtl_Add.Current;
                if (null != currentRow && qty > 0)
                {
                    object oWb = currentRow["BK_OLD_NO"];
                    object oLn = currentRow["BK_OLD_LINE"];
                    if (oLn.IsNullOrEmpty())
                        oLn = 0;
                    Mdl_CustBookingDetail mdl = null;
                    // The stock goods list is scanned in full and the last entry whose waybill and
                    // line match is kept.
                    _stockGoodsList.ForEach(c => {
                        if (c.BK_WBNO == oWb.ToString() && c.BK_LINENO == Convert.ToInt32(oLn))
                        {
                            mdl = c;
                        }
                    });

                    if (null != mdl && mdl.BK_ITM_QTY > 0)
                    {
                        // a is the share of the source quantity that was entered. Entering more
                        // than the source quantity caps it at 1, so the line gets the full source
                        // figures.
                        float a =( (float) qty ) /( (float)mdl.BK_ITM_QTY );
                        if (a > 1)
                        {
                            a = 1;
                            this.txt_BK_ITM_PLT.Text = Math.Ceiling(mdl.BK_ITM_PLT * a).ToString();
                            this.txt_BK_ITM_CTN.Text = Math.Ceiling(mdl.BK_ITM_CTN * a).ToString();
                            this.txt_BK_ITM_PCS.Text = Math.Ceiling(mdl.BK_ITM_PCS * a).ToString();
                            txt_BK_ITM_AMT.Text = Math.Round(mdl.BK_ITM_AMT * a, 2).ToString();
                            txt_BK_ITM_NT.Text = Math.Round(mdl.BK_ITM_NT * a, 2).ToString();
                            txt_BK_ITM_WT.Text = Math.Round(mdl.BK_ITM_WT * a, 2).ToString();
                            txt_BK_ITM_VOL.Text = Math.Round(mdl.BK_ITM_VOL * a, 2).ToString();
                        }
                        else
                        {
                            // Counts are rounded up, and money, weight and volume go to two
                            // decimals. For example, with source qty 100, 3 pallets, 10 cartons
                            // and weight 55.5, entering 40 gives ceil(120/100)=2 pallets,
                            // ceil(400/100)=4 cartons and weight 22.2.
                            this.txt_BK_ITM_PLT.Text = Math.Ceiling((float)(mdl.BK_ITM_PLT * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_CTN.Text = Math.Ceiling((float)(mdl.BK_ITM_CTN * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            this.txt_BK_ITM_PCS.Text = Math.Ceiling((float)(mdl.BK_ITM_PCS * qty) / (float)mdl.BK_ITM_QTY).ToString();
                            txt_BK_ITM_AMT.Text = Math.Round(mdl.BK_ITM_AMT * qty / mdl.BK_ITM_QTY, 2).ToString();
                            txt_BK_ITM_NT.Text = Math.Round(mdl.BK_ITM_NT * qty / mdl.BK_ITM_QTY, 2).ToString();
                            txt_BK_ITM_WT.Text = Math.Round(mdl.BK_ITM_WT * qty / mdl.BK_ITM_QTY, 2).ToString();
                            txt_BK_ITM_VOL.Text = Math.Round(mdl.BK_ITM_VOL * qty / mdl.BK_ITM_QTY, 2).ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Return is turned into Tab so that Enter moves focus to the next field, unless the form
        /// itself raised the event.
        /// </summary>
        void DisposeEnterKeyEvent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sender != null && sender.Equals(this)) return;
                SendKeys.Send("{TAB}");
            }

            // Escape cancels an in-progress detail edit when focus is on panelControl7, on one of
            // its direct children, or on the form. It clears the staging detail table, starts a
            // fresh row, puts the button back to 修改 and turns grid sorting back on.
            if (e.KeyCode == Keys.Escape)
            {
                Control co;
                if (panelControl7.Focused)
                    co = panelControl7;
                else
                {
                    if (null == sender)
                        return;
                    co = (Control)sender;
                }
                
                if (co.Equals(panelControl7) || co.Equals(this)
                    || co.Parent.Equals(panelControl7))
                {
                    if (CmdSubEdit.Text.Equals("保存"))
                    {
                        binding_dtl_Add.EndEdit();
                        dataSet_Add.TB_CustBookingDetail.Clear();
                        dataSet_Add.TB_CustBookingDetail.AcceptChanges();
                        binding_dtl_Add.AddNew();
                        CmdSubEdit.Text = "修改";
                        SetControlEnable_InStock();
                        toolTip_super.SetToolTip(panelControl7, "");
                        gridView3.OptionsCustomization.AllowSort = true;
                    }
                }
            }
        }

        private void CmdSubFindWB_Click(object sender, EventArgs e)
        {
            string stockNo = Com_Stock.Text;

            // Pending edits are committed and accepted, and a fresh dataset with constraints off
            // receives the header table, so the finder dialog works on a copy and fills its
            // TB_CustBookingDetail.
            binding_Main.EndEdit();
            binding_dtl.EndEdit();
            dataSetTB_Main.AcceptChanges();
            DataSetTB_CustBookingInfo ds = new DataSetTB_CustBookingInfo();
            ds.EnforceConstraints = false;
            ds.Merge(dataSetTB_Main.TB_CustBookingInfo);

            // When _special is 9, the finder is opened by waybill only and no warehouse is
            // required. Otherwise a warehouse must be chosen first.
            if (_special == 9)
            {
                new Frm_CustBookingInfo_FindWB_N(ds, _KeyBkNo, new FindWB_SpecalType[] { FindWB_SpecalType._ByWb }).ShowDialog();
            }
            else
            {
                if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发仓库")) return;
                
                FindWB_SpecalType[] conditionList = { FindWB_SpecalType._ByWb, default(FindWB_SpecalType), FindWB_SpecalType._OnRoad };
                // For this customer code the finder uses a different condition set and is given
                // label lists prepared on both datasets. The booking number is passed to it except
                // when the form is in Edit mode.
                if (txt_BillCustCode.Text == "015751")
                {
                    conditionList = new FindWB_SpecalType[] { default(FindWB_SpecalType), FindWB_SpecalType._InStockByPlt };
                }
                if (txt_BillCustCode.Text == "015751")
                {
                    Frm_CustBookingInfo_FindWB_N.LabelList_ForEdit(dataSetTB_Main);
                    Frm_CustBookingInfo_FindWB_N.LabelList_ForEdit(ds);
                    ds.Merge(dataSetTB_Main.TB_LabelList_ForSelect);
                    string bk = _KeyBkNo;
                    if (_OpenType == WinOperateType.Edit) bk = "";
                    new Frm_CustBookingInfo_FindWB_N(ds, bk, conditionList).ShowDialog();
                }
                else
                {
                    new Frm_CustBookingInfo_FindWB_N(ds, "", conditionList).ShowDialog();
                }
            }

            if (null != ds && ds.TB_CustBookingDetail.Rows.Count > 0)
            {
                // Picked rows are numbered on after the existing lines, so with 3 detail rows
                // already present two new rows get BK_LINENO 4 and 5.
                int itm = dataSetTB_Main.TB_CustBookingDetail.Rows.Count;
                DBMethod.DtForEach(ds.TB_CustBookingDetail, a =>
                {
                    a["BK_LINENO"] = ++itm;
                });
                dataSetTB_Main.TB_CustBookingDetail.Merge(ds.TB_CustBookingDetail);

                // The first detail row's currency, unit and pack type are applied to all rows. The
                // defaults are used only where that row's value is empty.
                string curr = "USD", unit = "个", packType = "CT 纸板箱";
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    DataRow firstRow = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                    if (!firstRow["BK_ITM_CcyCode"].IsNullOrEmpty()) curr = firstRow["BK_ITM_CcyCode"].ToString();
                    if (!firstRow["BK_ITM_QTY_UNIT"].IsNullOrEmpty()) unit = firstRow["BK_ITM_QTY_UNIT"].ToString();
                    if (!firstRow["BK_PACKTYPE"].IsNullOrEmpty()) packType = firstRow["BK_PACKTYPE"].ToString();

                    foreach (DataRow dr1 in dataSetTB_Main.TB_CustBookingDetail.Rows)
                    {
                        dr1["BK_ITM_CcyCode"] = curr;
                        dr1["BK_ITM_QTY_UNIT"] = unit;
                        dr1["BK_PACKTYPE"] = packType;
                    }
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                }
                // Each picked row, with its new line number, replaces any stock-list entry that
                // has the same waybill and line. This is the list the split calculation searches.
                foreach (DataRow dr1 in ds.TB_CustBookingDetail.Rows)
                {
                    Mdl_CustBookingDetail mdl = DBMethod.LoadModeValue<Mdl_CustBookingDetail>(dr1);
                    _stockGoodsList.RemoveAll(c2 => c2.BK_WBNO == mdl.BK_WBNO && c2.BK_LINENO == mdl.BK_LINENO);
                    _stockGoodsList.Add(mdl);
                }
            }

            ReCalculateTotalGoods();
        }

        /// <summary>
        /// Pieces follow pallets when there are any, and cartons otherwise. Unparsable text counts
        /// as 0, so with both empty the pieces field shows 0.
        /// </summary>
        private void txt_BK_ITM_PLT_CTN_TextChanged(object sender, EventArgs e)
        {
            int plt = 0;
            int ctn = 0;
            int.TryParse(txt_BK_ITM_PLT.Text, out plt);
            int.TryParse(txt_BK_ITM_CTN.Text, out ctn);
            if (plt > 0)
            {
                txt_BK_ITM_PCS.Text = plt.ToString();
            }
            else 
            {
                txt_BK_ITM_PCS.Text = ctn.ToString();
            }
        }

        private void combox_BK_ITM_NO_TextChanged(object sender, EventArgs e)
        {
            string no = combox_BK_ITM_NO.Text;
            if (string.IsNullOrEmpty(no)) return;
            if (_GoodsInfoDS.IsNullOrEmpty()) return;
            // Single quotes are doubled so the item number can go into the DataTable.Select filter
            // string.
            DataRow[] drArr = _GoodsInfoDS.Tables[0].Select(string.Format("BK_ITM_NO='{0}'", no.Replace("'", "''")));
            combox_BK_ITM_NAME.Properties.Items.Clear();
            combox_BK_ITM_NAME.Properties.Items.Add("");
            combox_BK_ITM_NAME.Text = "";
            // When the number matches, the name list is refilled from every row of the goods
            // table, not only the matching ones, and the first match's name is selected. When
            // there is no match, the list keeps only a blank entry.
            if (drArr.Count() > 0)
            {
                DBMethod.DtForEach(_GoodsInfoDS.Tables[0], c => {
                    combox_BK_ITM_NAME.Properties.Items.Add(c["BK_ITM_NAME"].ToString());
                });
                combox_BK_ITM_NAME.Text = drArr[0]["BK_ITM_NAME"].ToString();
            }
        }

        private void txt_BK_VOL_XISHU_TextChanged(object sender, EventArgs e)
        {
            ReCalculateTotalGoods();
        }

        private void Com_Stock_SelectedValueChanged(object sender, EventArgs e)
        {
            getBookingNo();
        }

        private void getBookingNo()
        {
            // Once hasBkingNo is set, the order number is left alone. Otherwise it is cleared and
            // fetched again only for that one warehouse with either pick flag checked, and a null
            // reply shows as empty.
            if (hasBkingNo) return;
            txt_BK_OrdNo.Text = "";
            if ( Com_Stock.Text.Equals("HKWH-香港软通仓")
                &&( check_BK_Pick_Cust_Flag.Checked || check_BK_Pick_Flag.Checked ) )
            {
                
                object orderno = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.CommonClass), "GetCommonSeqWithDate_ReadOnly", new object[] { "HK" });
                if (null == orderno) orderno = "";
                txt_BK_OrdNo.Text = orderno.ToString();
            }
        }

        private void check_BK_Pick_Cust_Flag_CheckedChanged(object sender, EventArgs e)
        {
            getBookingNo();
        }

        private void getInStockOptInfo()
        {
            string cst = txt_BillCustCode.Text;
            // Nothing happens without a bill customer code. The query takes the first reply-info
            // row for that customer whose shipper and consignee each match exactly, are '*', or
            // are blank, ordered descending on both codes.
            if (string.IsNullOrEmpty(cst)) return;
            string shipper = txt_ShipperCode.Text;
            string consignee = txt_ConSigneeCode.Text;
            object info = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 MR_MailInfo FROM dbo.TB_MessageReplyInfo WHERE MR_BillCustCode='{0}' AND (MR_ShipperCode='*' OR ISNULL(MR_ShipperCode,'')='' OR MR_ShipperCode='{1}')\r\nAND (MR_ConsigneeCode='*' OR ISNULL(MR_ConsigneeCode,'')='' OR MR_ConsigneeCode='{2}') ORDER BY MR_ShipperCode DESC,MR_ConsigneeCode DESC",
                cst.Replace("'", "''"), (shipper ?? "").Replace("'", "''"), (consignee ?? "").Replace("'", "''")));
            // When no message is found, the pickup info text keeps its earlier value.
            if(info.IsNotNullAndEmpty())
            {
                txt_PickOptInfo.Text = info.ToString();
            }
        }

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

        private void toolStripTxt_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Return writes the entered invoice number to every detail row. Binding
                // is suspended while the rows are rewritten and the totals recalculated, then it
                // resumes and the menu closes.
                string invoice = toolStripTxt_Invoice.Text;
                if (string.IsNullOrEmpty(invoice)) return;
                binding_dtl.SuspendBinding();
                try
                {
                    DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail, c => c["BK_INVOICE"] = invoice);
                    dataSetTB_Main.TB_CustBookingDetail.AcceptChanges();
                    ReCalculateTotalGoods();
                }
                catch
                {
                    throw;
                }
                binding_dtl.ResumeBinding();
                contextMenuStrip.Hide();
            }
        }

        private void btn_SaveGv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
} 
