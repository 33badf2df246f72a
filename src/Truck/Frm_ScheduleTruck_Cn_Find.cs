/*
 * Lets the user search truck-booking detail rows, tick some of them, and copy the ticked rows into
 * a dataset that the caller passes in. The query button, or Enter in the criteria panel, runs
 * query. query builds a string of conditions from the criteria controls and sends it to the
 * GetOutStockList_Qry web service call. The results are merged into the form's own dataSet_Out,
 * which the grid displays. Save then copies the selected rows into the caller's dataset and closes
 * the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Truck
{
    public partial class Frm_ScheduleTruck_Cn_Find : XtraFormSuper
    {
        /// <summary>
        /// This dataset belongs to the caller. Save clears its TB_CustPlan_TruckDetail table and
        /// refills it, so the caller reads the selection from there after the form closes.
        /// </summary>
        private Services.MODEL.Truck.DataSetTB_TransTruckInfo _dataSet_Data;
        /// <summary>
        /// Extra condition text from the caller. It is appended as given, after all the conditions
        /// the form builds, on every query.
        /// </summary>
        private string _sql = "";

        private Frm_ScheduleTruck_Cn_Find()
        {
            InitializeComponent();
            setDataSetsEnfore();
        }

        public Frm_ScheduleTruck_Cn_Find(Services.MODEL.Truck.DataSetTB_TransTruckInfo dataSet_Data, string sql)
            : this()
        {
            _dataSet_Data = dataSet_Data;
            _dataSet_Data.EnforceConstraints = false;
            _sql = sql;
        }

        private void btn_Cancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a checkbox edit that is still in progress, so the user's last click is
            // counted in the loop below.
            gridView_Out_dtl.CloseEditor();
            gridView_Out_dtl.UpdateCurrentRow();
            if (_dataSet_Data == null)
                _dataSet_Data = new Services.MODEL.Truck.DataSetTB_TransTruckInfo();
            // Clearing first means each save replaces the previous selection instead of adding to
            // it.
            _dataSet_Data.TB_CustPlan_TruckDetail.Clear();
            foreach (DataRow row in dataSet_Out.TB_CustPlan_TruckDetail)
            {
                // A row counts as ticked only when Selected equals a boxed int 1, bool true or the
                // string "Y". Any other value, such as 0, false or DBNull, is skipped.
                if (row["Selected"].Equals(1) || row["Selected"].Equals(true) || row["Selected"].Equals("Y"))
                {
                    _dataSet_Data.TB_CustPlan_TruckDetail.ImportRow(row);
                }
            }
            _dataSet_Data.TB_CustPlan_TruckDetail.AcceptChanges();
            // When nothing was ticked, the form stays open and the caller's table is left empty.
            if (_dataSet_Data.TB_CustPlan_TruckDetail.Rows.Count > 0)
            {
                this.Close();
            }
            else
            {
                MsgMethod.Alert("先选中运单信息之后，点保存。");
            }
        }

        private void btn_AllSlct_L_Click(object sender, EventArgs e)
        {
            DBMethod.SetSelected(new DataTable[] { dataSet_Out.TB_CustPlan_TruckDetail });
        }

        private void btn_AllUnSlct_L_Click(object sender, EventArgs e)
        {
            DBMethod.SetUnSelected(new DataTable[] { dataSet_Out.TB_CustPlan_TruckDetail });
        }

        private void btn_Query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();
        }

        private void query()
        {
            // At least one dispatch warehouse must be checked. This also means the IN list built
            // later is never empty.
            if (string.IsNullOrEmpty(getClbValue(CLB_Out)))
            {
                MsgMethod.Alert("请选择发货仓库");
                return;
            }
            // Both tables are cleared before Merge, so the new results replace the last query's
            // rows.
            dataSet_Out.TV_DC_Summary.Clear();
            dataSet_Out.TB_CustPlan_TruckDetail.Clear();
            DataSet ds = WebService.WebServiceCommonMethod(typeof(Services.DAL.Truck.DAL_TB_TransTruckInfo), "GetOutStockList_Qry", new object[] { getSqlWhereForDC_Out() });
            dataSet_Out.Merge(ds);
        }

        private static string escapeSql(string value)
        {
            // Doubles single quotes, so A'B becomes A''B. A null value is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Joins the texts of the checked items as quoted, escaped values. For example, checked
        /// items X and Y give 'X','Y'. It returns an empty string when nothing is checked.
        /// </summary>
        private string getClbValue(CheckedListBoxControl clb)
        {
            string result = "";
            for (int i = 0; i < clb.ItemCount; i++)
            {
                if (clb.GetItemChecked(i))
                {
                    string text = clb.GetItemText(i);
                    if (!string.IsNullOrEmpty(result))
                        result += ",";
                    result += string.Format("'{0}'", escapeSql(text));
                }
            }
            return result;
        }

        private string getSqlWhereForDC_Out()
        {
            // Each filled-in field adds one fragment that starts with " AND", and empty fields add
            // nothing. For example, TC_NO A'1 yields " AND m.TC_NO like '%A''1%'".
            StringBuilder sb = new StringBuilder();
            string value = TextBox_TC_NO_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND m.TC_NO like '%{0}%'", escapeSql(value)));
            value = TextBox_TC_WB_NO_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_WB_NO like '%{0}%'", escapeSql(value)));
            value = Combox_TC_WB_OptSel_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_WB_OptSel like '%{0}%'", escapeSql(value)));
            value = Date_TC_WB_BeginDate_Frm.Text;
            // The From bound passes offset 0 to GetShortStr and uses >=. The To bound passes
            // offset 1 and uses a strict <.
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND m.TC_Date >= '{0}'", DateTimeMethod.GetShortStr(Date_TC_WB_BeginDate_Frm, 0d)));
            value = Date_TC_WB_BeginDate_To.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND m.TC_Date < '{0}'", DateTimeMethod.GetShortStr(Date_TC_WB_BeginDate_To, 1d)));
            value = Combox_TC_BeginCity_Name_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_BeginCity_Name like '%{0}%'", escapeSql(value)));
            value = Combox_TC_DestCity_Name_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_DestCity_Name like '%{0}%'", escapeSql(value)));
            value = TextBox_TC_InvoiceNumber_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_InvoiceNumber like '%{0}%'", escapeSql(value)));
            value = Combox_TC_IN_STOCK_Out.Text;
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_IN_STOCK like '%{0}%'", escapeSql(value)));
            value = getClbValue(CLB_Out);
            if (!string.IsNullOrEmpty(value))
                sb.Append(string.Format(" AND dtl.TC_OUT_STOCK IN ({0})", value));
            // The caller's condition always comes last.
            sb.Append(_sql);
            return sb.ToString();
        }

        private void Frm_ScheduleTruck_Cn_Find_Load(object sender, EventArgs e)
        {
            // Pressing Enter inside the criteria group runs query.
            EnterKeyForQuery(new QueryFunctionDelegate(query), new Control[] { groupControl4 });
            setDateEditFormat(this, false, DateTime.MinValue);
            InitStockListWithPower(CLB_Out);
            InitComboxList_Address(true, new Control[] { Combox_TC_BeginCity_Name_Out, Combox_TC_DestCity_Name_Out });
            // Turns off the cell merging that the designer enabled on this grid.
            gridView_Out_dtl.OptionsView.AllowCellMerge = false;
        }
    }
}
