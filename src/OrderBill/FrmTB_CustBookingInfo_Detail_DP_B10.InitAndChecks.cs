/*
 * Sets up, locks and validates the booking detail form. Order data from a net order is loaded into
 * the bound booking tables, and each bound table is given at least one row so its bindings always
 * have a current row to edit. The window is sized and formatted, combo lists and change handlers
 * are wired, and in order mode controls are locked and recoloured. On save, checkSave must pass
 * first; the toolbar handler then builds a dataset through beforeSave and picks a web-service
 * method by _OpenType (and by _special for copies). It closes the form only when the result
 * message reports success. _IsOrderState decides which set of checks applies.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;
using Services.DAL;
using Services.DAL.OrderBill;
using Services.UI.CommonFunction;
using Services.MODEL;
using Services.MODEL.OrderBill;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
namespace Services.UI.OrderBill
{
    public partial class FrmTB_CustBookingInfo_Detail_DP_B10 : XtraFormSuper
    {
        #region 重写方法
        /// <summary>
        /// Copies the header and detail tables from ds, which are named TB_CustOrderInfo and
        /// TB_CustOrderDetail there, into the booking tables. Only the first row of each is then
        /// adjusted; if the header table comes back empty, nothing else happens.
        /// </summary>
        private void InitDataForNetOrder(DataSet ds)
        {
            DBMethod.LoadDataSetFrmDS(this.dataSetTB_Main, ds.Tables["TB_CustOrderInfo"], dataSetTB_Main.TB_CustBookingInfo.TableName);
            if (dataSetTB_Main.TB_CustBookingInfo.Rows.Count > 0)
            {
                DataSetTB_CustBookingInfo.TB_CustBookingInfoRow rowInfo = (DataSetTB_CustBookingInfo.TB_CustBookingInfoRow)DBMethod.disposeRowDBNullValue(this.dataSetTB_Main.TB_CustBookingInfo.Rows[0]);
                // The order number is blanked before AcceptChanges, so the row then counts as
                // unchanged with an empty BK_OrdNo.
                rowInfo.BK_OrdNo = "";  //清空一下单号
                // AcceptChanges marks the loaded rows Unchanged, so change tracking afterwards
                // only reflects edits made on the form.
                this.dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                DBMethod.LoadDataSetFrmDS(this.dataSetTB_Main, ds.Tables["TB_CustOrderDetail"], dataSetTB_Main.TB_CustBookingDetail.TableName);
                if (dataSetTB_Main.TB_CustBookingDetail.Rows.Count > 0)
                {
                    DataSetTB_CustBookingInfo.TB_CustBookingDetailRow rowDetailInfo = (DataSetTB_CustBookingInfo.TB_CustBookingDetailRow)DBMethod.disposeRowDBNullValue(this.dataSetTB_Main.TB_CustBookingDetail.Rows[0]);
                    // The first detail line takes the header totals. The piece count is the pallet
                    // count when it is positive, otherwise the carton count: 3 pallets and 40
                    // cartons gives 3, while 0 pallets and 40 cartons gives 40.
                    rowDetailInfo.BK_ITM_PLT = rowInfo.BK_TOT_PLT;
                    rowDetailInfo.BK_ITM_CTN = rowInfo.BK_TOT_CTN;
                    rowDetailInfo.BK_ITM_PCS = rowDetailInfo.BK_ITM_PLT > 0
                        ? rowDetailInfo.BK_ITM_PLT
                        : rowDetailInfo.BK_ITM_CTN;

                    rowDetailInfo.BK_ITM_VOL = rowInfo.BK_ToT_VOL;
                    rowDetailInfo.BK_ITM_WT = rowInfo.BK_ToT_WT;
                    rowDetailInfo.BK_ITM_NT = rowInfo.BK_ToT_NT;
                    rowDetailInfo.BK_ITM_QTY =rowInfo.BK_TOT_QTY;
                    // The quantity unit is always set to this fixed literal, whatever the incoming
                    // row held.
                    rowDetailInfo.BK_ITM_QTY_UNIT = "个";
                    this.dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Makes sure every table the form binds to holds a row, so bound editors have a current
        /// record to read and write. Tables that already have rows are left alone.
        /// </summary>
        private void InitBingdingData()
        {
            if (this.dataSetTB_Main.TB_CustBookingInfo.Rows.Count < 1)
            {
                this.dataSetTB_Main.TB_CustBookingInfo.Rows.Add(dataSetTB_Main.TB_CustBookingInfo.NewRow());
                this.dataSetTB_Main.TB_CustBookingInfo.AcceptChanges();
            }
            if (this.dataSet_Add.TB_CustBookingDetail.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingDetail.Rows.Add(dataSet_Add.TB_CustBookingDetail.NewRow());
                dataSet_Add.TB_CustBookingDetail.AcceptChanges();
            }

            if (this.dataSet_Add.TB_CustBookingPacking.Rows.Count < 1)
            {
                dataSet_Add.TB_CustBookingPacking.Rows.Add(dataSet_Add.TB_CustBookingPacking.NewRow());
                dataSet_Add.TB_CustBookingPacking.AcceptChanges();
            }
            if (dataSetTB_Main.TB_CustPlan_TruckInfo.Rows.Count < 1)
            {
                dataSetTB_Main.TB_CustPlan_TruckInfo.Rows.Add(dataSetTB_Main.TB_CustPlan_TruckInfo.NewTB_CustPlan_TruckInfoRow());
            }
            // The _tb_D table is a schema-only clone of TB_CustPlan_TruckInfo under another name,
            // giving a second truck-plan table with the same columns. The Contains check adds it
            // only once per DataSet.
            if (!dataSetTB_Main.Tables.Contains(_tb_D))
            {
                DataTable dtTemp = dataSetTB_Main.TB_CustPlan_TruckInfo.Clone();
                dtTemp.Clear();
                dtTemp.TableName = _tb_D;
                dataSetTB_Main.Tables.Add(dtTemp);
                dataSetTB_Main.AcceptChanges();
            }
            if (dataSetTB_Main.Tables[_tb_D].Rows.Count < 1)
            {
                dataSetTB_Main.Tables[_tb_D].Rows.Add(dataSetTB_Main.Tables[_tb_D].NewRow());
                dataSetTB_Main.Tables[_tb_D].AcceptChanges();
            }
            // The binding is pointed at _tb_D only after the table and its row exist; at that
            // point the DataMember name resolves to a table that is present in the DataSet.
            this.binding_D.DataMember = _tb_D;
        }

        /// <summary>
        /// 设置界面尺寸
        /// </summary>
        private void SetSizePoint()
        {
            // The preferred 1205 x 900 size is clamped to the primary screen's working area. For
            // example, a 1366 x 728 working area gives a height of 728 and keeps the width at
            // 1205.
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            int nWidth = 1205; //1205
            int nHeight = 900;  //900
            if (nHeight > r.Height)
                this.Height = r.Height;
            else
                this.Height = nHeight;
            if (nWidth > r.Width)
                this.Width = r.Width;
            else
                this.Width = nWidth;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 初始化日期格式
        /// </summary>
        private void InitDateValue()
        {
            // New and Copy forms format the three booking dates individually with extra arguments.
            // Other open types format every date editor on the form and then reformat the booking
            // date without the time flag.
            if (_OpenType == WinOperateType.Copy || _OpenType == WinOperateType.New)
            {
                setDateEditFormat(this.date_BK_Date, false, 0);
                setDateEditFormat(this.date_BK_PickDateTime, true, 0, 8);
                setDateEditFormat(this.date_BK_DeliDateTime, true, 1, 18);
            }
            else
            {
                setDateEditFormat(this, true);
                setDateEditFormat(this.date_BK_Date, false);
            }

        }

        void InitControls()
        {
            // The business-type combo is filled from the type list keyed by this caption.
            setTypeComboxItems(Com_BusinessType, "业务类型");
            SetCheckBoxValueWithString(this);
            BaseRecordsHandler handler = BaseRecordsHandler.GetInstance(new BaseRecordsHandler.DelegateWebService(WebService.MainWebService.GetDataSetbysql));
            handler.BindingControl(BaseRecordsHandler.RecordType.CustExisting_All, this.Com_BillCustName, this.txt_BillCustCode);
            // Shipper and consignee lists receive !_IsOrderState, so the same lists are built with
            // a different first argument in order mode and in booking mode.
            this.InitComboxList_CustBussines(!_IsOrderState, this.Com_ShipperName, this.txt_ShipperCode);
            this.InitComboxList_CustBussines(!_IsOrderState, this.Com_ConsigneeName, this.txt_ConSigneeCode);
            this.InitComboxList_UsWH(false, cmb_DeliWH, cmb_DeliWH_Code);
            this.InitComboxList_SettleComList(Com_AcctCompyCode);
            this.InitComboxList_OptComList(com_OPT_COMPANY);
            this.InitComboxList_Address(true, Com_SCity, Com_ECity);
            // The contact lists take filter delegates rather than fixed strings, so the contact
            // choices follow whatever shipper or consignee code is in the text box when the filter
            // is called.
            InitComboxList_C_Linkman(FilterShipperPerson, txt_ShipperPerson, txt_ShipperTel, txt_PickAddrInfo);
            InitComboxList_C_Linkman(FilterConsigneerPerson, txt_ConsigneePerson, txt_ConsigneeTel, txt_DeliAddrInfo);
            InitComboxList_Stock(Com_Stock);
            InitComboxList_Stock(Combox_TC_IN_STOCK_D);

            setDateEditFormat(this.Date_TC_Plan_StartDateTime_P, true);
            setDateEditFormat(this.Date_TC_Plan_ArriveDateTime_D, true);
            InitComboxList_CustExisting_Quote(true, Combox_TC_BillCustName_P, TextBox_TC_BillCustCode_P);
            InitComboxList_CustExisting_Quote(true, Combox_TC_BillCustName_D, TextBox_TC_BillCustCode_D);
            // Any change to the pick date, the pickup stock or either pickup flag re-runs
            // SetPickControl. The handlers are attached each time InitControls runs, so a second
            // call would fire each handler twice per event.
            this.date_BK_PickDateTime.TextChanged += new EventHandler((s, e) => { SetPickControl(); });
            this.Com_Stock.TextChanged += new EventHandler((s, e) => { SetPickControl(); });
            this.check_BK_Pick_Flag.CheckedChanged += new EventHandler((s, e) => { SetPickControl(); });
            this.check_BK_Pick_Cust_Flag.CheckedChanged += new EventHandler((s, e) => { SetPickControl(); });

            // The delivery arrive date and both delivery flags re-run SetDeliControl in the same
            // way.
            this.Date_TC_Plan_ArriveDateTime_D.TextChanged += new EventHandler((s, e) => { SetDeliControl(); });
            this.check_BK_Deli_Cust_Flag.CheckedChanged += new EventHandler((s, e) => { SetDeliControl(); });
            this.check_BK_Deli_Flag.CheckedChanged += new EventHandler((s, e) => { SetDeliControl(); });

            EnterCtrlVforQuery(";", txt_BK_INV_NO);
        }

        /// <summary>
        /// Returns an AND clause to append to a contact query, or an empty string (no filter) when
        /// no shipper code is entered. Single quotes are doubled, so a code containing an
        /// apostrophe stays inside the SQL literal.
        /// </summary>
        string FilterShipperPerson()
        {
            if (!string.IsNullOrEmpty(txt_ShipperCode.Text))
                return string.Format(" AND Cust_Code='{0}'", txt_ShipperCode.Text.Replace("'", "''"));
            return "";
        }

        /// <summary>
        /// Same clause as FilterShipperPerson, built from the consignee code.
        /// </summary>
        string FilterConsigneerPerson()
        {
            if (!string.IsNullOrEmpty(txt_ConSigneeCode.Text))
                return string.Format(" AND Cust_Code='{0}'", txt_ConSigneeCode.Text.Replace("'", "''"));
            return "";
        }


        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        private void setControlEnable(Control cont, bool enable)
        {
            if (null == cont) return;
            if (null == cont.Controls) return;
            // Walks the child controls recursively. A container that is descended into keeps its
            // own Enabled value, so only the leaves and the composite editors change.
            foreach (Control c in cont.Controls)
            {
                // The type name is matched by substring. Date, popup-container and combo editors
                // contain inner child controls, so each is toggled as a single unit rather than
                // walked into.
                if (c.GetType().FullName.Contains("DateEdit")
                    || c.GetType().FullName.Contains("PopupContainerEdit")
                    || c.GetType().FullName.Contains("ComboBox"))
                {
                    c.Enabled = enable;
                }
                else
                {
                    // The lower-cased name check skips any type whose name contains "label" in any
                    // letter case, so labels stay enabled.
                    if (c.GetType().FullName.ToLower().Contains("label"))
                    {
                        continue;
                    }
                    if (c.Controls.Count < 1)
                    {
                        c.Enabled = enable;
                    }
                    else
                    {
                        setControlEnable(c, enable);
                    }
                }

            }
        }
        /// <summary>
        /// 设置下单模式下部分不可编辑控件。
        /// </summary>
        private void SetControlsEnableFalesForOrderPtn()
        {
            // In order mode the booking number, every editor in the total-goods group, and both
            // customer code boxes become read-only.
            txt_BK_NO.Enabled = false;
            setControlEnable(groupControl_TotalGoods, false);
            txt_ShipperCode.Enabled = false;
            txt_ConSigneeCode.Enabled = false;

        }
        /// <summary>
        /// 给控件设前景色。
        /// </summary>
        private void setControlForeColor(Control cont, Color color)
        {

            // Sets the colour on leaf controls and on date or popup editors as a whole. Other
            // containers pass the colour down to their children without changing their own
            // ForeColor.
            if (null == cont) return;
            if (cont.Controls.Count < 1
                || cont.GetType().FullName.Contains("DateEdit")
                || cont.GetType().FullName.Contains("PopupContainerEdit"))
            {
                cont.ForeColor = color;
            }
            else
            {
                foreach (Control c in cont.Controls)
                {
                    setControlForeColor(c, color);
                }
            }
        }

        /// <summary>
        /// 下单模式下控件显示处理
        /// </summary>
        private void setOrderPtnControlsEnable()
        {
            // Order matters here. The two nav-bar containers are set to black first, then the
            // labels and pickup checkboxes named below are recoloured. If they sit inside those
            // containers, the later red overrides the black.
            SetControlsEnableFalesForOrderPtn();
            setControlForeColor(navBarGroupControlContainer1, Color.Black);
            setControlForeColor(navBarGroupControlContainer2, Color.Black);
            setControlForeColor(Label11, Color.Red);
            setControlForeColor(Label16, Color.Red);
            setControlForeColor(Label22, Color.Red);
            setControlForeColor(Label13, Color.Black);
            setControlForeColor(check_BK_Pick_Flag, Color.Red);
            setControlForeColor(check_BK_Pick_Cust_Flag, Color.Red);
        }

        #endregion

        #region 事件

        private void navBarControl1_GroupCollapsed(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            // While _isInitTime is set, collapsing groups during setup does not change AutoScroll.
            if (this._isInitTime) return;
            this.AutoScroll = true;
        }

        private void navBarControl1_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            if(this._isInitTime)return;
            this.AutoScroll = true;
            // Expanding the goods group makes sure both add-bindings have a current row, adding a
            // blank one when the list is empty, so the goods editors are not left without a
            // record.
            if (navBarGroup_Goods.Equals(sender))
            {
                if (binding_dtl_Add.Current == null) binding_dtl_Add.AddNew();
                if (binding_pl_Add.Current == null) binding_pl_Add.AddNew();
            }
        }
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No dataset is built and no service is called unless checkSave passes.
            if (!checkSave()) return;
            try
            {
                Object o = null;
                String operText = "";
                DataSetTB_CustBookingInfo ds = beforeSave();
                var row = ds.TB_CustBookingInfo.Rows[0];
                switch (_OpenType)
                {
                    case WinOperateType.New:
                        // The form's own DataSet is committed locally before the call, and ds from
                        // beforeSave is what gets sent.
                        this.dataSetTB_Main.AcceptChanges();
                        o = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "AddBookingByDataSet_DP", ds);
                        operText = "新增";
                        break;
                    case WinOperateType.Copy:
                        this.dataSetTB_Main.AcceptChanges();
                        var strFunName = "";
                        // Copy modes 0 to 2 are a plain copy. Mode 3 also passes _KeyOrder as the
                        // BK_OrdNo extended property of ds. Mode 9 calls the split method instead.
                        switch (_special)
                        {
                            case 0:
                            case 1:
                            case 2:
                                operText = "复制";
                                strFunName = "AddBookingByDataSet_DP";
                                break;
                            case 3:
                                operText = "转运单成功, ";
                                strFunName = "AddBookingByDataSet_DP";
                                ds.ExtendedProperties.Add("BK_OrdNo", _KeyOrder);
                                break;
                            case 9:
                                strFunName = "AddBookingByDataSet_Split_DP";
                                operText = "拆单成功，";
                                break;
                        }

                        o = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), strFunName, ds);
                        break;
                    case WinOperateType.Edit:
                        this.dataSetTB_Main.AcceptChanges();

                        o = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "UpdateBookingByDataSet", ds);
                        break;
                    case WinOperateType.Oth:
                        this.dataSetTB_Main.AcceptChanges();
                        o = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "TransToBookingByDataSet", ds);
                        break;

                }
                // The service reply is deserialized, and on success the operation text is
                // prefixed. For example, a new booking shows "新增" followed by the server message.
                // Edit and Oth leave operText empty, so their message is shown unchanged. The form
                // closes only when ShowMessage returns true.
                ReturnValuesClass res = ReturnValuesClass.Deserialize(o);
                if (res.IsOK) res.Message = operText + res.Message;
                if (res.ShowMessage())
                    Close();
            }
            catch (Exception er)
            {
                throw er ;
            }


        }
        #endregion

        #region 界面保存判断
        /// <summary>
        /// 保存之前的判断。true:保存。false:不保存。
        /// </summary>
        private Boolean checkSave()
        {
            // Booking mode (not _IsOrderState) runs the full set of checks. Order mode only checks
            // cities and the stock.
            if (!_IsOrderState)
            {
                if (!checkBookingSave()) return false;
            
                // The shipper's code and name must match, together, a record whose System_State is
                // 'Y'; a matching name under another code fails. Quotes in both values are doubled
                // before formatting.
                var o = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ShipperCode.Text.Replace("'", "''"), Com_ShipperName.Text.Replace("'", "''")));
                if(StringMethod.IsNullOrEmpty(o))
                    return MsgMethod.Alert("发货客户名称有误或是发货客户未经审核，请确认。");

                 o = CommonQuery.querySingleValueFrmQry(string.Format("SELECT TOP 1 Cust_Code FROM dbo.T_custExisting WHERE Cust_Code='{0}' AND Cust_Name='{1}' AND System_State='Y'", txt_ConSigneeCode.Text.Replace("'", "''"), Com_ConsigneeName.Text.Replace("'", "''")));
                if (StringMethod.IsNullOrEmpty(o))
                    return MsgMethod.Alert("收货客户名称有误或是收货客户未经审核，请确认。");

                var _VOL_XISHU = new decimal(0);
                var tv_VOL_XISHU = txt_BK_VOL_XISHU.Text.Trim();
                // If TryParse fails, the value is left at 0, so blank or non-numeric text is
                // rejected the same way as zero or a negative number.
                decimal.TryParse(tv_VOL_XISHU, out _VOL_XISHU);
                if (_VOL_XISHU <= 0)
                {
                    return MsgMethod.Alert("材积系数不能为空,请重新选择报价.");
                }
                // "kg" is compared case-insensitively, but "cbm" only in exact lower case. Either
                // unit requires a pickup stock.
                if (Com_Unit1.Text.ToLower().Equals("kg") || Com_Unit1.Text.Equals("cbm"))
                {
                    if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库")) return false;
                }
                // The two route codes are joined, so HKG appearing in either one requires the
                // broker option to be S or C.
                var strRtCode = Com_RT_Code1.EditValue.ToString() + Com_RT_Code2.EditValue.ToString();
                if (strRtCode.Contains("HKG"))
                {
                    if (Array.IndexOf(new[] { "S", "C" }, Convert.ToString(radio_BK_BROKER_SEL.EditValue)) < 0)
                    {
                        MsgMethod.Alert("途经香港的运单必须选择报关方。");
                        return false;
                    }
                }
                // An empty piece count is filled from pallets, or else from cartons. For example,
                // pallets empty and cartons 12 sets it to 12; both empty stops with the 1-based
                // row number. Values filled this way stay in the row even if a later check fails.
                for (int i = 0; i < dataSetTB_Main.TB_CustBookingDetail.Rows.Count; i++)
                {
                    var row = dataSetTB_Main.TB_CustBookingDetail.Rows[i];
                    if (StringMethod.IsNullOrEmpty(row["BK_ITM_PCS"]))
                    {
                        if (!StringMethod.IsNullOrEmpty(row["BK_ITM_PLT"]))
                            row["BK_ITM_PCS"] = row["BK_ITM_PLT"];
                        else
                            if (!StringMethod.IsNullOrEmpty(row["BK_ITM_CTN"]))
                                row["BK_ITM_PCS"] = row["BK_ITM_CTN"];
                            else
                            {
                                return MsgMethod.Alert(string.Format("第{0}行未填写板和箱数量。", i + 1));
                            }
                    }
                    if (StringMethod.IsNullOrEmpty(row["BK_ITM_QTY"]))
                    {
                        return MsgMethod.Alert(string.Format("第{0}行未填写件数。", i + 1));
                    }
                }
                // The total gross weight must be a number greater than zero.
                if (!JudgeControlHasValue(txt_BK_ToT_WT, ControlJudgeType.digitalGreaterZero, "货物信息总毛重")) return false;
                var cr = new OrderBill.cr();
                cr.msg = "";
                DBMethod.DtForEach(dataSetTB_Main.TB_CustBookingDetail,cr.adh);
                // A non-empty msg after every detail row has been visited aborts the save and
                // shows that text.
                if(!string.IsNullOrEmpty(cr.msg)) return MsgMethod.Alert(cr.msg);
            }
            else
            {
                if (!JudgeControlHasValue(Com_ECity, ControlJudgeType.textHasValue, "目的城市")) return false;
                if (!JudgeControlHasValue(Com_SCity, ControlJudgeType.textHasValue, "始发城市")) return false;
                if (!JudgeControlHasValue(Com_Stock, ControlJudgeType.textHasValue, "始发接货仓库")) return false;
            }
            // The pickup and delivery truck-plan groups are validated only when their checkboxes
            // are ticked.
            if (checkBox_P.Checked)
            {
                if (!CheckControlsValueFrmLabel(groupBox_P)) return false;
            }
            if (checkBox_D.Checked)
            {
                if (!CheckControlsValueFrmLabel(groupBox_D)) return false;
            }
            // The goods quantity total is required in both modes, as the last check.
            if (!JudgeControlHasValue(Txt_BK_TOT_QTY, ControlJudgeType.textHasValue, "货物信息")) return false;
            return true;
        }
        #endregion
    }
}
