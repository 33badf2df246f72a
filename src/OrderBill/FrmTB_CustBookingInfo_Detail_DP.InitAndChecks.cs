/*
 * Prepares the large-cargo booking form and checks its input before saving. The init methods fill
 * the typed datasets from a net order and give every bound table one blank row. They also size the
 * window, format date editors, bind combo boxes and wire change handlers, and in order state they
 * lock and recolor parts of the form. The toolbar save handler calls checkSave first, then
 * beforeSave to build a DataSet, then picks a server method by _OpenType and _special, and closes
 * the form based on the returned result. Shared state includes dataSetTB_Main, dataSet_Add,
 * _OpenType, _IsOrderState and _isInitTime.
 */
using System;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using DevExpress.XtraEditors.Controls;
using Services.PUBLIC;
using System.Data;
using DevExpress.XtraNavBar;
using Services.MODEL.OrderBill;
using DevExpress.XtraEditors;

namespace Services.UI.OrderBill
{
    /// <summary>
    /// 大件运单类
    /// </summary>
    public partial class FrmTB_CustBookingInfo_Detail_DP : XtraFormSuper
    {
        #region 初始化方法
        /// <summary>
        /// Copies a net order's header and detail tables into the booking tables and clears the
        /// order number. It then overwrites the first detail row's quantities with the header
        /// totals. Only the first header row and the first detail row are touched. When the order
        /// has no header row, the detail table is never loaded.
        /// </summary>
        private void InitDataForNetOrder(System.Data.DataSet ds)
        {
            // The source table "TB_CustOrderInfo" is loaded under the target name
            // "TB_CustBookingInfo", so values only carry over for columns whose names match in
            // both tables.
            DBMethod.LoadDataSetFrmDS<DataSetTB_CustBookingInfo>(dataSetTB_Main, ds.Tables["TB_CustOrderInfo"], "TB_CustBookingInfo");
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
            {
                var bk = (DataSetTB_CustBookingInfo.TB_CustBookingInfoRow)dataSetTB_Main.TB_CustBookingInfo.Rows[0].disposeRowDBNullValue();
                // Blanking BK_OrdNo keeps the net order's number from being carried into the new
                // booking header.
                bk.BK_OrdNo = "";
                // AcceptChanges marks the loaded header, including the blanked number, as
                // unchanged rather than modified.
                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                DBMethod.LoadDataSetFrmDS<DataSetTB_CustBookingInfo>(dataSetTB_Main, ds.Tables["TB_CustOrderDetail"], "TB_CustBookingDetail");
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    var bkl = (DataSetTB_CustBookingInfo.TB_CustBookingDetailRow)dataSetTB_Main.TB_CustBookingDetail.Rows[0].disposeRowDBNullValue();
                    // The header totals replace whatever the first detail row held after loading;
                    // any further detail rows keep their loaded values.
                    bkl.BK_ITM_PLT = bk.BK_TOT_PLT;
                    bkl.BK_ITM_CTN = bk.BK_TOT_CTN;
                    // The piece count takes the pallet count when it is positive, otherwise the
                    // carton count. For example, PLT 0 and CTN 12 gives PCS 12, while PLT 3 and
                    // CTN 12 gives PCS 3.
                    bkl.BK_ITM_PCS = bkl.BK_ITM_PLT > 0 ? bkl.BK_ITM_PLT : bkl.BK_ITM_CTN;
                    bkl.BK_ITM_VOL = bk.BK_ToT_VOL;
                    bkl.BK_ITM_WT = bk.BK_ToT_WT;
                    bkl.BK_ITM_NT = bk.BK_ToT_NT;
                    bkl.BK_ITM_QTY = bk.BK_TOT_QTY;
                    bkl.BK_ITM_QTY_UNIT = "个";
                    dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                }
            }

        }

