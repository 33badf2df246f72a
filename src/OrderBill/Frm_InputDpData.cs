/*
 * Shows DP operating cost rows one page at a time, lets the user export the grid to Excel, save
 * the grid layout, hand an Excel sheet to a separate import dialog, and delete selected rows.
 * Every listing goes through query, which builds filters from the search group's control tags and
 * asks the web service for the current page. Load, the query button, the pager and a finished
 * delete all reload the grid through query.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq.Expressions;

using Services.MODEL;
using Services.MODEL.Models;
using Services.PUBLIC;
using Services.DAL.OrderBill;
using Services.MODEL.OrderBill;
namespace Services.UI.OrderBill
{
    public partial class Frm_InputDpData : Services.UI.CommonFunction.XtraFormSuper
    {
        public Frm_InputDpData()
        {
            InitializeComponent();
            // With constraints off, merging service rows into the typed dataset does not check
            // them against its keys or column rules.
            this.dataSet_M.EnforceConstraints = false;
        }

        #region  业务处理

        #region DP费用

        string _tb = "V_InputDpData";
        MList<Mdl_BaseCostItemInfo> _mItm = null;
        MList<TB_TransTruck_Cost> _mCost = null;
        bool _startUpd = false;
        private void Frm_InputDpData_Load(object sender, EventArgs e)
        {
            InitDGViewByForm(this);
            setDateEditFormat(this, false);
            setDateEditFormat(this.Date_HappenTime_Frm, false, 0);
            setDateEditFormat(this.Date_HappenTime_To, false,3);
            // Pressing Enter inside the search group runs query.
            this.EnterKeyForQuery(query, this.groupControl6);
            query();
        }
        private void query()
        {
            // The old page's rows are cleared first; otherwise Merge would add the new page on top
            // of them.
            dataSet_M.T_OperateCost_DP.Clear();
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_OperateCost_DP), "GetListByPager", MakeQryByControlTag(this.groupControl6), this.pageControls_PC.CurrentPage, this.pageControls_PC.RowsInPage);
            // The pager is updated from the same result set before the rows are merged into the
            // bound table.
            SetPagers(ds, this.pageControls_PC);
            this.dataSet_M.Merge(ds);
        }
        private void btn_qurey_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();
        }

        private void pageControls_PC_ParentChanged(object sender, EventArgs e)
        {
            query();
        }
        private void btn_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveExcel("DpInputData.xls", gridView_M);
        }

        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }
        /// <summary>
        /// 导入dp费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_input_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string fileName = FileDialogHelper.OpenExcel(true);
            if (string.IsNullOrEmpty(fileName)) return;

            DataTable dt = new DataTable();
            string msg = "";
            // On failure, msg holds the reason and is shown, and nothing is imported; on success
            // the parsed table goes to the import dialog.
            bool rs = AsposeExcelTools.ExcelFileToDataTable(fileName,ref dt ,false,ref msg);
            if (!rs)
            {
                MsgMethod.Alert(msg);
                return;
            }
            else
            {
 
                new Frm_InputDpData_Input(dt).ShowDialog();
            }  
 
        }
 
        #endregion

        private void btn_del_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // These calls commit a pending edit, such as a just-ticked Selected checkbox, so
            // CopySelectedRow sees it.
            this.gridView_M.CloseEditor(); 
            this.gridView_M.UpdateCurrentRow();
            var ds = DBMethod.CopySelectedRow(this.dataSet_M.T_OperateCost_DP);
            if (DBMethod.IsNullOrEmpty(ds)) return;
            if (!MsgMethod.Confirm("确定要删除DP费用？")) return;
            // The callback alerts and returns true for a row whose RecAuditing is "Y"; the delete
            // goes ahead only if DtForEach returns true.
            if (!DBMethod.DtForEach(ds.Tables[0], (DataRow r) =>
            {
                if (r["RecAuditing"].Equals("Y")) { MsgMethod.Alert($"运单号：{r["BusinessCode"]}DP费用已经审核，不能删除。"); return true; }
                return false;
            })) return;
            object rt = WebService.WebServiceCommonMethod(typeof(DAL_OperateCost_DP), "DeleteDP", ds);
            ReturnValuesClass rvc = ReturnValuesClass.Deserialize(rt);
            // query is passed to ShowMessage so the list can be reloaded after the delete.
            rvc.ShowMessage(query);

        }

        private void btn_ExportPlate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #endregion
 
    }
}
