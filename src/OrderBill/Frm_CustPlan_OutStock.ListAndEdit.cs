/*
 * Runs a two-tab list screen. Tab 0 holds outbound TC records (binding_out_dc over dataset_out)
 * and tab 1 holds truck PC records (binding_Truck_dc over dataSet_Truck). query() checks which tab
 * is selected, builds that tab's SQL condition fragment from the filter controls, fetches one page
 * through the web service and loads it into the typed dataset, then updates that tab's pager.
 * Toolbar handlers read the current row of the active tab's binding and check its status column
 * and any related cost, fee or stock records. They then open a detail dialog or call a delete, and
 * usually re-query so the grid reflects the change. Focused-row handlers fill each tab's lower
 * detail grid from the selected header row.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraEditors;

using SalesSystem.Sales.P;
using Services.DAL;
using Services.DAL.OrderBill;
using Services.DAL.Truck;
using Services.UI;
using Services.MODEL;
using Services.MODEL.OrderBill;
using Services.MODEL.Truck;

using Services.PUBLIC;
using Services.UI.CommonFunction;
using MyselfFormsControl;
using Services.UI.OrderBill;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Services.UI.OrderBill
{
    public partial class Frm_CustPlan_OutStock : XtraFormSuper
    {
        /// <summary>
        /// Builds the form and its typed datasets, then adds TC_NEXT_STATE to both header tables
        /// and CarNo2 to the truck table. These columns exist before the first query() in Load
        /// fills the tables, so loaded rows have somewhere to hold those values.
        /// </summary>
        public Frm_CustPlan_OutStock()
        {
            InitializeComponent();
            setDataSetsEnfore(this);
            ((DataTable)this.dataset_out.TB_CustPlan_TruckInfo).Columns.Add("TC_NEXT_STATE");
            ((DataTable)dataSet_Truck.TB_TransTruckInfo).Columns.Add("TC_NEXT_STATE");
            ((DataTable)dataSet_Truck.TB_TransTruckInfo).Columns.Add("CarNo2");
            
            this.groupControl_HoldVehicle.Visible = false;
        }

        /// <summary>
        /// Turns a value into text for a quoted SQL literal by doubling each single quote, so
        /// O'Neil becomes O''Neil. A null value gives an empty string, which leaves conditions like
        /// PC_NO='' that match only blank keys.
        /// </summary>
        private static string sqlEscape(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void bar_Select_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-reads only the currently selected tab, using its current filters and page
            // position.
            query();
        }

        private void bar_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog blocks until the new-record dialog closes, so the query that follows sees
            // whatever the dialog saved.
            new Frm_CustPlan_OutStock_Dtl().ShowDialog();
            query();
        }

        /// <summary>
        /// Edit rules depend on the tab. On tab 0 a TC record is editable only while TC_STATUS is
        /// blank or N. On tab 1 consolidation trips are refused, and status blank, 0 or 1 opens the
        /// PC editor. Status 6 is refused, and 2 or 3 opens the editor only when no
        /// TB_TransTruckDet rows exist. Any other status, such as 8 or 9, falls through every
        /// branch and nothing happens, with no message.
        /// </summary>
        private void bar_DC_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                
                DataRowView dr = (DataRowView)binding_out_dc.Current;
                if (null == dr) return;

                var TC_OperType = Tc_Type.TC;

                // Trimmed so that a padded value such as "N " still matches the N check.
                String state = dr["TC_STATUS"].ToString().Trim();
                if (string.IsNullOrEmpty(state) || state.Equals("N"))
                {
                    // Opened with this form as owner, then the list is re-queried so status
                    // changes made in the dialog show up.
                    new Frm_CustPlan_OutStock_Dtl(WinOperateType.Edit, TC_OperType, dr["TC_NO"].ToString()).ShowDialog(this);
                    query();
                }
                else
                {
                    MessageBox.Show("已派车，不能修改。");
                }
            }
            else
            {
                DataRowView dr = (DataRowView)binding_Truck_dc.Current;
                if (null == dr) return;

                var TC_OperType = Tc_Type.PC;
                // 因为配载车次不仅此处可以编辑。所以提示一下。
                string pc_bussintype = dr["PC_BussinType"].ToString();
                // Uses Contains rather than equality, so any business type text that includes this
                // marker counts as a consolidation trip and is sent back to the consolidation
                // page.
                if (pc_bussintype.Contains("普货集拼"))
                {
                    MsgMethod.Alert("这是配载车次，只能在配载页面进行修改。");
                    return;
                }


                String state = dr["PC_STATUS"].ToString().Trim();
                String pcNo = dr["PC_NO"].ToString();
                // Blank, 0 or 1 open Frm_CustPlan_OutStock_Dtl_P, the truck-specific editor,
                // rather than the general detail form used for TC rows.
                if (string.IsNullOrEmpty(state) || state.Equals("0") || state.Equals("1"))
                {
                    new Frm_CustPlan_OutStock_Dtl_P(WinOperateType.Edit, pcNo).ShowDialog(this);
                    query();
                }
                else
                {
                    // PC_STATUS: 0:待分配；8：分配完成; 9:已发车； 2：已转车牌 6：已转拼车  3：已装卸货
                    if (state.Equals("6"))
                    {
                        MsgMethod.Alert("已转拼车，不能修改。");
                        return;
                    }
                    else if (state.Equals("3") || state.Equals("2"))
                    {
                        // 3的话，可能没装货
                        object stateCode = CommonQuery.querySingleValueFrmQry(string.Format(@"SELECT COUNT(*) FROM dbo.TB_TransTruckDet WHERE PC_NO='{0}'", sqlEscape(dr["PC_NO"])));

                        // The count comes back as an object and is compared as text. A count of 0
                        // means nothing has been loaded against this PC_NO yet, so the editor
                        // opens. Any other count blocks the edit.
                        if (stateCode.ToString().Equals("0"))
                        {
                            new Frm_CustPlan_OutStock_Dtl_P(WinOperateType.Edit, pcNo).ShowDialog(this);                            
                            query();
                        }
                        else
                        {
                            MessageBox.Show("发车之后，不能修改。");
                        }

                    }
                }
                   
            }
        }

        /// <summary>
        /// Selects the branch by comparing tab page objects, not the index that edit and copy use.
        /// xtraTabPage_OutStk is taken to be the outbound tab and everything else the truck tab.
        /// </summary>
        private void bar_DC_Del_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_OutStk)
            {
                DataRowView dr = (DataRowView)binding_out_dc.Current;
                if (null == dr) return;

                var TC_OperType = Tc_Type.TC;

                String state = dr["TC_STATUS"].ToString().Trim();
                if (string.IsNullOrEmpty(state) || state.Equals("N"))
                {
                    // Deletes through the web service only after a Yes answer. This branch calls
                    // no query() afterwards.
                    if (MessageBox.Show("确定删除出库？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        WebService.WebServiceCommonMethodRtnObject(typeof(DAL_CustPlan_TruckLabel), "Delete", new object[] { dr["TC_NO"].ToString() });
                }
                else
                {
                    MessageBox.Show("已派车，不能删除。");
                }
            }
            else
            {
                // Truck deletion runs its checks in a fixed order, and any one of them stops it:
                // consolidation trip, then an operating cost record, then a receivable fee record,
                // then status together with an existing stock-out. Each alert names the Recorder
                // found, so the user knows whom to contact.
                DataRowView dr = (DataRowView)binding_Truck_dc.Current;
                if (null == dr) return;

                var TC_OperType = Tc_Type.PC;
                // 因为配载车次不仅此处可以编辑。所以提示一下。
                string pc_bussintype = dr["PC_BussinType"].ToString();
                if (pc_bussintype.Contains("普货集拼"))
                {
                    MsgMethod.Alert("这是配载车次，只能在配载页面进行删除。");
                    return;
                }

                #region 操作费跟应收费用确认
                //如果已录入了操作费，则先不能删。2015/07/16
                var optCost = CommonQuery.querySingleValueFrmQry(string.Format(@"SELECT TOP 1 Recorder  FROM dbo.TB_OperateCostMain WHERE PC_NO='{0}'", sqlEscape(dr["PC_NO"])));
                // A non-empty Recorder means at least one TB_OperateCostMain row references this
                // PC_NO, and it must be removed before the truck can be deleted.
                if (!StringMethod.IsNullOrEmpty(optCost))
                {
                    MsgMethod.Alert(string.Format("{0}已经录入操作费台账,不能删除.",optCost));
                    return;
                }

                //查询是否已录入应收费用 2015/08/03
                var optFee = CommonQuery.querySingleValueFrmQry(string.Format(@"SELECT TOP 1 Recorder FROM dbo.TB_CustBookingChargeForManual WHERE PC_NO='{0}'
UNION ALL
SELECT TOP 1 Recorder FROM dbo.TB_CustBookingChargeForConfirm WHERE PC_NO='{0}'", sqlEscape(dr["PC_NO"])));

                // The UNION ALL looks in both the manual and the confirmed charge tables.
                // Whichever single value the helper returns supplies the recorder name in the
                // message.
                if (!StringMethod.IsNullOrEmpty(optFee))
                {
                    MsgMethod.Alert(string.Format("{0}已经录入应收费用,请先在客服中心－应收费用页面删除。", optFee));
                    return;
                }
                
                #endregion


                String state = dr["PC_STATUS"].ToString().Trim();
                // Only blank or status 0 goes through the normal delete path, and only after
                // checking the stock ledger. For a PC_NO of X, the stock-out key searched is
                // Out-X.
                if (string.IsNullOrEmpty(state) || state.Equals("0"))
                {
                    //检查是否已出库
                    var outUser = CommonQuery.querySingleValueFrmQry(string.Format(
                        @"SELECT TOP 1 Recorder a FROM dbo.TB_StockInOut WHERE BK_InOut_No='Out-{0}'", sqlEscape(dr["PC_NO"])));

                    // A stock-out row blocks deletion until the warehouse removes it, so no stock
                    // movement is left pointing at a deleted truck record.
                    if (!StringMethod.IsNullOrEmpty(outUser))
                    {
                        MsgMethod.Alert(string.Format("订车记录已经出库，请联系仓库{0}删除出库后再删除订车。",outUser));
                        return;
                    }

                    if (MessageBox.Show("确定删除订车？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        WebService.WebServiceCommonMethodRtnObject(typeof(DAL_CustPlan_TruckLabel), "Delete_TL",
                            new object[] {
                                dr["PC_NO"].ToString()
                            });

                }
                else
                {
                    // HL_PC 转拼化录制的订车没有TL信息。一般订车无法转拼。而中转仓的订车 一般没有派车信息。
                    // PC_STATUS: 0:待分配；8：分配完成; 9:已发车； 2：已转车牌 6：已转拼车  3：已装卸货
                    if (state.Equals("6"))
                    {
                        // Status 6 is refused outright, before the status 9 special case is
                        // tested.
                        MsgMethod.Alert("已转拼车，不能删除。");
                        return;
                    }
                    else if (state.Equals("9") && dr["PC_NO"].ToString().StartsWith("PC-"))
                    {
                        // Status 9 records whose number starts with PC- may still be deleted after
                        // confirmation. This is the only delete path in the handler that
                        // re-queries. After it the method returns, so the "already dispatched"
                        // message is skipped.
                        if (MessageBox.Show("确定删除订车？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            WebService.WebServiceCommonMethodRtnObject(typeof(DAL_CustPlan_TruckLabel), "Delete_TL",
                            new object[] {
                                dr["PC_NO"].ToString()
                            });
                            query();
                        }
                        return;
                    }
                    // Reached for every remaining status, such as 8, 2 or 3, and for status 9
                    // records without the PC- prefix.
                    MessageBox.Show("已派车，不能删除。");
                }
                   
            }
        }



        /// <summary>
        /// Sets up the date editors and fills all filter combo lists before the first query() runs.
        /// getDCSqlWhere and getOutStockSqlWhere read these controls' text, so the setup must come
        /// first. The start-date editors of both tabs get -3 where the other date editors get
        /// DateTime.MinValue.
        /// </summary>
        private void Frm_CustPlan_OutStock_Load(object sender, EventArgs e)
        {
            setDateEditFormat(this, false, DateTime.MinValue);
            setDateEditFormat(this.Date_TC_Date_Frm, false, -3);
            setDateEditFormat(this.Date_PC_DATE_Frm, false, -3);
            InitDGViewByForm(this);
            // The four stock combos are filled together through a single array call. Tab 0 and tab
            // 1 each use their own pair.
            ComboBoxEdit[] cbxes = new ComboBoxEdit[4] { Combox_TC_IN_STOCK, Combox_TC_OUT_STOCK,
                Combox_PC_IN_STOCK, Combox_PC_OUT_STOCK };
            this.InitComboxList_Stock(cbxes);
            InitComboxList_TcBusinessType(this.Combox_TC_BussinType);
            InitComboxList_TcBusinessType(this.Combox_PC_BussinType);
            InitComboxList_OptSel(this.Combox_PC_OPT_TYPE);
            InitComboxList_CarType(this.Combox_TC_PC_CAR_TYPE);
            InitComboxList_OptComList(true, Combox_TC_OPT_CODE, Combox_PC_OPT_CODE);
            InitComboxList_Address(true, Combox_TC_BeginName, Combox_TC_EndName,
                Combox_PC_TransName, Combox_PC_BeginName, Combox_PC_EndName);

            // _binds and _form are assigned before EnterKeyForQuery receives query as a callback
            // with the two filter groups.
            _binds = binding_out_dc;
            _form = this;
            EnterKeyForQuery(query, groupControl1, groupControl4);
            

            query();
            // The collapse buttons are set up after the first query has run.
            MyCollepseButton.Setup(groupControl1);
            MyCollepseButton.Setup(groupControl4);
        }

        /// <summary>
        /// Copies the current row of the active tab. If the tab's binding has no current row,
        /// opType stays Null, the user is alerted and no dialog opens. Both TC and PC copies use
        /// Frm_CustPlan_OutStock_Dtl in Copy mode, unlike edit, which uses the _Dtl_P form for
        /// trucks.
        /// </summary>
        private void bar_DC_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView dr;
            Tc_Type opType = Tc_Type.Null;
            string no = "";
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                dr = (DataRowView)binding_out_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.TC;
                    no = dr["TC_NO"].ToString();
                }
            }
            else
            {
                dr = (DataRowView)binding_Truck_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.PC;
                    no = dr["PC_NO"].ToString();
                }
            }
            if (opType == Tc_Type.Null)
            {
                MsgMethod.Alert("请先选择订车.");
                return;
            }
            new Frm_CustPlan_OutStock_Dtl(WinOperateType.Copy, opType, no).ShowDialog(this);
            query();
        }

        /// <summary>
        /// Handles only tab indexes 1 and 0; any other index leaves the grids untouched. Each
        /// branch clears its dataset first, so rows from an earlier page or filter never mix with
        /// the new page. It then passes the WHERE fragment, the current page, the rows per page and
        /// the column list "*" to the pager method.
        /// </summary>
        private void query()
        {
            DataSet ds;
            if (this.xtraTabControl1.SelectedTabPageIndex == 1)
            {
                ((DataSet)dataSet_Truck).Clear();
                
                 ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetTlTsListByPager_NextState", new object[] {
                    getOutStockSqlWhere() ,pageControls_dc.CurrentPage,pageControls_dc.RowsInPage,"*"});
                
                DBMethod.LoadDataSetFrmDS<DataSet_TransTruckInfo>(dataSet_Truck, ds);
                // Updates the pager from the returned set, which keeps the page count in step with
                // the filter just applied.
                SetPagers(ds, pageControls_dc);
            }
            else if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {

                ((DataSet)dataset_out).Clear();
                
                ds = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetListByPage_NextState", new object[] {
                    getDCSqlWhere(),pageControls_out.CurrentPage,pageControls_out.RowsInPage,"*"});
                DBMethod.LoadDataRowFrmDS< DataSet_CustPlan_Lable>(dataset_out, ds);
                SetPagers(ds, pageControls_out);
            }
        }

        /// <summary>
        /// Every clause starts with " AND ", so the result can follow an existing condition. With
        /// all filters empty it holds only the PC_OPT_TYPE restriction. Text filters are substring
        /// LIKE matches with quotes doubled, so a PC_NO entry of A'1 adds " AND PC_NO like
        /// '%A''1%'".
        /// </summary>
        private string getOutStockSqlWhere()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" AND  PC_OPT_TYPE in ('TL','TS','TC','TZ','TP') ");
            string s = TextBox_PC_NO.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_NO like '%{0}%'", sqlEscape(s)));
            s = TextBox_BK_WB_NO.Text;
            // Matches trucks that have at least one detail row whose PC_WB_NO contains the entered
            // waybill text, not trucks whose own number does.
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_NO IN (SELECT PC_NO FROM dbo.TB_TransTruckDet WHERE PC_WB_NO LIKE '%{0}%')", sqlEscape(s)));

            // The Date editor's text is checked only for emptiness. The value in the SQL comes
            // from DateTimeMethod.GetShortStr, with offset 0 for From and 1 for To.
            s = Date_PC_DATE_Frm.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND PC_Date >= '{0}'", DateTimeMethod.GetShortStr(Date_PC_DATE_Frm, 0)));

            s = Date_PC_DATE_To.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND PC_DATE < '{0}'", DateTimeMethod.GetShortStr(Date_PC_DATE_To, 1)));

            s = TextBox_TC_PC_CAR_NO.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_CAR_NO like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_PC_CAR_TYPE.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_CARTYPE like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_OPT_CODE.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_OPT_CODE like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_BussinType.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_BussinType like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_OPT_TYPE.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_TYPE like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_BeginName.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_BeginName like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_TransName.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_TransName like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_EndName.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_EndName like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_IN_STOCK.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_IN_STOCK like '%{0}%'", sqlEscape(s)));

            s = Combox_PC_OUT_STOCK.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND PC_OUT_STOCK like '%{0}%'", sqlEscape(s)));

            // The planned-start From bound uses >, unlike the >= of the PC_Date From bound, so a
            // row whose PC_Plan_StartDateTime equals the bound exactly is left out.
            s = Date_PC_Plan_StartDateTime_Frm.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND PC_Plan_StartDateTime > '{0}'", DateTimeMethod.GetShortStr(Date_PC_Plan_StartDateTime_Frm, 0)));

            s = Date_PC_Plan_StartDateTime_To.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND PC_Plan_StartDateTime < '{0}'", DateTimeMethod.GetShortStr(Date_PC_Plan_StartDateTime_To, 1)));

            s = TextBox_Recorder_P.Text;
            // The Recorder filter is built by makeSqlQryForMult instead of the LIKE pattern used
            // for the other fields.
            if (!string.IsNullOrEmpty(s))
                sb.Append(makeSqlQryForMult("Recorder", s));
            return sb.ToString();
        }

        /// <summary>
        /// Follows the same pattern as getOutStockSqlWhere for TC columns. The type restriction
        /// here is TP, TZ and TC, while the truck list also includes TL and TS.
        /// </summary>
        private string getDCSqlWhere()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append( " AND  TC_OPT_TYPE IN('TP','TZ','TC')");
            string s = TextBox_TC_NO.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_NO like '%{0}%'", sqlEscape(s)));

            s = TextBox_TC_WB_NO.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_NO IN (SELECT TC_NO FROM dbo.TB_CustPlan_TruckDetail WHERE TC_WB_NO LIKE '%{0}%')", sqlEscape(s)));

            s = Date_TC_Date_Frm.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND TC_Date >= '{0}'", DateTimeMethod.GetShortStr(Date_TC_Date_Frm, 0)));

            s = Date_TC_Date_To.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND TC_Date < '{0}'", DateTimeMethod.GetShortStr(Date_TC_Date_To, 1)));

            s = Combox_TC_BussinType.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_BussinType like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_OPT_CODE.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_OPT_CODE like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_BeginName.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_BeginName like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_EndName.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_EndName like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_IN_STOCK.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_IN_STOCK like '%{0}%'", sqlEscape(s)));

            s = Combox_TC_OUT_STOCK.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(" AND TC_OUT_STOCK like '%{0}%'", sqlEscape(s)));

            s = Date_TC_Plan_StartDateTime_Frm.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND TC_Plan_StartDateTime > '{0}'", DateTimeMethod.GetShortStr(Date_TC_Plan_StartDateTime_Frm, 0)));

            s = Date_TC_Plan_StartDateTime_To.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(string.Format(@" AND TC_Plan_StartDateTime < '{0}'", DateTimeMethod.GetShortStr(Date_TC_Plan_StartDateTime_To, 1)));

            s = TextBox_Recorder_T.Text;
            if (!string.IsNullOrEmpty(s))
                sb.Append(makeSqlQryForMult("Recorder", s));
            return sb.ToString();
        }


        /// <summary>
        /// Both pager events simply call query(), which reads the pager of whichever tab is
        /// selected.
        /// </summary>
        private void pageControls_M_PagerChanged(object sender, int currentPage, int rowsInPage)
        {
            query();
        }
        private void pageControls2_PagerValueChangedEvent(object sender, EventArgs e)
        {
            query();
        }

        /// <summary>
        /// Reloads the lower outbound grid for the focused TC row. The detail table is cleared
        /// first so only this TC_NO's lines remain. With no current row, the old detail rows stay
        /// as they were.
        /// </summary>
        private void gridView_out_dc_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView dr = (DataRowView)binding_out_dc.Current;
            if (null == dr) return;

            ((DataTable)this.dataset_out.V_CustPlan_TruckDetail_RPT).Clear();
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_CustPlan_TruckLabel), "GetList_V_CustPlan_TruckDetail_RPT", new object[] { " AND TC_NO='" + sqlEscape(dr["TC_NO"]) + "'" });
            DBMethod.LoadDataRowFrmDS<DataSet_CustPlan_Lable>(dataset_out, ds);

        }

        private void gridControl_out_dc_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)binding_out_dc.Current;
            if (null == dr) return;
            // Opens a read-only view with Tc_Type.Null, and no re-query follows because nothing
            // can change.
            new Frm_CustPlan_OutStock_Dtl(WinOperateType.View, Tc_Type.Null, dr["TC_NO"].ToString()).ShowDialog();
        }

        private void gridControl_out_dtl_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)binding_out_dtl.Current;
            if (null == dr) return;
            // Opens the booking record behind the selected detail line, keyed by its waybill
            // number TC_WB_NO.
            new FrmTB_CustBookingInfo_Detail(WinOperateType.View, dr["TC_WB_NO"].ToString()).ShowDialog(this);
        }

        /// <summary>
        /// Fills the truck detail grid for the focused PC row. The table is cleared and then the
        /// web service result is merged in, so it ends up holding only this PC_NO's rows.
        /// </summary>
        private void gridView_dc_m_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView dr = (DataRowView)binding_Truck_dc.Current;
            if (null == dr) return;
            ((DataTable)this.dataSet_Truck.V_TransTruckDet_RPT).Clear();
            DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_TB_TransTruckInfo), "GetList_V_TransTruckDet_RPT", new object[] { " AND PC_NO='" + sqlEscape(dr["PC_NO"]) + "'" });
            // The returned table is given the typed table's name before the Merge call that
            // follows.
            ds.Tables[0].TableName = "V_TransTruckDet_RPT";
            ((DataTable)this.dataSet_Truck.V_TransTruckDet_RPT).Merge(ds.Tables[0]);

        }

        /// <summary>
        /// Picks the viewer by business type. Consolidation trips open the schedule truck detail
        /// form; all other trucks open the general detail form in view mode with Tc_Type.PC.
        /// </summary>
        private void gridControl_dc_m_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)binding_Truck_dc.Current;
            if (null == dr) return;
            // 2016-6-16 配载进复杂报表。
            string pc_bussintype = dr["PC_BussinType"].ToString();
            if (pc_bussintype.Contains("普货集拼"))
            {
                 new Truck.Frm_ScheduleTruck_Cn_Dtl(WinOperateType.View, dr["PC_NO"].ToString()).ShowDialog();
            }
            else
            {
                new Frm_CustPlan_OutStock_Dtl(WinOperateType.View, Tc_Type.PC, dr["PC_NO"].ToString()).ShowDialog();
            }
        }

        private void gridControl_dc_dtl_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)binding_truck_dtl.Current;
            if (null == dr) return;
            new FrmTB_CustBookingInfo_Detail(WinOperateType.View, dr["PC_WB_NO"].ToString()).ShowDialog(this);
        }

        /// <summary>
        /// Exports the current record of whichever tab is shown. With no current row, orderno stays
        /// an empty string and is still passed on. The second argument is true when the clicked
        /// item's caption contains 英文, so one handler can serve two export items.
        /// </summary>
        private void barDC_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string orderno = "";
            DataRowView dr;
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                dr = (DataRowView)binding_Truck_dc.Current;
                if (null != dr)
                    orderno = dr["PC_NO"].ToString();

            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_OutStk)
            {
                dr = (DataRowView)binding_out_dc.Current;
                if (null != dr)
                    orderno = dr["TC_NO"].ToString();

            }

            SalesSystem.Sales.P.ExportExcel.SetExportToExcel(orderno, e.Item.Caption.Contains("英文"));
        }

        /// <summary>
        /// Same row selection as barDC_Export_ItemClick, but calls the personal export variant,
        /// which has no language flag.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            string orderno = "";
            DataRowView dr;
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                dr = (DataRowView)binding_Truck_dc.Current;
                if (null != dr)
                    orderno = dr["PC_NO"].ToString();

            }
            else if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_OutStk)
            {
                dr = (DataRowView)binding_out_dc.Current;
                if (null != dr)
                    orderno = dr["TC_NO"].ToString();

            }
            SalesSystem.Sales.P.ExportExcel.SetExportToExcel_Person(orderno);
        }

        private void btn_saveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the whole form to SaveDGViewByForm, which pairs with InitDGViewByForm in Load.
            SaveDGViewByForm(this);
        }

        /// <summary>
        /// Works like copy: it chooses TC or PC from the active tab and alerts when no row is
        /// selected. The only difference is the extra true argument to the detail form.
        /// </summary>
        private void barDC_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView dr;
            Tc_Type opType = Tc_Type.Null;
            string no = "";
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                dr = (DataRowView)binding_out_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.TC;
                    no = dr["TC_NO"].ToString();
                }
            }
            else
            {
                dr = (DataRowView)binding_Truck_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.PC;
                    no = dr["PC_NO"].ToString();
                }

            }
            if (opType == Tc_Type.Null)
            {
                MsgMethod.Alert("请先选择订车.");
                return;
            }
            new Frm_CustPlan_OutStock_Dtl(WinOperateType.Copy, opType, no, true).ShowDialog(this);
            query();
        }

        private void barDC_PlanNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Collects the number and end address from the active tab's current row. Only the part of
        /// the address before the first '-' is checked against Hong Kong, so an end name of A-B is
        /// judged by A alone. No query() follows the batch dialog.
        /// </summary>
        private void bar_bath_D_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRowView dr;
            Tc_Type opType = Tc_Type.Null;
            string no = "";
            string EndAddr = "";
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                dr = (DataRowView)binding_out_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.TC;
                    no = dr["TC_NO"].ToString();
                    EndAddr = dr["TC_EndName"].ToString();
                }
            }
            else
            {
                dr = (DataRowView)binding_Truck_dc.Current;
                if (null != dr)
                {
                    opType = Tc_Type.PC;
                    no = dr["PC_NO"].ToString();
                    EndAddr = dr["PC_EndName"].ToString();
                }

            }
            if (opType == Tc_Type.Null)
            {
                MsgMethod.Alert("请先选择订车.");
                return;
            }
            // An address without '-' is checked whole, because Split then returns the entire
            // string as its first element.
            if(CommonQuery.addrIsInHongKong((EndAddr.Split('-'))[0]))
            {
                MsgMethod.Alert("香港不需要批量派送订车。");
                return;
            }
            new Frm_CustPlan_Dtl_BatchD(opType,no).ShowDialog(this);
        }

        private void barDC_Export_HK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Acts only on the truck tab. On the outbound tab, or with no current row, the click
            // does nothing.
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage_Truck)
            {
                DataRowView dr = (DataRowView)binding_Truck_dc.Current;
                if (null == dr) return;
                SalesSystem.Sales.P.ExportExcel.SetExportToExcel_TransTruckDet(dr["PC_NO"].ToString());

            }
        }

    }
}
