using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.MODEL.OrderBill;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;

using Services.MODEL;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 发货指令控件
    /// 除了区分折扣还是报价，公用一套计算方式。
    /// </summary>
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : XtraFormSuper
    {
        /// <summary>
        /// 判断是否已经保存返回标志，为了引用窗口正确移除，当返回一个DataSet脏数据；
        /// </summary>
        private DataSetTB_CustBookingInfo beforeSave()
        {
            // Ending edits on the binding sources pushes values still being typed into the bound
            // rows so the merges below copy them. Accepting dataSetTB_Main first means the merged
            // rows arrive with no pending row states.
            binding_D.EndEdit();
            binding_P.EndEdit();
            binding_Main.EndEdit();
            binding_dtl.EndEdit();
            binding_pl.EndEdit();
            dataSetTB_Main.AcceptChanges();
            DataSetTB_CustBookingInfo _dsInfo = new DataSetTB_CustBookingInfo();
            // Constraints stay off for the whole copy, so rows are merged and imported without key
            // or relation checks.
            _dsInfo.EnforceConstraints = false;
            _dsInfo.Merge(dataSetTB_Main.TB_CustBookingInfo);
            _dsInfo.Merge(dataSetTB_Main.TB_CustBookingDetail);
            _dsInfo.Merge(dataSetTB_Main.TB_CustBookingPacking);
            // Only the first header row is used, and Rows[0] throws on an empty table, so at least
            // one TB_CustBookingInfo row must exist.
            DataSetTB_CustBookingInfo.TB_CustBookingInfoRow _rowB = _dsInfo.TB_CustBookingInfo.Rows[0].DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustBookingInfoRow>();
            if (string.IsNullOrEmpty(_rowB["BK_TYPE"].ToString()))
            {
                // A blank booking type becomes "S" when _special is 9 and "M" for any other value.
                // A type that is already set is kept.
                if (_special == 9) _rowB["BK_TYPE"] = "S";
                else _rowB["BK_TYPE"] = "M";
            }
            if (!_IsOrderState)
            {
                // The payer defaults to 第三方. The consignee comparison runs last, so 收货方 wins when
                // the billing customer code equals both the shipper and consignee codes.
                string str_Payment = "第三方";
                if (_rowB["BK_BillCustCode"].Equals(_rowB["BK_ShipperCode"])) str_Payment = "发货方";
                if (_rowB["BK_BillCustCode"].Equals(_rowB["BK_ConsigneeCode"])) str_Payment = "收货方";
                _rowB["BK_PAYMENT"] = str_Payment;

                // W marks a save outside order state and O a save in order state. The payer is
                // only derived in the first case.
                _rowB["BK_WB_FLAG"] = "W";
            }
            else
            {
                _rowB["BK_WB_FLAG"] = "O";
            }
            // Status is forced to N on every save. Each blank pick or delivery flag defaults to N,
            // and a flag already set is kept.
            _rowB["BK_STATUS"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_PickAllFlag"].ToString())) _rowB["BK_PickAllFlag"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_DeliAllFlag"].ToString())) _rowB["BK_DeliAllFlag"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_Pick_Flag"].ToString())) _rowB["BK_Pick_Flag"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_Pick_Cust_Flag"].ToString())) _rowB["BK_Pick_Cust_Flag"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_Deli_Cust_Flag"].ToString())) _rowB["BK_Deli_Cust_Flag"] = "N";
            if (string.IsNullOrEmpty(_rowB["BK_Deli_Flag"].ToString())) _rowB["BK_Deli_Flag"] = "N";

            //增加判断业务类型  操作类型
            string _opt_PriceType = _rowB["BK_RP_OptSel"].ToString();
            string _unit = _rowB["BK_CHGUNIT_F"].ToString().ToLower();
            string _unit_s = _rowB["BK_CHGUNIT_S"].ToString().ToLower();
            // A quote option containing 专车 is copied as it stands to both lines. The second line
            // is left empty when it has no charge unit.
            if (_opt_PriceType.Contains("专车"))
            {
                _rowB["BK_OptSel"] = _opt_PriceType;

                if (string.IsNullOrEmpty(_unit_s))
                {
                    _rowB["BK_OptSel_S"] = "";
                }
                else
                {
                    _rowB["BK_OptSel_S"] = _opt_PriceType;
                }
                
            }
            else
            {
                // Otherwise the option is derived from the line-1 unit, lowercased and tested by
                // substring. With kg or cbm, a 仓储 business gets 散租 and any other business gets 散拼.
                // With any other unit, 仓储 gets 整租; otherwise the value becomes 整车 unless it is
                // already 整拼.
                if (_unit.Contains("kg") || _unit.Contains("cbm"))
                {
                    if (_rowB["BK_BusinessType"].ToString().Contains("仓储"))
                        _rowB["BK_OptSel"] = "散租";
                    else
                        _rowB["BK_OptSel"] = "散拼";
                }
                else
                {
                    if (_rowB["BK_BusinessType"].ToString().Contains("仓储"))
                        _rowB["BK_OptSel"] = "整租";
                    else if (!_rowB["BK_OptSel"].Equals("整拼"))
                        _rowB["BK_OptSel"] = "整车";
                }

                // The second line uses the same kg/cbm test without the 仓储 case. No unit gives an
                // empty option, kg/cbm gives 散拼, and any other unit gives 整车.
                if (string.IsNullOrEmpty(_unit_s))
                {
                    _rowB["BK_OptSel_S"] = "";
                }
                else
                {
                    if (_unit_s.Contains("kg") || _unit_s.Contains("cbm"))
                        _rowB["BK_OptSel_S"] = "散拼";
                    else
                        _rowB["BK_OptSel_S"] = "整车";
                }
            }

            //BK_ToT_VOL
            decimal Vol_Xishu = 0;
            // TryParse sets its output to zero on failure, so an unparsable coefficient or volume
            // counts as 0 and the volume weight becomes 0.
            decimal.TryParse( this.txt_BK_VOL_XISHU.Text, out Vol_Xishu);
            decimal TotVol = 0m;
            decimal.TryParse(this.txt_BK_ToT_VOL.Text.ToString(), out TotVol);
            // Example: a volume of "1.236" with coefficient 167 stores 1.24 as the volume and 1.24
            // × 167 = 207.08 as the volume weight. The weight is computed from the rounded volume.
            TotVol = Math.Round(TotVol, 2); // 体积保留两位小数
            _rowB["BK_ToT_VOL"] = Math.Round(TotVol, 2);
            _rowB["BK_ToT_VOL_WT"] = TotVol * Vol_Xishu;
            //判断当前操作人与维护人
            this.DisposeEntityUserName(_rowB, _OpenType);
            DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow _rowP;
            int _holdRow;
            DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow _rowD;
            // With the pick box ticked, the truck plan table is merged in and its first row
            // becomes the pick plan. Its plan start time and date both take the booking's pick
            // time.
            if (checkBox_P.Checked)
            {
                _dsInfo.Merge(dataSetTB_Main.TB_CustPlan_TruckInfo);
                _rowP = _dsInfo.TB_CustPlan_TruckInfo.Rows[0].DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow>();
                DateTime _date;
                _rowP.TC_Plan_StartDateTime = _rowP.TC_Date = _date = _rowB.BK_PickDateTime;

                // The truck type depends only on whether the in-stock code contains "HK".
                if (_rowP.TC_IN_STOCK.Contains("HK")) _rowP.TC_TRUCK_TYPE = "HH-港车";
                else _rowP.TC_TRUCK_TYPE = "CN-国内车";

                _rowP.TC_OPT_Info = _rowB.BK_PickOptInfo;

                _rowP.TC_BeginName = _rowB.BK_BeginCity_Name;
                // The pick plan's end point is looked up from the booking's in-stock warehouse
                // code, not from its destination city.
                _rowP.TC_EndName = CommonQuery.getCityAddrInfoFrmWH(_rowB.BK_INSTOCK_CODE);    //由开单时仓库地址，修改为 公司回仓地址
                _rowP.TC_ShipperName = _rowB.BK_ShipperName;
                _rowP.TC_ShipperCode = _rowB.BK_ShipperCode;
                _rowP.TC_Pick_Person = _rowB.BK_ShipperPerson;
                _rowP.TC_Pick_Tel = _rowB.BK_ShipperTel;
                _rowP.TC_PickAddrInfo = _rowB.BK_PickAddrInfo;
            }
            if (checkBox_D.Checked)
            {
                // _holdRow is the row count before ImportRow appends, so it is the index of the
                // imported row. It is 0 when no pick row was merged and 1 after a single pick row.
                _holdRow = _dsInfo.TB_CustPlan_TruckInfo.Rows.Count;
                // The delivery row is row 0 of the table named by _tb_D in dataSetTB_Main, copied
                // into this dataset's truck plan table.
                _dsInfo.TB_CustPlan_TruckInfo.ImportRow(dataSetTB_Main.Tables[_tb_D].Rows[0]);
                _rowD = _dsInfo.TB_CustPlan_TruckInfo.Rows[_holdRow].DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow>();
                DateTime _date;
                _rowD.TC_Plan_ArriveDateTime = _rowD.TC_Date = _date = _rowB.BK_DeliDateTime;

                if (_rowD.TC_OUT_STOCK.Contains("HK")) _rowD.TC_TRUCK_TYPE = "HH-港车";
                else _rowD.TC_TRUCK_TYPE = "CN-国内车";

                _rowD.TC_OPT_Info = _rowB.BK_DeliOptInfo;

                // The delivery begin point is looked up from the delivery row's own out-stock
                // warehouse code.
                _rowD.TC_BeginName = CommonQuery.getCityAddrInfoFrmWH(_rowD.TC_OUT_STOCK);   //由开单时仓库地址，修改为 公司回仓地址 ，移库按实际仓库地址办
                _rowD.TC_EndName = _rowB.BK_EndCity_Name;
                _rowD.TC_ConsigneeName = _rowB.BK_ConsigneeName;
                _rowD.TC_ConsigneeCode = _rowB.BK_ConsigneeCode;
                _rowD.TC_Deli_Person = _rowB.BK_ConsigneePerson;
                _rowD.TC_Deli_Tel = _rowB.BK_ConsigneeTel;
                _rowD.TC_DeliAddrInfo = _rowB.BK_DeliAddrInfo;
            }

            // Stamps the shared fields on every truck plan row in the copy, pick and delivery
            // alike. With neither box ticked the table is empty and nothing is stamped.
            DBMethod.DtForEach(_dsInfo.TB_CustPlan_TruckInfo, new Action<DataRow>((_r) =>
            {
                _r["TC_OPT_TYPE"] = StringMethod.ParseDelemeter(_r["TC_TYPE"], true);
                _r["TC_BussinType"] = "本地提派";
                // TC_Long_Short is "S" followed by the text ParseDelemeter returns for the truck
                // type.
                _r["TC_Long_Short"] = "S" + StringMethod.ParseDelemeter(_r["TC_TRUCK_TYPE"], true);
                _r["TC_OPT_CODE"] = CommonData.CompanyCodeName;
                this.DisposeEntityUserName(_r, _OpenType);
            }));

            // Accepting here leaves every row of the returned copy in the Unchanged state.
            _dsInfo.AcceptChanges();
            return _dsInfo;
        }

        private bool checkBookingSave()
        {

            // The && chain stops at the first control without a value. Fields are checked in this
            // order, and later ones are skipped once one fails.
            bool _B = JudgeControlHasValue(Com_BillCustName, ControlJudgeType.textHasValue, "结算客户")
                && JudgeControlHasValue(this.Com_RT_Code1, ControlJudgeType.textHasValue, "结算路线")
                && JudgeControlHasValue(Com_AcctCompyCode, ControlJudgeType.textHasValue, "结算公司")
                && JudgeControlHasValue(com_OPT_COMPANY, ControlJudgeType.textHasValue, "操作公司")
                && JudgeControlHasValue(Com_BK_PriceType, ControlJudgeType.textHasValue, "结算方式")
                && JudgeControlHasValue(date_BK_Date, ControlJudgeType.textHasValue, "运单日期")
                && JudgeControlHasValue(this.Com_SCity, ControlJudgeType.textHasValue, "始发城市")
                && JudgeControlHasValue(this.Com_ECity, ControlJudgeType.textHasValue, "目的城市")
                && JudgeControlHasValue(this.date_BK_PickDateTime, ControlJudgeType.textHasValue, "要求发货时间")
                && JudgeControlHasValue(this.date_BK_DeliDateTime, ControlJudgeType.textHasValue, "要求交货时间")
                && JudgeControlHasValue(this.Com_ShipperName, ControlJudgeType.textHasValue, "发货客户")
                && JudgeControlHasValue(this.Com_ConsigneeName, ControlJudgeType.textHasValue, "收货客户")
                && JudgeControlHasValue(this.txt_ShipperCode, ControlJudgeType.textHasValue, "发货客户编码")
                && JudgeControlHasValue(this.txt_ConSigneeCode, ControlJudgeType.textHasValue, "收货客户编码");

            return _B;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 当客户文本发送改变的时候，重新定义计费报价
        /// </summary>
        private void Com_BillCustName_TextChanged(object sender, EventArgs e)
        {
            // Ignored while _isInitTime is set, so loading a booking keeps its quotes. Any later
            // edit of the customer name clears both quote lines through case 0.
            if (_isInitTime) return;
            DisposeChangePriceLine(0);//重置价格并且重置选择框
        }

        /// <summary>
        /// 重新确定客户编码所见内容为报价设置客户编码
        /// </summary>
        private void txt_BillCustCode_TextChanged(object sender, EventArgs e)
        {
            // Every change of the billing customer code reloads that customer's goods data.
            InitGoodsNameList();
        }

        private void InitGoodsUnit()
        {
            // The first detail row supplies the currency, quantity unit and packing type. With no
            // detail rows, fixed default indexes are selected instead.
            if (null != dataSetTB_Main && dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
            {
                DataRow _row = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                Com_BK_ITM_CcyCode.Text = _row["BK_ITM_CcyCode"].ToString();
                Com_BK_ITM_QTY_UNIT.Text = _row["BK_ITM_QTY_UNIT"].ToString();
                combo_BK_PACKTYPE.Text = _row["BK_PACKTYPE"].ToString();
            }
            else
            {
                Com_BK_ITM_CcyCode.SelectedIndex = 1;
                Com_BK_ITM_QTY_UNIT.SelectedIndex = 0;
                combo_BK_PACKTYPE.SelectedIndex = 1;
            }
        }

        private void InitGoodsNameList()
        {
            string billCustCode = txt_BillCustCode.Text;
            // An empty customer code leaves both the goods data and the item dropdown untouched.
            if (!string.IsNullOrEmpty(billCustCode))
            {
                if (null == _GoodsInfoDS)
                {
                    _GoodsInfoDS = new DataSet();
                    _GoodsInfoDS.EnforceConstraints = false;
                }
                // The previous customer's rows are cleared before the merge, so the data holds
                // only the current customer's goods.
                if (_GoodsInfoDS.Tables.Count > 0) _GoodsInfoDS.Tables[0].Clear();
                //初始化商品及商品代码
                DataSet _ds = WebService.MainWebService.GetDataSetbysql(string.Format(
                    @"SELECT BK_ITM_NO,BK_ITM_NAME,MAX(BK_WB_NO) BK_WB_NO
FROM    dbo.TB_CustBookingDetail
WHERE   BK_WB_NO IN ( SELECT    BK_WB_NO
                      FROM      dbo.TB_CustBookingInfo
                      WHERE     BK_BillCustCode = '{0}' AND ISNULL(BK_STATUS,'')<>'D')
        AND (LEN(BK_ITM_NAME) > 2 OR LEN(BK_ITM_NO)>2 ) 
GROUP BY BK_ITM_NO,BK_ITM_NAME
ORDER BY BK_WB_NO DESC", billCustCode.Replace("'", "''")));
                _GoodsInfoDS.Merge(_ds);

                // The dropdown is reset to a single blank entry; the merged goods rows are not
                // added to it here.
                combox_BK_ITM_NO.Properties.Items.Clear();
                combox_BK_ITM_NO.Properties.Items.Add("");
            }
        }

        private void radio_BK_BROKER_SEL_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 显示查询结算线路框
        /// </summary>
        private void showQuerySettleLine()
        {
            // The quote dialog is filtered to the billing customer, business type B10-国际货代 and
            // receive code TIN. Both callbacks act on whichever line _SelectPriceLine names, which
            // the popup handlers set before opening.
            Frm_QuerySettleLine _frm = new Frm_QuerySettleLine()
            {
                _qryWhere = string.Format("AND RP_BusinessType='B10-国际货代' And RP_Cust_Code='{0}'  And RP_Rec_Code = ('TIN')", (txt_BillCustCode.Text ?? "").Replace("'", "''")),
                _Dclear = delegate
                {
                    //重置报价
                    if (_SelectPriceLine == 1)
                    {
                        _RowPriceLine_1 = null;
                        DisposeChangePriceLine(_SelectPriceLine);
                    }
                    else if (_SelectPriceLine == 2)
                    {
                        _RowPriceLine_2 = null;
                        DisposeChangePriceLine(_SelectPriceLine);
                    }
                    else
                    {
                        MessageBox.Show("选择报价有误，请重新选择。");
                    }
                },
                _DdClk = delegate(DataRowView drv)
                {
                    if (null == drv)
                    {
                        MessageBox.Show("请对报价进行双击选择。");
                    }
                    else
                    {
                        if (_SelectPriceLine == 1)
                        {
                            // The previous line-1 row is only marked deleted here; the
                            // AcceptChanges below removes it from the table.
                            if (_RowPriceLine_1 != null && _RowPriceLine_1.RowState != DataRowState.Deleted)
                            {
                                _RowPriceLine_1.Delete();
                            }
                            dataSet_Add.V_SalesPriceLine.ImportRow(drv.Row);
                            // ImportRow appends at the end, so the last row is the one just
                            // imported; its values are moved to a row at the front.
                            DataRow _imported = dataSet_Add.V_SalesPriceLine.Rows[dataSet_Add.V_SalesPriceLine.Rows.Count - 1];
                            _RowPriceLine_1 = dataSet_Add.V_SalesPriceLine.NewRow();
                            _RowPriceLine_1.ItemArray = _imported.ItemArray;
                            dataSet_Add.V_SalesPriceLine.Rows.Remove(_imported);
                            dataSet_Add.V_SalesPriceLine.Rows.InsertAt(_RowPriceLine_1, 0);
                            dataSet_Add.V_SalesPriceLine.AcceptChanges();
                        }
                        else if (_SelectPriceLine == 2)
                        {
                            if (_RowPriceLine_2 != null && _RowPriceLine_2.RowState != DataRowState.Deleted)
                            {
                                _RowPriceLine_2.Delete();
                            }
                            dataSet_Add.V_SalesPriceLine.ImportRow(drv.Row);
                            _RowPriceLine_2 = dataSet_Add.V_SalesPriceLine.Rows[dataSet_Add.V_SalesPriceLine.Rows.Count - 1];
                            dataSet_Add.V_SalesPriceLine.AcceptChanges();
                        }
                        else
                        {
                            MessageBox.Show("选择报价有误，请重新选择。");
                            // Any other selection value shows the message and returns without
                            // refreshing.
                            return;
                        }
                        DisposeChangePriceLine(_SelectPriceLine);
                    }
                }
            };
            _frm.ShowDialog(this);
        }
        //选择报价线路1
        private void comboBoxEdit3_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _SelectPriceLine = 1;
            this.showQuerySettleLine();
        }
        //选择报价线路2
        private void comboBoxEdit4_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _SelectPriceLine = 2;
            this.showQuerySettleLine();
        }
        /// <summary>
        /// 根据表格数据库显示文本框中的信息
        /// </summary>
        private void ResetBookBillTextStateByDataSet()
        {
            if (null != dataSet_Add && dataSet_Add.V_SalesPriceLine.Rows.Count > 0)
            {
                _RowPriceLine_1 = dataSet_Add.V_SalesPriceLine.Rows[0];
                if (dataSet_Add.V_SalesPriceLine.Rows.Count > 1) _RowPriceLine_2 = dataSet_Add.V_SalesPriceLine.Rows[1];
                else _RowPriceLine_2 = null;
            }
            else
            {
                _RowPriceLine_1 = _RowPriceLine_2 = null;
            }
            DisposeChangePriceLine(-1);
        }
        /// <summary>
        /// 处理激活发送改变事件
        /// </summary>
        /// <param name="lint">线路，没有线路为0，线路1为1，线路2为2，两条都处理为3，-1时按现有报价判断；</param>
        private void DisposeChangePriceLine(int lint)
        {
            //预处理先判断报价
            if (_RowPriceLine_1 == null || _RowPriceLine_1.RowState == DataRowState.Deleted) _RowPriceLine_1 = null;
            // Rows deleted elsewhere are treated as absent, so the later checks only need null
            // tests.
            if (_RowPriceLine_2 == null || _RowPriceLine_2.RowState == DataRowState.Deleted) _RowPriceLine_2 = null;
            DataRow _Rowc1 = _RowPriceLine_1;
            DataRow _Rowc2 = _RowPriceLine_2;
            //3的时候更改所有数据，1的时候处理线路一的数据.每个线路2的时候处理都要重置状态
            if (lint == -1)
            {
                lint++;
                if (_Rowc1 != null) lint++;
                if (_RowPriceLine_2 != null) lint += 2;
            }
            // Case 0 drops both lines. ResetBookBillTextByLine1 then takes its empty branch and
            // blanks the route fields.
            if (lint == 0)
            {
                //重置报价单
                _RowPriceLine_1 = null;
                _RowPriceLine_2 = null;
                this.ResetBookBillTextByLine1();
            }
            if (lint == 3 || lint == 1)
            {
                this.ResetBookBillTextByLine1();
                if (_Rowc1 == null)
                {//线路1没有报价时，线路2给的时候转化报价
                    _RowPriceLine_2 = null;
                    DisposeChangePriceLine(2);
                    return;
                }
            }
            if (lint == 3 || lint == 2)
            {
                //线路2
                if (null != _Rowc2)
                {
                    Com_Unit2.Text = _Rowc2["RP_Rec_Unit"].ToString();       //线路单位
                    txt_RT_Name2.Text = _Rowc2["RT_NAME"].ToString();
                    Com_RT_Code2.EditValue = _Rowc2["RT_Code"].ToString();
                    txt_BK_RP_OptSel_S.Text = _Rowc2["RP_OptSel"].ToString();
                    txt_BK_RP_NO_S.Text = _Rowc2["RP_NO"].ToString();
                    txt_BK_RP_Time_S.Text = _Rowc2["RP_Time"].ToString();

                    Com_BusinessType_S.Text = _Rowc2["RP_BusinessType"].ToString();

                    // The high-fee box is only ever ticked here, never cleared, so an earlier tick
                    // survives a line without the fee.
                    if (_Rowc2["RP_HasHighFee"].Equals("Y")) Chk_High_Flag.Checked = true;
                }
                else
                {
                    Com_Unit2.Text = "";       //线路单位
                    txt_RT_Name2.Text = "";
                    Com_RT_Code2.EditValue = "";
                    txt_BK_RP_OptSel_S.Text = "";
                    txt_BK_RP_NO_S.Text = "";
                    txt_BK_RP_Time_S.Text = "";
                    Com_BusinessType_S.Text = "";
                }
            }
            // Enable states are only recalculated outside order state.
            if (!_IsOrderState) this.ResetBookBillStateByLine1();
            if (null != _Rowc2)
            {
                Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_Rowc2["RT_Code"].ToString().Split('-').Last());
                ChkDeliALL.Checked = "Y".Equals(_Rowc2["RP_DeliAll"].ToString());
            }
            else if (null != _Rowc1)
            {
                Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_Rowc1["RT_Code"].ToString().Split('-').Last());
                ChkDeliALL.Checked = "Y".Equals(_Rowc1["RP_DeliAll"].ToString());
                if (_Rowc1["RP_HasHighFee"].Equals("Y"))
                    Chk_High_Flag.Checked = true;
            }
            // The two route codes are joined and split back into segments; two empty codes give
            // two empty segments. When CommonQuery.addrIsInHongKong accepts the segments, the
            // broker choice is enabled and set to S. Otherwise it is set to N and locked.
            string _RT_LINE_NO = Com_RT_Code1.Text + "-" + Com_RT_Code2.Text;
            if (CommonQuery.addrIsInHongKong(_RT_LINE_NO.Split('-')))
            {
                this.radio_BK_BROKER_SEL.Enabled = true;
                radio_BK_BROKER_SEL.EditValue = "S";
            }
            else
            {
                this.radio_BK_BROKER_SEL.EditValue = "N";
                this.radio_BK_BROKER_SEL.Enabled = false;
            }
        }
        /// <summary>
        /// 根据结算线路1，重置主表的信息
        /// </summary>
        private void ResetBookBillTextByLine1()
        {
            //线路1检查
            DataRow _Rowc1 = _RowPriceLine_1;
            if (null != _Rowc1)
            {

                //价格
                txt_BK_RP_NO.Text = _Rowc1["RP_NO"].ToString();
                Com_Unit1.Text = _Rowc1["RP_Rec_Unit"].ToString();
                txt_RT_Name1.Text = _Rowc1["RT_NAME"].ToString();
                Com_RT_Code1.EditValue = _Rowc1["RT_Code"].ToString();
                txt_BK_RP_Time_F.Text = _Rowc1["RP_Time"].ToString();

                //开单界面上的体积就近系数。若配置表里没有该系数，则默认值167
                decimal _vol_XiShu = 0;
                // A missing, unparsable, zero or negative rate falls back to the default. For
                // example, "" or "-5" gives 167 and "6000" gives 6000.
                string _vol_xishu_str = _Rowc1["VolumeWeightRate"].ToString().Trim(); //从结算路线表里获取  体积重

                decimal.TryParse(_vol_xishu_str, out _vol_XiShu);
                string _VolumeWeightRate_str = _vol_XiShu <= 0 ? "167" : _vol_XiShu.ToString();

                this.txt_BK_VOL_XISHU.Text = _VolumeWeightRate_str;

                Com_BusinessType.Text = _Rowc1["RP_BusinessType"].ToString();
                txt_BK_RP_OptSel.Text = _Rowc1["RP_OptSel"].ToString();

                // 产品编码
                Com_BK_PriceType.Text = _Rowc1["Cust_BalanceType"].ToString();

                //自动带出客户的结算公司
                Com_AcctCompyCode.Text = CommonData.AcctCompyCodeName; //公司本身


                // The operating company is CommonData's code and name joined by "-", whatever the
                // quote holds.
                com_OPT_COMPANY.Text = CommonData.CompanyCode + "-" + CommonData.CompanyName;

                txt_BK_Sales_Name.Text = _Rowc1["RP_SalesName"].ToString();
                ChkPickALL.Checked = "Y".Equals(_Rowc1["RP_PickAll"].ToString());
                string _rt_NameC1 = _Rowc1["RT_NAME"].ToString();
                //始发地，到达地
                Com_SCity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_Rowc1["RT_Code"].ToString().Split('-')[0]);
                if (null == _RowPriceLine_2)
                {
                    Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_Rowc1["RT_Code"].ToString().Split('-').Last());
                }
                // An option of exactly 专车 clears the four pick and delivery flags; any other
                // option clears chk_isHigh instead.
                if(_Rowc1["RP_OptSel"].ToString() == "专车")
                {

                    this.check_BK_Pick_Flag.Checked = false;
                    this.check_BK_Pick_Cust_Flag.Checked = false;
                    this.check_BK_Deli_Flag.Checked = false;
                    this.check_BK_Deli_Cust_Flag.Checked = false;
                }
                else
                {
                    this.chk_isHigh.Checked = false;
                }
                this.Label16.ForeColor = Color.Black;
                // For a unit of exactly kg or cbm, ignoring case, the label turns red and the
                // stock defaults from the start city. ChkDeliALL is read as it stands now, because
                // DisposeChangePriceLine sets it from the chosen line only after this method
                // returns.
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    Label16.ForeColor = Color.Red;
                    //默认仓库，行政区域文化，市，区，县  目的地走货方式
                    Com_Stock.Text = CommonQuery.getStockCodeNameFrmCityName(_Rowc1["RT_Code"].ToString().Split('-')[0]);

                    //增加勾选移库配送
                    if (this.ChkDeliALL.Checked)
                        this.check_BK_Deli_Flag.Checked = true;
                }
            }
            else
            {
                //无线路时，将非客户信息在此重置
                cleanTextFrmParentControl(panelControl_BussinType);
                cleanTextFrmParentControl(panelControl_Cust, txt_BillCustCode, Com_BillCustName);
                Com_SCity.Text = "";
                Com_ECity.Text = "";
                Com_Stock.Text = "";
                //该报价单的单位
                Com_Unit1.Text = "";
                txt_RT_Name1.Text = "";
                Com_RT_Code1.EditValue = "";
                //该报价的单位
                Com_Unit2.Text = "";
                txt_RT_Name2.Text = "";
                Com_RT_Code2.EditValue = "";


                Com_BusinessType.Text = "";
                txt_BK_RP_OptSel.Text = "";
                Com_BK_PriceType.Text = "";
                txt_BK_RP_Time_F.Text = "";
                txt_BK_RP_Time_S.Text = "";

                Com_AcctCompyCode.Text = "";
                txt_BK_Sales_Name.Text = "";
                ChkPickALL.Checked = false;
                ChkDeliALL.Checked = false;
            }
            // The option-text handler is called directly so it runs even when the text did not
            // change.
            txt_BK_RP_OptSel_TextChanged(null, null);
        }
        /// <summary>
        /// 根据结算线路1的值，设置开单状态
        /// </summary>
        private void ResetBookBillStateByLine1()
        {
            //线路1检查
            DataRow _Rowc1 = _RowPriceLine_1;
            //一个报价线路不为空
            setControlEnable(this.xtraTabPage_BK, false, Com_BillCustName, this.navBarGroupControlContainer3);
            Com_RT_Code1.Enabled = true;
            if (null != _Rowc1)
            {
                //激活开单界面允许选修改内容
                Com_RT_Code1.Enabled = true;
                Com_BK_PriceType.Enabled = true;
                Com_RT_Code2.Enabled = true;
                setControlEnable(panelControl_BussinType, false, chk_isHigh, Com_AcctCompyCode, com_OPT_COMPANY, Chk_High_Flag); //部分配置
                setControlEnable(panelControl_Begin, true, txt_ShipperCode, Com_SCity);
                setControlEnable(panelControl_End, true, txt_ConSigneeCode, Com_ECity);
                string _rt_NameC1 = _Rowc1["RT_NAME"].ToString();

                date_BK_Date.Enabled = true;
                // For 专车, the four pick and delivery flags are locked and chk_isHigh is enabled.
                // For other options the flags are unlocked, and chk_isHigh keeps the state left by
                // the panel call above.
                if (_Rowc1["RP_OptSel"].ToString() == "专车")
                {
                    this.check_BK_Pick_Flag.Enabled = false;
                    this.check_BK_Pick_Cust_Flag.Enabled = false;
                    this.check_BK_Deli_Flag.Enabled = false;
                    this.check_BK_Deli_Cust_Flag.Enabled = false;
                    this.chk_isHigh.Enabled = true;
                }
                else
                {
                    this.check_BK_Pick_Flag.Enabled = true;
                    this.check_BK_Pick_Cust_Flag.Enabled = true;
                    this.check_BK_Deli_Flag.Enabled = true;
                    this.check_BK_Deli_Cust_Flag.Enabled = true;
                }
                Label16.ForeColor = Color.Black;
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    Label16.ForeColor = Color.Red;
                }
                setControlEnable(this.groupControl_GoodsDtl, true);
            }
        }
    }
}
