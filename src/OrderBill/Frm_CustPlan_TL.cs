/*
 * Searches and lists truck bookings of type 'TL' on one tab and waybills that still need a
 * dedicated truck on the other, and opens the dialogs that view them, create them or add a second
 * leg. Each tab builds a WHERE fragment from its filter controls, and query() sends it to a
 * web-service DAL method with that tab's current page and page size. The returned DataSet is
 * loaded into a typed dataset and handed to that tab's pager. Focusing a plan row loads its detail
 * rows, and every dialog opened from here is followed by query(), so the grid shows any changes
 * made there. Switching tabs enables or disables toolbar items by their name prefix.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Services.DAL.Truck;
using Services.MODEL.OrderBill;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_TL : XtraFormSuper
    {
        #region 获取SQL
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlSafe(object value)
        {
            if (value == null) return string.Empty;
            // Doubling each single quote keeps the value inside a quoted SQL literal, so "O'Neil"
            // becomes "O''Neil"; a null value becomes an empty string.
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取专车SQL
        /// </summary>
        /// <returns></returns>
        private string getTruckSqlWhere()
        {
            StringBuilder sqlWhere = new StringBuilder();
            // The fixed type clause always comes first, and every later clause also starts with "
            // AND", so the result is a chain of AND conditions.
            sqlWhere.Append(" AND  PC_OPT_TYPE ='TL' ");

            // PC_NO is reused as a scratch variable for each control's text, and a clause is added
            // only when that text is non-empty.
            string PC_NO = TextBox_PC_NO.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_NO like '%{0}%'", SqlSafe(PC_NO)));

            // The date's Text is used only to test for emptiness; the literal itself comes from
            // GetShortStr(), and it is not passed through SqlSafe.
            PC_NO = Date_PC_DATE_Frm.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_Date >= '{0}'", Date_PC_DATE_Frm.GetShortStr()));

            // The upper bound uses GetShortStr(1) with a strict "<", while the lower bound uses
            // ">=".
            PC_NO = Date_PC_DATE_To.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_DATE < '{0}'", Date_PC_DATE_To.GetShortStr(1)));

            // This LIKE is added on top of the fixed PC_OPT_TYPE = 'TL', so both must hold: "T"
            // keeps every row, while any text that is not a substring of "TL" returns nothing.
            PC_NO = Combox_PC_OPT_TYPE.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_OPT_TYPE like '%{0}%'", SqlSafe(PC_NO)));

            PC_NO = Combox_PC_BeginName.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_BeginName like '%{0}%'", SqlSafe(PC_NO)));

            PC_NO = Combox_PC_TransName.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_TransName like '%{0}%'", SqlSafe(PC_NO)));

            PC_NO = Combox_PC_EndName.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_EndName like '%{0}%'", SqlSafe(PC_NO)));

            PC_NO = Combox_PC_IN_STOCK.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_IN_STOCK like '%{0}%'", SqlSafe(PC_NO)));

            PC_NO = Combox_PC_OUT_STOCK.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_OUT_STOCK like '%{0}%'", SqlSafe(PC_NO)));

            // Unlike PC_Date, the planned start's lower bound uses a strict ">", so a row whose
            // start equals the bound's value is left out.
            PC_NO = Date_PC_Plan_StartDateTime_Frm.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_Plan_StartDateTime > '{0}'", Date_PC_Plan_StartDateTime_Frm.GetShortStr()));

            PC_NO = Date_PC_Plan_StartDateTime_To.Text;
            if (!string.IsNullOrEmpty(PC_NO))
                sqlWhere.Append(string.Format(" AND PC_Plan_StartDateTime < '{0}'", Date_PC_Plan_StartDateTime_To.GetShortStr(1)));
            return sqlWhere.ToString();
        }

        
        /// <summary>
        /// 获取未定车SQL
        /// </summary>
        /// <returns></returns>
        private string getUnTruckSqlWhere()
        {
            StringBuilder sqlWhere = new StringBuilder();
            // A waybill qualifies when either option column holds the literal value and its number
            // is not yet a PC_WB_NO in TB_TransTruckDet, so waybills already placed on a truck
            // plan detail are left out.
            sqlWhere.Append(@"AND (BK_RP_OptSel ='专车' OR BK_RP_OptSel_S='专车')
AND BK_WB_NO NOT IN (SELECT PC_WB_NO FROM dbo.TB_TransTruckDet)");
            string Data = com_BK_TYPE.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_TYPE like '%{0}%'", SqlSafe(Data)));

            Data = Date_BK_Date_Frm.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_Date >= '{0}'", Date_BK_Date_Frm.GetShortStr()));

            Data = Date_BK_Date_To.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_Date < '{0}'", Date_BK_Date_To.GetShortStr(1)));

            Data = TextBox_BK_WB_NO.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_WB_NO like '%{0}%'", SqlSafe(Data)));

            Data = com_BK_BusinessType.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_BusinessType like '%{0}%'", SqlSafe(Data)));

            Data = com_BK_OptSel.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_OptSel like '%{0}%'", SqlSafe(Data)));

            Data = TextBox_BK_BillCustCode.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_BillCustCode like '%{0}%'", SqlSafe(Data)));

            Data = com_BK_BillCustName.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_BillCustName like '%{0}%'", SqlSafe(Data)));

            Data = com_BK_ACCT_COMPANY.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_ACCT_COMPANY like '%{0}%'", SqlSafe(Data)));

            Data = com_BK_INSTOCK_CODE.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_INSTOCK_CODE like '%{0}%'", SqlSafe(Data)));

            Data = TextBox_BK_InvNo_List.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND BK_InvNo_List like '%{0}%'", SqlSafe(Data)));

            Data = TextBox_Recorder.Text;
            if (!string.IsNullOrEmpty(Data))
                sqlWhere.Append(string.Format(" AND Recorder like '%{0}%'", SqlSafe(Data)));
            return sqlWhere.ToString();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询当前页：专车订车(TL)或专车未订车运单，分页
        /// </summary>
        private void query()
        {
            DataSet ds;
            // Tab index 1 shows the truck plans, and any other index shows the waybill list. Only
            // the selected tab's dataset and pager are refreshed.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                ((DataSet)dataSet_Truck).Clear();
                // The arguments are the WHERE fragment, the pager's current page, its rows per
                // page and "*", in the order the DAL method receives them.
                ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetTlTsListByPager_NextState", new object[] {
                    getTruckSqlWhere(), pageControls_dc.CurrentPage, pageControls_dc.RowsInPage, "*" });
                DBMethod.LoadDataSetFrmDS(dataSet_Truck, ds);
                SetPagers(ds, pageControls_dc);
            }
            else
            {
                ((DataSet)dataSet_bk).Clear();
                // The tab's dataset is cleared just before this call, so rows from the previous
                // page or filter are gone before the new page is loaded.
                ds = WebService.WebServiceCommonMethod(typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo), "GetWayBillListFiltStatusByPager", new object[] {
                    getUnTruckSqlWhere(), pageControls_bk.CurrentPage, pageControls_bk.RowsInPage, "*" });
                DBMethod.LoadDataSetFrmDS(dataSet_bk, ds);
                SetPagers(ds, pageControls_bk);
            }
        }
        #endregion

        #region 翻页
        /// <summary>
        /// 专车信息翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="currentPage"></param>
        /// <param name="rowsInPage"></param>
        private void pageControls_M_PagerChanged(object sender, int currentPage, int rowsInPage)
        {
            // Both pager handlers just call query(), which reads the selected tab index itself, so
            // a pager event reloads whichever list is showing.
            query();
        }

        /// <summary>
        /// 信息翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageControls2_PagerValueChangedEvent(object sender, EventArgs e)
        {
            query();
        }
        #endregion

        /// <summary>
        /// 订车处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_UnTruck_bk_DoubleClick(object sender, EventArgs e)
        {
            DataRowView drV = (DataRowView)binding_none_bk.Current;
            // Current is null when the grid has no rows, and then nothing opens.
            if (null == drV) return;

            // The waybill opens read-only as a modal dialog owned by this form; query() afterwards
            // reloads the list, so a waybill that has just been booked onto a truck drops out of
            // it.
            new FrmTB_CustBookingInfo_Detail(WinOperateType.View, drV["BK_WB_NO"].ToString()).ShowDialog(this);
            query();
        }

        /// <summary>
        /// 主键政计划发生变化的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_dc_m_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //获取
            DataRowView drV = (DataRowView)binding_Truck_dc.Current;
            if (null == drV) return;
            // The detail table is cleared before loading, so details of the previously focused
            // plan never mix with the new plan's rows, which are matched by exact PC_NO.
            dataSet_Truck.TB_TransTruckDet.Clear();
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckDet), "GetList",
                new object[] { string.Format(" AND PC_NO='{0}'", SqlSafe(drV["PC_NO"])) });

            //加载
            DBMethod.LoadDataRowFrmDS(dataSet_Truck, ds);
        }

        /// <summary>
        /// 计划双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_dc_m_DoubleClick(object sender, EventArgs e)
        {
            DataRowView drV = (DataRowView)binding_Truck_dc.Current;
            if (null == drV) return;

            // The plan dialog is opened in View mode with the plan number and, unlike the waybill
            // dialogs, without an owner window.
            new Frm_CustPlan_TL_Dtl(WinOperateType.View, drV["PC_NO"].ToString()).ShowDialog();
            query();
        }

        /// <summary>
        /// 详单双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_dc_dtl_DoubleClick(object sender, EventArgs e)
        {
            DataRowView drV = (DataRowView)binding_truck_dtl.Current;
            if (null == drV) return;

            // A detail row's PC_WB_NO is a waybill number, so it opens in the same waybill dialog
            // used by the unbooked list.
            new FrmTB_CustBookingInfo_Detail(WinOperateType.View, drV["PC_WB_NO"].ToString()).ShowDialog(this);
            query();
        }

        /// <summary>
        /// 翻到到订车处理页面的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            bool bFlag = xtraTabControl1.SelectedTabPageIndex == 1;
            foreach (DevExpress.XtraBars.BarItem item in barManager1.Items)
            {
                // Names are trimmed and lowercased before matching, so "barDC_New_2" counts as
                // "bardc_". Items with neither prefix keep their current state.
                if (item.Name.ToLower().Trim().StartsWith("bardc_")) item.Enabled = bFlag;
                else if (item.Name.ToLower().Trim().StartsWith("bar_")) item.Enabled = true;
            }
            // bar_New starts with "bar_", so the loop has just enabled it; this line must come
            // after the loop so that it is disabled on tab 1.
            bar_New.Enabled = !bFlag;
        }

        /// <summary>
        /// 创建订车计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bar_New_plan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The constructor with no arguments opens the plan dialog for a brand-new plan.
            new Frm_CustPlan_TL_Dtl().ShowDialog();
            query();
        }

        /// <summary>
        /// 创建第二程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDC_New_2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView drV = (DataRowView)binding_Truck_dc.Current;
            if (null == drV) return;
            // A plan that already points to a next leg through PC_NEXT_NO cannot get another one.
            if (!drV["PC_NEXT_NO"].IsNullOrEmpty())
            {
                MsgMethod.Alert("已经存在第二程订车了.");
                return;
            }
            // This rejects a plan that is itself some other plan's next leg. For example, if plan
            // A has PC_NEXT_NO = B, selecting A fails the first check and selecting B fails this
            // one.
            object Class_PC_NEXT_NO_Before = CommonQuery.querySingleValueFrmQry
                 (string.Format("SELECT TOP 1 PC_NO FROM dbo.TB_TransTruckInfo WHERE PC_Next_NO='{0}'", SqlSafe(drV["PC_NO"])));
            if (!Class_PC_NEXT_NO_Before.IsNullOrEmpty())
            {
                MsgMethod.Alert(string.Format("{0}已经是第二程订车了.", drV["PC_NO"]));
                return;
            }
            // New mode with the first leg's PC_NO opens the dialog to create the second leg from
            // that plan.
            new Frm_CustPlan_TL_Dtl(WinOperateType.New, drV["PC_NO"].ToString()).ShowDialog();
            query();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, and the
            // base form is disposed in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
