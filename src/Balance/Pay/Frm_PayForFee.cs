/*
 * Lists payable freight for dispatch orders and lets the user sign, unsign, bill and re-price
 * them. The query builds a WHERE fragment from the filter controls, asks
 * DAL_PayForFee.GetTrafficPayForFee through WebService for one page, and binds the
 * TB_TransTruckInfo table to the banded grid. _DataSet_M keeps that result and is shared by
 * select-all, audit, unaudit and bill-making, which act on rows whose Selected column is true.
 * Each query also removes the previous dynamic I_ columns and then adds new ones into three fee
 * bands. Any action that succeeds calls query again, so the grid always shows reloaded data.
 */
using System;
using System.Collections.Generic;
using System.Linq ;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Services.MODEL;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using MyselfFormsControl;

namespace Services.UI.Balance.Pay
{
    /// <summary>
    /// 应付运费
    /// </summary>
    public partial class Frm_PayForFee : XtraFormSuper
    {
        /// <summary>
        /// Last query result. It stays null until the first query and becomes an empty DataSet when
        /// the service returns null, so handlers check both null and table presence.
        /// </summary>
        private DataSet _DataSet_M = null;
        /// <summary>
        /// Table name shared by the designer dataset, the service result, the binding and every
        /// Select call below.
        /// </summary>
        private String _tblName = "TB_TransTruckInfo";

        /// <summary>
        /// 构造
        /// </summary>
        public Frm_PayForFee()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it receives the form with all designer
            // controls already built.
            setDataSetsEnfore(this);
        }

        #region 查询
        
