/*
 * Builds the dataset that a booking save submits, checks the required header fields, and keeps the
 * form's route, city and flag fields in step with up to two chosen sales price lines. beforeSave
 * copies the bound tables into a new DataSetTB_CustBookingInfo, fills defaults and derived values
 * on the main row, and can add pickup and delivery truck plan rows. A price line is picked through
 * the combo popups and showQuerySettleLine, whose callbacks store it in _RowPriceLine_1 or
 * _RowPriceLine_2 by the slot in _SelectPriceLine. DisposeChangePriceLine then redraws the form
 * from those two rows, and ResetBookBillTextByLine1 handles the first line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Services.UI.OrderBill;
using Services.MODEL;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Card;
using Excel = Microsoft.Office.Interop.Excel;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP : Services.UI.CommonFunction.XtraFormSuper
    {

        /// <summary>
        /// Returns a separate dataset for saving, so the defaults written here land on merged
        /// copies rather than on the form's bound rows; every row in the result ends up Unchanged.
        /// </summary>
        private DataSet beforeSave()
        {
            // EndEdit pushes values still held in editors into the bound rows, otherwise the
            // merges below would copy stale values.
            binding_D.EndEdit();
            binding_P.EndEdit();
            binding_Main.EndEdit();
            binding_dtl.EndEdit();
            binding_pl.EndEdit();

            // Merge keeps each row's state, so accepting the source first makes the merged copies
            // arrive as Unchanged rows.
            dataSetTB_Main.AcceptChanges();
            DataSetTB_CustBookingInfo _bookinfoDS = new DataSetTB_CustBookingInfo();
            // Constraints are off so that merging tables with partial or mismatched keys does not
            // throw.
            _bookinfoDS.EnforceConstraints = false;

            // The Guid column exists only while merging: it is added before the label table is
            // merged and dropped right after, so the returned label table has no Guid column.
            _bookinfoDS.TB_LabelList_ForSelect.Columns.Add("Guid", typeof(string));

            _bookinfoDS.Merge(dataSetTB_Main.TB_CustBookingInfo);
            _bookinfoDS.Merge(dataSetTB_Main.TB_CustBookingDetail);
            _bookinfoDS.Merge(dataSetTB_Main.TB_CustBookingPacking);
            _bookinfoDS.Merge(dataSetTB_Main.TB_LabelList_ForSelect);
            if (_bookinfoDS.Tables["TB_LabelList_ForSelect"].Columns.Contains("Guid")) _bookinfoDS.Tables["TB_LabelList_ForSelect"].Columns.Remove("Guid");

            // BK_FBA is blanked on every detail row of the copy only; the form's own detail rows
            // keep their values.
            DBMethod.DtForEach(_bookinfoDS.Tables["TB_CustBookingDetail"], (Action<DataRow>)(r =>
            {
                r["BK_FBA"] = "";
            }));

            // Rows[0] is read with no count check, so the booking table must already hold its main
            // row or this throws.
            DataSetTB_CustBookingInfo.TB_CustBookingInfoRow _row_BookMain = DBMethod.DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustBookingInfoRow>(_bookinfoDS.Tables["TB_CustBookingInfo"].Rows[0]);
            //报关类型
            if (string.IsNullOrEmpty(_row_BookMain["BK_TYPE"].ToString()))
            {
                // An empty declaration type defaults to "S" when _special is 9 and to "M"
                // otherwise; an existing value is left alone.
                if (_special == 9)
                {
                    _row_BookMain["BK_TYPE"] = "S";
                }
                else
                {
                    _row_BookMain["BK_TYPE"] = "M";
                }
            }

            // Outside order state the payer defaults to third party and is then matched against
            // shipper and consignee. The consignee test runs last, so it wins a tie: bill, shipper
            // and consignee all "C01" gives 收货方. The waybill flag is W here and O in order state.
            if (!_IsOrderState)
            {
                //装卸费支付方
                string _CleanAmt_PayType = "第三方";
                //发货方
                if (_row_BookMain["BK_BillCustCode"].Equals(_row_BookMain["BK_ShipperCode"]))
                    _CleanAmt_PayType = "发货方";
                //收货方
                if (_row_BookMain["BK_BillCustCode"].Equals(_row_BookMain["BK_ConsigneeCode"]))
                    _CleanAmt_PayType = "收货方";
                _row_BookMain["BK_PAYMENT"] = _CleanAmt_PayType;
                _row_BookMain["BK_WB_FLAG"] = "W";
            }
            else
            {
                _row_BookMain["BK_WB_FLAG"] = "O";
            }
            //录入状态
            _row_BookMain["BK_STATUS"] = "N";

            //是否整车发货
            if (string.IsNullOrEmpty(_row_BookMain["BK_PickAllFlag"].ToString()))
                _row_BookMain["BK_PickAllFlag"] = "N";
            //是否整车到货
            if (string.IsNullOrEmpty(_row_BookMain["BK_DeliAllFlag"].ToString()))
                _row_BookMain["BK_DeliAllFlag"] = "N";
            //独立提货
            if (string.IsNullOrEmpty(_row_BookMain["BK_Pick_Flag"].ToString()))
                _row_BookMain["BK_Pick_Flag"] = "N";
            //提货上门
            if (string.IsNullOrEmpty(_row_BookMain["BK_Pick_Cust_Flag"].ToString()))
                _row_BookMain["BK_Pick_Cust_Flag"] = "N";
            //送货上门
            if (string.IsNullOrEmpty(_row_BookMain["BK_Deli_Cust_Flag"].ToString()))
                _row_BookMain["BK_Deli_Cust_Flag"] = "N";
            //独立送货
            if (string.IsNullOrEmpty(_row_BookMain["BK_Deli_Flag"].ToString()))
                _row_BookMain["BK_Deli_Flag"] = "N";

            //调度方式
            string _rp_sel = _row_BookMain["BK_RP_OptSel"].ToString();
            //始发公市区计量类型
            string _SCity_clac = _row_BookMain["BK_CHGUNIT_F"].ToString().ToLower();
            //目的城市区计量类型
            string _ECity_clac = _row_BookMain["BK_CHGUNIT_S"].ToString().ToLower();
            //判断业务类型 专线 仓储
            if (_rp_sel.Contains("专车"))
            {
                // For 专车 dispatch the dispatch mode is copied into BK_OptSel, and into BK_OptSel_S
                // only when a destination charge unit exists; otherwise the second leg mode is
                // blank.
                _row_BookMain["BK_OptSel"] = _rp_sel;
                if (string.IsNullOrEmpty(_ECity_clac))
                {
                    _row_BookMain["BK_OptSel_S"] = ""; 

                }
                else {
                    _row_BookMain["BK_OptSel_S"] = _rp_sel; 
                
                }
            }
            else
            {
                // The units were lowercased, so "KG" and "CBM" count as consolidated. Those give
                // 散租 for a 仓储 business type and 散拼 otherwise. Other units give 整租 for 仓储, or 整车
                // unless the row already says 整拼, which is kept.
                if (_SCity_clac.Contains("kg") || _SCity_clac.Contains("cbm"))
                {
                    if (_row_BookMain["BK_BusinessType"].ToString().Contains("仓储"))
                        _row_BookMain["BK_OptSel"] = "散租";
                    else
                        _row_BookMain["BK_OptSel"] = "散拼";
                }
                else
                {
                    if (_row_BookMain["BK_BusinessType"].ToString().Contains("仓储"))
                        _row_BookMain["BK_OptSel"] = "整租";
                    else if (!_row_BookMain["BK_OptSel"].Equals("整拼"))
                        _row_BookMain["BK_OptSel"] = "整车";
                   
                }

                // The second leg ignores business type: a blank destination unit gives blank, kg
                // or cbm gives 散拼, and anything else gives 整车.
                if (string.IsNullOrEmpty(_ECity_clac))
                {
                    _row_BookMain["BK_OptSel_S"] = ""; 
                }
                else {
                    if (_ECity_clac.Contains("kg") || _ECity_clac.Contains("cbm"))
                        _row_BookMain["BK_OptSel_S"] = "散拼";
                    else
                        _row_BookMain["BK_OptSel_S"] = "整车";
                }
                
            }
            
            //处理体积系数相关内容
            decimal _vol_xishu = new decimal(0);
            // A failed TryParse leaves zero, so a blank or bad coefficient yields a volume weight
            // of zero instead of an exception.
            decimal.TryParse(txt_BK_VOL_XISHU.Text, out _vol_xishu);
            decimal _totVol = new decimal(0);
            decimal.TryParse(txt_BK_ToT_VOL.Text.ToString(), out _totVol);
            // Volume is rounded before it is multiplied. For example, a volume of 1.236 and a
            // coefficient of 167 store 1.24 and a volume weight of 207.08.
            _totVol = Math.Round(_totVol, 2);
            _row_BookMain["BK_ToT_VOL"] = Math.Round(_totVol, 2);
            _row_BookMain["BK_ToT_VOL_WT"] = _totVol * _vol_xishu;
            //体积系数end
            DisposeEntityUserName<DataSetTB_CustBookingInfo.TB_CustBookingInfoRow>(_row_BookMain, _OpenType);
            //判断是否需要揽货信息 
            if (checkBox_P.Checked)
            {
                // With pickup checked, the truck plan table is merged and its first row is treated
                // as the pickup leg. The truck type is HH-港车 when the in-stock code contains "HK"
                // and CN-国内车 otherwise.
                _bookinfoDS.Merge(dataSetTB_Main.TB_CustPlan_TruckInfo);
                DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow _row_Plan_Truck = DBMethod.DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow>(_bookinfoDS.Tables["TB_CustPlan_TruckInfo"].Rows[0]);
                //预计提货时间
                 _row_Plan_Truck.TC_Plan_StartDateTime = _row_Plan_Truck.TC_Date = (DateTime)_row_BookMain.BK_PickDateTime;
                //始发仓库类型判定
                if (_row_Plan_Truck.TC_IN_STOCK.Contains("HK")) _row_Plan_Truck.TC_TRUCK_TYPE = "HH-港车"; else _row_Plan_Truck.TC_TRUCK_TYPE = "CN-国内车";
                //运输方式默认，上门
                _row_Plan_Truck.TC_OPT_Info = _row_BookMain.BK_PickOptInfo;
                _row_Plan_Truck.TC_BeginName = _row_BookMain.BK_BeginCity_Name;
                // The pickup leg runs from the origin city to the address looked up for the
                // booking's in-stock warehouse.
                _row_Plan_Truck.TC_EndName = CommonQuery.getCityAddrInfoFrmWH(_row_BookMain.BK_INSTOCK_CODE);
                _row_Plan_Truck.TC_ShipperName = _row_BookMain.BK_ShipperName;
                _row_Plan_Truck.TC_ShipperCode = _row_BookMain.BK_ShipperCode;
                _row_Plan_Truck.TC_Pick_Person = _row_BookMain.BK_ShipperPerson;
                _row_Plan_Truck.TC_Pick_Tel = _row_BookMain.BK_ShipperTel;
                _row_Plan_Truck.TC_PickAddrInfo = _row_BookMain.BK_PickAddrInfo;

            }

            if (checkBox_D.Checked)
            {
                // _index is the row count before the import, so it points at the imported delivery
                // row whether or not a pickup row was merged: 1 with pickup, 0 without.
                int _index = _bookinfoDS.Tables["TB_CustPlan_TruckInfo"].Rows.Count;
                // The delivery source row is row 0 of the main dataset table named by _tb_D.
                _bookinfoDS.Tables["TB_CustPlan_TruckInfo"].ImportRow(dataSetTB_Main.Tables[_tb_D].Rows[0]);
                DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow _row_endPlan = DBMethod.DisposeRowDBNullValue<DataSetTB_CustBookingInfo.TB_CustPlan_TruckInfoRow>(_bookinfoDS.Tables["TB_CustPlan_TruckInfo"].Rows[_index]);
                _row_endPlan.TC_Plan_ArriveDateTime = _row_endPlan.TC_Date = (DateTime)_row_BookMain.BK_DeliDateTime;
                //始发仓库类型判定
                if (_row_endPlan.TC_OUT_STOCK.Contains("HK")) _row_endPlan.TC_TRUCK_TYPE = "HH-港车"; else _row_endPlan.TC_TRUCK_TYPE = "CN-国内车";
                //运输方式默认，上门
                _row_endPlan.TC_OPT_Info = _row_BookMain.BK_DeliOptInfo;
                // The delivery leg starts at the address of its out-stock warehouse and ends in
                // the booking's destination city, carrying the consignee contact data.
                _row_endPlan.TC_BeginName = CommonQuery.getCityAddrInfoFrmWH(_row_endPlan.TC_OUT_STOCK);
                _row_endPlan.TC_EndName = _row_BookMain.BK_EndCity_Name;
                _row_endPlan.TC_ConsigneeName = _row_BookMain.BK_ConsigneeName;
                _row_endPlan.TC_ConsigneeCode = _row_BookMain.BK_ConsigneeCode;
                _row_endPlan.TC_Deli_Person = _row_BookMain.BK_ConsigneePerson;
                _row_endPlan.TC_Deli_Tel = _row_BookMain.BK_ConsigneeTel;
                _row_endPlan.TC_DeliAddrInfo = _row_BookMain.BK_DeliAddrInfo;
            }

            // Runs over every plan row, pickup and delivery alike. Each row is stamped 本地提派 and
            // the company code, and TC_Long_Short gets "S" in front of the parsed truck type.
            DBMethod.DtForEach(_bookinfoDS.Tables["TB_CustPlan_TruckInfo"],
                (Action<DataRow>)(_r =>
                {
                    ////////////增加调度类型
                    _r["TC_OPT_TYPE"] = StringMethod.ParseDelemeter(_r["TC_TYPE"], true);
                    _r["TC_BussinType"] = "本地提派";
                    _r["TC_Long_Short"] = "S" + StringMethod.ParseDelemeter(_r["TC_TRUCK_TYPE"], true);
                    _r["TC_OPT_CODE"] = CommonData.CompanyCodeName;
                    DisposeEntityUserName<DataRow>(_r, _OpenType);
                }));

            // Accepting here leaves every returned row Unchanged, whatever state it had after the
            // edits above.
            _bookinfoDS.AcceptChanges();
            return _bookinfoDS;
        }

        /// <summary>
        /// The checks are chained with &amp;&amp;, so evaluation stops at the first control that
        /// fails. The result is true only when every listed control returns true.
        /// </summary>
        private bool checkBookingSave()
        {
            bool _isFail = JudgeControlHasValue(Com_BillCustName, ControlJudgeType.textHasValue, "结算客户")
           && JudgeControlHasValue(Com_RT_Code1, ControlJudgeType.textHasValue, "结算路线")
           && JudgeControlHasValue(Com_AcctCompyCode, ControlJudgeType.textHasValue, "结算公司")
           && JudgeControlHasValue(com_OPT_COMPANY, ControlJudgeType.textHasValue, "操作公司")
           && JudgeControlHasValue(Com_BK_PriceType, ControlJudgeType.textHasValue, "结算方式")
           && JudgeControlHasValue(date_BK_Date, ControlJudgeType.textHasValue, "运单日期")
           && JudgeControlHasValue(Com_SCity, ControlJudgeType.textHasValue, "始发城市")
           && JudgeControlHasValue(Com_ECity, ControlJudgeType.textHasValue, "目的城市")
           && JudgeControlHasValue(date_BK_PickDateTime, ControlJudgeType.textHasValue, "要求发货时间")
           && JudgeControlHasValue(date_BK_DeliDateTime, ControlJudgeType.textHasValue, "要求交货时间")
           && JudgeControlHasValue(Com_ShipperName, ControlJudgeType.textHasValue, "发货客户")
           && JudgeControlHasValue(Com_ConsigneeName, ControlJudgeType.textHasValue, "收货客户")
           && JudgeControlHasValue(txt_ShipperCode, ControlJudgeType.textHasValue, "发货客户编码")
           && JudgeControlHasValue(txt_ConSigneeCode, ControlJudgeType.textHasValue, "收货客户编码");
            return _isFail;
        }


        #region winformEvents

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void Com_BillCustName_TextChanged(object sender, EventArgs e)
        {
            // While the form is initialising this returns early, so loading a record keeps its
            // price lines. A later change of settlement customer drops both selected lines and
            // clears their fields.
            if (_isInitTime) return;
            DisposeChangePriceLine(0);
        }

        /// <summary>
        /// Refreshes the goods lists and the in-stock data on every code change; unlike the name
        /// handler, it has no initialisation guard.
        /// </summary>
        private void txt_BillCustCode_TextChanged(object sender, EventArgs e)
        {
            InitGoodsNameList();
            getInStockOptInfo();
            

        }

        /// <summary>
        /// Takes currency, quantity unit and pack type from the first detail row. With no detail
        /// rows, fixed combo indexes pick the defaults.
        /// </summary>
        private void InitGoodsUnit()
        {
            if (null != dataSetTB_Main && dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
            {
                DataRow _rowDtl = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                Com_BK_ITM_CcyCode.Text = _rowDtl["BK_ITM_CcyCode"].ToString();
                Com_BK_ITM_QTY_UNIT.Text = _rowDtl["BK_ITM_QTY_UNIT"].ToString();
                combo_BK_PACKTYPE.Text = _rowDtl["BK_PACKTYPE"].ToString();
            }
            else
            {
                Com_BK_ITM_CcyCode.SelectedIndex = 1;
                Com_BK_ITM_QTY_UNIT.SelectedIndex = 0;
                combo_BK_PACKTYPE.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Fills the item name and item number combos from earlier bookings of the settlement
        /// customer. With an empty customer code nothing runs and the lists keep their old entries.
        /// </summary>
        private void InitGoodsNameList()
        {
            string _custCode = txt_BillCustCode.Text;
            if (!string.IsNullOrEmpty(_custCode))
            {
                if (null == _GoodsInfoDS)
                {
                    // The goods dataset is created on first use and reused after that.
                    _GoodsInfoDS = new DataSet();
                    _GoodsInfoDS.EnforceConstraints = false;
                }

                // Clears the earlier results so that the merge does not pile rows from a previous
                // customer onto the new ones.
                if (_GoodsInfoDS.Tables.Count > 0) _GoodsInfoDS.Tables[0].Clear();

                // The customer code is quoted by doubling apostrophes. Only bookings not in status
                // D count, and only items whose name or number is longer than two characters.
                // Grouping lists each name and number pair once, and the newest waybill comes
                // first.
                DataSet _ds = WebService.MainWebService.GetDataSetbysql(string.Format(@"SELECT BK_ITM_NO,BK_ITM_NAME,MAX(BK_WB_NO) BK_WB_NO
FROM    dbo.TB_CustBookingDetail
WHERE   BK_WB_NO IN ( SELECT    BK_WB_NO
                      FROM      dbo.TB_CustBookingInfo
                      WHERE     BK_BillCustCode = '{0}' AND ISNULL(BK_STATUS,'')<>'D')
        AND (LEN(BK_ITM_NAME) > 2 OR LEN(BK_ITM_NO)>2 ) 
GROUP BY BK_ITM_NO,BK_ITM_NAME
ORDER BY BK_WB_NO DESC", _custCode.Replace("'", "''")));


                _GoodsInfoDS.Merge(_ds);
                // The typed texts are saved before the lists are rebuilt and written back
                // afterwards, so the user's entry outlives the refresh.
                string _itmname = combox_BK_ITM_NAME.Text;
                string _itmNo = combox_BK_ITM_NO.Text;

                combox_BK_ITM_NAME.Properties.Items.Clear();
                // A blank first entry lets the user clear the field.
                combox_BK_ITM_NAME.Properties.Items.Add("");
                combox_BK_ITM_NO.Properties.Items.Clear();
                combox_BK_ITM_NO.Properties.Items.Add("");
                DataTable _dt_GdsInfo = _GoodsInfoDS.Tables[0];
                DBMethod.DtForEach(_dt_GdsInfo, (Action<DataRow>)(r =>
                {
                    if (!string.IsNullOrEmpty(r["BK_ITM_NAME"].ToString()))
                    {
                        // One name can appear with several numbers, so the Contains checks keep
                        // each combo free of duplicates.
                        if (!combox_BK_ITM_NAME.Properties.Items.Contains(r["BK_ITM_NAME"].ToString())) combox_BK_ITM_NAME.Properties.Items.Add(r["BK_ITM_NAME"].ToString());
                    }
                    if (!string.IsNullOrEmpty(r["BK_ITM_NO"].ToString()))
                    {
                        if (!combox_BK_ITM_NO.Properties.Items.Contains(r["BK_ITM_NO"].ToString())) combox_BK_ITM_NO.Properties.Items.Add(r["BK_ITM_NO"].ToString());
                    }
                }));

                combox_BK_ITM_NAME.Text = _itmname;
                combox_BK_ITM_NO.Text = _itmNo;
            }
        }

        /// <summary>
        /// Empty handler; broker selection is set in DisposeChangePriceLine instead.
        /// </summary>
        private void radio_BK_BROKER_SEL_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the price line query limited to the settlement customer, with receivable code TIN
        /// and no B10 international forwarding lines. Both callbacks act on the slot that
        /// _SelectPriceLine held when the popup opened.
        /// </summary>
        private void showQuerySettleLine()
        {
            string _qryWhere = string.Format("AND RP_BusinessType<>'B10-国际货代' And RP_Cust_Code='{0}'  And RP_Rec_Code = ('TIN')", (txt_BillCustCode.Text ?? "").Replace("'", "''"));
            // The clear callback empties only the active slot and then redraws from the remaining
            // lines.
            Frm_QuerySettleLine _queryLine = new Frm_QuerySettleLine() { _qryWhere = _qryWhere, _Dclear = new Frm_QuerySettleLine.DelegateClear(() =>
             {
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
             }), _DdClk = new Frm_QuerySettleLine.DelegateGridViewDoubleClk((drv) =>
             {
                 // Nothing is imported when no row was double-clicked.
                 if (null == drv)
                 {
                     MessageBox.Show("请对报价进行双击选择。");
                     return;
                 }

                 if (_SelectPriceLine == 1)
                 {
                     // The old row in the slot is deleted before the new one is imported.
                     // Accepting changes then removes it for good, so the table holds only current
                     // lines.
                     if (null != _RowPriceLine_1 && _RowPriceLine_1.RowState != DataRowState.Deleted)
                     {
                         _RowPriceLine_1.Delete();
                     }
                     dataSet_Add.V_SalesPriceLine.ImportRow(drv.Row);
                     // ImportRow appends, so the last row is the copy that was just imported.
                     _RowPriceLine_1 = dataSet_Add.V_SalesPriceLine.Rows[dataSet_Add.V_SalesPriceLine.Rows.Count - 1];
                     dataSet_Add.V_SalesPriceLine.AcceptChanges();
                 }
                 else if (_SelectPriceLine == 2)
                 {
                     if (null != _RowPriceLine_2 && _RowPriceLine_2.RowState != DataRowState.Deleted)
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
                     return;
                 }

                 DisposeChangePriceLine(_SelectPriceLine);
             }) };

            // Modal: both callbacks run while the dialog is open.
            _queryLine.ShowDialog(this);

        
        }

        private void comboBoxEdit3_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The first combo's popup targets slot 1 and the second combo's popup targets slot 2.
            _SelectPriceLine = 1;
            showQuerySettleLine();
        }

        private void comboBoxEdit4_QueryPopUp(object sender, CancelEventArgs e)
        {
            _SelectPriceLine = 2;
            showQuerySettleLine();
        }


        /// <summary>
        /// After a load, rows 0 and 1 of the price line table become slots 1 and 2. Passing -1 lets
        /// DisposeChangePriceLine work out which lines are present.
        /// </summary>
        private void ResetBookBillTextStateByDataSet()
        {
            if (null != dataSet_Add && dataSet_Add.V_SalesPriceLine.Rows.Count > 0)
            {
                _RowPriceLine_1 = dataSet_Add.V_SalesPriceLine.Rows[0];
                if (dataSet_Add.V_SalesPriceLine.Rows.Count > 1)
                    _RowPriceLine_2 = dataSet_Add.V_SalesPriceLine.Rows[1];
                else
                    _RowPriceLine_2 = null;
            }
            else { _RowPriceLine_1 = _RowPriceLine_2 = null; }

            DisposeChangePriceLine(-1);
        }
        #endregion

        /// <summary>
        /// 根据选择佣金的位置来重新构建运单显示信息
        /// </summary>
        /// <param name="line">1代表调度费1，2代表调度费2，3代表2行线路，0代表0行调度费</param>
        private void DisposeChangePriceLine(int line)
        {

            // Deleted rows are treated like missing ones, so later code only has to test for null.
            if (null == _RowPriceLine_1 || _RowPriceLine_1.RowState == DataRowState.Deleted) _RowPriceLine_1 = null;
            if (null == _RowPriceLine_2 || _RowPriceLine_2.RowState == DataRowState.Deleted) _RowPriceLine_2 = null;

            // The temps hold the slots as they are now, because the branches below may null the
            // fields.
            DataRow _temp1 = _RowPriceLine_1;
            DataRow _temp2 = _RowPriceLine_2;

            // For -1 the case is 1 for a first line plus 2 for a second line: both give 3, only
            // the second gives 2, neither gives 0.
            if (line == -1)
            {
                line++;
                if (null != _temp1) line++;
                if (null != _RowPriceLine_2) line += 2;
            }

            // 清除相关信息
            if (line == 0)
            {
                // Case 0 drops both lines; with slot 1 null, ResetBookBillTextByLine1 empties the
                // line fields.
                _RowPriceLine_1 = null;
                _RowPriceLine_2 = null;
                ResetBookBillTextByLine1();
            }

            if (line == 3 || line == 1)
            {
                // Cases 1 and 3 redraw the first line. With no first line, the second is dropped
                // as well and the method calls itself with 2, which clears the second leg fields
                // and never recurses again.
                ResetBookBillTextByLine1();
                if (null == _temp1) //第一条为空时，说明它的所有关联线路无效
                {
                    _RowPriceLine_2 = null;
                    DisposeChangePriceLine(2);
                    return;
                }

            }

            if (line == 3 || line == 2)
            {
                //不存在调度费2的路线(异常线路)，清除与之相关的显示信息以及线路信息
                if (null == _temp2)
                {
                    // With no second line, every second leg field is emptied.
                    Com_Unit2.Text = "";
                    txt_RT_Name2.Text = "";
                    Com_RT_Code2.EditValue = "";
                    txt_BK_RP_OptSel_S.Text = "";
                    txt_BK_RP_NO_S.Text = "";
                    txt_BK_RP_Time_S.Text = "";
                    this.Com_BusinessType_S.Text = "";
                }
                else
                {
                    Com_Unit2.Text = _temp2["RP_Rec_Unit"].ToString();
                    txt_RT_Name2.Text = _temp2["RT_NAME"].ToString();
                    Com_RT_Code2.EditValue = _temp2["RT_Code"].ToString();
                    txt_BK_RP_OptSel_S.Text = _temp2["RP_OptSel"].ToString();
                    txt_BK_RP_NO_S.Text = _temp2["RP_NO"].ToString();
                    txt_BK_RP_Time_S.Text = _temp2["RP_Time"].ToString();
                    this.Com_BusinessType_S.Text = _temp2["RP_BusinessType"].ToString();
                    // The high fee box is only ever set here, never unchecked.
                    if (_temp2["RP_HasHighFee"].Equals("Y")) Chk_High_Flag.Checked = true;
                }
            }

            //按指輫单规则重定制运单属性
            if (!_IsOrderState) 
                ResetBookBillStateByLine1();
            //第二行路线
            if (null != _temp2)
            {
                // The destination city comes from the last dash segment of the second line's route
                // code, or of the first line's when there is no second line. For example, "A-B"
                // looks up "B".
                this.Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_temp2["RT_Code"].ToString().Split('-').Last());
                ChkDeliALL.Checked = "Y".Equals(_temp2["RP_DeliAll"].ToString());

            }
            else if (null != _temp1)
            {
                this.Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_temp1["RT_Code"].ToString().Split('-').Last());
                ChkDeliALL.Checked = "Y".Equals(_temp1["RP_DeliAll"].ToString());
                if (_temp1["RP_HasHighFee"].Equals("Y")) Chk_High_Flag.Checked = true;
            }

            // With no second code the joined route ends in "-", so an empty last segment is passed
            // on. When the route is judged to be in Hong Kong, broker selection is enabled and set
            // to S; otherwise it is set to N and locked.
            string _rt_code = Com_RT_Code1.Text + "-" + Com_RT_Code2.Text;

            if (CommonQuery.addrIsInHongKong(_rt_code.Split('-')))
            {
                radio_BK_BROKER_SEL.Enabled = true;
                radio_BK_BROKER_SEL.EditValue = "S";
            }
            else
            {
                radio_BK_BROKER_SEL.EditValue = "N";
                radio_BK_BROKER_SEL.Enabled = false;
            }
        }

        /// <summary>
        /// 刷新Text,根据线路1
        /// </summary>
        private void ResetBookBillTextByLine1()
        {
            // Fills the first line fields from slot 1, or clears them when the slot is empty.
            DataRow _temp1 = _RowPriceLine_1;
            if (null != _temp1)
            {
                txt_BK_RP_NO.Text = _temp1["RP_NO"].ToString();
                //计价单位
                Com_Unit1.Text = _temp1["RP_Rec_Unit"].ToString();
                //线路名字
                txt_RT_Name1.Text = _temp1["RT_NAME"].ToString();
                //线路编码
                Com_RT_Code1.EditValue = _temp1["RT_Code"].ToString();
                //调度方式
                txt_BK_RP_Time_F.Text = _temp1["RP_Time"].ToString();

                
                //计算体积系数
                decimal _vol_xishu = new decimal(0);
                string _vol_xishu_str = _temp1["VolumeWeightRate"].ToString().Trim();
                decimal.TryParse(_vol_xishu_str, out _vol_xishu);
                // A missing, unparsable or non-positive coefficient shows 167: "0" gives 167,
                // while "200" stays 200.
                string _vol_text = _vol_xishu <= 0 ? "167" : _vol_xishu.ToString();
                txt_BK_VOL_XISHU.Text = _vol_text;
                //业务类型
                Com_BusinessType.Text = _temp1["RP_BusinessType"].ToString();
                //调度方式
                txt_BK_RP_OptSel.Text = _temp1["RP_OptSel"].ToString();
                //计价方式
                Com_BK_PriceType.Text = _temp1["Cust_BalanceType"].ToString();

                //新增5个公司默认为当前登录的操作公司
                Com_AcctCompyCode.Text = CommonData.AcctCompyCodeName;
                //修改路线对应的公司会带出操作公司
                com_OPT_COMPANY.Text = CommonData.CompanyCode + "-" + CommonData.CompanyName;

                txt_BK_Sales_Name.Text = _temp1["RP_SalesName"].ToString();
                //是否整车发货
                this.ChkPickALL.Checked = "Y".Equals(_temp1["RP_PickAll"].ToString());
                string cityname = _temp1["RT_NAME"].ToString();


               

                //------------------挙级动作
                //始发城市
                Com_SCity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_temp1["RT_Code"].ToString().Split('-')[0]);
                if (null == _RowPriceLine_2)
                {
                    //目的城市
                    Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(_temp1["RT_Code"].ToString().Split('-').Last());
                }

                // The mode is compared exactly with 专车: a match clears the four warehouse pickup
                // and delivery flags, and any other mode clears chk_isHigh instead.
                if (_temp1["RP_OptSel"].ToString() == "专车")
                {
                    this.check_BK_Pick_Flag.Checked = false;//2015-07-22   仓库独立送货  专车不要选
                    this.check_BK_Pick_Cust_Flag.Checked = false;//2015-07-22   仓库上门提货  专车不要选
                    this.check_BK_Deli_Flag.Checked = false;//2015-07-22   仓库独立送货  专车不要选
                    this.check_BK_Deli_Cust_Flag.Checked = false;//2015-07-22   仓库上门提货  专车不要选
                }
                else
                {
                    this.chk_isHigh.Checked = false; //20150806   专车的时候 就不要选中专车了 
                }

                // The label turns red only for units that equal kg or cbm, ignoring case. Those
                // units also take the stock from the origin city and set independent delivery when
                // whole delivery is checked. That box can still hold an earlier value, because
                // DisposeChangePriceLine updates it afterwards.
                Label16.ForeColor = System.Drawing.Color.Black;
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.ToLower().Equals("cbm"))
                {
                    Label16.ForeColor = System.Drawing.Color.Red;
                    Com_Stock.Text = CommonQuery.getStockCodeNameFrmCityName(_temp1["RT_Code"].ToString().Split('-')[0]);
                    if (ChkDeliALL.Checked) this.check_BK_Deli_Flag.Checked = true;
                }
            }
            else
            {
                // With no first line, both panels are cleared through cleanTextFrmParentControl,
                // and the route, city, unit, company and pickup fields are emptied too.
                cleanTextFrmParentControl(panelControl_BussinType);
                cleanTextFrmParentControl(panelControl_Cust, txt_BillCustCode, Com_BillCustName);
                Com_SCity.Text = "";
                Com_ECity.Text = "";
                Com_Stock.Text = "";

                Com_Unit1.Text = "";
                txt_RT_Name1.Text = "";
                Com_RT_Code1.EditValue = "";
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



                //是否整车发货
                this.ChkPickALL.Checked = false;
                this.ChkDeliALL.Checked = false;
            }

            // The handler is called directly with null arguments, so dependent fields refresh even
            // when the mode text did not change and no TextChanged event fired.
            txt_BK_RP_OptSel_TextChanged(null, null);

        }
    }


}
