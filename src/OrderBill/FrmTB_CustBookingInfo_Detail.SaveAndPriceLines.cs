/*
 * Validates, prepares and saves a customer booking, and keeps the form's price-line fields in step
 * with the quotes the user picks. On save, checkSave runs first (calling checkBookingSave in
 * booking mode), then beforeSave fills defaults on the single header row and returns
 * dataSetTB_Main. A remote DAL method chosen by _OpenType then stores it, and the returned message
 * decides whether the form closes. Quotes are rows in dataSet_Add.V_SalesPriceLine, tracked by
 * _RowPriceLine_1 and _RowPriceLine_2. The quote dialog, the bill-customer change and
 * ResetBookBillTextStateByDataSet all route through DisposeChangePriceLine, which copies route,
 * unit and city data onto the controls. Handlers that must not fire while the form loads return
 * early while _isInitTime is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using Services.PUBLIC;
using Services.MODEL;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail: XtraFormSuper
    {
        /// <summary>
        /// 设定控件可用或不可用
        /// </summary>
        /// <param name="cont">容器控件</param>
        /// <param name="enable">是否可用</param>
        private void setControlEnable(Control cont, bool enable)
        {
            // Both guards make a null container or one without a control collection a no-op, so
            // callers can pass any control.
            if (null == cont) return;
            if (null == cont.Controls) return;
            foreach (Control a in cont.Controls)
            {
                // Matched on the type's full name before the leaf/container test, so these editors
                // are switched as a whole and never walked into even when they hold child
                // controls.
                if (a.GetType().FullName.Contains("DateEdit") ||
                    a.GetType().FullName.Contains("PopupContainerEdit") ||
                    a.GetType().FullName.Contains("ComboBox"))//comboxedit的名称与combox不一样
                {
                    a.Enabled = enable;
                }
                else
                {
                    // The lowercase match skips every type whose name contains "label" at any
                    // depth, so captions keep their look while the inputs around them change.
                    if (a.GetType().FullName.ToLower().Contains("label")) continue;   //如果是标签，略过
                    // Only leaves are switched; a container is recursed into and its own Enabled
                    // is never changed, so nested panels stay enabled while their inputs are
                    // disabled.
                    if (a.Controls.Count < 1) //不是容器类控件
                    {
                        a.Enabled = enable;
                    }
                    else
                    {
                        setControlEnable(a, enable);
                    }
                }
            }
        }

        /// <summary>
        /// 将控件都置为不可用
        /// </summary>
        private void SetControlsEnableFalesForOrderPtn()
        {
            // Locks the booking number, every input inside the totals group and both party code
            // boxes; the totals group is walked recursively and not disabled itself.
            txt_BK_NO.Enabled = false;
            setControlEnable(groupControl_TotalGoods, false);
            txt_ShipperCode.Enabled = false;
            txt_ConSigneeCode.Enabled = false;
        }

        /// <summary>
        /// 设定文字颜色
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="color"></param>
        private void setControlForeColor(Control cont, Color color)
        {
            if (null == cont) return;
            // A control gets the colour when it has no children or is one of the composite
            // editors; any other container only passes the colour down and keeps its own
            // ForeColor.
            if (cont.Controls.Count < 1
                || cont.GetType().FullName.Contains("DateEdit")
                || cont.GetType().FullName.Contains("PopupContainerEdit"))
            {
                cont.ForeColor = color;
            }
            else
            {
                foreach (Control a in cont.Controls)
                {
                    setControlForeColor(a, color);
                }
            }
        }

        /// <summary>
        /// Order matters: the two containers are painted black first, and the later calls then
        /// repaint chosen labels and check boxes red or black, overriding that pass.
        /// </summary>
        private void setOrderPtnControlsEnable()
        {
            SetControlsEnableFalesForOrderPtn();
            setControlForeColor(navBarGroupControlContainer1, Color.Black);
            setControlForeColor(navBarGroupControlContainer2, Color.Black);
            setControlForeColor(Label11, Color.Red);
            setControlForeColor(Label16, Color.Red);
            setControlForeColor(Label22, Color.Red);
            setControlForeColor(Label13, Color.Black);
            setControlForeColor(Label63, Color.Black);
            setControlForeColor(check_BK_Pick_Flag, Color.Red);
            setControlForeColor(check_BK_Pick_Cust_Flag, Color.Red);
        }

        private void navBarControl1_GroupCollapsed(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            // While _isInitTime is set, collapsing a group during form setup leaves AutoScroll
            // untouched.
            if (_isInitTime) return;
            this.AutoScroll = true;
        }

        private void navBarControl1_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            if (_isInitTime) return;
            this.AutoScroll = true;

            // When the goods group opens, each binding source gets a new row if it has no current
            // one, so the editors bound to it have a row to write into.
            if (navBarGroup_Goods.Equals(sender))
            {
                if (null == binding_dtl_Add.Current) binding_dtl_Add.AddNew();
                if (null == binding_pl_Add.Current) binding_pl_Add.AddNew();
            }
        }

        /// <summary>
        /// 保存单号；
        /// 保存运单类型，表示：直单M/分单S
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A failed check returns before anything is ended, prepared or sent.
            if (!checkSave()) return;
            try
            {
                // Pushes pending edits from the bound header editors into the data row before
                // beforeSave reads and rewrites its columns.
                binding_Main.EndEdit();
                object obj = null;
                string str = "";
                // beforeSave returns dataSetTB_Main itself, so the AcceptChanges calls below act
                // on the same dataset that is sent.
                DataSetTB_CustBookingInfo ds = beforeSave();
                DataRow row = ds.Tables["TB_CustBookingInfo"].Rows[0];
                string str1 = "运单";
                if (_IsOrderState) str1 = "运单";
                switch (_OpenType)
                {
                    case WinOperateType.New:
                        dataSetTB_Main.AcceptChanges();                        
                        obj = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "AddBookingByDataSet", ds);
                        str = string.Format("新增{0}成功，{0}号：", str1);
                        break;
                    case WinOperateType.Copy:
                        dataSetTB_Main.AcceptChanges();
                        // In Copy mode, a _special of 9 switches both the remote method and the
                        // success text; any other value is a plain copy.
                        string methodstr = "AddBookingByDataSet";
                        if(_special == 9)
                            methodstr = "AddBookingByDataSet_Split";
                        obj = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), methodstr, ds);
                        if (_special == 9)
                            str = string.Format("拆单成功，{0}号：", str1);
                        else
                            str = string.Format("复制{0}成功，{0}号：", str1);
                        break;
                    case WinOperateType.Edit:
                        dataSetTB_Main.AcceptChanges();
                        obj = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "UpdateBookingByDataSet", ds);
                        str = string.Format("修改{0}成功", str1);
                        break;
                    case WinOperateType.Oth:
                        dataSetTB_Main.AcceptChanges();
                        obj = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "TransToBookingByDataSet", ds);
                        str = string.Format("转{0}成功", str1);
                        break;
                }
                // On success the local text is put before the server's message, so New and Copy
                // show the new number after "号：". The form closes only when ShowMessage returns
                // true.
                ReturnValuesClass retc = ReturnValuesClass.Deserialize(obj);
                if (retc.IsOK) retc.Message = str + retc.Message;
                if (retc.ShowMessage()) Close();
            }
            catch (Exception ex) 
            { 
                throw ex; 
            }
        }

        /// <summary>
        /// 检查要保存的内容是否合法
        /// </summary>
        /// <returns></returns>
        private bool checkSave()
        {
            // Booking mode runs the full rule set; order mode only needs the two cities and the
            // receiving warehouse. Both modes then share the quantity and volume checks.
            if (!_IsOrderState)
            {
                // checkBookingSave stops at the first empty required field, so each later rule may
                // assume those fields are filled.
                if (!checkBookingSave()) return false;
                // The result of the alert call becomes the method's result, so the caller treats
                // it as the pass/fail answer.
                if (date_BK_DeliDateTime.DateTime < date_BK_PickDateTime.DateTime)
                {
                    return MsgMethod.Alert("要求交货时间不能小于提货时间。");
                }
                // A party passes only if its code and its displayed name match the same row whose
                // System_State is 'Y'. Single quotes are doubled before the values go into the SQL
                // text.
                object result = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ShipperCode.Text.Replace("'", "''"), Com_ShipperName.Text.Replace("'", "''")));
                if (StringMethod.IsNullOrEmpty(result)) return MsgMethod.Alert("发货客户名称有误或是发货客户未经审核，请确认。");
                result = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ConSigneeCode.Text.Replace("'", "''"), Com_ConsigneeName.Text.Replace("'", "''")));
                if (StringMethod.IsNullOrEmpty(result)) return MsgMethod.Alert("收货客户名称有误或是收货客户未经审核，请确认。");
                // TryParse leaves f at 0 when the text is empty or not a number, so "" or "abc"
                // fail the f <= 0 test just like a typed 0.
                decimal f = 0;
                string tempstr1 = txt_BK_VOL_XISHU.Text.Trim();
                decimal.TryParse(tempstr1, out f);
                if (f <= 0)
                {
                    return MsgMethod.Alert("材积系数不能为空,请重新选择报价.");
                }
                // Weight- or volume-priced bookings (first unit kg or cbm) also need the receiving
                // warehouse.
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.Equals("cbm"))
                {
                    if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库")) return false;
                }
                // Both route codes are joined, so "HKG" in either leg triggers the broker rule. It
                // pairs with DisposeChangePriceLine, which enables the broker choice for Hong Kong
                // routes.
                string str = Com_RT_Code1.EditValue.ToString() + Com_RT_Code2.EditValue.ToString();
                if (str.Contains("HKG"))
                {
                    // The broker value must be found inside the text "S,C"; "S" or "C" pass, while
                    // "N", set for non-Hong-Kong routes, fails.
                    if(!"S,C".Contains(radio_BK_BROKER_SEL.EditValue.ToString()))
                    {
                        MsgMethod.Alert("途经香港的运单必须选择报关方。");
                        return false;
                    }
                }
                // Total gross weight must be a number above zero in booking mode.
                if (!JudgeControlHasValue(txt_BK_ToT_WT, ControlJudgeType.digitalGreaterZero, "货物信息总毛重")) return false;
                //检查 货物信息 明细是否符合要求（采用循环遍历的方式检查）
                string tempStr = string.Empty;
                DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail, (r) =>
                 {
                 });
                if (!string.IsNullOrEmpty(tempStr))
                    return MsgMethod.Alert(tempStr);
            }
            else
            {
                if (!JudgeControlHasValue(Com_ECity, ControlJudgeType.textHasValue, "目的城市")) return false;
                if (!JudgeControlHasValue(Com_SCity, ControlJudgeType.textHasValue, "始发城市")) return false;
                if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库")) return false;
            }
            // Both modes require the goods quantity field to be filled.
            if (!JudgeControlHasValue(Txt_BK_TOT_QTY, ControlJudgeType.textHasValue, "货物信息")) return false;

            #region //体积判定，如果货物信息中的体积与规格中计算的体积合计不等，返回false
            // The volume rule runs only when packing rows exist; without them the detail volume is
            // not compared.
            if (dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0)
            {
                // Compute yields DBNull when no row has a value; its empty ToString makes TryParse
                // give 0. Both sums are rounded to 2 places, e.g. packing 1.234 + 0.5 = 1.734 →
                // 1.73 matches a detail total of 1.73, but not 1.74.
                object PkVol = dataSetTB_Main.TB_CustBookingPacking.Compute("SUM(BK_PK_VOL)", "");
                object InfoVol = dataSetTB_Main.TB_CustBookingDetail.Compute("SUM(BK_ITM_VOL)", "");
                decimal PkVol2 = 0;
                decimal InfoVol2 = 0;
                decimal.TryParse(PkVol.ToString(), out PkVol2);
                decimal.TryParse(InfoVol.ToString(), out InfoVol2);
                PkVol2 = Math.Round(PkVol2, 2);
                InfoVol2 = Math.Round(InfoVol2, 2);
                // A packing total that rounds to 0 skips the comparison, so only a positive
                // packing volume can block the save.
                if (PkVol2 > 0 && PkVol2 != InfoVol2)
                {
                    // The placeholders are swapped on purpose: {1} prints the goods-info total and
                    // {0} the packing total, matching the order of the text.
                    return MsgMethod.Alert(string.Format("货物信息中的体积合计：{1}与规格中计算的体积合计：{0}，两个合计数必需保持一致。", PkVol2, InfoVol2));
                }
            }
            #endregion
            return true;
        }

        private DataSetTB_CustBookingInfo beforeSave()
        {
            // Only the first header row is prepared, since the booking dataset carries one header.
            DataRow row = dataSetTB_Main.TB_CustBookingInfo.Rows[0];
            // An empty BK_TYPE becomes "S" when _special is 9, otherwise "M"; an existing type is
            // kept.
            if (string.IsNullOrEmpty(row["BK_TYPE"].ToString()))
            {
                if(_special==9)
                    row["BK_TYPE"] = "S";
                else
                    row["BK_TYPE"] = "M";
            }
            string methodstr = "";
            // The paying side is chosen by comparing party codes. It starts as third party, and
            // the consignee test runs last, so a bill customer equal to both shipper and consignee
            // is recorded as consignee.
            if (!_IsOrderState)
            {
                #region //new方式
                methodstr = "第三方";
                if (row["BK_BillCustCode"].Equals(row["BK_ShipperCode"]))
                    methodstr = "发货方";
                if (row["BK_BillCustCode"].Equals(row["BK_ConsigneeCode"]))
                    methodstr = "收货方";
                row["BK_PAYMENT"] = methodstr;
                // BK_WB_FLAG marks which mode saved the row: "W" for booking mode, "O" for order
                // mode.
                row["BK_WB_FLAG"] = "W";
                #endregion
            }
            else
            {
                row["BK_WB_FLAG"] = "O";
            }

            // The status is reset to "N" on every save, whatever it was before.
            row["BK_STATUS"] = "N";
            #region //标识位置空处理
            // Each pick/delivery flag left empty is stored as "N", so the saved row never has a
            // blank flag.
            if (string.IsNullOrEmpty(row["BK_PickAllFlag"].ToString())) 
                row["BK_PickAllFlag"] = "N";
            if (string.IsNullOrEmpty(row["BK_DeliAllFlag"].ToString())) 
                row["BK_DeliAllFlag"] = "N";
            if (string.IsNullOrEmpty(row["BK_Pick_Flag"].ToString())) 
                row["BK_Pick_Flag"] = "N";
            if (string.IsNullOrEmpty(row["BK_Pick_Cust_Flag"].ToString())) 
                row["BK_Pick_Cust_Flag"] = "N";
            if (string.IsNullOrEmpty(row["BK_Deli_Cust_Flag"].ToString())) 
                row["BK_Deli_Cust_Flag"] = "N";
            if (string.IsNullOrEmpty(row["BK_Deli_Flag"].ToString())) 
                row["BK_Deli_Flag"] = "N";
            #endregion

            // The operation mode of each leg is derived here. If the quote option contains 专车, it
            // is copied onto the legs, except where a leg is already 整拼. Otherwise the charge unit
            // decides: kg/cbm gives 散租 for 仓储 business or 散拼; other units give 整租 or 整车, keeping
            // 整拼. For example, unit1 "KG" with business "仓储" gives BK_OptSel 散租.
            string str = row["BK_RP_OptSel"].ToString();
            string unit1 = row["BK_CHGUNIT_F"].ToString().ToLower();
            string unit2 = row["BK_CHGUNIT_S"].ToString().ToLower();
            if (str.Contains("专车"))
            {
                if (!row["BK_OptSel"].Equals("整拼"))
                    row["BK_OptSel"] = str;
                // A missing second charge unit means there is no second leg, so its mode is
                // blanked unless it is 整拼.
                if (string.IsNullOrEmpty(unit2))
                {
                    if (!row["BK_OptSel_S"].Equals("整拼"))
                        row["BK_OptSel_S"] = "";
                }
                else
                {
                    if (!row["BK_OptSel_S"].Equals("整拼"))
                        row["BK_OptSel_S"] = str;
                }
            }
            else
            {
                if (unit1.Contains("kg") || unit1.Contains("cbm"))
                {
                    if (row["BK_BusinessType"].ToString().Contains("仓储"))
                        row["BK_OptSel"] = "散租";
                    else
                        row["BK_OptSel"] = "散拼";
                }
                else
                {
                    if (row["BK_BusinessType"].ToString().Contains("仓储"))
                        row["BK_OptSel"] = "整租";
                    else
                    {
                        if (!row["BK_OptSel"].Equals("整拼"))
                            row["BK_OptSel"] = "整车";
                    }
                }
                // The second leg ignores business type; with no second unit its mode is always
                // cleared, even a 整拼 value.
                if (string.IsNullOrEmpty(unit2))
                {
                    row["BK_OptSel_S"] = "";
                }
                else
                {
                    if (unit2.Contains("kg") || unit2.Contains("cbm"))
                    {
                        row["BK_OptSel_S"] = "散拼";
                    }
                    else
                    {
                        if (!row["BK_OptSel_S"].Equals("整拼"))
                            row["BK_OptSel_S"] = "整车";
                    }
                }
            }
            // Runs before AcceptChanges so anything it writes to the row is accepted along with
            // the defaults above.
            DisposeEntityUserName<DataRow>(row, _OpenType);
            dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            DataSetTB_CustBookingInfo ds = dataSetTB_Main;
            // The Guid column is dropped from TB_LabelList_ForSelect when present, so the dataset
            // sent never carries it.
            if (ds.Tables["TB_LabelList_ForSelect"].Columns.Contains("Guid")) ds.Tables["TB_LabelList_ForSelect"].Columns.Remove("Guid");

            // Every detail row has BK_FBA blanked, and the whole dataset is then accepted, leaving
            // all rows Unchanged when it is sent.
            DBMethod.DtForEach(ds.Tables["TB_CustBookingDetail"], (r) => { r["BK_FBA"] = ""; });
            ds.AcceptChanges();

            // The form's own dataset is returned, not a copy, so its changes stay visible on the
            // form.
            return ds;
        }

        /// <summary>
        /// 检查运单保存内容是否合法
        /// </summary>
        /// <returns></returns>
        private bool checkBookingSave()
        {
            // The && chain stops at the first empty field, so only that field's message shows; the
            // order of the checks sets which one the user sees first.
            bool b = 
                    JudgeControlHasValue(Com_BillCustName, ControlJudgeType.textHasValue, "结算客户")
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
            return b;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes without validating or saving.
            Close();
        }

        private void Com_BillCustName_TextChanged(object sender, EventArgs e)
        {
            if (_isInitTime) return;
            // Any edit of the bill customer name clears both quote lines through mode 0, since
            // quotes are filtered by bill customer.
            DisposeChangePriceLine(0);
        }

        private void txt_BillCustCode_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers, this has no _isInitTime guard, so filling the bill
            // customer code during loading also reloads the goods lists.
            InitGoodsNameList();
            getInStockOptInfo();
        }

        private void InitGoodsUnit()
        {
            // The first detail row supplies the currency, quantity unit and pack type; with no
            // detail rows fixed list positions are selected.
            if (dataSetTB_Main != null && dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
            {
                DataRow row = dataSetTB_Main.TB_CustBookingDetail.Rows[0];
                Com_BK_ITM_CcyCode.Text = row["BK_ITM_CcyCode"].ToString();
                Com_BK_ITM_QTY_UNIT.Text = row["BK_ITM_QTY_UNIT"].ToString();
                combo_BK_PACKTYPE.Text = row["BK_PACKTYPE"].ToString();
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
            string billCust = txt_BillCustCode.Text;
            // An empty bill customer code leaves the lists as they were.
            if (!string.IsNullOrEmpty(billCust))
            {
                // The cache is made once with constraints off; table 0 is then emptied before each
                // merge, so repeated calls replace the list instead of adding to it.
                if (null == _GoodsInfoDS)
                {
                    _GoodsInfoDS = new DataSet();
                    _GoodsInfoDS.EnforceConstraints = false;
                }
                if (_GoodsInfoDS.Tables.Count > 0) _GoodsInfoDS.Tables[0].Clear();
                // Distinct item number/name pairs come from this customer's bookings whose status
                // is not 'D', keeping only pairs where one text is longer than 2 characters. Pairs
                // are ordered by their latest waybill number, so recent goods come first.
                DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format(
@"SELECT BK_ITM_NO,BK_ITM_NAME,MAX(BK_WB_NO) BK_WB_NO
FROM    dbo.TB_CustBookingDetail
WHERE   BK_WB_NO IN ( SELECT    BK_WB_NO
                      FROM      dbo.TB_CustBookingInfo
                      WHERE     BK_BillCustCode = '{0}' AND ISNULL(BK_STATUS,'')<>'D')
        AND (LEN(BK_ITM_NAME) > 2 OR LEN(BK_ITM_NO)>2 ) 
GROUP BY BK_ITM_NO,BK_ITM_NAME
ORDER BY BK_WB_NO DESC"
                    , billCust.Replace("'", "''")));
                _GoodsInfoDS.Merge(ds);
                // The typed texts are saved before the item lists are cleared and put back
                // afterwards, so the user's current entry survives the reload.
                string nameStr = combox_BK_ITM_NAME.Text;
                string noStr = combox_BK_ITM_NO.Text;
                // Each list starts with a blank entry so the field can be emptied from the
                // drop-down.
                combox_BK_ITM_NAME.Properties.Items.Clear();
                combox_BK_ITM_NAME.Properties.Items.Add("");
                combox_BK_ITM_NO.Properties.Items.Clear();
                combox_BK_ITM_NO.Properties.Items.Add("");
                DataTable dt = _GoodsInfoDS.Tables[0];
                DBMethod.DtForEach(dt, (r) =>
                 {
                     if (!string.IsNullOrEmpty(r["BK_ITM_NAME"].ToString()))
                     {
                         // Contains keeps each name and each number once, even when one name
                         // appears with several numbers.
                         if (!combox_BK_ITM_NAME.Properties.Items.Contains(r["BK_ITM_NAME"].ToString()))
                             combox_BK_ITM_NAME.Properties.Items.Add(r["BK_ITM_NAME"].ToString());
                     }
                     if (!string.IsNullOrEmpty(r["BK_ITM_NO"].ToString()))
                     {
                         if (!combox_BK_ITM_NO.Properties.Items.Contains(r["BK_ITM_NO"].ToString()))
                             combox_BK_ITM_NO.Properties.Items.Add(r["BK_ITM_NO"].ToString());
                     }
                 } );
                combox_BK_ITM_NAME.Text = nameStr;
                combox_BK_ITM_NO.Text = noStr;
            }
        }

        private void radio_BK_BROKER_SEL_EditValueChanged(object sender, EventArgs e)
        {
        }

        #region //双击价格明细

        /// <summary>
        /// 显示报价查询Form
        /// </summary>
        private void showQuerySettleLine()
        {
            Frm_QuerySettleLine frm = new Frm_QuerySettleLine();
            // The quote query is limited to this bill customer and to receive code 'TIN'; the
            // customer code's quotes are doubled before it goes into the filter text.
            frm._qryWhere = string.Format(" And RP_Cust_Code='{0}'  And RP_Rec_Code = ('TIN')", txt_BillCustCode.Text.Replace("'", "''"));
            // Clearing in the dialog drops the row for whichever line _SelectPriceLine names and
            // refreshes the form; any other value only shows an error.
            frm._Dclear = new Frm_QuerySettleLine.DelegateClear(() =>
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
            });
            // A double-click replaces the tracked row for the selected line, so each line holds at
            // most one quote row.
            frm._DdClk = new Frm_QuerySettleLine.DelegateGridViewDoubleClk((DataRowView drv) =>
            {
                if (null == drv)
                {
                    MessageBox.Show("请对报价进行双击选择。");
                    return;
                }
                else
                {
                    if (_SelectPriceLine == 1)
                    {
                        // An old row is deleted only if it is not already deleted, since deleting
                        // twice would throw.
                        if (null != _RowPriceLine_1 && _RowPriceLine_1.RowState != DataRowState.Deleted)
                        {
                            _RowPriceLine_1.Delete();
                        }
                        // ImportRow appends, so the last row is the quote just picked.
                        // AcceptChanges then drops the deleted old row from the table.
                        dataSet_Add.V_SalesPriceLine.ImportRow(drv.Row);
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
                    // Runs only after a valid line was filled; the error branch returns first.
                    DisposeChangePriceLine(_SelectPriceLine);
                }
            });
            frm.ShowDialog(this);
        }

        private void comboBoxEdit3_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // _SelectPriceLine must be set before the dialog opens, because its callbacks read it
            // to know which line to fill.
            _SelectPriceLine = 1;
            showQuerySettleLine();
        }

        private void comboBoxEdit4_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _SelectPriceLine = 2;
            showQuerySettleLine();
        }

        /// <summary>
        /// 根据查询左右路段的报价，返回设定报价线路的相关内容值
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
            else
            {
                _RowPriceLine_1 = _RowPriceLine_2 = null;
            }
            // Passing -1 lets DisposeChangePriceLine work out from the rows which lines to
            // refresh.
            DisposeChangePriceLine(-1);
        }

        /// <summary>
        /// 处理报价线路变动的操作
        /// 1.报价线路1；2.报价线路2；3.两条报价线路都有；0.两条报价路线都没有（清空数据）；其他-1
        /// </summary>
        /// <param name="line"></param>
        private void DisposeChangePriceLine(int line)
        {
            // Deleted rows are treated like missing ones, so the rest of the method only has to
            // test for null.
            if (null == _RowPriceLine_1 || _RowPriceLine_1.RowState == DataRowState.Deleted) _RowPriceLine_1 = null;
            if (null == _RowPriceLine_2 || _RowPriceLine_2.RowState == DataRowState.Deleted) _RowPriceLine_2 = null;
            DataRow row1 = _RowPriceLine_1;
            DataRow row2 = _RowPriceLine_2;
            if (line == -1)
            {
                line++;
                if (null != row1) line++;
                if (null != _RowPriceLine_2) line += 2;
            }
            // Mode 0 clears both lines and refreshes through the line-1 routine; it matches none
            // of the later blocks and goes straight to the city and broker steps.
            if (line == 0)//直接没有报价线路，全部清空
            {
                _RowPriceLine_1 = null;
                _RowPriceLine_2 = null;
                ResetBookBillTextByLine1();
            }
            if (line == 3 || line == 1)
            {
                ResetBookBillTextByLine1();
                if (null == row1)
                {
                    _RowPriceLine_2 = null;
                    DisposeChangePriceLine(2);
                    return;
                }
            }
            if (line == 3 || line == 2)
            {
                if (null != row2)
                {
                    // Line-2 route, unit, quote number, time and business type go onto the
                    // second-leg controls.
                    Com_Unit2.Text = row2["RP_Rec_Unit"].ToString();
                    txt_RT_Name2.Text = row2["RT_NAME"].ToString();
                    Com_RT_Code2.EditValue = row2["RT_Code"].ToString();
                    txt_BK_RP_OptSel_S.Text = row2["RP_OptSel"].ToString();
                    txt_BK_RP_NO_S.Text = row2["RP_NO"].ToString();
                    txt_BK_RP_Time_S.Text = row2["RP_Time"].ToString();
                    Com_BusinessType_S.Text = row2["RP_BusinessType"].ToString();
                    // The high-fee box is only ever ticked here, never cleared, so a previously
                    // ticked box stays on.
                    if (row2["RP_HasHighFee"].Equals("Y")) Chk_High_Flag.Checked = true;
                }
                else
                {
                    Com_Unit2.Text = "";
                    txt_RT_Name2.Text = "";
                    Com_RT_Code2.EditValue = "";
                    txt_BK_RP_OptSel_S.Text = "";
                    txt_BK_RP_NO_S.Text = "";
                    txt_BK_RP_Time_S.Text = "";
                    Com_BusinessType_S.Text = "";
                }
            }
            // The line-1 state refresh runs only in booking mode.
            if (!_IsOrderState) ResetBookBillStateByLine1();
            if (null != row2)
            {
                Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(row2["RT_Code"].ToString().Split('-').Last());
                ChkDeliALL.Checked = "Y".Equals(row2["RP_DeliAll"].ToString());
            }
            else if (null != row1)
            {
                Com_ECity.Text = CommonQuery.getCityAddrInfoFrmSonAddr(row1["RT_Code"].ToString().Split('-').Last());//目的地应该是收货城市，是下一个商业区的城市
                ChkDeliALL.Checked = "Y".Equals(row1["RP_DeliAll"].ToString());
                if (row1["RP_HasHighFee"].Equals("Y")) Chk_High_Flag.Checked = true;
            }
            // When no city could be derived, the city editor is enabled so the user can fill it in
            // by hand.
            if (string.IsNullOrEmpty(Com_ECity.Text)) Com_ECity.Enabled = true;
            // Both route codes are joined with '-' and split into segments for the Hong Kong test.
            // A Hong Kong route enables the broker choice and defaults it to "S"; otherwise it is
            // set to "N" and locked, which checkSave relies on.
            string rt_code = Com_RT_Code1.Text + "-" + Com_RT_Code2.Text;
            if (CommonQuery.addrIsInHongKong(rt_code.Split('-')))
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
        #endregion
    }
}