        /// <summary>
        /// 初始化绑定数据
        /// </summary>
        private void InitBingdingData()
        {
            // Each bound table gets one blank row when it is empty, so controls bound to it have a
            // current row to edit. AcceptChanges makes that blank row count as unchanged rather
            // than added.
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1)
            {
                dataSetTB_Main.TB_CustBookingInfo.Rows.Add(dataSetTB_Main.TB_CustBookingInfo.NewRow());
                dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            }
            if (dataSet_Add.TB_CustBookingDetail.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingDetail.Rows.Add(dataSet_Add.TB_CustBookingDetail.NewRow());
                dataSet_Add.TB_CustBookingDetail.AcceptChanges();
            }
            if (dataSet_Add.TB_CustBookingPacking.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingPacking.Rows.Add(dataSet_Add.TB_CustBookingPacking.NewRow());
                dataSet_Add.TB_CustBookingPacking.AcceptChanges();
            }
            if (dataSetTB_Main.TB_CustPlan_TruckInfo.Rows.Count < 1)
            {
                dataSetTB_Main.TB_CustPlan_TruckInfo.Rows.Add(dataSetTB_Main.TB_CustPlan_TruckInfo.NewTB_CustPlan_TruckInfoRow());
            }
            // The _tb_D table is created once as a schema-only clone of TB_CustPlan_TruckInfo and
            // added under the name held in _tb_D. Clone copies columns but no rows.
            if (!dataSetTB_Main.Tables.Contains(_tb_D))
            {
                DataTable dt = dataSetTB_Main.TB_CustPlan_TruckInfo.Clone();
                dt.Clear();
                dt.TableName = _tb_D;
                dataSetTB_Main.Tables.Add(dt);
                dataSetTB_Main.AcceptChanges();
            }
            if (dataSetTB_Main.Tables[_tb_D].Rows.Count < 1)
            {
                dataSetTB_Main.Tables[_tb_D].Rows.Add(dataSetTB_Main.Tables[_tb_D].NewRow());
                dataSetTB_Main.Tables[_tb_D].AcceptChanges();
            }
            // binding_D is pointed at _tb_D only after that table exists in the dataset and holds
            // at least one row.
            binding_D.DataMember = _tb_D;
        }
        /// <summary>
        /// 根据屏幕大小设置窗体大小
        /// </summary>
        private void SetSizePoint()
        {
            // Caps the form at 1205×900 but shrinks each side to the primary screen's working area
            // when that is smaller. For example, a 1366×728 work area gives 1205×728.
            System.Drawing.Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            if (900 > r.Height)
                this.Height = r.Height;
            else
                this.Height = 900;
            if (1205 > r.Width)
                this.Width = r.Width;
            else
                this.Width = 1205;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// 设置时间格式
        /// </summary>
        private void InitDateValue()
        {
            // New and Copy pass extra numeric arguments for the pickup and delivery editors. Every
            // other open type formats all date editors on the form first and then the booking date
            // editor on its own.
            if (_OpenType == CommonFunction.WinOperateType.Copy || _OpenType == CommonFunction.WinOperateType.New)
            {
                setDateEditFormat(date_BK_Date, false, 0);
                setDateEditFormat(date_BK_PickDateTime, true, 0, 8);
                setDateEditFormat(date_BK_DeliDateTime, true, 1, 18);
            }
            else
            {
                setDateEditFormat(this, true);
                setDateEditFormat(date_BK_Date, false);
            }
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            //初始化DataGridView的数据格式
            InitDGViewByForm(this);
            //初始化业务类型
            setTypeComboxItems(Com_BusinessType, "业务类型");
            //连接CheckBox与字符串
            SetCheckBoxValueWithString(this);

            // The handler is obtained with the web service's SQL query method as its data source.
            // The customer combo box and its code textbox are bound as a pair.
            BaseRecordsHandler baseRecordsHandler = BaseRecordsHandler.GetInstance(WebService.MainWebService.GetDataSetbysql);
            //委托客户
            baseRecordsHandler.BindingControl(BaseRecordsHandler.RecordType.Customer, Com_BillCustName, txt_BillCustCode);
            //发件人名称
            InitComboxList_CustBussines(!_IsOrderState, Com_ShipperName, txt_ShipperCode);
            //收件人名称
            InitComboxList_CustBussines(!_IsOrderState, Com_ConsigneeName, txt_ConSigneeCode);
            //财务结算公司
            InitComboxList_SettleComList(Com_AcctCompyCode);
            //营业单位
            InitComboxList_OptComList(com_OPT_COMPANY);
            //始发城市和目的城市
            InitComboxList_Address(true, Com_SCity, Com_ECity);

            //发件人联系人
            InitComboxList_C_Linkman(FilterShipperPerson, txt_ShipperPerson, txt_ShipperTel, txt_PickAddrInfo);
            //收件人联系人
            InitComboxList_C_Linkman(FilterConsigneerPerson, txt_ConsigneePerson, txt_ConsigneeTel, txt_DeliAddrInfo);
            //接货仓库
            InitComboxList_Stock(Com_Stock);
            //防滑仓库
            InitComboxList_Stock(Combox_TC_IN_STOCK_D);

            //防滑日期
            setDateEditFormat(Date_TC_Plan_StartDateTime_P, true);
            setDateEditFormat(Date_TC_Plan_ArriveDateTime_D, true);
            //防滑报价商
            InitComboxList_CustExisting_Quote(true, Combox_TC_BillCustName_P, TextBox_TC_BillCustCode_P);
            InitComboxList_CustExisting_Quote(true, Combox_TC_BillCustName_D, TextBox_TC_BillCustCode_D);
            //初始化联动控件
            date_BK_PickDateTime.TextChanged += (s, e) => { SetPickControl(); };
            Com_Stock.TextChanged += (s, e) => { SetPickControl(); };
            check_BK_Pick_Flag.CheckedChanged += (s, e) => { SetPickControl(); };
            check_BK_Pick_Cust_Flag.CheckedChanged += (s, e) => { SetPickControl(); };

            // Delivery controls are re-evaluated through SetDeliControl when the planned arrival
            // date or either delivery flag changes.
            Date_TC_Plan_ArriveDateTime_D.TextChanged += (s, e) => { SetDeliControl(); };
            check_BK_Deli_Cust_Flag.CheckedChanged += (s, e) => { SetDeliControl(); };
            check_BK_Deli_Flag.CheckedChanged += (s, e) => { SetDeliControl(); };
            //发票号
            EnterCtrlVforQuery(";", txt_BK_INV_NO);
        }
        /// <summary>
        /// 动态更新发货人联系人控件的数据项
        /// </summary>
        /// <returns></returns>
        private string FilterShipperPerson()
        {
            // Returns a fragment starting with " AND " that is appended to an existing condition.
            // Single quotes are doubled, so a code such as O'N becomes O''N inside the literal. An
            // empty code returns "", which adds no customer restriction.
            if (!string.IsNullOrEmpty(txt_ShipperCode.Text))
                return string.Format(" AND Cust_Code='{0}'", txt_ShipperCode.Text.Replace("'", "''"));
            else
                return "";
        }
        /// <summary>
        /// 动态更新收货人联系人控件的数据项
        /// </summary>
        /// <returns></returns>
        private string FilterConsigneerPerson()
        {
            // Mirrors FilterShipperPerson, but reads the consignee code instead.
            if (!string.IsNullOrEmpty(txt_ConSigneeCode.Text))
                return string.Format(" AND Cust_Code='{0}'", txt_ConSigneeCode.Text.Replace("'", "''"));
            else
                return "";
        }
        /// <summary>
        /// 递归设置某个控件的可用性
        /// </summary>
        /// <param name="cont"></param>
        private void setControlEnable(Control cont, bool enable)
        {
            // Walks the child tree. Date, popup-container and combo box editors are set directly
            // without descending into their inner parts. Labels are skipped, leaves are set, and
            // containers are recursed into, so a container's own Enabled state is never changed
            // here.
            if (null == cont)
                return;
            if (null == cont.Controls)
                return;
            foreach (Control item in cont.Controls)
            {
                // Matching is a substring test on the full type name, so any type whose name
                // contains one of these words is treated as a whole editor.
                if (item.GetType().FullName.Contains("DateEdit")
                    ||
                    item.GetType().FullName.Contains("PopupContainerEdit")
                    ||
                    item.GetType().FullName.Contains("ComboBox"))
                {
                    item.Enabled = enable;
                }
                else
                {
                    // The lowercased test skips any type whose name contains "label" in any case,
                    // leaving its enabled state as it was.
                    if (item.GetType().FullName.ToLower().Contains("label"))
                        continue;
                    if (item.Controls.Count < 1)
                        item.Enabled = enable;
                    else
                    {
                        setControlEnable(item, enable);
                    }
                }
            }

        }
        /// <summary>
        /// 当状态为（订单）时界面为不可输入状态
        /// </summary>
        private void SetControlsEnableFalesForOrderPtn()
        {
            // Locks the booking number, every editable control inside the total-goods group, and
            // both customer code boxes.
            txt_BK_NO.Enabled = false;
            setControlEnable(groupControl_TotalGoods, false);
            txt_ShipperCode.Enabled = false;
            txt_ConSigneeCode.Enabled = false;
        }
        /// <summary>
        /// 设置前景色
        /// </summary>
        /// <param name="cont"></param>
        /// <param name="color"></param>
        private void setControlForeColor(Control cont, System.Drawing.Color color)
        {
            if (null == cont)
                return;
            // Leaves and date or popup editors take the color directly. A container is never
            // colored itself; each of its children is colored instead. For example, a group
            // holding a label and a textbox colors both, but not the group.
            if (
                cont.Controls.Count < 1
                ||
                cont.GetType().FullName.Contains("DateEdit")
                ||
                cont.GetType().FullName.Contains("PopupContainerEdit"))//如果是DateEdit控件，也绑定色彩
            {
                cont.ForeColor = color;
            }
            else
            {
                foreach (Control item in cont.Controls)
                {
                    setControlForeColor(item, color);
                }
            }

        }
        /// <summary>
        /// 设置订单可填写项界面控件
        /// </summary>
        private void setOrderPtnControlsEnable()
        {
            // The specific labels and checkboxes are colored after the two containers. Any of them
            // that sit inside a container end with the color set here rather than black.
            SetControlsEnableFalesForOrderPtn();
            setControlForeColor(navBarGroupControlContainer1, System.Drawing.Color.Black);
            setControlForeColor(navBarGroupControlContainer2, System.Drawing.Color.Black);
            setControlForeColor(Label11, System.Drawing.Color.Red);
            setControlForeColor(Label16, System.Drawing.Color.Red);
            setControlForeColor(Label22, System.Drawing.Color.Red);
            setControlForeColor(Label13, System.Drawing.Color.Black);
            setControlForeColor(Label63, System.Drawing.Color.Black);
            setControlForeColor(check_BK_Pick_Flag, System.Drawing.Color.Red);
            setControlForeColor(check_BK_Pick_Cust_Flag, System.Drawing.Color.Red);
        }
        #endregion

        #region 菜单方法
        /// <summary>
        /// 窗体收缩后，重置为自动适应窗体大小，以免窗体控件错位。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navBarControl1_GroupCollapsed(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            // _isInitTime suppresses this handler while the form is still being built.
            if (_isInitTime)
                return;
            this.AutoScroll = true;
        }
        /// <summary>
        /// 散件信息，点击时启动新增一条数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navBarControl1_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            if (_isInitTime)
                return;
            this.AutoScroll = true;
            // Expanding the goods group adds a row to each add binding only when it has no current
            // row, so expanding it again does not create duplicates.
            if (navBarGroup_Goods.Equals(sender))
            {
                if (binding_dtl_Add.Current == null)
                    binding_dtl_Add.AddNew();
                if (binding_pl_Add.Current == null)
                    binding_pl_Add.AddNew();
            }
        }
        #endregion

        #region ToolBar菜单方法
        /// <summary>
        /// 新增一条记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A failed check returns before beforeSave or any server call runs.
            if (!checkSave())
                return;
            try
            {
                object reVal = null;
                string message = "";
                DataSet Ds = beforeSave();
                var drBK = Ds.Tables["TB_CustBookingInfo"].Rows[0];
                switch (_OpenType)
                {
                    case Services.UI.CommonFunction.WinOperateType.New:
                        //先必须销毁当前焦点，以免最后一个未填写完成的明细没有被列入数据保存集合中
                        dataSetTB_Main.AcceptChanges();
                        // The server method is invoked by name on the DAL type, with the whole
                        // dataset passed as the argument.
                        reVal = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), "AddBookingByDataSet_DP", Ds);
                        message = "新增";
                        break;
                    case Services.UI.CommonFunction.WinOperateType.Copy:
                        //先必须销毁当前焦点，以免最后一个未填写完成的明细没有被列入数据保存集合中
                        dataSetTB_Main.AcceptChanges();
                        string methodName = "";
                        // For copies, _special chooses the server method and message: 0–2 are
                        // plain copies, 3 converts an order into a waybill, and 9 splits the
                        // booking through a separate method.
                        switch (_special)
                        {
                            case 0:
                            case 1:
                            case 2:
                                message = "复制";
                                methodName = "AddBookingByDataSet_DP";
                                break;
                            case 3:
                                message = "转运单成功, ";
                                methodName = "AddBookingByDataSet_DP";
                                // The source order number travels in the dataset's extended
                                // properties alongside the tables.
                                Ds.ExtendedProperties.Add("BK_OrdNo", _KeyOrder);
                                break;
                            case 9:
                                methodName = "AddBookingByDataSet_Split_DP";
                                message = "拆单成功，";
                                break;
                            default:
                                break;
                        }
                        reVal = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), methodName,
                            Ds);
                        break;
                    default:
                        break;
                }
                // The server message gets this prefix only on success, for example "复制" followed
                // by the server text. The form closes only when ShowMessage returns true.
                ReturnValuesClass rt = ReturnValuesClass.Deserialize(reVal);
                if (rt.IsOK)
                    rt.Message = message + rt.Message;
                if (rt.ShowMessage())
                    this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 对控件内容进行有效性验证
        /// </summary>
        /// <returns></returns>
        private bool checkSave()
        {
            // Outside order state the full booking checks run. In order state only the destination
            // city, origin city and stock are required. Both paths then share the group,
            // total-quantity and volume checks below.
            if (!_IsOrderState)
            {
                if (!checkBookingSave()) return false;

                //检查时间的有效性
                if (date_BK_DeliDateTime.DateTime < date_BK_PickDateTime.DateTime)
                {
                    // Whatever MsgMethod.Alert returns becomes the result of checkSave.
                    return MsgMethod.Alert("要求交货时间不能小于提货时间。");
                }
                //检查客户名称是否有效
                var v = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ShipperCode.Text.Replace("'", "''"), Com_ShipperName.Text.Replace("'", "''")));
                if (v.IsNullOrEmpty())
                    return MsgMethod.Alert("发货客户名称有误或是发货客户未经审核，请确认。");
                //检查收货人姓名是否有效
                v = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ConSigneeCode.Text.Replace("'", "''"), Com_ConsigneeName.Text.Replace("'", "''")));
                if (v.IsNullOrEmpty())
                    return MsgMethod.Alert("收货客户名称有误或是收货客户未经审核，请确认。");
                //检查材积系数是否为空
                decimal _volQuotationRate = new decimal();
                string strVolQuotationRate = txt_BK_VOL_XISHU.Text.Trim();
                decimal.TryParse(strVolQuotationRate, out _volQuotationRate);
                if (_volQuotationRate <= 0)
                {
                    return MsgMethod.Alert("材积系数不能为空,请重新选择报价.");
                }
                //检查kg的情况下，始发仓库是否填写
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.Equals("cbm"))
                {
                    if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库"))
                        return false;
                }
                // The two route codes are joined, so "HKG" in either one triggers the broker
                // check, which accepts only "S" or "C".
                string rt_code = Com_RT_Code1.EditValue.ToString() + Com_RT_Code2.EditValue.ToString();
                //判断途径香港的情况下，报关方必须为本公司或第二方。
                if (rt_code.Contains("HKG"))
                {
                    if (Array.IndexOf(new[] { "S", "C" }, Convert.ToString(radio_BK_BROKER_SEL.EditValue)) < 0)
                    {
                        MsgMethod.Alert("途经香港的运单必须选择报关方。");
                        return false;
                    }
                }
                // For each detail row, a missing piece count is filled from the pallet count, then
                // from the carton count. A row with none of the three fails with its 1-based row
                // number. These fills stay in the dataset even if a later check fails.
                for (int i = 0; i < dataSetTB_Main.TB_CustBookingDetail.Rows.Count; i++)
                {
                    var dr = dataSetTB_Main.TB_CustBookingDetail.Rows[i];
                    if (dr["BK_ITM_PCS"].IsNullOrEmpty())
                    {
                        if (!dr["BK_ITM_PLT"].IsNullOrEmpty())
                            dr["BK_ITM_PCS"] = dr["BK_ITM_PLT"];
                        else if (!dr["BK_ITM_CTN"].IsNullOrEmpty())
                            dr["BK_ITM_PCS"] = dr["BK_ITM_CTN"];
                        else
                        {
                            return MsgMethod.Alert(string.Format("第{0}行未填写板和箱数量。", i + 1));
                        }
                    }
                    if (dr["BK_ITM_QTY"].IsNullOrEmpty())
                    {
                        return MsgMethod.Alert(string.Format("第{0}行未填写件数。", i + 1));
                    }
                }
                // Total gross weight must be greater than zero.
                if (!JudgeControlHasValue(txt_BK_ToT_WT, ControlJudgeType.digitalGreaterZero, "货物信息总毛重"))
                    return false;
                //检查总数量是否与明细的数量保持一致
                string msg = "";
                // Rows in pcs, ship or 票 are skipped. A 板 row needs a quantity of at least its
                // pallet count, and a 箱 row at least its carton count. For example, 板 with
                // quantity 5 and PLT 8 fails. msg is overwritten per row, so only the last failing
                // row is reported.
                dataSetTB_Main.TB_CustBookingDetail.DtForEach(
                    (dr) =>
                    {
                        string itemname = dr.IsNull("BK_ITM_QTY_UNIT") ? "" : dr["BK_ITM_QTY_UNIT"].ToString();
                        if (itemname.ToLower().Equals("pcs") || itemname.ToLower().Equals("ship") || itemname == "票")
                        {
                            return;
                        }
                        decimal qty = 0;
                        if (!string.IsNullOrEmpty(dr["BK_ITM_QTY"].ToString()))
                            qty = Convert.ToDecimal(dr["BK_ITM_QTY"].ToString());
                        if (itemname == "板")//是板的话说明不是散件
                        {
                            decimal pcount = 0;
                            if (!string.IsNullOrEmpty(dr["BK_ITM_PLT"].ToString()))
                                pcount = Convert.ToDecimal(dr["BK_ITM_PLT"].ToString());
                            if (qty < pcount)
                            {
                                msg = "存在板项子单位的件数(" + qty + "个)小于【所装板数(" + pcount + ")】，请检查！";
                            }

                        }
                        else if (itemname == "箱")//是箱的话说明不是散件
                        {
                            decimal pcount = 0;
                            if (!string.IsNullOrEmpty(dr["BK_ITM_CTN"].ToString()))
                                pcount = Convert.ToDecimal(dr["BK_ITM_CTN"].ToString());
                            if (qty < pcount)
                            {
                                msg = "存在箱项子单位的件数(" + qty + "个)小于【所装箱柜(" + pcount + "箱)】，请检查！";
                            }
                        }
                    }
                );
                if (!string.IsNullOrEmpty(msg))
                    return MsgMethod.Alert(msg);
            }
            else
            {
                if (!JudgeControlHasValue(Com_ECity, ControlJudgeType.textHasValue, "目的城市"))
                    return false;
                if (!JudgeControlHasValue(Com_SCity, ControlJudgeType.textHasValue, "始发城市"))
                    return false;
                if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库"))
                    return false;
            }
            // The pickup and delivery groups are checked only when their checkboxes are ticked.
            if (checkBox_P.Checked)
            {
                if (!CheckControlsValueFrmLabel(groupBox_P))
                    return false;
            }
            if (checkBox_D.Checked)
            {
                if (!CheckControlsValueFrmLabel(groupBox_D))
                    return false;
            }
            if (!JudgeControlHasValue(Txt_BK_TOT_QTY, ControlJudgeType.textHasValue, "货物信息"))
                return false;
            else
            {
                //当有包装信息的时候检查包装体积之和是否等于明细体积之和
                if (dataSetTB_Main.TB_CustBookingPacking.Rows.Count > 0)
                {
                    object objVol_packing, objVol_detail;
                    // SUM over no rows or all-null values yields DBNull; its ToString is empty, so
                    // TryParse leaves 0. Both sums are rounded to 2 places before comparing, so
                    // 1.234 and 1.2349 both become 1.23 and pass. A packing sum of 0 skips the
                    // comparison.
                    objVol_packing = dataSetTB_Main.TB_CustBookingPacking.Compute("SUM(BK_PK_VOL)", "");
                    objVol_detail = dataSetTB_Main.TB_CustBookingDetail.Compute("SUM(BK_ITM_VOL)", "");
                    decimal dVol_packing = 0, dVol_detail = 0;
                    decimal.TryParse(objVol_packing.ToString(), out dVol_packing);
                    decimal.TryParse(objVol_detail.ToString(), out dVol_detail);
                    dVol_packing = Math.Round(dVol_packing, 2);
                    dVol_detail = Math.Round(dVol_detail, 2);
                    if (dVol_packing > 0)
                    {
                        if (dVol_packing != dVol_detail)
                            return MsgMethod.Alert(string.Format("货物信息中的体积合计：{1}与规格中计算的体积合计：{0}，两个合计数必需保持一致。", dVol_packing, dVol_detail));
                    }
                }
                // Reached only when every check above has passed.
                return true;
            }

        }

    }
}
