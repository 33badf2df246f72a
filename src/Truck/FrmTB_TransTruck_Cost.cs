/*
 * A dialog that edits one category of a truck trip's costs: subsidy, driver loan, exceptional or
 * driver-advanced costs. On load it queries the cost items of that category, merges them into
 * dataSet_Main.TB_TransTruck_Cost and copies saved amounts and remarks from _dsTruck into them. It
 * then totals the amounts per currency. Saving writes the category's total and remark text into
 * the trip row of _dsTruck, recomputes the trip's RMB total, and replaces the category's cost rows
 * in _dsTruck with those that have a positive amount. Only a dialog opened by trip number sends
 * the result to the web service; otherwise the changes stay in the dataset the caller passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Services.UI.CommonFunction;
using Services.PUBLIC;

namespace Services.UI.Truck
{
    public partial class FrmTB_TransTruck_Cost : XtraFormSuper
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Trip row plus its saved cost rows. The dataset constructor assigns the caller's own
        /// object here, so edits made on save are visible to the caller. The trip-number
        /// constructors fill it from the service instead.
        /// </summary>
        Services.MODEL.Truck.DataSetTB_TransTruckInfo _dsTruck = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
        /// <summary>
        /// Trip number; the driver-advanced case uses it to find the trip's waybills.
        /// </summary>
        string _PC = "";
        /// <summary>
        /// The underlying numbers are NULL 0, Addi 1, Unus 2, Another 3 and Borrow 4. Borrow is
        /// stored as cost type 6 in the query, the delete filter and fileID; the others use their
        /// own number.
        /// </summary>
        public enum COST_Type
        { NULL, Addi, Unus, Another, Borrow }
        COST_Type _cost_type = COST_Type.Addi;
        Services.UI.CommonFunction.WinOperateType _wOT = WinOperateType.Edit;
        /// <summary>
        /// Stays true only for the dataset constructor; when true, save updates the passed dataset
        /// and makes no service call.
        /// </summary>
        bool _isAdditionWin = true;
        /// <summary>
        /// HKD to RMB rate on the trip date, set on load. ComputeTotal and the save conversion both
        /// use it.
        /// </summary>
        float _rate = 1;
        /// <summary>
        /// Per-currency sums of COST_AMT, filled by ComputeTotal and read by save to compute the
        /// category total.
        /// </summary>
        float _totalHKD = 0;
        float _totalRMB = 0;
        /// <summary>
        /// Text of "name:amount,remark;" entries for positive amounts, rebuilt by every
        /// ComputeTotal and stored as the category reason on save.
        /// </summary>
        StringBuilder _freeRmk = new StringBuilder();
        /// <summary>
        /// Address picker, created on the first click of the place combo and reused afterwards.
        /// </summary>
        BaseRecordsHandler _brh = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 构造函数
        public FrmTB_TransTruck_Cost()
        {
            InitializeComponent();
            this.setDataSetsEnfore(this);
        }

        public FrmTB_TransTruck_Cost(Services.MODEL.Truck.DataSetTB_TransTruckInfo dsTruck, COST_Type cost_type)
            :this()
        {
            _cost_type = cost_type;
            _dsTruck = dsTruck;
            // Needs at least one trip row in the supplied dataset.
            _PC = _dsTruck.TB_TransTruckInfo.Rows[0]["PC_NO"].ToString();
        }

        public FrmTB_TransTruck_Cost(string PC_NO, COST_Type cost_type)
            :this()
        {
            _cost_type = cost_type;
            _isAdditionWin = false;
            _PC = PC_NO;
            // Loads the trip and its saved cost rows through the service method GetModelFreeByKey,
            // then copies them into _dsTruck.
            var ds = WebService.WebServiceCommonMethod(typeof(Services.DAL.Truck.DAL_TB_TransTruckInfo), "GetModelFreeByKey", PC_NO) as DataSet;
            DBMethod.LoadDataSetFrmDS<Services.MODEL.Truck.DataSetTB_TransTruckInfo>(_dsTruck, ds);
        }

        public FrmTB_TransTruck_Cost(string PC_NO, COST_Type cost_type, WinOperateType wOT)
            : this(PC_NO, cost_type)
        {
            // View mode makes the load handler disable saving.
            _wOT = wOT;
        } 
        #endregion

        private void FrmTB_TransTruck_Cost_Load(object sender, EventArgs e)
        {
            var drtmp = (Services.MODEL.Truck.DataSetTB_TransTruckInfo.TB_TransTruckInfoRow)DBMethod.disposeRowDBNullValue(_dsTruck.TB_TransTruckInfo.Rows[0]);
            // An AP_SIGN_STATUS of "Y" blocks saving. The same test is applied again at the end of
            // loading, so this setting is not lost.
            if (drtmp.AP_SIGN_STATUS.Equals("Y"))
            {
                MsgMethod.Alert("应付结算已审核，不能修改保存。");
                btn_Save.Enabled = false;
            }

            _rate = (float)CommonQuery.getCurrencyRate(CommonFunction.CurrencyType.港币, CommonFunction.CurrencyType.人民币, drtmp.PC_DATE);
            // Fills in the placeholders. {0} is the cost type number, with Borrow mapped to 6. {1}
            // is the trip number. {2} is "H" when PC_TRUCK_TYPE contains H, else "C". {3} and {4}
            // are the company and user. {5} is the rate. Text values are passed through SqlText
            // first.
            string sql = string.Format(@"
                SELECT '{1}' PC_NO,  CostCode COST_CODE,
                    CostName COST_Name,
                    CostType COST_Type,
                    [CostCcyCode] COST_CCY,
                    CONVERT(DECIMAL(38,10),{5})  COST_Rate,
                    '{3}' COST_OPT_CODE ,
                    '{4}' Recorder
                 FROM [dbo].[TB_BaseCostItemInfo] WHERE 1=1 AND CostType='{0}' AND CostActType='{2}'",
        _cost_type == COST_Type.Borrow ? 6 : (int)_cost_type,
        SqlText(_dsTruck.TB_TransTruckInfo.Rows[0]["PC_NO"]),
        _dsTruck.TB_TransTruckInfo.Rows[0]["PC_TRUCK_TYPE"].ToString().Contains("H") ? "H" : "C",
        SqlText(CommonData.CompanyCode),
        SqlText(CommonData.UserName),
        _rate);

            // The waybill panel is hidden; only the driver-advanced case gives it height.
            groupControl2.Height = 0;
            switch (_cost_type)
            {
                case COST_Type.Addi:
                    this.Text = groupControl_Main.Text = "运输补贴费用";
                    // Subsidy items take the trip's currency instead of each item's own
                    // CostCcyCode.
                    sql = sql.Replace("[CostCcyCode]", "'" + SqlText(_dsTruck.TB_TransTruckInfo.Rows[0]["PC_AMT_CCY"]) + "'");
                    colBeginName.Visible = false;
                    colEndName.Visible = false;
                    break;
                case COST_Type.Borrow:
                    this.Text = groupControl_Main.Text = "司机借款";
                    colBeginName.Visible = false;
                    colEndName.Visible = false;
                    break;
                case COST_Type.Unus:
                    this.Text = groupControl_Main.Text = "异常费用";
                    // Exceptional costs also use the trip currency. This is the only case that
                    // keeps the begin and end place columns and attaches the address picker to
                    // their combo.
                    sql = sql.Replace("[CostCcyCode]", "'" + SqlText(_dsTruck.TB_TransTruckInfo.Rows[0]["PC_AMT_CCY"]) + "'");
                    repositoryItemComboBox1.Click += new EventHandler(repositoryItemComboBox1_Click);
                    break;
                case COST_Type.Another:
                    this.Text = groupControl_Main.Text = "司机代垫费用";
                    colBeginName.Visible = false;
                    colEndName.Visible = false;
                    groupControl2.Height = 180;

                    // Loads the waybills carried on this trip into the selection grid.
                    DataSet ds = WebService.MainWebService.GetDataSetbysql(string.Format("SELECT * FROM dbo.TB_CustBookingInfo WHERE BK_WB_NO IN (SELECT PC_WB_NO FROM dbo.TB_TransTruckDet WHERE PC_NO='{0}')", SqlText(_PC)));
                    if (!DBMethod.IsNullOrEmpty(ds))
                    {
                        DBMethod.LoadDataRow(dataSet_Main, ds.Tables[0].Select(), "TB_CustBookingInfo");
                        if (!DBMethod.IsNullOrEmpty(_dsTruck))
                        {
                            // If a saved cost row names a waybill (a per-ticket entry), only the
                            // waybill matching the first such row is ticked. Otherwise every
                            // waybill is ticked (per-truck entry). This mirrors how save chooses
                            // ByTicket or ByCar.
                            var tmp = _dsTruck.TB_TransTruck_Cost.Select("ISNULL(COST_WBNO,'')<>''");
                            if (tmp.Length > 0)
                            {
                                DBMethod.DtForEach(dataSet_Main.TB_CustBookingInfo, r =>
                                {
                                    if (r["BK_WB_NO"].Equals(tmp[0]["COST_WBNO"]))
                                        r["Selected"] = true;
                                    else
                                        r["Selected"] = false;
                                });
                            }
                            else
                            {
                                DBMethod.SetSelected(dataSet_Main.TB_CustBookingInfo);
                            }
                        }
                    }
                    break;
            }

            label_Total.Text = string.Format(@"合计：  港币：0；  人民币：0");

            var tmpDs = WebService.MainWebService.GetDataSetbysql(sql);
            // The item rows are merged first so LoadFreeItems can overlay the saved values.
            // AcceptChanges then leaves every row unchanged.
            dataSet_Main.TB_TransTruck_Cost.Merge(tmpDs.Tables[0]);
            LoadFreeItems();
            dataSet_Main.TB_TransTruck_Cost.AcceptChanges();

            if (_wOT == WinOperateType.View)
                btn_Save.Enabled = false;
            else
                btn_Save.Enabled = !drtmp.AP_SIGN_STATUS.Equals("Y");
            
        }

        void repositoryItemComboBox1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cbo = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            // The first click binds a new picker to address records for this editor, returning
            // code and name. Later clicks only rebind the existing picker to the editor that
            // raised the click.
            if (null == _brh)
            {
                _brh = Services.UI.CommonFunction.BaseRecordsHandler.GetInstance();
                _brh.BindingControl(BaseRecordsHandler.RecordType.TB_BaseAddressInfo, cbo);
                _brh.ValuePattern = BaseRecordsHandler.GetValuePattern.CodeName;
            }
            else
            {
                _brh.SetBindingControl(new Control[] { cbo });
            }

            _brh.ShowHelpWindow();
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL string literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 赋值
        private void LoadFreeItems()
        {
            // For each saved row, the first item row with the same COST_CODE gets its amount,
            // remark and places. Saved codes with no matching item are ignored.
            if (_dsTruck != null && _dsTruck.TB_TransTruck_Cost.Rows.Count > 0)
            {
                foreach (DataRow row in _dsTruck.TB_TransTruck_Cost.Rows)
                {
                    // With no item rows, the method returns before AcceptChanges and ComputeTotal,
                    // so the total label keeps its zero text.
                    if (dataSet_Main != null && dataSet_Main.TB_TransTruck_Cost.Rows.Count > 0)
                        foreach (DataRow myRow in dataSet_Main.TB_TransTruck_Cost.Rows)
                        {
                            if (row["COST_CODE"].Equals(myRow["COST_CODE"]))
                            {
                                myRow["COST_AMT"] = row["COST_AMT"];
                                myRow["COST_RMK"] = row["COST_RMK"];
                                myRow["BeginName"] = row["BeginName"];
                                myRow["EndName"] = row["EndName"];
                                break;
                            }
                        }
                    else
                        return;
                }
            }
            dataSet_Main.TB_TransTruck_Cost.AcceptChanges();
            //获取合好，因只只读取已生成的费用项，调用ComputeTotal
            ComputeTotal();
        }

        private void ComputeTotal()
        {
            // Commits the value being typed so the loop below reads it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            _freeRmk = new StringBuilder();
            foreach (DataRow row in dataSet_Main.TB_TransTruck_Cost.Rows)
            {
                // Any currency other than RMB is converted at the HKD rate. For example, 100 HKD
                // at a rate of 0.9 gives a COST_AMT_RMB of 90.
                float rate = _rate;
                if (row["COST_CCY"].Equals("RMB"))
                    rate = 1;
                float amt = 0;
                // If COST_AMT does not parse, amt stays 0: COST_AMT_RMB keeps its old value and
                // the row is left out of the remark text.
                if (float.TryParse(row["COST_AMT"].ToString(), out amt))
                {
                    row["COST_AMT_RMB"] = amt * rate;
                }

                if (amt > 0)
                {
                    // An example entry is "Toll:50,night;". The remark part is added only when it
                    // is not empty.
                    _freeRmk.Append(row["COST_Name"]).Append(":").Append(row["COST_AMT"]);
                    if (!string.IsNullOrEmpty(row["COST_RMK"].ToString()))
                        _freeRmk.Append(",").Append(row["COST_RMK"]);
                    _freeRmk.Append(";");
                }
            }
            dataSet_Main.TB_TransTruck_Cost.AcceptChanges();

            // Compute returns DBNull when no row matches the filter, so TryParse fails and the
            // total becomes 0. Currencies other than HKD and RMB are in neither total.
            float.TryParse(dataSet_Main.TB_TransTruck_Cost.Compute("sum(COST_AMT)", "COST_CCY='HKD'").ToString(), out _totalHKD);
            float.TryParse(dataSet_Main.TB_TransTruck_Cost.Compute("sum(COST_AMT)", "COST_CCY='RMB'").ToString(), out _totalRMB);

            label_Total.Text = string.Format(@"合计：  港币：{0}；  人民币：{1}", _totalHKD, _totalRMB);
        }
        #endregion

        #region 保存
        private void btn_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the waybill grid so the Selected ticks are in the table before it is read.
            gridView2.CloseEditor();
            gridView2.UpdateCurrentRow();
            dataSet_Main.TB_CustBookingInfo.AcceptChanges();

            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            dataSet_Main.TB_TransTruck_Cost.AcceptChanges();

            // Every cost row defaults to a per-truck entry with no waybill.
            DBMethod.DtForEach(dataSet_Main.TB_TransTruck_Cost, r =>
                {
                   r["COST_SelType"]="ByCar";
                   r["COST_WBNO"]="";
                }
            );
            DataRow[] drs=dataSet_Main.TB_CustBookingInfo.Select("Selected=true");
            // One ticked waybill out of several makes every row a per-ticket entry for that
            // waybill. A lone waybill that is ticked stays per-truck.
            if (drs.Length == 1)
            {               
                if (dataSet_Main.TB_CustBookingInfo.Rows.Count != 1)
                {
                    DBMethod.DtForEach(dataSet_Main.TB_TransTruck_Cost, r =>
                       {
                           r["COST_SelType"] = "ByTicket";
                           r["COST_WBNO"] = drs[0]["BK_WB_NO"];
                       }
                    );
                }
            }
            else if (drs.Length != dataSet_Main.TB_CustBookingInfo.Rows.Count)
            {
                MsgMethod.Alert("只能选择一票运单或是全选所有运单.");
                return;
            }

            DataRow tmpRowTruckInfo = _dsTruck.TB_TransTruckInfo.Rows[0];

            if (_cost_type == COST_Type.Unus)
            {
                // For exceptional costs, each positive amount needs both places filled. At least
                // one of them must equal the trip's PC_BeginName or PC_EndName. The lambda returns
                // false for rows that pass.
                if (!DBMethod.DtForEach(dataSet_Main.TB_TransTruck_Cost, r =>
                {
                    decimal amt = 0;
                    decimal.TryParse(r["COST_AMT"].ToString(), out amt);
                    if (amt > 0)
                    {
                        if (StringMethod.IsNullOrEmpty(r["BeginName"]) || StringMethod.IsNullOrEmpty(r["EndName"]))
                            return !MsgMethod.Alert("起始及终止地点必需录入.");
                        else if (!r["BeginName"].Equals(tmpRowTruckInfo["PC_BeginName"]) && !r["BeginName"].Equals(tmpRowTruckInfo["PC_EndName"])
                            && !r["EndName"].Equals(tmpRowTruckInfo["PC_BeginName"]) && !r["EndName"].Equals(tmpRowTruckInfo["PC_EndName"]))
                            return !MsgMethod.Alert(r["COST_Name"].ToString() + "起始或是终止地点录入错误.地点应与干线的始发地或是目的地一致.");
                    }
                    return false;
                }))
                    return;
            }

            // These positive-amount rows are what will replace this category's stored rows further
            // down.
            drs = dataSet_Main.TB_TransTruck_Cost.Select("ISNULL(COST_AMT,0)>0");
            float PC_Amt = 0;
            // Converts both totals into the trip currency. An RMB trip with 100 RMB, 200 HKD and a
            // rate of 0.9 gives 280. An HKD trip with 90 RMB and 200 HKD gives 90 / 0.9 + 200 =
            // 300. Any other currency leaves 0.
            if (StringMethod.DisposeCurrency(tmpRowTruckInfo["PC_AMT_CCY"].ToString()).Contains("RMB"))
            {
                PC_Amt = _totalRMB + _totalHKD * _rate;
            }
            else if (StringMethod.DisposeCurrency(tmpRowTruckInfo["PC_AMT_CCY"].ToString()).Contains("HKD"))
            {
                PC_Amt = _totalRMB / _rate + _totalHKD;
            }
                   
            // The stored cost type number for this category. It tags the dataset sent to the
            // service and selects which rows to send.
            string fileID = "0";
            switch (_cost_type)
            {
                case COST_Type.Addi:
                    tmpRowTruckInfo["PC_Addi_Amt"] = PC_Amt;
                    tmpRowTruckInfo["PC_Addi_Reason"] = _freeRmk;
                    fileID = "1";
                    break;
                case COST_Type.Borrow:
                    tmpRowTruckInfo["PC_DriverLoan_Amt"] = PC_Amt;
                    // The loan flag is "Y" only when the converted total is positive.
                    if (PC_Amt > 0)
                        tmpRowTruckInfo["PC_DriverLoan"] = "Y";
                    else
                        tmpRowTruckInfo["PC_DriverLoan"] = "N";
                    tmpRowTruckInfo["PC_DriverLoan_Reason"] = _freeRmk;
                    fileID = "6";
                    break;
                case COST_Type.Unus:
                    tmpRowTruckInfo["PC_Unusual_Amt"] = PC_Amt;
                    tmpRowTruckInfo["PC_Unusual_Reason"] = _freeRmk;
                    fileID = "2";
                    break;
                case COST_Type.Another:
                    tmpRowTruckInfo["PC_Oth_Amt"] = PC_Amt;
                    tmpRowTruckInfo["PC_Oth_Reason"] = _freeRmk;
                    fileID = "3";
                    break;
            }

            PC_Amt = 0;
            float tmp = 0;
            float amtRate = 0;
            float.TryParse(tmpRowTruckInfo["PC_AMT_RATE"].ToString(), out amtRate);
            // A missing or zero rate counts as 1, so the sum is not wiped out.
            if (amtRate == 0) amtRate = 1;
            float.TryParse(tmpRowTruckInfo["PC_Addi_Amt"].ToString(), out tmp);
            PC_Amt += tmp;
            tmp = 0;
            float.TryParse(tmpRowTruckInfo["PC_Unusual_Amt"].ToString(), out tmp);
            PC_Amt += tmp;
            tmp = 0;
            float.TryParse(tmpRowTruckInfo["PC_Oth_Amt"].ToString(), out tmp);
            PC_Amt += tmp;
            tmp = 0;
            float.TryParse(tmpRowTruckInfo["PC_DriverLoan_Amt"].ToString(), out tmp);
            // For example, subsidy 100, exceptional 20, other 30, loan 50 and rate 0.9 give (150 −
            // 50) × 0.9 = 90.
            PC_Amt = (PC_Amt - tmp) * amtRate;
            tmp = 0;
            float.TryParse(tmpRowTruckInfo["PC_AMT_RMB"].ToString(), out tmp);
            // The trip total is the freight in RMB plus subsidy, exceptional and other costs, minus the
            // driver loan, these in the trip's currency converted by its rate (PC_AMT_RATE). Values that
            // fail to parse count as 0. Every field is reread from the row, so the amount set just above takes part.
            tmpRowTruckInfo["PC_TOTAL_AMT_RMB"] = PC_Amt + tmp;

            int i_row_cnt = _dsTruck.TB_TransTruck_Cost.Rows.Count;
            if (i_row_cnt > 0)
            {
                for (int i = 0; i < i_row_cnt; i++)
                {
                    DataRow row = _dsTruck.TB_TransTruck_Cost.Rows[i];
                    // Picks the stored rows of this category, using the same type number the load
                    // query used.
                    if (row["COST_Type"].ToString().Equals(_cost_type == COST_Type.Borrow ? "6" : (int)_cost_type + ""))
                    {
                        _dsTruck.TB_TransTruck_Cost.Rows[i].Delete();
                    }
                }
                _dsTruck.TB_TransTruck_Cost.AcceptChanges();
            }

            foreach (DataRow dr in drs)
            {
                // Copies the positive rows, with their entry type and waybill fields, into the
                // trip dataset. Rows left at zero are thus dropped from the category.
                _dsTruck.TB_TransTruck_Cost.ImportRow(dr);
            }
            _dsTruck.TB_TransTruck_Cost.AcceptChanges();

            _dsTruck.TB_TransTruckInfo.AcceptChanges();
            if (!_isAdditionWin)//非追加时，直接修改费用明细
            {
                #region 1.赋值，2.调服务
                var dsq = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
                // Constraints are off because this dataset holds only the trip row and one
                // category's costs.
                dsq.EnforceConstraints = false;
                dsq.TB_TransTruckInfo.Merge(_dsTruck.TB_TransTruckInfo);
                dsq.ExtendedProperties.Add("COST_Type", fileID);
                DBMethod.LoadDataRow(dsq, _dsTruck.TB_TransTruck_Cost.Select("COST_Type='" + fileID + "'"));

                // The service receives the trip row, the category's cost rows and the COST_Type
                // property set to fileID.
                WebService.WebServiceCommonMethod(typeof(Services.DAL.Truck.DAL_TB_TransTruckInfo), "UpdateFreesByEntity", dsq);
                #endregion
            }
            this.Close();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every cell edit refreshes the RMB amounts, the remark text and the total label.
            ComputeTotal();
        }
        #endregion

        private void btn_Cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_AllSlct_Click(object sender, EventArgs e)
        {
            // Ticking every waybill makes the next save a per-truck entry.
            DBMethod.SetSelected(dataSet_Main.TB_CustBookingInfo);
        }

        private void btn_AllUnSlct_Click(object sender, EventArgs e)
        {

            // Unticking every waybill leaves a selection that save refuses unless the trip has no
            // waybills.
            DBMethod.SetUnSelected(dataSet_Main.TB_CustBookingInfo);
        }


    }
}
