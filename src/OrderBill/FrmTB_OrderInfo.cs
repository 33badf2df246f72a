/*
 * Implements a paged search screen over booking records, with two detail grids below the master
 * grid. Every search goes through query, which builds a filter from the criteria panel, fetches
 * one page from the server and merges it into the shared typed DataSet that all three grids are
 * bound to. When the user moves to another master row, the detail and packing tables are reloaded
 * for that record's BK_WB_NO. The toolbar actions open FrmTB_CustBookingInfo_Detail in a different
 * mode, and each of them runs query again once the dialog closes.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Services.UI.CommonFunction;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace Services.UI.OrderBill
{
    public partial class FrmTB_OrderInfo : XtraFormSuper
    {
        #region 初始化
        public FrmTB_OrderInfo()
        {
            InitializeComponent();
            // These hand the master binding source and the pager to the inherited form. It must
            // happen after InitializeComponent, because the fields are still null before that
            // call.
            _binds = bindingSource_TB_CustBookingInfo;
            _pageControls = pageControls_M;
            

        }

        private void FrmTB_OrderInfo_Load(object sender, EventArgs e)
        {
            // The first page is loaded before the combo lists and the grid layout are set up, so
            // that first search runs with all criteria empty.
            btn_Query_ItemClick(null, null);
            setDateEditFormat(this, false);
            InitComboxList_Stock(com_BK_INSTOCK_CODE);
            InitComboxList_SettleComList(com_BK_ACCT_COMPANY);
            InitComboxList_CustExisting_Quote(true, com_BK_BillCustName, this.TextBox_BK_BillCustCode);
            InitDGViewByForm(this);
            // Pressing Enter inside the criteria group runs the same query as the toolbar button.
            EnterKeyForQuery(query, groupControl1);
        }

        #endregion

        #region 查询按钮事件

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }

        private void query()
        {
            // Clearing the whole DataSet also empties the detail and packing tables, so they stay
            // blank until a master row gets focus.
            dataSetTB_CustBookingInfo_Main.Clear();
            // The server takes the filter, the pager's current page number and page size, and "*"
            // as the column list. SetPagers then updates the pager's totals from the returned set.
            DataSet dsTB_CustBookingInfo = WebService.WebServiceCommonMethod(
                typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo),
                "GetOrderListFiltStatusByPager",
                new object[] 
                        { 
                            getSqlWhere(),
                            pageControls_M.CurrentPage,
                            pageControls_M.RowsInPage,
                            "*"
                        }
                );
            dataSetTB_CustBookingInfo_Main.Merge(dsTB_CustBookingInfo);
            SetPagers(dsTB_CustBookingInfo, pageControls_M);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil. A null value gives an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds a string of " AND ..." clauses, one for each non-empty criterion, and returns an
        /// empty string when all criteria are blank. Text filters use LIKE '%x%', so they match
        /// substrings; because only quotes are escaped, any % or _ the user types also works as a
        /// wildcard.
        /// </summary>
        private string getSqlWhere()
        {
            StringBuilder sb = new StringBuilder();
            string txt = Date_BK_Date_Frm.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_Date >= '{0}'", Services.PUBLIC.DateTimeMethod.GetShortStr(Date_BK_Date_Frm, 0)));
            // The lower date bound is inclusive (>=) and the upper bound is strict (<). The two
            // formatted dates come from GetShortStr with arguments 0 and 1.
            txt = Date_BK_Date_To.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_Date < '{0}'", Services.PUBLIC.DateTimeMethod.GetShortStr(Date_BK_Date_To, 1)));

            txt = TextBox_BK_WB_NO.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_WB_NO like '%{0}%'", SqlEscape(txt)));

            txt = TextBox_BookingNo.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_OrdNo like '%{0}%'", SqlEscape(txt)));

            txt = com_BK_BusinessType.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_BusinessType like '%{0}%'", SqlEscape(txt)));

            // The flag is mapped rather than passed through. Any text containing 临时运单 becomes O
            // and any other non-empty choice becomes W, so only those two constants ever reach the
            // SQL.
            txt = Combox_BK_WB_FLAG.Text;
            if (!string.IsNullOrEmpty(txt))

                sb.Append(String.Format(" AND BK_WB_FLAG = '{0}'",txt.Contains("临时运单")?"O":"W"));

            txt = com_BK_OptSel.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_OptSel like '%{0}%'", SqlEscape(txt)));

            // This box is disabled in the designer, so its text is set by code rather than typed
            // by the user.
            txt = TextBox_BK_BillCustCode.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_BillCustCode like '%{0}%'", SqlEscape(txt)));

            txt = com_BK_BillCustName.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_BillCustName like '%{0}%'", SqlEscape(txt)));

            txt = Com_ShipperName.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_ShipperName like '%{0}%'", SqlEscape(txt)));

            txt = Com_ConsigneeName.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_ConsigneeName like '%{0}%'", SqlEscape(txt)));
            
            txt = com_BK_ACCT_COMPANY.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_ACCT_COMPANY like '%{0}%'", SqlEscape(txt)));
            txt = com_BK_INSTOCK_CODE.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_INSTOCK_CODE like '%{0}%'", SqlEscape(txt)));
            txt = TextBox_BK_InvNo_List.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND BK_InvNo_List like '%{0}%'", SqlEscape(txt)));
            txt = TextBox_Recorder.Text;
            if (!string.IsNullOrEmpty(txt))
                sb.Append(String.Format(" AND Recorder like '%{0}%'", SqlEscape(txt)));

            return sb.ToString();
        }

        #endregion

        #region 网格事件

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused record is read from the binding source's Current, not from the event
            // arguments. Current is null when the grid has no rows.
            DataRowView drv = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (null == drv)
                return;
            
            // Both child lookups use an exact match on the waybill number, unlike the LIKE filters
            // in the search.
            string strWhere=string.Format(" AND BK_WB_NO='{0}'",SqlEscape(drv["BK_WB_NO"]));
            // The old child rows are cleared first, because Merge would otherwise keep rows that
            // belonged to the previously focused record.
            dataSetTB_CustBookingInfo_Main.TB_CustBookingDetail.Clear();
            dataSetTB_CustBookingInfo_Main.TB_CustBookingPacking.Clear();
            DataSet dsTB_CustBookingDetail = WebService.WebServiceCommonMethod(
                typeof(Services.DAL.OrderBill.DAL_TB_CustBookingDetail),
                "GetList",
                new object[] 
                        { 
                         strWhere
                        }
                );
            DataSet dsTB_CustBookingPacking = WebService.WebServiceCommonMethod(
                typeof(Services.DAL.OrderBill.DAL_TB_CustBookingPacking),
                "GetList",
                new object[] 
                        { 
                         strWhere
                        }
                );
            dataSetTB_CustBookingInfo_Main.Merge(dsTB_CustBookingDetail);
            dataSetTB_CustBookingInfo_Main.Merge(dsTB_CustBookingPacking);
        }

        #endregion
        
        #region 网格按钮事件

        //新增
        private void btn_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is modal, so the refresh below runs only after it closes, whether or not
            // anything was saved.
            FrmTB_CustBookingInfo_Detail drBasicClass_Detail = new FrmTB_CustBookingInfo_Detail(true);
            drBasicClass_Detail.ShowDialog(this);
            btn_Query_ItemClick(null, null);
        }

        //编辑
        private void btn_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit, delete and transfer use getSelectedRow, while double-click and copy use the
            // binding source's Current.
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            string wbFlag = dr["BK_WB_FLAG"].ToString().Trim();
            // A record whose BK_WB_FLAG is W is refused here; any other value, including blank,
            // opens the editor.
            if (wbFlag.Equals("W"))
            {
                Services.PUBLIC.MsgMethod.Alert("已转运单，不能修改。");
                return;
            }
            FrmTB_CustBookingInfo_Detail drBasicClass_Detail = new FrmTB_CustBookingInfo_Detail(true,WinOperateType.Edit,dr["BK_WB_NO"].ToString());
            drBasicClass_Detail.ShowDialog(this);
            query();

        }

        //双击网格查看明细
        private void gridControl_Data_DoubleClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (null == drv)
                return;
            FrmTB_CustBookingInfo_Detail drBasicClass_Detail = new FrmTB_CustBookingInfo_Detail(true,WinOperateType.View,drv["BK_WB_NO"].ToString());
            drBasicClass_Detail.ShowDialog(this);
            btn_Query_ItemClick(null, null);

        }

        //删除
        private void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            string wbFlag = dr["BK_WB_FLAG"].ToString().Trim();
            // Deletion is refused under the same W check and shows the same message text as edit.
            if (wbFlag.Equals("W"))
            {
                Services.PUBLIC.MsgMethod.Alert("已转运单，不能修改。");
                return;
            }
            // Deletion is also blocked if either truck table holds any row for this waybill
            // number. A non-empty result from SELECT TOP 1 1 means at least one such row exists.
            if (!Services.PUBLIC.StringMethod.IsNullOrEmpty(
                   Services.UI.CommonFunction.CommonQuery.querySingleValueFrmQry(
                   string.Format("SELECT TOP 1 1 FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO='{0}'",SqlEscape(dr["BK_WB_NO"]))))
                   ||
                   !Services.PUBLIC.StringMethod.IsNullOrEmpty(
                    Services.UI.CommonFunction.CommonQuery.querySingleValueFrmQry(
                    string.Format("SELECT TOP 1 1 FROM dbo.TB_TransTruckDet WHERE PC_WB_NO='{0}'", SqlEscape(dr["BK_WB_NO"]))))
                     )
                {
                    Services.PUBLIC.MsgMethod.Alert("已经订车，不能删除。");
                    return;
                }
            // Only a Yes answer deletes. DeleteByStatus is called with the waybill number, and the
            // grid is reloaded afterwards.
            if (MessageBox.Show("确定删除运单？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebService.WebServiceCommonMethodRtnObject(
                    typeof(Services.DAL.OrderBill.DAL_TB_CustBookingInfo),
                    "DeleteByStatus",
                    new object[] {dr["BK_WB_NO"].ToString()}
                    );
                query();
            }
        }

        //复制
        private void btn_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other actions, copy tells the user to select a record when none is
            // current.
            DataRowView drv = (DataRowView)bindingSource_TB_CustBookingInfo.Current;
            if (drv == null)
            {
                MessageBox.Show("请先选择运单");
                return; 
            }

            FrmTB_CustBookingInfo_Detail Fm_Copy = new FrmTB_CustBookingInfo_Detail(true, WinOperateType.Copy, drv["BK_WB_NO"].ToString());
            Fm_Copy.ShowDialog(this);
            btn_Query_ItemClick(null, null); 

        }

        //转运单
        private void btn_transfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = getSelectedRow();
            if (null == dr) return;
            string wbFlag = dr["BK_WB_FLAG"].ToString().Trim();
            if (wbFlag.Equals("W"))
            {
                Services.PUBLIC.MsgMethod.Alert("已转运单，不能重复转换。");
                return;
            }
            // This constructor overload takes no leading bool and opens the dialog in
            // WinOperateType.Oth mode.
            new FrmTB_CustBookingInfo_Detail(WinOperateType.Oth,dr["BK_WB_NO"].ToString()).ShowDialog(this);
            query();

        }
        #endregion

        #region 翻页按钮事件

        private void pageControls_PagerChanged(object sender, int currentPage, int rowsInPage)
        {
            // The page number and size passed in are ignored here; query reads them straight from
            // pageControls_M.
            query();
        }
        #endregion

        private void btns_saveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the current grid layouts of this form through the inherited helper.
            SaveDGViewByForm(this);
        }




    }
}