        private void btn_query_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            query();
        }

        /// <summary>
        /// Rebuilds the view from scratch on every call. Paging, audit, unaudit, bill-making and
        /// fee editing all call it to refresh with the pager's current page and page size.
        /// </summary>
        private void query()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                //清空数据集
                if (dataSet_Data.Tables.Contains(_tblName))
                {
                    // Drops the stale rows and the designer table before the binding is switched
                    // to the newly returned DataSet.
                    dataSet_Data.Tables[_tblName].Clear();
                    dataSet_Data.Tables.Remove(_tblName);
                }

                //去除汇总项
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col;
                // Walks backwards so that removing a column does not shift the indexes still to
                // visit. Removing the I_ columns lets AutoFitColumns create columns that match the
                // fields of the new result.
                for (int n = gridView_M.Columns.Count - 1; n >= 0; n--)
                {
                    col = gridView_M.Columns[n];
                    if (col == null) continue;
                    if (col.FieldName.StartsWith("I_"))
                        gridView_M.Columns.Remove(col);
                }

                //加载数据
                DataSet ds = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee),
                                        "GetTrafficPayForFee", getSqlWhere(), pageControls1.CurrentPage, pageControls1.RowsInPage);
                // A null result becomes an empty DataSet, so later Tables.Contains checks work.
                // The binding below still receives ds itself.
                _DataSet_M = (ds == null) ? new DataSet() : ds;
                SetPagers(ds, pageControls1);
                
                // AutoFitColumns indexes _DataSet_M.Tables[_tblName] directly, so it runs only
                // when rows came back.
                if (!DBMethod.IsNullOrEmpty(ds))
                {
                    AutoFitColumns();
                }
                // When ds is not null, the grid and _DataSet_M share the same table, so ticks in
                // the Selected checkbox are visible to the audit and bill handlers.
                binding_PC.DataSource = ds;
                binding_PC.DataMember = _tblName;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The cursor is restored in finally even when the service call throws.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 查询条件中的文本值转义
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example ab'c becomes ab''c.
            return text.Replace("'", "''");
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private string getSqlWhere()
        {
            //加载查询条件
            StringBuilder sbWhere = new StringBuilder();
            // Each non-empty filter appends a clause that starts with " AND ". For example, PC_NO
            // A1 with first plate X9 gives " AND PC_NO like '%A1%' AND CarFirst like '%X9%'", and
            // with no filters the result is empty.
            string text = TextBox_PC_NO.Text;                               //派车单号
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_NO like '%{0}%'", SqlText(text)));
            //运单号
            text = TextBox_BK_WB_NO_Sche.Text;
            // Matches through the TB_TransTruckDet detail rows, so a dispatch order qualifies if
            // any one of its waybills contains the text.
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_NO IN (SELECT PC_NO FROM dbo.TB_TransTruckDet WHERE PC_WB_NO LIKE '%{0}%')", SqlText(text)));
            //承运公司编码名称
            text = TextBox_PC_VENCODE.Text;
            if (!string.IsNullOrEmpty(text))
            {
                // The code box is disabled in the designer and is passed with the name combo to
                // InitComboxList_TransCompany at load. When it has text, an exact code match is
                // used and the partial-name filter is skipped.
                sbWhere.Append(string.Format(" AND PC_VENCODE = '{0}'", SqlText(text)));
            }
            else
            {
                text = combox_PC_VENNAME.Text;
                if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_VENNAME like '%{0}%'", SqlText(text)));
            }
            //车牌
            text = txtFirstCarNumber.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND CarFirst like '%{0}%'", SqlText(text)));
            text = txtSecondCarNumber.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND CarSecond like '%{0}%'", SqlText(text)));
            //车辆类型
            text = Combox_PC_TRUCK_TYPE.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_TRUCK_TYPE like '%{0}%'", SqlText(text)));
            //派车类型
            text = Combox_PC_TYPE.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_TYPE like '%{0}%'", SqlText(text)));
            //管理方式
            text = Combox_Vehicle_Manage_Type.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND Vehicle_Manage_Type like '%{0}%'", SqlText(text)));
            //财务审核状态
            text = Combox_AP_SIGN_STATUS.Text;
            if (!string.IsNullOrEmpty(text))
            {
                // 'N' also matches NULL (through ISNULL) and empty strings, while 'Y' needs an
                // exact 'Y'. The combo hides its text editor and only exact Y or N add a clause,
                // so these values are inserted without SqlText.
                if (text.Equals("N")) sbWhere.Append(string.Format(" AND ISNULL(AP_SIGN_STATUS,'N') IN ('{0}' ,'')", text));
                if (text.Equals("Y")) sbWhere.Append(string.Format(" AND ISNULL(AP_SIGN_STATUS,'N') = '{0}' ", text));
            }
            //财务结算状态
            text = Combox_AP_STATUS.Text;
            if (!string.IsNullOrEmpty(text))
            {
                // Same three-way rule for the bill flag: blank adds nothing, N covers NULL and
                // empty, and Y must match exactly.
                if (text.Equals("N")) sbWhere.Append(string.Format(" AND ISNULL(AP_STATUS,'N') IN ('{0}','')", text));
                else if (text.Equals("Y")) sbWhere.Append(string.Format(" AND ISNULL(AP_STATUS,'N') = '{0}'", text));
            }
            //发车日期
            text = Date_PC_StartDateTime_Frm.Text;
            // The lower date bound is inclusive (>=) and the upper bound is strict (<). The two
            // ends pass 0 and 1 respectively to DateTimeMethod.GetShortStr.
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_StartDateTime >= '{0}'", DateTimeMethod.GetShortStr(Date_PC_StartDateTime_Frm, 0)));
            text = Date_PC_StartDateTime_To.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_StartDateTime < '{0}'", DateTimeMethod.GetShortStr(Date_PC_StartDateTime_To, 1)));
            //业务类型
            text = Combox_PC_BussinType.Text;
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND PC_BussinType like '%{0}%'", SqlText(text)));
            //运单业务类型
            text = Combox_BK_BusinessType.Text;
            // Keeps dispatch orders that have any waybill whose booking has the chosen type in
            // BK_BusinessType or BK_BusinessType_S. This uses equality, unlike the LIKE used for
            // the other combos.
            if (!string.IsNullOrEmpty(text)) sbWhere.Append(string.Format(" AND "
                                                                        + " PC_NO IN ("
                                                                        + "   SELECT d.PC_NO FROM dbo.TB_TransTruckDet d INNER JOIN dbo.TB_CustBookingInfo b ON d.PC_WB_NO=b.BK_WB_NO WHERE b.BK_BusinessType='{0}' OR b.BK_BusinessType_S='{0}' "
                                                                        +" ) "
                                                                        , SqlText(text)));                  
            return sbWhere.ToString() ;
        }
        #endregion
        #region 网格数据构造
        /// <summary>
        /// 网格数据，找出 自动字段，以动态增加列。
        /// </summary>
        private void AutoFitColumns()
        {
            // Every result field starting with I_ becomes a read-only grid column. Its I_1_, I_2_
            // or I_3_ prefix places it in gridBand1, gridBand2 or gridBand3, and the per-band
            // counts then set each band's width.
            DataTable dt = _DataSet_M.Tables[_tblName];
            int band51_width = 0;
            int band52_width = 0;
            int band53_width = 0;

            string fieldName;
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn = null;
            foreach (System.Data.DataColumn column in dt.Columns)
            {
                fieldName = column.ColumnName;
                // Only I_ fields are dynamic; every fixed field already has a designer column.
                if (!fieldName.StartsWith("I_")) continue;
                gridColumn = gridView_M.Columns.ColumnByName(fieldName);
                // A column that already has this name is shown again instead of being added twice.
                if (gridColumn != null)
                {
                    gridColumn.Visible = true;
                    continue;
                }
                gridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();

                // Fields whose name contains 说明 get no footer total; all other fields get a Sum
                // shown with the plain {0} format.
                if (!fieldName.Contains("说明"))
                {
                    gridColumn.SummaryItem.DisplayFormat = "{0}";
                    gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }

                gridColumn.Name = fieldName;
                // The caption drops the first four characters, which is the I_n_ prefix, so
                // I_2_ABC is shown as ABC.
                gridColumn.Caption = fieldName.Substring(4);
                gridColumn.FieldName = fieldName;
                gridColumn.Visible = true;
                gridColumn.OptionsColumn.ReadOnly = true;
                gridView_M.Columns.Add(gridColumn);

                //设置分类 
                if (fieldName.StartsWith("I_1_"))
                {
                    band51_width++;
                    gridBand1.Columns.Add(gridColumn);
                }
                else if (fieldName.StartsWith("I_2_"))
                {
                    band52_width++;
                    gridBand2.Columns.Add(gridColumn);
                }
                else if (fieldName.StartsWith("I_3_"))
                {
                    band53_width++;
                    gridBand3.Columns.Add(gridColumn);
                }
            }
           
            // Each band is 100 per column plus 3, matching the 100 width set below, so two I_1_
            // columns give 203. A band with no columns is hidden.
            if (band51_width > 0)
            {
                gridBand1.Visible = true;
                gridBand1.Width = band51_width * 100 + 3;
            }
            else
            {
                gridBand1.Visible = false;
            }
            if (band52_width > 0)
            {
                gridBand2.Visible = true;
                gridBand2.Width = band52_width * 100 + 3;
            }
            else
                gridBand2.Visible = false;
            if (band53_width > 0)
            {
                gridBand3.Visible = true;
                gridBand3.Width = band53_width * 100 + 3;
            }
            else
                gridBand3.Visible = false;

            // Gives every dynamic column, including re-shown ones, the width of 100 that the band
            // sizes assume.
            for (int n = gridView_M.Columns.Count - 1; n >= 0; n--)
            {
                gridColumn = gridView_M.Columns[n];
                if (gridColumn == null) continue;
                if (gridColumn.FieldName.StartsWith("I_")) 
                    gridColumn.Width = 100 ;

            }

        }
        #endregion  
        #region 导出
        private void btn_export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports gridView_M to Excel under the fixed file name shown here.
            CommonFunction.DGviewSave.SaveExcel("应付运费信息.xls", gridView_M, true);            
        }
        #endregion
        #region Form 事件
        private void Frm_PayForFee_Load(object sender, EventArgs e)
        {
            //Pager
            pageControls1.InitRowItems(new int[] { 100, 500, 1000, 5000 });
            // The page size options are 100, 500, 1000 and 5000, and the default of 1000 overrides
            // the designer's 100. The start-date filter opens at DateTimeMethod.GetMonthFirst().
            pageControls1.RowsInPage = 1000;
            setDateEditFormat(Date_PC_StartDateTime_Frm, false,DateTimeMethod.GetMonthFirst());
            setDateEditFormat(Date_PC_StartDateTime_To, false) ;
            InitComboxList_TcType(Combox_PC_TYPE) ;
            InitComboxList_TcBusinessType_ForQry(Combox_PC_BussinType) ;
            InitComboxList_BusinessType(Combox_BK_BusinessType);
            InitComboxList_TransCompany(false, combox_PC_VENNAME, TextBox_PC_VENCODE);
            InitDGViewByForm(this);
            //回车查询
            EnterKeyForQuery(new QueryFunctionDelegate(query), groupControl1);
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Marks every row of the current page's table, including rows a grid filter may hide.
            DBMethod.SetSelected(new DataTable[] { _DataSet_M.Tables[_tblName] });
        }

        /// <summary>
        /// Clears the mark on every row of the current page's table, hidden rows included.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            DBMethod.SetUnSelected(new DataTable[] { _DataSet_M.Tables[_tblName] });
        }
        #endregion
        #region 审核
        private void btn_audit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CloseEditor and UpdateCurrentRow commit a checkbox still being edited. Without them,
            // the last tick would be missed by the Select calls below.
            gridView_M.CloseEditor();
            gridView_M.UpdateCurrentRow();
            if (_DataSet_M == null || !_DataSet_M.Tables.Contains(_tblName))
            {
                MsgMethod.Alert("请先选择运费信息。");
                return;
            }
            // Blocks the whole action if any selected row is already billed, and names the first
            // such PC_NO.
            DataRow[] drs = _DataSet_M.Tables[_tblName].Select("Selected=true AND ISNULL(AP_STATUS,'N')='Y'");
            if (drs.Length > 0)
            {
                MsgMethod.Alert(string.Format("派车单号：{0}已经生成账单，不能再审核。", drs[0]["PC_NO"]));
                return;
            }
            // A DataRow belongs to only one table, so the returned set holds separate rows. They
            // receive the new status and are sent to Audit, and the grid shows the change only
            // after query reloads.
            DataSet ds = DBMethod.CopySelectedRow(_DataSet_M.Tables[_tblName]);
            if (!DBMethod.IsNullOrEmpty(ds))
            {
                DBMethod.DtForEach(ds.Tables[0],
                    dr =>
                    {
                        dr["AP_SIGN_STATUS"] = "Y";
                        // The signer is recorded as the current user's CommonData.UserIdName.
                        dr["AP_SIGN_NAME"] = CommonData.UserIdName;
                    }
                );
                object obj = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee), "Audit", ds);
                Services.PUBLIC.ReturnValuesClass rvc = Services.PUBLIC.ReturnValuesClass.Deserialize(obj);
                // Reloads only when the deserialized result exists and ShowMessage returns true.
                if (rvc!=null && rvc.ShowMessage()) query();
            }
            else
            {
                MsgMethod.Alert("请先选择运费信息。");
            }
        }
        #endregion
        #region 反审核
        private void btn_reAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_M.CloseEditor();
            gridView_M.UpdateCurrentRow();
            if (_DataSet_M == null || !_DataSet_M.Tables.Contains(_tblName))
            {
                MsgMethod.Alert("请先选择运费信息。");
                return;
            }
            // Same billed guard as audit, so a billed row cannot be unsigned.
            DataRow[] drs = _DataSet_M.Tables[_tblName].Select("Selected=true AND ISNULL(AP_STATUS,'N')='Y'");
            if (drs.Length > 0)
            {
                MsgMethod.Alert(string.Format("派车单号：{0}已经生成账单，不能反审核。", drs[0]["PC_NO"]));
                return;
            }
            DataSet ds = DBMethod.CopySelectedRow(_DataSet_M.Tables[_tblName]);
            if (!DBMethod.IsNullOrEmpty(ds))
            {
                DBMethod.DtForEach(ds.Tables[0],
                    dr =>
                    {
                        // Sets the status back to N and records who did it; the rows are sent to
                        // UnAudit.
                        dr["AP_SIGN_STATUS"] = "N";
                        dr["AP_SIGN_NAME"] = CommonData.UserIdName;
                    }
                );
                object obj = WebService.WebServiceCommonMethod(typeof(Services.DAL.Pay.DAL_PayForFee), "UnAudit", ds);
                Services.PUBLIC.ReturnValuesClass rvc = Services.PUBLIC.ReturnValuesClass.Deserialize(obj);
                if (rvc != null && rvc.ShowMessage()) query();
            }
            else
            {
                MsgMethod.Alert("请先选择运费信息。");
            }
        }
        #endregion    
        #region 保存网格设置
        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }
        #endregion
        #region  翻页事件
        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageControls1_PagerValueChangedEvent(object sender, EventArgs e)
        {
            // Changing the page or the page size runs query again with the pager's new values.
            query();
        }
        #endregion  
        #region 生成对账单
        private void btn_MakeBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_M.CloseEditor();
            gridView_M.UpdateCurrentRow();  //这句很重要,可体现最新数据
            // Returns without a message when nothing has been queried or nothing is selected,
            // unlike audit, which alerts.
            if (_DataSet_M == null || !_DataSet_M.Tables.Contains(_tblName)) return;
            DataRow[] drs = _DataSet_M.Tables[_tblName].Select("Selected=true ");
            if (drs.Length<1)
            {
                return;
            }
            // Two checks run in order: every selected row must be signed Y, with NULL counting as
            // N, and then none may already be billed.
            DataRow[] drsCheck = _DataSet_M.Tables[_tblName].Select("Selected=true AND ISNULL(AP_SIGN_STATUS,'N')<>'Y'");
            if (drsCheck.Length > 0)
            {
                MsgMethod.Alert(string.Format("派车单号：{0}未审核，不能生成账单。", drsCheck[0]["PC_NO"]));
                return;
            }
            drsCheck = _DataSet_M.Tables[_tblName].Select("Selected=true AND ISNULL(AP_STATUS,'N')='Y'");
            if (drsCheck.Length > 0)
            {
                MsgMethod.Alert(string.Format("派车单号：{0}已生成账单，不能重复生成。", drsCheck[0]["PC_NO"]));
                return;
            }
            // The vendor code is read from the first selected row only. When it equals this
            // literal, the dialog is chosen by Vehicle_Manage_Type: any selected row other than
            // 国内挂靠车 opens Frm_MakeBill_ForTraffic, otherwise the _ST variant opens.
            object obj = drs[0]["PC_VENCODE"];
            if (obj.ToString().Trim().Equals("000613"))
            {
                //判断是否为自有车
                DataRow[] drss = _DataSet_M.Tables[_tblName].Select("Selected=true AND Vehicle_Manage_Type<>'国内挂靠车'");
                if (drss.Length > 0)
                {
                    //非自有车
                    new Frm_MakeBill_ForTraffic(WinOperateType.New, drs).ShowDialog();
                }
                else
                {
                    //自有车
                    new Frm_MakeBill_ForTraffic_ST(WinOperateType.New, drs).ShowDialog();
                }
            }
            else
            {
                new Frm_MakeBill_ForTraffic(WinOperateType.New, drs).ShowDialog();
            }            
            
            // XtraFormSuper.ExitSign is read after the modal dialog closes, and a true value
            // triggers a reload.
            if (XtraFormSuper.ExitSign) query();       //保存退出，则刷新
        }
        #endregion        

        #region 修改结算运费(中港自有车)
        private void btn_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the binding's current row, not on the Selected checkboxes. The toolbar
            // button is set to Never visible in the designer.
            DataRowView dr = (DataRowView)binding_PC.Current;
            if (dr == null) return;

            // A DBNull status is not equal to "Y", so rows that were never signed may be edited.
            if (dr["AP_SIGN_STATUS"].Equals("Y"))
            {
                MsgMethod.Alert("已审核，不能修改运费。");
            }
            else {
                groupC_Edit.Visible = true;
                // PC_NO is kept in the hidden textBox_Fee, and the confirm button reads it back
                // from there.
                textBox_Fee.Text = dr["PC_NO"].ToString();
            }
        }

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            this.groupC_Edit.Visible = false;
        }

        private void simpleButton18_Click(object sender, EventArgs e)
        {
            decimal money = 0;
            // A failed parse leaves money at 0, so both non-numeric text and non-positive amounts
            // are rejected. For example, "abc" gives 0 and an alert, while "12.5" passes.
            decimal.TryParse(txtUpdateVlaueGuoWai.Text, out money);
            if (money <= 0)
            {
                MsgMethod.Alert("录入的金额不正确 。");
                return;
            }

            // Sends the stored PC_NO and the amount. The panel closes and the grid reloads only
            // when ShowMessage returns true.
            object obj = WebService.WebServiceCommonMethodRtnObject(typeof(Services.DAL.Pay.DAL_PayForFee), "UpdateTrafficFee", textBox_Fee.Text, money);
            Services.PUBLIC.ReturnValuesClass info = Services.PUBLIC.ReturnValuesClass.Deserialize(obj);
            if (info.ShowMessage())
            {
                groupC_Edit.Visible = false;
                query();
            }
        }
        #endregion

        #region 跳转到派车界面
        /// <summary>
        /// 双击查看派车单
        /// </summary>
        private void gridControl_M_DoubleClick(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)binding_PC.Current;
            if (dr == null) return;

            // Opens the current row's dispatch order in view mode as a modal dialog.
            new Services.UI.Truck.Frm_TransTruckInfo_Dtl_CnHK(WinOperateType.View, dr["PC_NO"].ToString()).ShowDialog();
        }
        #endregion

       
    }
}
