/*
 * Fills a report grid from a database view and lets the user export it or save its layout. The
 * Query button, or Enter in the filter panel, runs query: it empties the typed dataset, builds
 * extra WHERE clauses from the waybill box and billing-customer combo, fetches rows through the
 * web service, and merges them into the table the grid's binding source shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Services.MODEL;
using MessageHelper;
using Services.UI.CommonFunction;

namespace Services.UI.Reports.OrderBill
{
    /// <summary>
    /// 客户仓租报表
    /// </summary>
    public partial class FrmRptCustGoodsInStockFee_Dorsalix : XtraFormSuper
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FrmRptCustGoodsInStockFee_Dorsalix()
        {
            InitializeComponent();
            InitGridViewIndicator(gvMain); InitGridViewSetReadOnly(gvMain);
            EnterKeyForQuery(query, new Control[] { groupControl_query }); //回车进行查询
        }

        #region Event methods

        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }
        #endregion

        #region Helper methods

        void query()
        {
            // Clearing first keeps rows from an earlier query from surviving the merge.
            dataSet_Main.Clear();
            string sqlMain = @"SELECT * FROM dbo.V_RptCustGoodsInStockFee_Dorsalix WHERE 1=1 {0} ORDER BY BK_WB_NO DESC";

            DataSet dstemp = WebService.MainWebService.GetDataSetbysqlAndTableName(string.Format(sqlMain, getSqlWhere()), "V_RptCustGoodsInStockFee_Dorsalix");
            // Merge matches tables by name, so the name passed above must equal binding_Main's
            // DataMember for rows to reach the grid.
            dataSet_Main.Merge(dstemp);
        }

        string getSqlWhere()
        {
            StringBuilder strWhere = new StringBuilder();
            string strTemp = "";
         

            // 运单号码
            strTemp = txtWbNO.Text;
            // A filter is added only when its box is non-empty; typing 12 adds " AND BK_WB_NO like
            // '%12%'", and with both boxes empty "WHERE 1=1" returns every row.
            if (!string.IsNullOrEmpty(strTemp)) strWhere.Append(string.Format(" AND BK_WB_NO like '%{0}%'", strTemp.Replace("'", "''")));

            // 结算客户
            strTemp = com_BillCustName.Text;
            if (!string.IsNullOrEmpty(strTemp)) strWhere.Append(string.Format(" AND BK_BillCustName like '%{0}%'", strTemp.Replace("'", "''")));

            return strWhere.ToString();
        }
        #endregion

        private void btn_SaveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        private void btn_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportExcelSteup set = new ExportExcelSteup();
            // These two fields are left out of the exported file.
            set.NoExportFields = new List<string>() { "BK_WB_NO", "BK_BillCustName" };
            DGviewSave.SaveExcelWithMerge(gvMain, set);

        }
    }
}
