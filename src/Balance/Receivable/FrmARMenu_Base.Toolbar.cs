/*
 * Toolbar and grid-menu handlers for a DevExpress grid of waybills (_gv), each keyed by BK_WB_NO.
 * The sign-in, sign-out and system-lock handlers all follow the same sequence: commit pending grid
 * edits, collect the checked rows into a quoted SQL IN list, and reject the batch if any selected
 * row already has the target status. They then run UPDATE statements through
 * SalesSystem.VarAbstr.DoSqlString and write the same values back into the checked grid cells, so
 * the grid matches the database without a reload. The remaining handlers open dialogs for the
 * focused row, launch an external recalculation program per checked row, show a fee-detail popup
 * on right-click over a dynamic fee column, or save the grid layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SalesSystem.Sales.S;
using SalesSystem;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Receivable
{
    /// <summary>
    /// 运费菜单主窗口
    /// 支持持不定列头，方便适合多种运费体制
    /// 支持可拖动列头，并可以保存常用列头顺序
    /// 支持扩展列头将错误定位到单元格，方便修改
    /// </summary>
    public partial class FrmARMenu_Base : XtraFormSuper
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal; for
            // example, O'Neil becomes O''Neil. A null input returns null rather than an empty
            // string.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 登记/反登记应收运费 -- SignIn_SignOut
        /// <summary>
        /// Registers the freight receivable for every checked row. It stamps AR_TRUCK_STATUS 'Y'
        /// with the user and server time, and writes the chosen accounting period into
        /// TB_BillReceiptForTruck.
        /// </summary>
        private void btnSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount <= 0)
                {
                    MessageBox.Show("没有资料可以审核！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Commits any in-progress cell edit, such as a checkbox just clicked, so the
                // Selected values read below reflect what the user sees.
                _gv.CloseEditor();
                _gv.UpdateCurrentRow();
                string strWBNo = "";
                string arTruckStatus = "";
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    // A DBNull cell yields an empty string here and is skipped by the
                    // IsNullOrEmpty test. Otherwise the text must be a Boolean literal for
                    // Convert.ToBoolean.
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        // Builds a comma-terminated list of quoted waybill numbers. For example,
                        // two rows A1 and B2 give 'A1','B2', and the trailing comma is trimmed
                        // later.
                        strWBNo += "'" + SqlText(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString()) + "',";
                        // Each status is wrapped in quotes, so position 0 of this string is always
                        // a quote. That is why the check below uses > 0 to detect a Y anywhere in
                        // the statuses.
                        arTruckStatus += "'" + _gv.GetDataRow(i)["AR_TRUCK_STATUS"].ToString() + "',";
                    }
                }
                if (strWBNo == "")
                {
                    MessageBox.Show("请勾选要审核的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Rejects the whole batch if any selected row's status text contains Y. Nothing is
                // written in that case.
                if (arTruckStatus.IndexOf("Y") > 0)
                {
                    MessageBox.Show("选择行中存在已审核的记录, 不能再次审核！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Removes the final comma so the list is valid inside IN (...).
                strWBNo = strWBNo.Substring(0, strWBNo.Length - 1);
                FrmARPeriod_Set xx = new FrmARPeriod_Set();
                // The dialog result is ignored. Whether to proceed depends only on
                // VarAbstr.strPeriod being non-empty once the dialog has closed.
                if (xx.ShowDialog() == DialogResult.OK) { }
                if (VarAbstr.strPeriod != "")
                {
                    string f_yunfei_sql = "update TB_CustBookingSignStatus set AR_TRUCK_STATUS = 'Y',AR_TRUCK_NAME='" + SqlText(VarAbstr.g_UserCodeName) + "',";
                    f_yunfei_sql += "AR_TRUCK_DATE=GETDATE() where BK_WB_NO in (" + strWBNo + ")";
                    string f_fee_sql = "update TB_BillReceiptForTruck set AR_PERIOD='" + SqlText(VarAbstr.strPeriod) + "' where BK_WB_NO in (" + strWBNo + ")";
                    // Both UPDATEs go to DoSqlString as one batch joined by a semicolon. Both use
                    // the same IN list.
                    SalesSystem.VarAbstr.DoSqlString(f_yunfei_sql + ";" + f_fee_sql);
                    MessageBox.Show("运费审核 成功！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                        {
                            // Mirrors the database change into the checked grid rows. The date
                            // shown comes from VarAbstr.GetSerDateTime, which lines up with
                            // GETDATE() in the SQL.
                            _gv.SetRowCellValue(i, "AR_TRUCK_STATUS", "Y");
                            _gv.SetRowCellValue(i, "AR_PERIOD", VarAbstr.strPeriod);
                            _gv.SetRowCellValue(i, "AR_TRUCK_NAME", VarAbstr.g_UserCodeName);
                            _gv.SetRowCellValue(i, "AR_TRUCK_DATE", VarAbstr.GetSerDateTime());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses registration for checked rows. It sets AR_TRUCK_STATUS to 'N', records the user
        /// and time in the AR_UnTRUCK columns, and clears AR_PERIOD in TB_BillReceiptForTruck.
        /// </summary>
        private void btnSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount <= 0)
                {
                    MessageBox.Show("没有资料可以反审！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _gv.CloseEditor();
                _gv.UpdateCurrentRow();
                string strWBNo = "";
                string arTruckStatus = "";
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        strWBNo += "'" + SqlText(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString()) + "',";
                        arTruckStatus += "'" + _gv.GetDataRow(i)["AR_TRUCK_STATUS"].ToString() + "',";
                    }
                }
                if (strWBNo == "")
                {
                    MessageBox.Show("请勾选要反审的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Refuses if any selected row's status text contains N. Only rows whose status has
                // no N can be reversed.
                if (arTruckStatus.IndexOf("N") > 0)
                {
                    MessageBox.Show("选择行中有未审核的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                strWBNo = strWBNo.Substring(0, strWBNo.Length - 1);
                // Nothing has been written yet, so cancelling here leaves both the database and
                // the grid unchanged.
                if (MessageBox.Show("确定要对所选记录进行【反审】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;

                string f_yunfei_sql = "update TB_CustBookingSignStatus set AR_TRUCK_STATUS = 'N',AR_UnTRUCK_NAME='" + SqlText(VarAbstr.g_UserCodeName) + "',";
                f_yunfei_sql += "AR_UnTRUCK_DATE=GETDATE() where BK_WB_NO in (" + strWBNo + ")";
                // The period is set to SQL NULL in the database, while the grid cell below is set
                // to an empty string.
                string f_fee_sql = "update TB_BillReceiptForTruck set AR_PERIOD=NULL where BK_WB_NO in (" + strWBNo + ")";
                SalesSystem.VarAbstr.DoSqlString(f_yunfei_sql + ";" + f_fee_sql);
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        _gv.SetRowCellValue(i, "AR_TRUCK_STATUS", "N");
                        _gv.SetRowCellValue(i, "AR_PERIOD", "");
                        _gv.SetRowCellValue(i, "AR_UnTRUCK_NAME", SalesSystem.VarAbstr.g_UserCodeName);
                        // The grid shows the client's local time. The stored value comes from the
                        // server's GETDATE(), so the two can differ.
                        _gv.SetRowCellValue(i, "AR_UnTRUCK_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
                MessageBox.Show("应收运费信息反审 成功！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region 操作登记/反登记应收运费 -- SignIn/SignOut Of OPT
        /// <summary>
        /// Operations-side registration. It has the same selection and 'Y' check as
        /// btnSignIn_ItemClick, but it works on AR_OPT_STATUS, asks for no period, and touches only
        /// TB_CustBookingSignStatus.
        /// </summary>
        private void btnSignInOPT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount <= 0)
                {
                    MessageBox.Show("没有资料可以审核！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _gv.CloseEditor();
                _gv.UpdateCurrentRow();
                string strWBNo = "";
                string arOptStatus = "";
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        strWBNo += "'" + SqlText(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString()) + "',";
                        arOptStatus += "'" + _gv.GetDataRow(i)["AR_OPT_STATUS"].ToString() + "',";
                    }
                }
                if (strWBNo == "")
                {
                    MessageBox.Show("请勾选要审核的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (arOptStatus.IndexOf("Y") > 0)
                {
                    MessageBox.Show("选择行中存在已审核的记录, 不能再次审核！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                strWBNo = strWBNo.Substring(0, strWBNo.Length - 1);
                // 此单存在客服操作更改费用情况
                string sql = "select convert(varchar,AR_SIGN_DATE,23) as sigDate,convert(varchar,getdate(),23) as currDate ";
                // Matches the confirmation table's BK_NO against the same list of BK_WB_NO values.
                // Style 23 formats both dates as yyyy-mm-dd, so the comparison below is by
                // calendar day only.
                sql += "from TB_CustBookingChargeForConfirm where BK_NO in (" + strWBNo + ")";
                System.Data.DataSet ds = SalesSystem.VarAbstr.GetDataSetbysql(sql, "");
                // One row is returned per matching confirmation record. Any row whose AR_SIGN_DATE
                // is today prompts the user, meaning several such rows give several prompts, and
                // one cancel aborts before any update.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i]["sigDate"].ToString() == ds.Tables[0].Rows[i]["currDate"].ToString())
                        {
                            if (MessageBox.Show("客服有新的费用录入或修改, 应该重算后再审核, 是否确认继续？", "确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                }
                // The query variable is reused for the UPDATE. By this point every same-day prompt
                // has been confirmed, or no confirmation rows matched.
                sql = "update TB_CustBookingSignStatus set AR_OPT_STATUS = 'Y',AR_OPT_NAME='" + SqlText(VarAbstr.g_UserCodeName) + "',";
                sql += "AR_OPT_DATE=GETDATE() where BK_WB_NO in (" + strWBNo + ")";
                SalesSystem.VarAbstr.DoSqlString(sql);
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        _gv.SetRowCellValue(i, "AR_OPT_STATUS", "Y");
                        _gv.SetRowCellValue(i, "AR_OPT_NAME", VarAbstr.g_UserCodeName);
                        _gv.SetRowCellValue(i, "AR_OPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
                MessageBox.Show("操作审核成功！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses operations registration for checked rows. It sets AR_OPT_STATUS to 'N' and
        /// records the user and time in the AR_UnOPT columns after a confirmation prompt.
        /// </summary>
        private void btnSignOutOPT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount <= 0)
                {
                    MessageBox.Show("没有资料可以反审！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _gv.CloseEditor();
                _gv.UpdateCurrentRow();
                string strWBNo = "";
                string arOptStatus = "";
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        strWBNo += "'" + SqlText(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString()) + "',";
                        arOptStatus += "'" + _gv.GetDataRow(i)["AR_OPT_STATUS"].ToString() + "',";
                    }
                }
                if (strWBNo == "")
                {
                    MessageBox.Show("请勾选要反审的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // As in the other reversals, any N in the selected statuses blocks the whole
                // batch.
                if (arOptStatus.IndexOf("N") > 0)
                {
                    MessageBox.Show("选择行中有未审核的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                strWBNo = strWBNo.Substring(0, strWBNo.Length - 1);
                if (MessageBox.Show("确定要对所选记录进行【反审】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;

                string f_yunfei_sql = "update TB_CustBookingSignStatus set AR_OPT_STATUS = 'N',AR_UnOPT_NAME='" + SqlText(VarAbstr.g_UserCodeName) + "',";
                f_yunfei_sql += "AR_UnOPT_DATE=GETDATE() where BK_WB_NO in (" + strWBNo + ")";
                SalesSystem.VarAbstr.DoSqlString(f_yunfei_sql);
                // The success message appears before the grid is updated. The grid changes only
                // after the user dismisses it.
                MessageBox.Show("操作反审 成功！    ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        _gv.SetRowCellValue(i, "AR_OPT_STATUS", "N");
                        _gv.SetRowCellValue(i, "AR_UnOPT_NAME", SalesSystem.VarAbstr.g_UserCodeName);
                        _gv.SetRowCellValue(i, "AR_UnOPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region 系统反锁 -- System Lock
        /// <summary>
        /// Sets System_LockStatus to 'N' with the current time for checked rows, but only if none
        /// of them already contains N.
        /// </summary>
        private void btnSys_Lock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount <= 0)
                {
                    MessageBox.Show("没有资料可以系统反锁！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _gv.CloseEditor();
                _gv.UpdateCurrentRow();
                string strWBNo = "";
                string sysLockStatus = "";
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        strWBNo += "'" + SqlText(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString()) + "',";
                        sysLockStatus += "'" + _gv.GetDataRow(i)["System_LockStatus"].ToString() + "',";
                    }
                }
                if (strWBNo == "")
                {
                    MessageBox.Show("请勾选要反锁的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Any selected row whose lock status contains N stops the operation before the
                // confirmation prompt.
                if (sysLockStatus.IndexOf("N") > 0)
                {
                    MessageBox.Show("选择行中有反锁的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                strWBNo = strWBNo.Substring(0, strWBNo.Length - 1);
                if (MessageBox.Show("确定要对所选记录进行【系统反锁】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;

                string f_yunfei_sql = "update TB_CustBookingSignStatus set System_LockStatus = 'N',System_LockDate=GETDATE() where BK_WB_NO in (" + strWBNo + ")";
                SalesSystem.VarAbstr.DoSqlString(f_yunfei_sql);
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        _gv.SetRowCellValue(i, "System_LockStatus", "N");
                        _gv.SetRowCellValue(i, "System_LockDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
                MessageBox.Show("系统反锁 成功！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful update, btnUnSelAll_Click is invoked with this handler's
                // sender and event arguments.
                btnUnSelAll_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 客服录入修改查询 -- OPT Search
        /// <summary>
        /// Works on the focused row, not the checked rows. It does nothing when the grid is empty
        /// or no data row has focus.
        /// </summary>
        private void btnOPTSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0) return;
                string strWBNo = _gv.GetDataRow(_gv.FocusedRowHandle)["BK_WB_NO"].ToString().Trim();
                FrmAROPTZuanYong xx = new FrmAROPTZuanYong();
                xx.Owner = this;
                // strWB_No is a static field on FrmAROPTZuanYong, so it is assigned before
                // ShowDialog for the dialog to see this waybill.
                FrmAROPTZuanYong.strWB_No = strWBNo;
                if (xx.ShowDialog() == DialogResult.OK) { };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 客服录入修改弹窗 OPT change cost pop up
        /// <summary>
        /// Opens FrmEditAR for the focused row's waybill, passed through the constructor, with this
        /// form as owner. The dialog result is not used.
        /// </summary>
        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0) return;
                string strWBNo = _gv.GetDataRow(_gv.FocusedRowHandle)["BK_WB_NO"].ToString().Trim();
                FrmEditAR xx = new FrmEditAR(strWBNo);
                xx.Owner = this;
                if (xx.ShowDialog() == DialogResult.OK) { };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 客服运费重算 -- OPT cost re calculation
        /// <summary>
        /// Starts one SOPCalByWBNO.exe process per checked row, with the waybill number as its
        /// argument. The grid must also have a focused row, or the handler returns silently.
        /// </summary>
        void btnRefreight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0) return;
                string strWBNo = "";
                int recCounts = 0;
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chk_value = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chk_value) && Convert.ToBoolean(chk_value))
                    {
                        // Counted before the empty-number test, so a checked row with a blank
                        // BK_WB_NO still counts even though it starts no process.
                        recCounts += 1;
                        strWBNo = _gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString();
                        if (strWBNo != "")
                        {
                            // The executable is resolved from the process's current working
                            // directory. Process.Start returns without waiting, so the processes
                            // may still be running when the message below appears.
                            System.Diagnostics.Process.Start(System.Environment.CurrentDirectory + "\\" + "SOPCalByWBNO.exe", strWBNo);
                        }
                    }
                }
                if (recCounts == 0)
                {
                    MessageBox.Show("请勾选要运费重算的记录！   ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MessageBox.Show("运费重算 完成！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ----- 右键单元格时，弹出当前单据中选定的运费明细
        /// <summary>
        /// 右键单元格时，弹出当前单据中选定的运费明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _gv_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // 如果弹出信息窗口已打开，则先关闭
            if (popupContainerEdit1.IsPopupOpen)
                popupContainerEdit1.ClosePopup();
            // Continues only for a right-click on a data cell of a known column. Headers, footers
            // and empty areas are ignored after any open popup has been closed.
            if (null == e || null == e.HitInfo || null == e.HitInfo.Column) return;
            if (!e.HitInfo.InRowCell) return;

            decimal fee = 0;
            // A value that does not parse leaves fee at 0, so both empty cells and non-numeric
            // cells are ignored along with true zeros.
            decimal.TryParse(_gv.GetRowCellValue(e.HitInfo.RowHandle, e.HitInfo.Column).ToString(), out fee);
            if (fee == 0) return;

            // 判断是否为扩建列
            string listNm = e.HitInfo.Column.FieldName;
            // Only columns whose field name begins with signNm carry encoded fee keys. All other
            // columns produce no popup.
            if (!listNm.StartsWith(signNm)) return;

            // 获取当前单的单据编号、费用编码、币种、税率
            string[] tmp = listNm.Substring(signNm.Length).Split('_');
            // Fewer than three parts means the name cannot hold code, currency and rate, so no
            // popup is shown.
            if (tmp.Length < 3) return;

            string strPatten = "BK_NO='{0}' AND BK_Rec_Code='{1}' AND BK_CcyCode='{2}' AND BK_TaxRate={3}";
            // The middle part must be at least three characters long, since its first three become
            // the currency. The rate is inserted unquoted, so it is compared as a number. For the
            // example above, the filter is BK_NO='waybill' AND BK_Rec_Code='F01' AND
            // BK_CcyCode='USD' AND BK_TaxRate=6.
            string strFilter = string.Format(strPatten,
                        _gv.GetRowCellValue(e.HitInfo.RowHandle, "BK_WB_NO"), // 单据编号
                        tmp[0],             // 费用编码
                        tmp[1].Substring(0, 3), // 币别
                        tmp[2]);                // 税率
            // The filter is assigned first, then the member and source, so the binding shows only
            // the matching detail rows from _dsMain.
            binding_Fee.Filter = strFilter;
            binding_Fee.DataMember = "TB_BillReceiptForDetailAll";
            binding_Fee.DataSource = _dsMain;

            Point p = gc_Main.PointToScreen(e.HitInfo.HitPoint);
            label_Title.Text = "  " + _gv.GetRowCellValue(e.HitInfo.RowHandle, "BK_WB_NO") + " " + e.HitInfo.Column.Caption;
            // The popup is placed at the hit point in grid coordinates, and its title is the
            // waybill number followed by the column caption.
            popupContainerEdit1.Location = e.HitInfo.HitPoint;
            popupContainerEdit1.ShowPopup();

            // Set only when the popup was actually shown. Every early return above leaves it
            // unchanged.
            _dtlFormShown = true;
        }
        #endregion
        # region 保存网格显示的配置信息 Save current 
        private void btn_SaveGV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the whole form to DGviewSave.SaveDGViewByForm, so the layout is saved for this
            // form rather than for a single view.
            DGviewSave.SaveDGViewByForm(this);
        }
        # endregion

        #region ------ 解析标题中的税率
        /// <summary>
        /// 解析标题中的税率
        /// </summary> 
        private int ParseRate(string title)
        {
            // Starts at -1 and is returned unchanged when the title has no underscore or the
            // segment after it is shorter than two characters.
            int rate = -1;
            if (title.Contains("_"))
            {
                // Only the text between the first and second underscore is examined. For example,
                // X_S9abc gives S9abc.
                string tmp = title.Split('_')[1];
                // Reads the segment's second character as a single digit: S9abc gives 9. If that
                // character is not a digit, TryParse resets rate to 0, so the method returns 0
                // rather than -1.
                if (tmp.Length > 1 && int.TryParse(tmp.Substring(1, 1), out rate))
                {
                    return rate;
                }
            }
            return rate;
        }
        #endregion
    }
}
