/*
 * Drives the settlement and cargo-label part of a pickup-arrangement form: it decides which
 * settlement fields are enabled and which labels are marked red, checks and saves the plan through
 * a web service, and lets the user pick a price line from a grid or a query dialog.
 * ReSetSettleInfoControlsState runs again whenever the plan type, the pick-all box or the payment
 * text changes. Its early branch depends on _times, which SetDeliTypeState raises to 2 when
 * another plan already holds the same waybill. radioGroup1 chooses between whole-load pickup
 * (index 0) and per-label pickup (index 1), and that choice drives label selection,
 * CalLabelSummary and the checks made at save time. Totals flow into text boxes, and
 * TOTAL_SUMMARY_TextChanged turns them into the summary text and the chargeable weight.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraEditors;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_Dtl_P_N : Services.UI.CommonFunction.XtraFormSuper
    {
        /// <summary>
        /// Re-applies the enabled state and colours of the settlement fields. Red labels mark
        /// fields the user must fill in. The method is re-run on every relevant change, so each
        /// branch sets every colour it depends on rather than relying on earlier state.
        /// </summary>
        private void ReSetSettleInfoControlsState()
        {

            
            // _times is raised to 2 by SetDeliTypeState when an earlier plan already covers this
            // waybill. In that case only the fixed layout below applies and the type and pick-all
            // rules are skipped.
            if (_times > 1)
            {
                Label_TC_BillCustName.ForeColor = System.Drawing.Color.Black;
                Label_TC_RTCODE.ForeColor = System.Drawing.Color.Black;
                Label_TC_TOT_CHG_WT.ForeColor = System.Drawing.Color.Black;
                Label_BlanceMode.ForeColor = System.Drawing.Color.Black;

                //计费方式只读:
                setControlEnable(this.groupControl_Account, true, TextBox_TC_BillCustCode,
                                                                    TextBox_TC_CHGUNIT,
                                                                    TextBox_TC_RTCODE);
                return;
            }

         // From here on the header group and the plan number stay locked for first-time plans.
         groupControl1.Enabled = false;
        TextBox_TC_NO.Enabled = false;
       int index=radioGroup1.SelectedIndex ;

        // A plan type containing "C", or a ticked pick-all box, makes the settlement fields
        // optional. Otherwise every settlement field is required.
        if ((!Services.PUBLIC.StringMethod.IsNullOrEmpty(Combox_TC_TYPE.EditValue) && Combox_TC_TYPE.EditValue.ToString().Contains("C") )
            || ChkPickALL.CheckState == CheckState.Checked)
        {
            Label_TC_BillCustName.ForeColor = System.Drawing.Color.Black;
            Label_TC_RTCODE.ForeColor = System.Drawing.Color.Black;
            Label_TC_TOT_CHG_WT.ForeColor = System.Drawing.Color.Black;
            Label_BlanceMode.ForeColor =   System.Drawing.Color.Black;
            //计费方式可手填:
           if (index > 0)
            {
                setControlEnable(this.groupControl_Account, true);
            }
           else
           {
               setControlEnable(this.groupControl_Account, false);
           }
        }
        else
        {
            // Single-ticket, single-truck case: customer, route, charge weight and settlement mode
            // are all shown as required.
            Label_TC_BillCustName.ForeColor = System.Drawing.Color.Red;
            Label_TC_RTCODE.ForeColor = System.Drawing.Color.Red;
            //单票一车;运费不能为空
            Label_TC_TOT_CHG_WT.ForeColor = System.Drawing.Color.Red;
            Label_BlanceMode.ForeColor =   System.Drawing.Color.Red;
                setControlEnable(groupControl_Account, true);
        }

           // This block runs after the branches above and overrides them for these controls. With
           // monthly settlement ("月结") and a billing customer set, only the route-name picker is
           // usable and the route becomes required. Charge unit and route code are filled in by
           // price selection, never typed.
           if ( !Services.PUBLIC.StringMethod.IsNullOrEmpty(Combox_BlanceMode.EditValue)
                    &&Combox_BlanceMode.EditValue.ToString().Equals("月结")
                    &&!Services.PUBLIC.StringMethod.IsNullOrEmpty(Combox_TC_BillCustName.EditValue))
            {
                TextBox_TC_CHGUNIT.Enabled = false;
                TextBox_TC_RTCODE.Enabled = false;
                Combox_TC_RTNAME.Enabled = true;
                Label_TC_RTCODE.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                TextBox_TC_CHGUNIT.Enabled = false;
                TextBox_TC_RTCODE.Enabled = false;
                Combox_TC_RTNAME.Enabled = false;
                Label_TC_RTCODE.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void ChkPickALL_CheckStateChanged(object sender,EventArgs e)
        {
            ReSetSettleInfoControlsState();
        }

        private void Combox_Payment_TextChanged(object sender, EventArgs e)
        {
            // 结算信息进行必填验证:
            ReSetSettleInfoControlsState();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first one that fails. Only when all pass does
        /// it build the save copy and call the service method that matches _OpenType.
        /// </summary>
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!CheckControlsValueFrmLabel(this)) return;
            //检查结算方式为"现付" 或"到付"时,计费重量不能为空:
            string chkBGUNT = TextBox_TC_CHGUNIT.Text;
            // Applies when the charge unit is per KG or CBM. The charge weight must then parse to
            // a number above zero. Text that does not parse leaves the value at 0, so it is
            // rejected too.
            if (!Services.PUBLIC.StringMethod.IsNullOrEmpty(chkBGUNT) &&
                (chkBGUNT.Contains("KG") || chkBGUNT.Contains("CBM")))
            {
                float _chk_TOT_CHG_WT = 0;
                float.TryParse(TextBox_TC_TOT_CHG_WT.Text, out _chk_TOT_CHG_WT);
                if (_chk_TOT_CHG_WT <= 0)
                {
                    Services.PUBLIC.MsgMethod.Alert("计费重量不能为空.");
                    return;
                }

            }

            // Per-label mode needs a non-zero pallet count or carton count. Cartons are read only
            // when pallets are 0, so "0" pallets with "5" cartons passes.
            if (radioGroup1.SelectedIndex > 0)
            {
                int chk_PLT = 0;
                int.TryParse(TextBox_TC_TOT_PLT.Text, out chk_PLT);
                if (chk_PLT == 0)
                    int.TryParse(TextBox_TC_TOT_CTN.Text, out chk_PLT);

                if (chk_PLT == 0)
                {
                    Services.PUBLIC.MsgMethod.Alert("板或箱必须填写一项。");
                    return;
                }
            }

            DateTime dt=Date_TC_Plan_StartDateTime.DateTime;
            // The cut-off is the current time minus three days, time of day included. An older
            // start time only asks for confirmation and does not block the save.
            if (dt < System.DateTime.Now.AddDays(-3))
            {
                if (!Services.PUBLIC.MsgMethod.Confirm("要求发车时间:"+Services.PUBLIC.DateTimeMethod.GetShortStr (dt)+",请确认是否填写正确？"))
                    return;
            }

            var ck=true;
            // Rejects a start date that is more than two days before any booking's order date.
            // Example: start on the 10th gives a limit of the 12th, so a booking dated the 13th
            // clears ck and a booking dated the 12th passes.
            Services.PUBLIC.DBMethod.DtForEach(dataSet_M.TB_CustBookingInfo,(DataRow dr)=>{
                
                var dt_book=Convert.ToDateTime(dr["BK_OrderCreateDate"]);
                if (dt_book.Date > dt.Date.AddDays(2)){
                    Services.PUBLIC.MsgMethod.Alert("要求发车时间:" + Services.PUBLIC.DateTimeMethod.GetShortStr(dt) + ",必须大于等于下单日期(不可为下单日期的前两天)。");
                    ck = false;
                }

            });
            if (!ck) return;

            // EndEdit pushes pending control edits into the row before beforeSave copies it.
            binding_Main.EndEdit();
            DataSet_CustPlan_Lable dsEntitySave = beforeSave();
            dataSet_M.AcceptChanges();
            Services.PUBLIC.ReturnValuesClass rvSave;
            try
            {
                object result = new object();
                string strMsg = "";
                // Each open mode maps to a different service method on DAL_CustPlan_TruckLabel.
                // strMsg is put in front of the returned message only when the call succeeds.
                switch (_OpenType)
                {
                    case Services.UI.CommonFunction.WinOperateType.New:
                        result = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_CustPlan_TruckLabel),
                                                                "AddTcByDataSet_PD", dsEntitySave);
                        strMsg = "提货安排成功，提货单号：";
                        break;
                    case Services.UI.CommonFunction.WinOperateType.Edit:
                        result = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_CustPlan_TruckLabel),
                                                                "UpdtTcByDataSet_PD", dsEntitySave);
                        strMsg = "修改提货安排成功.";
                        break;
                    case Services.UI.CommonFunction.WinOperateType.Oth:
                        result = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_CustPlan_TruckLabel),
                                                                "UpdtTcByDataSet_PD_ForRmk", dsEntitySave);
                        strMsg = "修改提货安排成功.";
                        break;
                    case Services.UI.CommonFunction.WinOperateType.View:
                        break;
                }

                rvSave = Services.PUBLIC.ReturnValuesClass.Deserialize(result);
                if (rvSave.IsOK) rvSave.Message = strMsg + rvSave.Message;
            }
            catch (System.Exception ex)
            {
                // Any exception from the call or from deserialising becomes a failed result, so
                // the form stays open.
                rvSave = new Services.PUBLIC.ReturnValuesClass("操作失败：" + ex.Message,
                                                                                                 false);
            }
            // The form closes only when ShowMessage returns true.
            if (rvSave.ShowMessage()) this.Close();
        }

        /// <summary>
        /// Builds the payload to save. It returns null unless TB_CustPlan_TruckInfo holds exactly
        /// one row.
        /// </summary>
        private DataSet_CustPlan_Lable beforeSave()
        {

            DataSet_CustPlan_Lable dsEntitySave = new DataSet_CustPlan_Lable();

            if (dataSet_M.TB_CustPlan_TruckInfo.Rows.Count != 1) return null;

            // Fills the derived fields on the plan row: the plan date is the date part of the
            // planned start. The operation type is parsed from TC_TYPE. The business type is
            // fixed. The truck type depends on whether the in-stock code contains "HK". The
            // long/short code is "S" followed by a value parsed from that truck type.
            DataSet_CustPlan_Lable.TB_CustPlan_TruckInfoRow _TC_row =
                (DataSet_CustPlan_Lable.TB_CustPlan_TruckInfoRow)Services.PUBLIC.DBMethod.disposeRowDBNullValue(
                    dataSet_M.TB_CustPlan_TruckInfo.Rows[0]);

            //获取提车日期:
            _TC_row.TC_Date = _TC_row.TC_Plan_StartDateTime.Date;
            _TC_row.TC_OPT_TYPE = Services.PUBLIC.StringMethod.ParseDelemeter(_TC_row.TC_TYPE, true);
            _TC_row.TC_BussinType = "本地提派";
            if (_TC_row.TC_IN_STOCK.Contains("HK"))
                _TC_row.TC_TRUCK_TYPE = "HH-港车";
            else
                _TC_row.TC_TRUCK_TYPE = "CN-国内车";
            _TC_row.TC_Long_Short = "S" + Services.PUBLIC.StringMethod.ParseDelemeter(_TC_row.TC_TRUCK_TYPE, true);
            DisposeEntityUserName(_TC_row, _OpenType);

            // Any non-zero delivery type is stored as 2, and 0 stays 0.
            if (_TC_row.TC_DeliType != 0) _TC_row.TC_DeliType = 2;

            // Changes are committed first. The dataset is then copied into the typed dataset, and
            // label rows whose Selected is false or null are dropped. The rows are gathered into
            // an array before removal so the table is not changed while it is being enumerated.
            dataSet_M.AcceptChanges();
            //删掉多余结构:
            Services.PUBLIC.DBMethod.LoadDataSetFrmDS<DataSet_CustPlan_Lable>(dsEntitySave, dataSet_M);
            //获取明细的序列号: 
            DataRow[] drs_LabelList =
                (from m_dr in dsEntitySave.TB_LabelList.Select("ISNULL(Selected,False)=False")
                 select m_dr).ToArray();
            if (drs_LabelList.Length > 0)
            {
                foreach (DataRow dr in drs_LabelList)
                {
                    dsEntitySave.TB_LabelList.Rows.Remove(dr);
                }

                dsEntitySave.TB_LabelList.AcceptChanges();
            }

            return dsEntitySave;
        }
        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reloads V_SalesPriceLine for the billing customer. The old rows are cleared first, so an
        /// empty customer code leaves the table empty. Every filter value has its quotes doubled
        /// before it goes into the SQL text. Results are limited to receive code T02 and sorted by
        /// route, then by unit descending.
        /// </summary>
        private void btnFilterPrice_Click(object sender, EventArgs e)
        {
            dataSet_M.V_SalesPriceLine.Clear();
            #region 过滤查询的条件信息:
            if (string.IsNullOrEmpty(TextBox_TC_BillCustCode.Text)) return;
            var strWhere = new System.Text.StringBuilder();
            string strVal = TextBox_TC_BillCustCode.Text;
            if (!string.IsNullOrEmpty(strVal)) strWhere.Append(string.Format(" And RP_Cust_Code='{0}' ", strVal.Replace("'", "''")));
            strVal = comboBoxEdit2.Text;
            if (!string.IsNullOrEmpty(strVal)) strWhere.Append(string.Format(" And RP_BusinessType='{0}' ", strVal.Replace("'", "''")));

            strVal = comboBoxEdit1.Text;
            if (!string.IsNullOrEmpty(strVal)) strWhere.Append(string.Format(" And RP_Rec_Unit='{0}' ", strVal.Replace("'", "''")));

            var qrystr = ("SELECT  * From V_SalesPriceLine WHERE   1=1 " + strWhere.ToString());
            //有效票
            qrystr += " And RP_Rec_Code IN ('T02')";
            var reDataSet = WebService.MainWebService.GetDataSetbysqlAndTableName(qrystr + " ORDER BY RT_Code,RP_Rec_Unit DESC", "V_SalesPriceLine");
            dataSet_M.V_SalesPriceLine.Merge(reDataSet.Tables[0]);


            #endregion


           
        }
        /// <summary>
        /// Clears the route selection on screen only. TC_RP_NO, TC_RTCODE and TC_REC_CODE keep
        /// whatever the last price pick wrote.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            TextBox_TC_CHGUNIT.Text = "";
            TextBox_TC_RTCODE.Text = "";
            Combox_TC_RTNAME.EditValue = "";
            Combox_TC_BeginName.Text = "";
        }
        /// <summary>
        /// Copies the current price line into the route fields and into plan row 0.
        /// </summary>
        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr_Price = (DataRowView)binding_Price.Current;

            if (null == dr_Price)
            {
                System.Windows.Forms.MessageBox.Show("请对报价进行双击选择。");
            }
            else
            {
                DataSet_CustPlan_Lable.V_SalesPriceLineRow Price_row = (DataSet_CustPlan_Lable.V_SalesPriceLineRow)dr_Price.Row;

                // The start name joins the first '-' part of the route code and the first '-' part
                // of the route name. Example: code "A-B" and name "X-Y" give "A-X".
                string[] tmp1 = Price_row.RT_Code.Split('-');
                string[] tmp2 = Price_row.RT_NAME.Split('-');
                TextBox_TC_CHGUNIT.Text = Price_row.RP_Rec_Unit;
                TextBox_TC_RTCODE.Text = Price_row.RT_Code;
                Combox_TC_RTNAME.EditValue = Price_row.RT_NAME;
                Combox_TC_BeginName.Text = tmp1[0] + "-" + tmp2[0];

                // EndEdit runs before the direct writes, so pending control edits are committed
                // and do not overwrite the new price values afterwards.
                binding_Main.EndEdit();
                dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RP_NO"] = Price_row.RP_NO;
                dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RTCODE"] = Price_row.RT_Code;
                dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_REC_CODE"] = Price_row.RP_Rec_Code;

            }

        }

        private void Combox_TC_TYPE_EditValueChanged(object sender, EventArgs e)
        {
            ReSetSettleInfoControlsState();
        }

        /// <summary>
        /// 查询对账线路:
        /// </summary>
        private void showQuerySettleLine()
        {

        Frm_QuerySettleLine frm=new Frm_QuerySettleLine ();
        // For company names containing "香港", the line box is preset from the user's stock code.
        if (CommonData.CompanyCodeName.Contains("香港"))
        {
            frm.cmb_Line.Text=  Services.PUBLIC.StringMethod.ParseDelemeter(CommonData.UserStkCodeName, false);
        }
          frm._qryWhere = string.Format(" And RP_Rec_Code IN ('T02') And RP_Cust_Code='{0}' ", TextBox_TC_BillCustCode.Text.Replace("'", "''"));
          frm._Dclear = () =>
        {
                TextBox_TC_CHGUNIT.Text = "";
                TextBox_TC_RTCODE.Text = "";
                Combox_TC_RTNAME.Text = "";
                Combox_TC_BeginName.Text = "";
                
        };
        frm._DdClk = (DataRowView drv) =>
            {
                if (null == drv)
                {
                    System.Windows.Forms.MessageBox.Show("请对报价进行双击选择。");
                }
                else
                {
                    DataRow Price_row = drv.Row;
                    string[] tmp1 = Price_row["RT_Code"].ToString().Split('-');
                    string[] tmp2 = Price_row["RT_NAME"].ToString().Split('-');
                    TextBox_TC_CHGUNIT.Text = Price_row["RP_Rec_Unit"].ToString();
                    TextBox_TC_RTCODE.Text =Price_row["RT_Code"].ToString();
                    Combox_TC_RTNAME.Text = Price_row["RT_NAME"].ToString();
                    Combox_TC_BeginName.Text= tmp1[0] + "-" + tmp2[0];

                    dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RP_NO"] = Price_row["RP_NO"];
                    dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RTCODE"] = Price_row["RT_Code"];
                    dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_REC_CODE"] = Price_row["RP_Rec_Code"];

                }
            };
        frm.ShowDialog(this);


        }


        /// <summary>
        /// The settlement-line dialog opens modally whenever the route-name popup is requested.
        /// </summary>
        private void Combox_TC_RTNAME_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            showQuerySettleLine();
        }

        /// <summary>
        /// Switches between whole-load mode (0) and per-label mode (1). A negative index, meaning
        /// nothing is selected, is ignored.
        /// </summary>
        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex < 0) return;
            Label_TC_TOT_PLT.ForeColor = System.Drawing.Color.Black;
            Label_TC_InvNo_List.ForeColor =System.Drawing.Color.Black;
            switch (radioGroup1.SelectedIndex)
            {
                // Whole load: every label row is selected and the totals are locked. Totals are
                // then copied from the booking by CalLabelSummary.
                case 0:
                  setControlEnable(panelControl_Summary, false);
                    //整车整提
                  Services.PUBLIC.DBMethod.SetSelected(new DataTable[] { dataSet_M.TB_LabelList });
                    break;
                // Per label: all rows are unselected and the invoice list becomes required. Totals
                // are filled as the user ticks rows in the grid.
                case 1:
                    setControlEnable(panelControl_Summary,  true);

                    Label_TC_InvNo_List.ForeColor =System.Drawing.Color.Red;
                    Services.PUBLIC.DBMethod.SetUnSelected(new DataTable[] { dataSet_M.TB_LabelList });
                    break;

            }
            TextBox_TC_TOTAL_SUMMARY.Enabled = false;

            var _RID = radioGroup1.SelectedIndex;

            if(_RID == 0)
            CalLabelSummary();
        }

        /// <summary>
        /// Looks for another PS or PC plan, with a different TC_NO, that contains the same waybill.
        /// A null delivery type there reads as -1. This returns at once when there is no waybill
        /// key.
        /// </summary>
        private void SetDeliTypeState()
        {
            string sql =
                "SELECT TOP 1 ISNULL( TC_DeliType,-1) TC_DeliType FROM dbo.TB_CustPlan_TruckInfo WHERE 1=1\r\nAND TC_OPT_TYPE IN ('PS','PC') \r\nAND TC_NO IN (SELECT TC_NO FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO='{0}')\r\nAND TC_NO <>'{1}'";

            if (string.IsNullOrEmpty(_KeyWbNo))
            {
                return;
            }
            var obj = Services.UI.CommonFunction.CommonQuery.querySingleValueFrmQry(string.Format(sql, _KeyWbNo.Replace("'", "''"), (_KeyTcNo ?? "").Replace("'", "''")));

            if (Services.PUBLIC.StringMethod.IsNullOrEmpty(obj))
            {
                radioGroup1.Enabled = true;
            }
            else
            {
                radioGroup1.Enabled = false;
                // Equals(0) and Equals(3) compare against boxed ints, so they match only when the
                // query returns Int32 values.
                if (obj.Equals(0))
                {
                    // 0 (whole in, whole out) and 3 (multi-ticket, one truck) already claim the
                    // waybill, so the form shows an alert and closes.
                    Services.PUBLIC.MsgMethod.Alert("已经选择了整进整出,不能再新增提货.");
                    Close();
                }
                else if (obj.Equals(3))
                {
                    Services.PUBLIC.MsgMethod.Alert("已经选择了多票一车提,不能再新增提货.");
                    Close();
                }
                else
                {
                    // Any other found value forces per-label mode. _times = 2 switches the
                    // settlement layout to its early branch.
                    radioGroup1.SelectedIndex = 1;
                    _times = 2;
                }

            }
        }

        /// <summary>
        /// In per-label mode, the totals are sums over the selected label rows. When no row is
        /// selected, Compute returns DBNull and the boxes show empty text. In whole-load mode the
        /// totals come from the first booking row. When there are no booking rows, the boxes are
        /// left unchanged.
        /// </summary>
        private void CalLabelSummary()
        {

            int RID = radioGroup1.SelectedIndex;

            if (RID >0)
            {
                TextBox_TC_TOT_PLT.Text = dataSet_M.TB_LabelList.Compute("SUM(BK_PLT)" , "Selected=true").ToString();
                TextBox_TC_TOT_CTN.Text = dataSet_M.TB_LabelList.Compute("SUM(BK_CTN)", "Selected=true").ToString();
                TextBox_TC_TOT_VOL_WT.Text = dataSet_M.TB_LabelList.Compute("SUM(BK_Vol_WT)", "Selected=true").ToString();
                TextBox_TC_TOT_WT.Text = dataSet_M.TB_LabelList.Compute("SUM(BK_WT)", "Selected=true").ToString();
                TextBox_TC_TOT_VOL.Text = dataSet_M.TB_LabelList.Compute("SUM(BK_Vol)", "Selected=true").ToString();
                
            }
            else
            {
                if (dataSet_M.TB_CustBookingInfo.Rows.Count > 0)
                {
                    DataRow dr = dataSet_M.TB_CustBookingInfo.Rows[0];
                    TextBox_TC_TOT_PLT.Text = dr["BK_ToT_PLT"].ToString();
                    TextBox_TC_TOT_CTN.Text = dr["BK_ToT_CTN"].ToString();
                    TextBox_TC_TOT_VOL_WT.Text = dr["BK_ToT_VOL_WT"].ToString();
                    TextBox_TC_TOT_WT.Text = dr["BK_ToT_WT"].ToString();
                    TextBox_TC_TOT_VOL.Text = dr["BK_ToT_VOL"].ToString();
                    TextBox_TC_TOT_QTY.Text = dr["BK_TOT_QTY"].ToString();
                    Com_BK_ITM_QTY_UNIT.Text = dr["BK_TOT_QTY_UNIT"].ToString();
                    TextBox_TC_InvNo_List.Text = dr["BK_InvNo_List"].ToString();
                }
            }

        }
        private void gridView_lable_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Writes the changing value into the row straight away, so the Compute sums see it
            // before the grid posts the edit.
            gridView_lable.GetDataRow(e.RowHandle)[e.Column.FieldName] = e.Value;

            CalLabelSummary();
        }

        /// <summary>
        /// Rebuilds the cargo summary and the chargeable weight, but only when all five checks
        /// pass.
        /// </summary>
        private void TOTAL_SUMMARY_TextChanged(object sender, EventArgs e)
        {


            Boolean ck = true;
            ck = JudgeControlHasValue(TextBox_TC_TOT_PLT, ControlJudgeType.isNullOrDigital, "板")
                && JudgeControlHasValue(TextBox_TC_TOT_CTN, ControlJudgeType.isNullOrDigital, "箱")
                  && JudgeControlHasValue(TextBox_TC_TOT_QTY, ControlJudgeType.isNullOrDigital, "数量")
                && JudgeControlHasValue(TextBox_TC_TOT_VOL, ControlJudgeType.isNullOrDigital, "体积")
                && JudgeControlHasValue(TextBox_TC_TOT_WT, ControlJudgeType.isNullOrDigital, "材重");

            // Example: 2 pallets, 10 cartons, 100 PCS, 1.5 m³ and 300 kg give
            // "2板/10箱/100PCS//1.5立方/300公斤".
            if (!ck) return;
            //板
            TextBox_TC_TOTAL_SUMMARY.Text = TextBox_TC_TOT_PLT.Text +
                                            "板/" + TextBox_TC_TOT_CTN.Text +
                                            "箱/" +
                                            TextBox_TC_TOT_QTY.Text + Com_BK_ITM_QTY_UNIT.Text +
                                            "//" +
                                            TextBox_TC_TOT_VOL.Text + "立方/" + TextBox_TC_TOT_WT.Text + "公斤";

            int i_PLT = 0;
            int i_CTN = 0;
            decimal _WT = 0;
            decimal _VOL_WT = 0;

            Int32.TryParse(TextBox_TC_TOT_PLT.Text, out i_PLT);
            Int32.TryParse(TextBox_TC_TOT_CTN.Text, out i_CTN);

            Decimal.TryParse(TextBox_TC_TOT_VOL_WT.Text, out _VOL_WT);
            Decimal.TryParse(TextBox_TC_TOT_WT.Text, out _WT);

            // The chargeable weight is the larger of the gross weight and the volume weight. Text
            // that does not parse counts as 0, so 300 against 450 gives 450.
            TextBox_TC_TOT_CHG_WT.Text = (_WT > _VOL_WT ? _WT : _VOL_WT) + "";
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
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
