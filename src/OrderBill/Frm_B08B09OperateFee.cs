/*
 * Loads operating-fee data for one or two charge waybill numbers from a web service into the typed
 * dataset. It lets the user tick waybills and vendor price items, builds cost bills locally
 * through the DAL, and sends the whole dataset back on save. Load applies the date filter to
 * vendor price headers, then the vendor choice. The vendor choice sets _RpRow and fills the
 * address list, which in turn narrows the item grid. _RpRow is the current vendor header shared by
 * Add, select-all and the address filter, and _running mutes the address handler while its list is
 * rebuilt.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.Utils;

using Services.PUBLIC;
using Services.DAL;

using Services.MODEL.Truck;
using Services.DAL.OrderBill;
using Services.UI.CommonFunction;

namespace Services.UI.OrderBill
{
    public partial class Frm_B08B09OperateFee : XtraFormSuper
    {
        #region variable
        /// <summary>
        /// Charge waybill numbers passed in by the caller; wherever one number is needed, the first
        /// is used unless empty, otherwise the second.
        /// </summary>
        private string _BK_CHG_WB_NO = "", _BK_CHG_WB_NO_S = "";
        /// <summary>
        /// Vendor price header picked in cmb_Ven_SelectedValueChanged; while null, Add finds no
        /// items and address changes do nothing.
        /// </summary>
        DataRow _RpRow = null;
        /// <summary>
        /// True while the address combo is rebuilt, so its TextChanged handler does not overwrite
        /// the item filter mid-rebuild.
        /// </summary>
        bool _running = false;
        #endregion

        #region constructor

        public Frm_B08B09OperateFee()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the default constructor so controls exist before the numbers are stored.
        /// </summary>
        public Frm_B08B09OperateFee(string BK_CHG_WB_NO, string BK_CHG_WB_NO_S)
            : this()
        {
            _BK_CHG_WB_NO = BK_CHG_WB_NO;
            _BK_CHG_WB_NO_S = BK_CHG_WB_NO_S;
        }

        #endregion

        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bills created in this session have a BillCode starting with "New" (for example
            // "New001"), and only those get the new-entity user stamp.
            DBMethod.DtForEach(dataSet_Main.TB_OperateCostMain, r =>
            {
                if (r["BillCode"].ToString().Substring(0, 3) == "New")
                {
                    DisposeEntityUserName(r, WinOperateType.New);
                }
            });
            // Marks every row Unchanged before the dataset is sent to the service.
            dataSet_Main.AcceptChanges();

            // PropertyCollection.Add throws on a duplicate key, so the key check lets a second
            // save attempt reuse the property added by the first.
            if (!dataSet_Main.ExtendedProperties.ContainsKey("WB_No")) dataSet_Main.ExtendedProperties.Add("WB_No", string.IsNullOrEmpty(_BK_CHG_WB_NO) ? _BK_CHG_WB_NO_S : _BK_CHG_WB_NO);
            object valueobj = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "SaveB08B09OperateFee", dataSet_Main);
            ReturnValuesClass rvObj = ReturnValuesClass.Deserialize(valueobj);
            // The form closes only when ShowMessage reports success.
            if (rvObj.ShowMessage()) Close();
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void Frm_B08B09OperateFee_Load(object sender, EventArgs e)
        {
            setDataSetsEnfore(this);
            setDateEditFormat(Date_Opt_Date, false, DateTime.Now);

            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "GetB08B09OperateFee", new object[] { _BK_CHG_WB_NO, _BK_CHG_WB_NO_S });
            // Set around Merge so handlers fired by the new data do not rebuild filters.
            _running = true;
            if (!DBMethod.IsNullOrEmpty(ds))
            {
                dataSet_Main.Merge(ds);
            }
            _running = false;
            // The handlers are called directly in this order because the vendor lookup reuses the
            // date chosen by the date filter.
            Date_Opt_Date_EditValueChanged(null, null);
            cmb_Ven_SelectedValueChanged(null, null);

            // Every waybill starts ticked.
            DBMethod.SetSelected(new DataTable[] { dataSet_Main.TB_CustBookingInfo });
            // A background query looks for audited charge rows whose bill is linked to dispatch
            // number "PC-" plus the waybill number; on a hit, Invoke returns to the UI thread to
            // alert and disable Save.
            ThreadMethod.ThreadStart(() =>
            {
                string BK_CHG_WB_NO = string.IsNullOrEmpty(_BK_CHG_WB_NO) ? _BK_CHG_WB_NO_S : _BK_CHG_WB_NO;
                string auditor = CommonClass.getSingleStringFrmSqlQry(string.Format("SELECT TOP 1 Auditor FROM dbo.TB_OperateCostCharge WHERE ISNULL(IsAuditing,'N')='Y' AND BillCode IN (SELECT BillCode FROM dbo.TB_OperateCostByWB WHERE PC_NO='PC-{0}')", (BK_CHG_WB_NO ?? "").Replace("'", "''")));
                if (StringMethod.IsNotNullAndEmpty(auditor)) this.Invoke(new Action(()=>
                    {
                        MsgMethod.Alert("费用已审核，不能再修改:" + auditor);
                        btn_Save.Enabled = false;
                    })
                );
            }, true);
        }
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // TimeSpan.Days truncates toward zero, so a date 120.9 days ahead gives 120 and
            // passes, while 121 days is rejected.
            int dayIntvl = (Date_Opt_Date.DateTime - DateTime.Now).Days;
            if (dayIntvl > 120 || dayIntvl < -120)
            {
                MsgMethod.Alert("发生日期填写错误。");
                Date_Opt_Date.Focus();
                return;
            }

            // EndEdit commits pending checkbox edits so Select sees the current Selected values.
            binding_WB.EndEdit();
            binding_VenItm.EndEdit();
            var wbRows = dataSet_Main.TB_CustBookingInfo.Select("Selected=true");
            if (wbRows.Length < 1)
            {
                MsgMethod.Alert("先选择运单。");
                return;
            }

            // Reuses the item grid's own filter (vendor plus optional address) so only visible,
            // ticked items of the current vendor count; "1=1" keeps the appended AND clause valid.
            string Filter = binding_VenItm.Filter;
            if (string.IsNullOrEmpty(Filter)) Filter = "1=1";
            var itmRows = _RpRow == null ? new DataRow[0] : dataSet_Main.TB_VenPriceRecItem.Select(Filter + string.Format(" AND RP_NO='{0}' AND Selected=true", _RpRow["RP_NO"]));
            if (itmRows.Length < 1)
            {
                MsgMethod.Alert("先选择费用项目。");
                return;
            }

            // All items must share one currency, and a charge code may appear only once. For
            // example, the same code ticked under two addresses is rejected.
            string currency = itmRows[0]["RP_Rec_CcyCode"].ToString();
            foreach (var r in itmRows)
            {
                if (currency != r["RP_Rec_CcyCode"].ToString())
                {
                    MsgMethod.Alert("费用币种不一致，请分两张单录入.");
                    return;
                }
                var RP_Rec_Code = r["RP_Rec_Code"].ToString();
                if (itmRows.Count(rr => rr["RP_Rec_Code"].ToString() == RP_Rec_Code) > 1)
                {
                    MsgMethod.Alert("费用项目重复录入：" + RP_Rec_Code);
                    return;
                }
            }

            string BK_CHG_WB_NO = string.IsNullOrEmpty(_BK_CHG_WB_NO) ? _BK_CHG_WB_NO_S : _BK_CHG_WB_NO;
            // The DAL adds the new bill rows into dataSet_Main locally, and MoveLast focuses the
            // newest bill.
            new DAL_TB_CustBookingInfo().CreateB08B09OperateFee(dataSet_Main, _RpRow, wbRows, itmRows, Date_Opt_Date.DateTime, BK_CHG_WB_NO);
            binding_OptMain.MoveLast();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            binding_OptMain.EndEdit();
            var rows = dataSet_Main.TB_OperateCostMain.Select("Selected=true");
            if (rows == null || rows.Length < 1) return;


            // Child rows are deleted before the main row for each BillCode; AcceptChanges then
            // drops the deleted rows and the child grids are refiltered.
            foreach (var r in rows)
            {
                var billCode = r["BillCode"];
                Func<DataRow, bool> pridicate = rr => rr["BillCode"].Equals(billCode);

                DBMethod.DeleteRow(dataSet_Main.TB_OperateCostByWB, pridicate);
                DBMethod.DeleteRow(dataSet_Main.TB_OperateCostCharge, pridicate);
                DBMethod.DeleteRow(dataSet_Main.TB_OperateCostMain, pridicate);
            }
            dataSet_Main.AcceptChanges();
            grid_OptMain_FocusedRowChanged(null, null);
        }

        private void btn_VenItm_All_Click(object sender, EventArgs e)
        {
            binding_WB.EndEdit();
            // Within the visible items, ticks only those of the current vendor whose unit is the
            // waybill charging unit or "票", "Kg" or "CBM", and clears the rest.
            var rows = dataSet_Main.TB_VenPriceRecItem.Select(string.IsNullOrEmpty(binding_VenItm.Filter) ? "1=1" : binding_VenItm.Filter);
            if (rows == null || rows.Count() < 1) return;

            var wbRows = dataSet_Main.TB_CustBookingInfo.Select("Selected=true");
            string chgUtilName = "";
            if (wbRows != null && wbRows.Count() > 0)
            {
                // The unit comes from the first ticked waybill: the first-leg unit when a first
                // number was given, else the second-leg unit. It stays empty when no waybill is
                // ticked.
                if (!string.IsNullOrEmpty(_BK_CHG_WB_NO))
                {
                    chgUtilName = wbRows[0]["BK_CHGUNIT_F"].ToString();
                }
                else
                {
                    chgUtilName = wbRows[0]["BK_CHGUNIT_S"].ToString();
                }
            }
            var UnitArr = new string[] { chgUtilName, "票", "Kg", "CBM" };
            foreach (var r in rows)
            {
                if (r["RP_NO"].ToString() == _RpRow["RP_NO"].ToString()
                    && UnitArr.Contains(r["RP_Rec_Unit"].ToString()))
                    r["Selected"] = true;
                else
                    r["Selected"] = false;
            }

        }

        private void btn_VenItm_UnSlc_Click(object sender, EventArgs e)
        {
            // Clears ticks only on items passing the current grid filter.
            var rows = dataSet_Main.TB_VenPriceRecItem.Select(string.IsNullOrEmpty(binding_VenItm.Filter) ? "1=1" : binding_VenItm.Filter);
            if (rows == null || rows.Count() < 1) return;

            foreach (var r in rows)
            {
                r["Selected"] = false;
            }
        }

        private void btn_WB_All_Click(object sender, EventArgs e)
        {
            DBMethod.SetSelected(new DataTable[] { dataSet_Main.TB_CustBookingInfo });
        }

        private void btn_WB_UnSlc_Click(object sender, EventArgs e)
        {
            DBMethod.SetSelectedRevers(new DataTable[] { dataSet_Main.TB_CustBookingInfo });
        }

        private void grid_OptMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var drv = binding_OptMain.Current as DataRowView;
            if (null == drv) return;

            // Shows only the waybill and charge rows belonging to the focused bill; when no bill
            // is focused, the old filter stays.
            string Filter = string.Format("BillCode='{0}'", drv["BillCode"]);
            binding_OptWB.Filter = Filter; binding_OptItm.Filter = Filter;
        }

        private void Date_Opt_Date_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps only vendor price headers whose validity period covers the chosen date; this
            // can change the vendor combo's selection.
            binding_VenMain.Filter = string.Format("RP_Start_Date<='{0}' AND RP_End_Date>= '{0}'", Date_Opt_Date.DateTime);
        }

        private void cmb_Ven_SelectedValueChanged(object sender, EventArgs e)
        {
            _running = true;
            try
            {
                string venName = cmb_Ven.Text;
                cmb_Opt_Addr_Name.Properties.Items.Clear();
                // The blank first entry lets the user clear the address filter.
                cmb_Opt_Addr_Name.Properties.Items.Add("");
                // Repeats the date condition and adds the vendor name; the first match becomes
                // _RpRow. When nothing matches, _RpRow keeps its previous value.
                var venRows = dataSet_Main.TB_VenPriceMain.Select(string.Format("RP_Start_Date<='{0}' AND RP_End_Date>= '{0}' AND RP_VEN_NAME='{1}'", Date_Opt_Date.DateTime, venName));
                if (venRows != null && venRows.Count() > 0)
                {
                    _RpRow = venRows[0];

                    var Filter = string.Format("RP_NO='{0}'", venRows[0]["RP_NO"]);
                    var itmRows = dataSet_Main.TB_VenPriceRecItem.Select(Filter);
                    foreach (var r in itmRows)
                    {
                        var addCode = r["RP_Addr_Code"].ToString();
                        if (!cmb_Opt_Addr_Name.Properties.Items.Contains(addCode))
                        {
                            cmb_Opt_Addr_Name.Properties.Items.Add(addCode);
                        }
                    }
                    cmb_Opt_Addr_Name.SelectedText = "";
                    binding_VenItm.Filter = Filter;
                }
                else
                {
                    // "1=2" matches no row, which empties the item grid.
                    binding_VenItm.Filter = "1=2";
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                _running = false;
            }
        }

        private void cmb_Opt_Addr_Name_TextChanged(object sender, EventArgs e)
        {
            // Empty address text shows all items of the vendor; otherwise, items are narrowed to
            // that address code.
            if (_running || _RpRow == null) return;
            string addrCode = cmb_Opt_Addr_Name.Text;
            string Filter = string.Format("RP_NO='{0}'", _RpRow["RP_NO"]);
            if (!string.IsNullOrEmpty(addrCode))
                Filter += string.Format(" AND RP_Addr_Code='{0}'", addrCode);
            binding_VenItm.Filter = Filter;
        }
    }
}
