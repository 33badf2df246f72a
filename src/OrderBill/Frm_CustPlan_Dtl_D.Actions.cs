/*
 * Drives the delivery-plan detail form, which works on one TB_CustPlan_TruckInfo row plus the
 * waybill's booking row and its labels, all held in dataSet_M. The Load handler chooses by
 * _OpenType how data arrives (a prefilled DataSet for New, a web-service fetch by plan number
 * otherwise) and which controls stay editable. Plan type, delivery mode, settlement mode and
 * _times all feed ReSetSettleInfoControlsState, which recolours labels and toggles the settlement
 * area. Price lines come from a filter query or the Frm_QuerySettleLine dialog and write route and
 * price keys into the plan row. Saving validates the inputs, copies the data without unselected
 * labels and posts it to the web method that matches _OpenType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Services.MODEL.OrderBill;
using DevExpress.XtraGrid.Views.Base;
using Services.UI.WebClient;
using Services.UI.CommonFunction;
using Services.PUBLIC;
using Services.DAL.OrderBill;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 班车业务-清单明细 
    /// </summary>
    public partial class Frm_CustPlan_Dtl_D : XtraFormSuper 
    {
        #region 属性

        /// <summary>
        /// Plan number loaded in Edit, Oth and View. It stays empty for a new plan, and the
        /// duplicate-delivery check then compares against an empty string.
        /// </summary>
        private string _KeyTcNo = "";
        /// <summary>
        /// Waybill number, read from the first booking row when data arrives. SetDeliTypeState does
        /// nothing while it is empty.
        /// </summary>
        private string _KeyWbNo = "";
        /// <summary>
        /// Becomes 2 only when the user confirms another delivery after an earlier full delivery.
        /// Any value above 1 makes ReSetSettleInfoControlsState skip its type-based rules and open
        /// the billing customer, settlement mode and route name.
        /// </summary>
        private int _times = 1;
        #endregion

        #region 初始化
        /// <summary>
        /// Every public constructor chains here, so controls and lookup lists are prepared before
        /// any data is loaded. _OpenType starts as New until a caller overrides it.
        /// </summary>
        private Frm_CustPlan_Dtl_D()
        {
            InitializeComponent();
            setDataSetsEnfore(this);
            InitControls();
            _OpenType = WinOperateType.New;
        }
        //复制
        private Frm_CustPlan_Dtl_D(DataRow dr)
            : this()
        {
            //复制需要将需要的部分值赋入新行
            this.dataSet_M.TB_CustBookingInfo.ImportRow(dr);
        }

        public Frm_CustPlan_Dtl_D(WinOperateType openType, string TC_NO)
            : this()
        {
            _OpenType = openType;
            _KeyTcNo = TC_NO;
        }
        public Frm_CustPlan_Dtl_D(WinOperateType openType, string TC_NO, string BK_WB_NO)
            : this(openType, TC_NO)
        {
            _KeyWbNo = BK_WB_NO;
        }
        /// <summary>
        /// Used for new plans. The passed DataSet must hold at least one TB_CustBookingInfo row,
        /// because Rows[0] supplies the waybill number. _OpenType stays New.
        /// </summary>
        public Frm_CustPlan_Dtl_D(WinOperateType openType, DataSet ds)
            : this()
        {
            DBMethod.LoadDataSetFrmDS<DataSet_CustPlan_Lable>(dataSet_M, ds);
            _KeyWbNo = ds.Tables["TB_CustBookingInfo"].Rows[0]["BK_WB_NO"].ToString();
        }
        #endregion

        #region 页面处理

        private void Frm_CustPlan_Dtl_D_Load(object sender, EventArgs e)
        {
            switch (_OpenType)
            {
                case WinOperateType.New: //新增
                    {
                        this.Text += "- 新增";
                        btn_Save.Enabled = true;
                        ReSetSettleInfoControlsState();
                        // AddNew and EndEdit create and commit the single plan row that beforeSave
                        // requires. AutoSetDcValue then fills its bound controls from the booking.
                        binding_Main.AddNew();
                        binding_Main.EndEdit();
                        AutoSetDcValue();
                        setDateEditFormat(Date_TC_Plan_StartDateTime_, true);
                        setDateEditFormat(Date_TC_Plan_ArriveDateTime, true);
                        setOptCompany(Combox_TC_OPT_CODE);
                        SetDeliTypeState();
                        // Called directly so the current delivery mode applies its control states
                        // and label selection before the totals are first computed.
                        radioGroup1_EditValueChanged(null, null);
                        CalLabelSummary();
                    }
                    break;
                case WinOperateType.Edit:  //修改
                    {
                        this.Text += "- 修改";
                        // Fetches the plan with its booking and labels. The booking table must
                        // then have a row, because its first row gives the waybill used to look up
                        // the labels still undelivered.
                        dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntityByTcNo", _KeyTcNo));
                        _KeyWbNo = dataSet_M.TB_CustBookingInfo.Rows[0]["BK_WB_NO"].ToString();
                        // Runs before the undelivered labels are merged, so only the labels
                        // already on this plan are marked selected.
                        SetLabelSelected();

                        DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetUnDeliedLabel", _KeyWbNo);

                        dataSet_M.Merge(ds);
                        // Accepting changes after the merges makes the loaded data the baseline,
                        // so only user edits count as changes.
                        dataSet_M.AcceptChanges();
                        ReSetSettleInfoControlsState();
                        SetDeliTypeState();
                        radioGroup1_EditValueChanged(null, null);

                    }break;
                case WinOperateType.Oth://修改备注

                    this.Text += "- 修改备注";
                    dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntityByTcNo", _KeyTcNo));
                    _KeyWbNo = dataSet_M.TB_CustBookingInfo.Rows[0]["BK_WB_NO"].ToString();
                    SetLabelSelected();
                    dataSet_M.AcceptChanges();
                    // Remark editing loads like Edit, but it disables the account and main groups.
                    // It then re-enables only the consignee, delivery address, operation info,
                    // contact person and phone.
                    setControlEnable(groupControl_Account, false);
                    setControlEnable(groupControl_Main, false);
                    Combox_TC_ConsigneeName.Enabled = true;
                    this.TextBox_TC_DeliAddrInfo.Enabled = true;
                    this.TextBox_TC_OPT_Info.Enabled = true;
                    this.TextBox_TC_Deli_Tel.Enabled = true;
                    Combox_TC_Deli_Person.Enabled = true;
                    radioGroup1_EditValueChanged(null, null);

                    break;
                case WinOperateType.View://查看
                    {
                        this.Text += "- 查看";
                        // View fetches through GetEntity rather than GetEntityByTcNo and does not
                        // read the waybill number. It disables the whole form, including the label
                        // grid and Save.
                        this.dataSet_M.Merge(WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetEntity", _KeyTcNo));
                        SetLabelSelected();
                        dataSet_M.AcceptChanges();
                        setControlEnable(this, false);
                        this.gridControl_Label.Enabled = false;
                        btn_Save.Enabled = false;
                    }
                    break;
            }
        }

        private void InitControls()
        {
            this.setDateEditFormat(this.Date_TC_Plan_StartDateTime_, true);
            this.setDateEditFormat(this.Date_TC_Plan_ArriveDateTime, true);
            SetCheckBoxValueWithString(this);
            this.InitComboxList_CarType(this.Combox_TC_PLAN_CARTYPE);
            this.InitComboxList_CarType(this.comboBoxEdit1);
            this.InitComboxList_Stock(this.Combox_TC_IN_STOCK);
            setTypeComboxItems(comboBoxEdit2, "业务类型");

            this.InitDGViewByForm(this);
            this.InitComboxList_CustExisting_Quote(true, Combox_TC_BillCustName, TextBox_TC_BillCustCode);
            this.InitComboxList_CustBussines(true, Combox_TC_ConsigneeName, this.TextBox_TC_ConsigneeCode);
            this.InitComboxList_Stock(Combox_TC_IN_STOCK);
            this.InitComboxList_OptComList(Combox_TC_OPT_CODE);
            this.InitComboxList_Address(true, this.Combox_TC_BeginName);

            // FilterShipperPerson is passed as a method rather than a string. This lets the
            // contact filter be built from whatever consignee code is in the box when the method
            // is invoked.
            InitComboxList_C_Linkman(FilterShipperPerson, Combox_TC_Deli_Person, TextBox_TC_Deli_Tel,this.TextBox_TC_DeliAddrInfo);
        }
        private string FilterShipperPerson()
        {
            // An empty consignee code adds no condition. Otherwise the code, with single quotes
            // doubled, limits contacts to that customer.
            if (!string.IsNullOrEmpty(TextBox_TC_ConsigneeCode.Text))
                return string.Format(" AND Cust_Code='{0}'", this.TextBox_TC_ConsigneeCode.Text.Replace("'", "''"));
            else return "";
        }
        //画面初始化赋默认值
        private void AutoSetDcValue()
        {
            // Labels passed in by the constructor are marked selected first. Without a booking row
            // the defaults stop here, and the controls keep their designer values.
            SetLabelSelected();
            if (dataSet_M.TB_CustBookingInfo.Rows.Count < 1) return;
            DataSet_CustPlan_Lable.TB_CustBookingInfoRow row = DBMethod.DisposeRowDBNullValue<DataSet_CustPlan_Lable.TB_CustBookingInfoRow>(dataSet_M.TB_CustBookingInfo.Rows[0]);
            //运输类型
            if (CommonQuery.addrIsInHongKong(StringMethod.ParseDelemeter(row.BK_EndCity_Name)))
                this.Combox_TC_TRUCK_TYPE.EditValue = "HH-港车";
            else Combox_TC_TRUCK_TYPE.EditValue = "CN-国内车";
            // When check_BK_Deli_Flag is checked, the plan type defaults to DS, and unless
            // ChkDeliALL is checked, billing defaults to the booking's bill customer. Otherwise
            // the type defaults to DC.
            if (check_BK_Deli_Flag.CheckState == CheckState.Checked)
            {
                this.Combox_TC_TYPE.Enabled = true;
                this.Combox_TC_TYPE.EditValue = "DS-软通派送";
                if (ChkDeliALL.CheckState != CheckState.Checked)
                {
                    Combox_TC_BillCustName.EditValue = row.BK_BillCustName;
                    TextBox_TC_BillCustCode.Text = row.BK_BillCustCode;
                }
            }
            else
            {
                Combox_TC_TYPE.Enabled = true;
                Combox_TC_TYPE.EditValue = "DC-客户自提";
            }
            Combox_TC_OPT_CODE.EditValue = CommonData.CompanyCode;
            // Begin and end names both start as the booking's end city. The arrival time is copied
            // only when the booking has a delivery time.
            Combox_TC_BeginName.EditValue = Combox_TC_EndName.EditValue = row.BK_EndCity_Name;
            if (!DateTimeMethod.IsEmpty(row.BK_DeliDateTime)) Date_TC_Plan_ArriveDateTime.EditValue = row.BK_DeliDateTime;
            // The incoming stock is prefilled only when the user's stock name contains HKWH.
            if (CommonData.UserStkCodeName.Contains("HKWH"))
                Combox_TC_IN_STOCK.Text = CommonData.UserStkCodeName;
            Combox_TC_ConsigneeName.Text = row.BK_ConsigneeName;
            TextBox_TC_ConsigneeCode.Text = row.BK_ConsigneeCode;
            Combox_TC_Deli_Person.EditValue = row.BK_ConsigneePerson;
            TextBox_TC_Deli_Tel.Text = row.BK_ConsigneeTel;
            TextBox_TC_DeliAddrInfo.Text = row.BK_DeliAddrInfo;
            TextBox_TC_OPT_Info.Text = row.BK_DeliOptInfo;
        }

        private void SetLabelSelected()
        {
            if (dataSet_M.TB_LabelList.Rows.Count > 0)
            {
                foreach (DataRow row in dataSet_M.TB_LabelList.Rows)
                {
                    row["Selected"] = true;
                }
                // Accepting changes keeps the selection marks from counting as user edits.
                dataSet_M.TB_LabelList.AcceptChanges();
            }

        }
        //结算方式改变时重置结算信息区域可用性
        private void ReSetSettleInfoControlsState()
        {
            // Runs on every change of type, settlement mode or delivery mode, so the
            // always-disabled parts are reset each time before the rules apply.
            groupControl1.Enabled = false;
            TextBox_TC_NO.Enabled = false;

            // Once _times is above 1, the labels turn black and the billing customer, settlement
            // mode and route name open, with no type-based checks.
            if (_times > 1)
            {
                Label_TC_BillCustName.ForeColor = Color.Black;
                Label_TC_RTCODE.ForeColor = Color.Black;
                Label_TC_TOT_CHG_WT.ForeColor = Color.Black;
                Label_BlanceMode.ForeColor = Color.Black;

                this.Combox_TC_BillCustName.Enabled = true;
                this.Combox_BlanceMode.Enabled = true;
                this.Combox_TC_RTNAME.Enabled = true;


            }
            else
            {
                int tc_Deli = radioGroup1.SelectedIndex;


                //客户自提，图省事
                if (!StringMethod.IsNullOrEmpty(Combox_TC_TYPE.EditValue) && Combox_TC_TYPE.EditValue.ToString().Contains("C") || ChkDeliALL.CheckState == CheckState.Checked)
                {
                    Label_TC_BillCustName.ForeColor = Color.Black;
                    Label_TC_RTCODE.ForeColor = Color.Black;
                    Label_TC_TOT_CHG_WT.ForeColor = Color.Black;
                    Label_BlanceMode.ForeColor = Color.Black;
                    // In this branch the account group opens only for partial or combined delivery
                    // (index 1 or 2), and full delivery keeps it disabled.
                    if (tc_Deli > 0)
                    {
                        setControlEnable(groupControl_Account, true);
                    }
                    else
                    {
                        setControlEnable(groupControl_Account, false);
                    }
                }
                else
                {
                    Label_TC_BillCustName.ForeColor = Color.Red;
                    Label_TC_RTCODE.ForeColor = Color.Red;
                    Label_TC_TOT_CHG_WT.ForeColor = Color.Red;
                    Label_BlanceMode.ForeColor = Color.Red;
                    setControlEnable(groupControl_Account, true);

                }

                // Route name opens only for 月结 settlement with a billing customer chosen. Charge
                // unit and route code stay disabled in both outcomes, because a chosen price line
                // fills them.
                if (!StringMethod.IsNullOrEmpty(Combox_BlanceMode.EditValue) && Combox_BlanceMode.EditValue.ToString().Equals("月结") && !StringMethod.IsNullOrEmpty(Combox_TC_BillCustName.EditValue))
                {
                    TextBox_TC_CHGUNIT.Enabled = false;
                    TextBox_TC_RTCODE.Enabled = false;
                    Combox_TC_RTNAME.Enabled = true;
                    Label_TC_RTCODE.ForeColor = Color.Red;
                }
                else
                {
                    TextBox_TC_CHGUNIT.Enabled = false;
                    TextBox_TC_RTCODE.Enabled = false;
                    Combox_TC_RTNAME.Enabled = false;
                    Label_TC_RTCODE.ForeColor = Color.Black;
                }
            }
        }

        private void ChkPickALL_CheckStateChanged(object sender, EventArgs e)
        {
            ReSetSettleInfoControlsState();
        }

        private void Combox_Payment_TextChanged(object sender, EventArgs e)
        {
            ReSetSettleInfoControlsState();
        }
        #endregion

        #region 保存和取消操作
        //保存
        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckControlsValueFrmLabel(this))
                return;

            // A charge unit containing KG or CBM needs a positive charge weight. Text that cannot
            // be parsed becomes 0, so KG with an empty weight box stops the save.
            string chgUnit = TextBox_TC_CHGUNIT.Text;
            if (!StringMethod.IsNullOrEmpty(chgUnit) && (chgUnit.Contains("KG") || chgUnit.Contains("CBM")))
            {
                float tot_Wt = 0;
                float.TryParse(TextBox_TC_TOT_CHG_WT.Text, out tot_Wt);
                if (tot_Wt <= 0)
                {
                    MsgMethod.Alert("计费重量不能为空.");
                    return;
                }
            }
            // For partial or combined delivery a pallet count is required, with the carton count
            // as a fallback. For example, pallets blank with cartons 5 passes, while both blank or
            // 0 stops the save.
            if (radioGroup1.SelectedIndex > 0)
            {
                int i_plt = 0;
                int.TryParse(TextBox_TC_TOT_PLT.Text, out i_plt);
                if (i_plt == 0)
                    int.TryParse(TextBox_TC_TOT_CTN.Text, out i_plt);
                if (i_plt == 0)
                {
                    MsgMethod.Alert("板或箱必须填写一项。");
                    return;
                }
            }

            DateTime req = Date_TC_Plan_StartDateTime_.DateTime;
            // A start time more than three days before now asks for confirmation, such as a time
            // four days ago. Later times pass silently.
            if (req < DateTime.Now.AddDays(-3))
            {
                if (!MsgMethod.Confirm("要求发车时间:" + req.GetShortStr() + ",请确认是否填写正确？"))
                    return;
            }

            // EndEdit pushes bound-control values into the plan row before beforeSave reads it.
            binding_Main.EndEdit();
            DataSet_CustPlan_Lable dsSave = beforeSave();

            dataSet_M.AcceptChanges();
            ReturnValuesClass rvc;
            try
            {
                object objResult = new object();
                string successMsg = "";
                // Each open type maps to its own web method and success text. On success, the
                // service's message is appended after that text.
                switch (_OpenType)
                {
                    case WinOperateType.New:
                        objResult = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "AddTcByDataSet_PD", dsSave);
                        successMsg = "派送安排成功，派送单号：";
                        break;
                    case WinOperateType.Edit:
                        objResult = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "UpdtTcByDataSet_PD", dsSave);
                        successMsg = "修改派送安排成功.";
                        break;
                    case WinOperateType.Oth:
                        objResult = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "UpdtTcByDataSet_PD_ForRmk", dsSave);
                        successMsg = "修改派送安排成功.";
                        break;
                    case WinOperateType.View:
                        break;
                }
                
                rvc = ReturnValuesClass.Deserialize(objResult);
                if (rvc.IsOK) rvc.Message = successMsg + rvc.Message;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while deserializing the result, becomes a
                // failed result carrying the exception text. The form closes only when ShowMessage
                // returns true.
                rvc = new ReturnValuesClass("操作失败：" + ex.Message, false);
            }
            if (rvc.ShowMessage()) this.Close();

        }
        private DataSet_CustPlan_Lable beforeSave()
        {
            DataSet_CustPlan_Lable dsSave = new DataSet_CustPlan_Lable();

            if (this.dataSet_M.TB_CustPlan_TruckInfo.Rows.Count != 1) return null;

            DataSet_CustPlan_Lable.TB_CustPlan_TruckInfoRow row = (DataSet_CustPlan_Lable.TB_CustPlan_TruckInfoRow)(DBMethod.disposeRowDBNullValue(dataSet_M.TB_CustPlan_TruckInfo.Rows[0]));

            // TC_Date takes the date part of the planned start, so a start at 14:30 gives midnight
            // of that day.
            row.TC_Date = row.TC_Plan_StartDateTime.Date;
            row.TC_OPT_TYPE = StringMethod.ParseDelemeter(row.TC_TYPE);
            // The truck type here follows the outgoing stock and replaces the default that
            // AutoSetDcValue chose from the end city. TC_Long_Short is S followed by the parsed
            // truck type.
            if (row.TC_OUT_STOCK.Contains("HK"))
                row.TC_TRUCK_TYPE = "HH-港车";
            else row.TC_TRUCK_TYPE = "CN-国内车";
            row.TC_Long_Short = "S" + StringMethod.ParseDelemeter(row.TC_TRUCK_TYPE);
            row.TC_BussinType = "本地提派";
            DisposeEntityUserName(row, _OpenType);

            // Closing the grid editor and updating the current row commits any half-edited label
            // checkbox before the data is copied.
            this.gridView_lable.CloseEditor();
            this.gridView_lable.UpdateCurrentRow();
            this.dataSet_M.AcceptChanges();

            // Only the copy loses the unselected labels, so the form still shows every label. A
            // null Selected counts as unselected.
            DBMethod.LoadDataSetFrmDS<DataSet_CustPlan_Lable>(dsSave, dataSet_M);
            //去掉未选择的标签
            DataRow[] arrayRow = dsSave.TB_LabelList.Select("ISNULL(Selected,False)=False");
            if (arrayRow.Length > 0)
            {
                foreach (DataRow temp in arrayRow)
                {
                    dsSave.TB_LabelList.Rows.Remove(temp);
                }
                dsSave.TB_LabelList.AcceptChanges();
            }

            return dsSave;


        }

        private void btn_Cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 查询报价明细
        private void btnFilterPrice_Click(object sender, EventArgs e)
        {
            // Old price lines are cleared first, so an empty bill customer code leaves the grid
            // empty.
            this.dataSet_M.V_SalesPriceLine.Clear();
            if (string.IsNullOrEmpty(TextBox_TC_BillCustCode.Text)) return;

            StringBuilder sbWhere = new StringBuilder();
            string valueStr = TextBox_TC_BillCustCode.Text;
            if (!string.IsNullOrEmpty(valueStr))
                sbWhere.Append(string.Format(" And RP_Cust_Code='{0}' ", valueStr.Replace("'", "''")));
            valueStr = comboBoxEdit2.Text;
            if (!string.IsNullOrEmpty(valueStr))
                sbWhere.Append(string.Format(" And RP_BusinessType='{0}' ", valueStr.Replace("'", "''")));
            valueStr = comboBoxEdit1.Text;
            if (!string.IsNullOrEmpty(valueStr))
                sbWhere.Append(string.Format(" And RP_Rec_Unit='{0}' ", valueStr.Replace("'", "''")));

            // Only T03 lines are queried, ordered by route code and then by charge unit
            // descending. They are filtered by customer, plus the texts of comboBoxEdit2 and
            // comboBoxEdit1 when those are set.
            string sqlStr = "SELECT  * From V_SalesPriceLine WHERE   1=1 " + sbWhere.ToString();
            sqlStr += " And RP_Rec_Code IN ('T03')";

            DataSet tempDs = this.WebService.MainWebService.GetDataSetbysqlAndTableName(sqlStr + " ORDER BY RT_Code,RP_Rec_Unit DESC", "V_SalesPriceLine");
            this.dataSet_M.V_SalesPriceLine.Merge(tempDs.Tables[0]);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clears only the text of the price-derived fields. The price keys already written to
            // the plan row are left as they are.
            TextBox_TC_CHGUNIT.Text = "";
            TextBox_TC_RTCODE.Text = "";
            Combox_TC_RTNAME.EditValue = "";
            Combox_TC_BeginName.Text = "";
        }
        #endregion

        private void groupControl5_DoubleClick(object sender, EventArgs e)
        {
            DataRowView currentRow = (DataRowView)binding_Price.Current;
            if (null == currentRow)
            {
                MessageBox.Show("请对报价进行双击选择。");
                return;
            }
            DataSet_CustPlan_Lable.V_SalesPriceLineRow currentDr = (DataSet_CustPlan_Lable.V_SalesPriceLineRow)currentRow.Row;
            // The begin name joins the first segment of the route code and of the route name, so
            // RT_Code A-B with RT_NAME X-Y gives A-X. A value without a dash contributes the whole
            // string.
            string[] BeginAndEndArr = currentDr.RT_Code.Split('-');
            string[] BeginAndEndArr2 = currentDr.RT_NAME.Split('-');

            //绑定价格
            TextBox_TC_CHGUNIT.Text = currentDr.RP_Rec_Unit;
            TextBox_TC_RTCODE.Text = currentDr.RT_Code;
            Combox_TC_RTNAME.EditValue = currentDr.RT_NAME;
            Combox_TC_BeginName.Text = BeginAndEndArr[0] + "-" + BeginAndEndArr2[0];
            // EndEdit runs before the three price keys are set directly on the plan row, so the
            // bound values reach the row first.
            binding_Main.EndEdit();
            this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RP_NO"] = currentDr.RP_NO;
            this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RTCODE"] = currentDr.RT_Code;
            this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_REC_CODE"] = currentDr.RP_Rec_Code;

        }

        //更改业务类型时应根据不同情况调整输入内容
        private void Combox_TC_TYPE_EditValueChanged(object sender, EventArgs e)
        {
            ReSetSettleInfoControlsState();
        }



        //打开报价查询界面查询并绑定
        private void showQuerySettleLine()
        {

            Frm_QuerySettleLine frm = new Frm_QuerySettleLine();
            // When the company name contains 香港, the dialog's line box is preset from the user's
            // stock name.
            if (CommonData.CompanyCodeName.Contains("香港"))
                frm.cmb_Line.Text = StringMethod.ParseDelemeter(CommonData.UserStkCodeName, false);
            // The dialog is limited to T03 lines of the current bill customer. The two delegates
            // let it clear or fill this form's price fields.
            frm._qryWhere = string.Format(" And RP_Rec_Code IN ('T03') And RP_Cust_Code='{0}' ", TextBox_TC_BillCustCode.Text.Replace("'", "''"));
            frm._Dclear = delegate()
            {
                //清空绑定
                TextBox_TC_CHGUNIT.Text = "";
                TextBox_TC_RTCODE.Text = "";
                Combox_TC_RTNAME.Text = "";
                Combox_TC_BeginName.Text = "";
            };
            frm._DdClk = delegate(DataRowView drv)
            {
                if (null == drv)
                {
                    MessageBox.Show("请对报价进行双击选择。");
                    return;
                }
                DataRow currentDr = drv.Row;

                string[] BeginAndEndArr = currentDr["RT_Code"].ToString().Split('-');
                string[] BeginAndEndArr2 = currentDr["RT_NAME"].ToString().Split('-');

                //绑定价格
                TextBox_TC_CHGUNIT.Text = currentDr["RP_Rec_Unit"].ToString();
                TextBox_TC_RTCODE.Text = currentDr["RT_Code"].ToString();
                Combox_TC_RTNAME.Text = currentDr["RT_NAME"].ToString();
                Combox_TC_BeginName.Text = BeginAndEndArr[0] + "-" + BeginAndEndArr2[0];
                binding_Main.EndEdit();
                // Unlike the grid double-click, this path accepts dataSet_M's changes before
                // writing the price keys, so those keys are the only pending edits on the plan
                // row.
                this.dataSet_M.AcceptChanges();
                this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RP_NO"] = currentDr["RP_NO"];
                this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_RTCODE"] = currentDr["RT_Code"];
                this.dataSet_M.TB_CustPlan_TruckInfo.Rows[0]["TC_REC_CODE"] = currentDr["RP_Rec_Code"];
            };
            frm.ShowDialog(this);
        }

        //用户点击弹出报价选择
        private void Combox_TC_RTNAME_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Each popup request of the route name combo opens the price-line dialog.
            showQuerySettleLine();
        }

        //派送方式不同，页面控件表现不同
        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            // A negative index, meaning no mode is chosen, leaves every control as it is.
            if (radioGroup1.SelectedIndex < 0) return;
            Label_TC_InvNo_List.ForeColor = Color.Black;
            // Selection defaults apply only to new plans: full delivery selects every label, while
            // partial and combined delivery clear them. Edit keeps the stored selection.
            switch (radioGroup1.SelectedIndex)
            {
                case 0://全派送
                    setControlEnable(panelControl_Summary, false);
                    gridControl_Label.Enabled = false;
                    if (_OpenType == WinOperateType.New)
                        DBMethod.SetSelected(dataSet_M.TB_LabelList);
                    CalLabelSummary();
                    break;
                case 1://部分派送
                    setControlEnable(panelControl_Summary, false);
                    TextBox_TC_TOT_CHG_WT.Enabled = true;
                    gridControl_Label.Enabled = true;
                    if (_OpenType == WinOperateType.New)
                        DBMethod.SetUnSelected(dataSet_M.TB_LabelList);
                    CalLabelSummary();
                    break;
                case 2://综合派送
                    setControlEnable(panelControl_Summary, true);
                    gridControl_Label.Enabled = false;
                    Label_TC_InvNo_List.ForeColor = Color.Red;
                    if (_OpenType == WinOperateType.New)
                        DBMethod.SetUnSelected(dataSet_M.TB_LabelList);
                    break;
            }
            // The summary total always ends disabled, and the settlement area is re-evaluated for
            // the new mode.
            TextBox_TC_TOTAL_SUMMARY.Enabled = false;
            ReSetSettleInfoControlsState();
        }

        private void SetDeliTypeState()
        {
            // Finds another DS or DC plan (not this TC_NO) that includes this waybill and returns
            // its TC_DeliType, or -1 when that value is null. If no such plan exists, there is no
            // result.
            string sqlCheck = @"SELECT TOP 1 ISNULL( TC_DeliType,-1) TC_DeliType FROM dbo.TB_CustPlan_TruckInfo WHERE 1=1
AND TC_OPT_TYPE IN ('DS','DC') 
AND TC_NO IN (SELECT TC_NO FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO='{0}')
AND TC_NO <>'{1}'";

            if (string.IsNullOrEmpty(_KeyWbNo)) return;

            object obj = CommonQuery.querySingleValueFrmQry(string.Format(sqlCheck, _KeyWbNo.Replace("'", "''"), (_KeyTcNo ?? "").Replace("'", "''")));

            // With no earlier delivery the mode is free to choose. Otherwise it is locked.
            if (StringMethod.IsNullOrEmpty(obj))
            {
                radioGroup1.Enabled = true;
            }
            else 
            {
                radioGroup1.Enabled = false;
                if (_OpenType == WinOperateType.New || _OpenType==WinOperateType.Copy)
                {
                    // An earlier full delivery (type 0) asks whether to plan another. Answering
                    // yes sets _times to 2, which opens the billing fields in
                    // ReSetSettleInfoControlsState.
                    if (obj.Equals(0))
                    {
                        if (MsgMethod.Confirm("已经做过一次派送订车,继续做派送订车吗?")) _times = 2;
                        else this.Close();
                    }
                    int tc_Deli = int.Parse(obj.ToString());
                    // The earlier plan's mode is copied, so a second plan repeats the first one's
                    // mode. A value of -1 would make radioGroup1_EditValueChanged stop at its
                    // first check.
                    radioGroup1.SelectedIndex = tc_Deli;
                }
            }
        }

    
    }
}
