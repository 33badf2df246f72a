/*
 * Handles the toolbar buttons and grid menu of a receivable freight form, working on the rows
 * ticked in the grid _gv. Each audit or reverse handler follows the same steps. It collects the
 * ticked waybill numbers into a quoted SQL IN list and their status text, refuses the action if
 * any ticked row is already in the target state, runs an UPDATE through VarAbstr.DoSqlString, then
 * writes the same values into the grid cells so the view matches without a reload. The AR_TRUCK
 * and AR_OPT audit columns and the System_LockStatus flag each have their own handlers. Other
 * handlers open dialogs for the focused row, start an external recalculation program for each
 * ticked row, show a fee breakdown popup for a fee cell, and open the column layout dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SalesSystem.Sales.S;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using SalesSystem;
using Services.PUBLIC;
using Services.UI.CommonFunction;
using System.Data.SqlClient;

namespace Services.UI.Balance.Receivable
{
    public partial class FrmARMenu_B0809 : XtraFormSuper
    {
        //SQL 文本中的值, 单引号转义
        private static string SqlQuote(object value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, e.g.
            // AB'C becomes AB''C. Convert.ToString turns a null object into an empty string, so a
            // missing waybill becomes ''.
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 应收审核按钮
        //应收审核按钮
        private void btnSignIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any exception, including a null cell in the Selected column (ToString on null) or a
            // failed update, ends in the catch below as a message box. Once DoSqlString has
            // succeeded, though, the grid cells are not updated for that click.
            try
            {
                // DataRowCount counts only the rows the grid currently shows, so rows hidden by a
                // filter are never collected even if they are ticked.
                if (_gv.DataRowCount > 0)
                {
                    string strwbno = "";
                    string arsta = "";
                    //选择要审核的记录
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        // The Selected cell is read as text and converted with Convert.ToBoolean,
                        // so it must hold "True" or "False"; any other text throws and lands in
                        // the catch.
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            // Builds the IN list one item at a time with a trailing comma, e.g.
                            // two ticked rows W1 and W2 give 'W1','W2', and the last comma is cut
                            // off below.
                            strwbno += "'" + SqlQuote(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"])) + "',";
                            // The statuses are gathered only for the check below and never go into
                            // SQL, which is why they are not passed through SqlQuote.
                            arsta += "'" + _gv.GetDataRow(i)["AR_TRUCK_STATUS"] + "',";
                        }
                    }
                    if (strwbno == "")
                    {
                        MessageBox.Show("请勾选要审核的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Every entry starts with a quote, so index 0 is always ' and any Y sits at
                    // index 1 or later. For 'N','Y', IndexOf returns 5, so one audited row blocks
                    // the whole batch. A row whose status is empty or null adds just '' and
                    // passes.
                    if (arsta.IndexOf("Y") > 0)
                    {
                        MessageBox.Show("选择行中存在已审核的记录, 不能再次审核！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Drops the trailing comma: 'W1','W2', becomes 'W1','W2'.
                    strwbno = strwbno.Substring(0, strwbno.Length - 1);

                    // The dialog's result is ignored. Whether the audit goes ahead depends only on
                    // VarAbstr.strPeriod being non-empty once the dialog has closed, so cancelling
                    // still lets the update run if strPeriod holds a value from before.
                    FrmARPeriod_Set ff = new FrmARPeriod_Set();
                    if (ff.ShowDialog() == DialogResult.OK)
                    {
                    }

                    if (VarAbstr.strPeriod != "")
                    {
                        string str1 = "update TB_CustBookingSignStatus set AR_TRUCK_STATUS = 'Y',AR_TRUCK_NAME='" + SqlQuote(VarAbstr.g_UserCodeName) + "',";
                        str1 += "AR_TRUCK_DATE=GETDATE() where BK_WB_NO in (" + strwbno + ")";
                        string str2 = "update TB_BillReceiptForTruck set AR_PERIOD='" + SqlQuote(VarAbstr.strPeriod) + "' where BK_WB_NO in (" + strwbno + ")";
                        // Both statements go to the database as one batch joined by a semicolon.
                        // The first marks the rows audited and stamps them with the server clock;
                        // the second stores the chosen period on the receipt rows with the same
                        // waybill numbers.
                        VarAbstr.DoSqlString(str1 + ";" + str2);
                        MessageBox.Show("运费审核 成功！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The ticked rows are found again by the same Selected test, so the ticks
                        // must not change between the update and this loop. The date shown comes
                        // from VarAbstr.GetSerDateTime rather than the local clock.
                        for (int i = 0; i < _gv.DataRowCount; i++)
                        {
                            string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                            if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                            {
                                _gv.SetRowCellValue(i, "AR_TRUCK_STATUS", "Y");
                                _gv.SetRowCellValue(i, "AR_PERIOD", VarAbstr.strPeriod);
                                _gv.SetRowCellValue(i, "AR_TRUCK_NAME", VarAbstr.g_UserCodeName);
                                _gv.SetRowCellValue(i, "AR_TRUCK_DATE", VarAbstr.GetSerDateTime());
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("没有资料可以审核！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 应收反审按钮
        //应收反审按钮
        private void btnSignOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reverses the AR_TRUCK audit for the ticked rows, under the same error handling as
            // the audit handler above.
            try
            {
                if (_gv.DataRowCount > 0)
                {
                    string strwbno = "";
                    string arsta = "";
                    //选择要反审的记录
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            strwbno += "'" + SqlQuote(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"])) + "',";
                            arsta += "'" + _gv.GetDataRow(i)["AR_TRUCK_STATUS"] + "',";
                        }
                    }
                    if (strwbno == "")
                    {
                        MessageBox.Show("请勾选要反审的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Same index trick as the audit check, looking for N: 'Y','N', gives index 5,
                    // so one row not yet audited stops the reversal. Here too a row with an empty
                    // status passes.
                    if (arsta.IndexOf("N") > 0)
                    {
                        MessageBox.Show("选择行中有未审核的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    strwbno = strwbno.Substring(0, strwbno.Length - 1);

                    // Anything other than OK leaves the database and grid unchanged.
                    if (MessageBox.Show("确定要对所选记录进行【反审】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    { return; }

                    string str1 = "update TB_CustBookingSignStatus set AR_TRUCK_STATUS = 'N',AR_UnTRUCK_NAME='" + SqlQuote(VarAbstr.g_UserCodeName) + "',";
                    str1 += "AR_UnTRUCK_DATE=GETDATE() where BK_WB_NO in (" + strwbno + ")";
                    // The period is set back to NULL in the database, while the grid cell below
                    // gets an empty string.
                    string str2 = "update TB_BillReceiptForTruck set AR_PERIOD=NULL where BK_WB_NO in (" + strwbno + ")";
                    VarAbstr.DoSqlString(str1 + ";" + str2);

                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            _gv.SetRowCellValue(i, "AR_TRUCK_STATUS", "N");
                            _gv.SetRowCellValue(i, "AR_PERIOD", "");
                            _gv.SetRowCellValue(i, "AR_UnTRUCK_NAME", VarAbstr.g_UserCodeName);
                            // The grid shows the client clock as formatted text, while the
                            // database stored GETDATE() from the server, so the two times can
                            // differ.
                            _gv.SetRowCellValue(i, "AR_UnTRUCK_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    MessageBox.Show("应收运费信息反审 成功！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("没有资料可以反审！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 客服审核按钮
        //客服审核按钮
        private void btnSignInOPT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Audits the AR_OPT track. It uses the same selection and status checks as the freight
            // audit but needs no period and updates only TB_CustBookingSignStatus.
            try
            {
                if (_gv.DataRowCount > 0)
                {
                    string strwbno = "";
                    string arsta = "";
                    //选择要审核的记录
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            strwbno += "'" + SqlQuote(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"])) + "',";
                            arsta += "'" + _gv.GetDataRow(i)["AR_OPT_STATUS"] + "',";
                        }
                    }
                    if (strwbno == "")
                    {
                        MessageBox.Show("请勾选要审核的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Any Y among the ticked AR_OPT_STATUS values blocks the batch; the first
                    // entry is always a quote, so a match is at index 1 or later.
                    if (arsta.IndexOf("Y") > 0)
                    {
                        MessageBox.Show("选择行中存在已审核的记录, 不能再次审核！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    strwbno = strwbno.Substring(0, strwbno.Length - 1);

                    // Style 23 renders both dates as date-only yyyy-mm-dd text, so a sign date
                    // from any time today equals currDate. The same waybill list is matched
                    // against BK_NO in this table.
                    string sql = "select convert(varchar,AR_SIGN_DATE,23) as sigDate,convert(varchar,getdate(),23) as currDate ";
                    sql += "from TB_CustBookingChargeForConfirm where BK_NO in (" + strwbno + ")";
                    DataSet ds = VarAbstr.GetDataSetbysql(sql, "");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // A prompt appears for each matching row, and cancelling any one of
                            // them stops the audit before anything is written. With three rows
                            // signed today the user can be asked up to three times.
                            if (ds.Tables[0].Rows[i]["sigDate"].ToString() == ds.Tables[0].Rows[i]["currDate"].ToString())
                            {
                                if (MessageBox.Show("客服有新的费用录入或修改, 应该重算后再审核, 是否确认继续？", "确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    string str1 = "update TB_CustBookingSignStatus set AR_OPT_STATUS = 'Y',AR_OPT_NAME='" + SqlQuote(VarAbstr.g_UserCodeName) + "',";
                    str1 += "AR_OPT_DATE=GETDATE() where BK_WB_NO in (" + strwbno + ")";
                    // Only the status table is written here; no receipt or period columns change
                    // on this track.
                    VarAbstr.DoSqlString(str1);

                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            _gv.SetRowCellValue(i, "AR_OPT_STATUS", "Y");
                            _gv.SetRowCellValue(i, "AR_OPT_NAME", VarAbstr.g_UserCodeName);
                            // The grid gets the local time as text, while the database row holds
                            // the server's GETDATE().
                            _gv.SetRowCellValue(i, "AR_OPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    MessageBox.Show("操作审核成功！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("没有资料可以审核！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 客服反审按钮
        //客服反审按钮
        private void btnSignOutOPT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reverses the AR_OPT audit, the counterpart of the handler above, under the same try
            // and catch.
            try
            {
                if (_gv.DataRowCount > 0)
                {
                    string strwbno = "";
                    string arsta = "";
                    //选择要反审的记录
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            strwbno += "'" + SqlQuote(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"])) + "',";
                            arsta += "'" + _gv.GetDataRow(i)["AR_OPT_STATUS"] + "',";
                        }
                    }
                    if (strwbno == "")
                    {
                        MessageBox.Show("请勾选要反审的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Refuses if any ticked AR_OPT_STATUS contains N, using the same
                    // index-greater-than-zero test on the quoted list.
                    if (arsta.IndexOf("N") > 0)
                    {
                        MessageBox.Show("选择行中有未审核的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    strwbno = strwbno.Substring(0, strwbno.Length - 1);

                    if (MessageBox.Show("确定要对所选记录进行【反审】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    { return; }

                    string str1 = "update TB_CustBookingSignStatus set AR_OPT_STATUS = 'N',AR_UnOPT_NAME='" + SqlQuote(VarAbstr.g_UserCodeName) + "',";
                    str1 += "AR_UnOPT_DATE=GETDATE() where BK_WB_NO in (" + strwbno + ")";
                    VarAbstr.DoSqlString(str1);
                    // The success message comes before the grid loop here. If that loop throws,
                    // the database has already changed but some cells still show the old values.
                    MessageBox.Show("操作反审 成功！    ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            _gv.SetRowCellValue(i, "AR_OPT_STATUS", "N");
                            _gv.SetRowCellValue(i, "AR_UnOPT_NAME", VarAbstr.g_UserCodeName);
                            _gv.SetRowCellValue(i, "AR_UnOPT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                }
                else
                {
                    MessageBox.Show("没有资料可以反审！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 客服取消冻结按钮

        /// <summary>
        /// Clears the system lock flag on the ticked rows using the same collect, check, confirm,
        /// update and mirror steps.
        /// </summary>
        private void btnSys_Lock_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (_gv.DataRowCount > 0)
                {
                    string strwbno = "";
                    string sta = "";
                    //选择要反锁的记录
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            strwbno += "'" + SqlQuote(_gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"])) + "',";
                            sta += "'" + _gv.GetDataRow(i)["System_LockStatus"] + "',";
                        }
                    }
                    if (strwbno == "")
                    {
                        MessageBox.Show("请勾选要反锁的记录！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Any ticked row whose System_LockStatus already contains N blocks the whole
                    // batch.
                    if (sta.IndexOf("N") > 0)
                    {
                        MessageBox.Show("选择行中有反锁的记录, 请先审核记录！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    strwbno = strwbno.Substring(0, strwbno.Length - 1);

                    if (MessageBox.Show("确定要对所选记录进行【系统反锁】？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    { return; }

                    // Only the status and its date change here; who performed the action is not
                    // recorded, unlike the audit handlers.
                    string str1 = "update TB_CustBookingSignStatus set System_LockStatus = 'N'," +
                                 "System_LockDate=GETDATE() where BK_WB_NO in (" + strwbno + ")";
                    VarAbstr.DoSqlString(str1);

                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                        if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                        {
                            _gv.SetRowCellValue(i, "System_LockStatus", "N");
                            _gv.SetRowCellValue(i, "System_LockDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    MessageBox.Show("系统反锁 成功！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Runs after the grid cells are updated, passing on this handler's sender and
                    // arguments.
                    btnUnSelAll_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("没有资料可以系统反锁！            ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion


        #region 客服查询按钮
        //客服查询按钮
        private void btnOPTSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the AR_OPT detail dialog for the focused row only; the ticks are ignored.
            try
            {
                // A negative FocusedRowHandle means no data row has focus, e.g. a group row, so
                // nothing happens.
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0)
                { return; }

                string strwbno = _gv.GetDataRow(_gv.FocusedRowHandle)["BK_WB_NO"].ToString().Trim();
                FrmAROPTZuanYong ff = new FrmAROPTZuanYong();
                ff.Owner = this;
                // The waybill number is handed over through a static field after the form is
                // built, so the dialog's constructor cannot see it; only code that runs once
                // ShowDialog starts reads the new value. The value also stays in the field after
                // the dialog closes.
                FrmAROPTZuanYong.strWB_No = strwbno;
                if (ff.ShowDialog() == DialogResult.OK)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 修改明细按钮
        //修改明细按钮
        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the edit dialog for the focused row's waybill. The dialog result is ignored
            // and the grid is not reloaded here, so edits appear only after a later refresh.
            try
            {
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0)
                { return; }

                string strwbno = _gv.GetDataRow(_gv.FocusedRowHandle)["BK_WB_NO"].ToString().Trim();
                // Unlike the search dialog, the waybill number is passed through the constructor.
                FrmEditAR ff = new FrmEditAR(strwbno);
                ff.Owner = this;
                if (ff.ShowDialog() == DialogResult.OK)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 运费重算按钮
        //运费重算按钮
        private void btnRefreight_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts the external SOPCalByWBNO.exe once for each ticked row, passing the waybill
            // number as its only argument.
            try
            {
                // Returns silently when nothing has focus, even if rows are ticked, so the "tick a
                // row" message below only shows when some row has focus.
                if (_gv.DataRowCount == 0 || _gv.FocusedRowHandle < 0)
                { return; }

                string strwbno = "";
                int selcount = 0;
                for (int i = 0; i < _gv.DataRowCount; i++)
                {
                    string chkvalue = _gv.GetRowCellValue(i, _gv.Columns["Selected"]).ToString();
                    if (!string.IsNullOrEmpty(chkvalue) && Convert.ToBoolean(chkvalue))
                    {
                        selcount++;
                        strwbno = _gv.GetRowCellValue(i, _gv.Columns["BK_WB_NO"]).ToString();
                        if (strwbno != "")
                        {
                            // The path is built from the process's current working directory.
                            // Process.Start returns as soon as the program is launched, so three
                            // ticked rows start three separate processes that run at the same
                            // time.
                            System.Diagnostics.Process.Start(Environment.CurrentDirectory + "\\SOPCalByWBNO.exe", strwbno);
                        }
                    }
                }
                // Rows with an empty waybill still count as selected even though nothing is
                // started for them.
                if (selcount == 0)
                {
                    MessageBox.Show("请勾选要运费重算的记录！   ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Shown once all processes have been started, not when they have finished, so the
                // grid values may still be the old freight.
                MessageBox.Show("运费重算 完成！  ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Shows a fee breakdown popup instead of the grid menu when the user right-clicks a
        /// non-zero fee cell. A click on a header, an empty area or a zero cell returns early,
        /// after any open popup has been closed.
        /// </summary>
        private void _gv_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (popupContainerEdit1.IsPopupOpen) popupContainerEdit1.ClosePopup();
            if (e == null || e.HitInfo == null || null == e.HitInfo.Column) return;
            if (!e.HitInfo.InRowCell) return;
            decimal totalFee = 0;
            // Adding "" turns a null cell into an empty string, which fails to parse and leaves
            // totalFee at 0, so empty cells are skipped like zero ones.
            decimal.TryParse(_gv.GetRowCellValue(e.HitInfo.RowHandle, e.HitInfo.Column) + "", out totalFee);
            if (totalFee == 0) return;
            string fieldname = e.HitInfo.Column.FieldName;
            // Only fee columns are handled: their field name starts with the prefix signNm,
            // followed by a receivable code and a currency joined by an underscore.
            if (!fieldname.StartsWith(signNm)) return;
            // For example, a name whose part after the prefix is R01_USD splits into R01 and USD.
            // A code that itself contains an underscore would shift the parts.
            string[] fileds = fieldname.Substring(signNm.Length).Split('_');
            if (fileds.Length < 2) return;
            // The filter matches the row's waybill against BK_NO and uses the first three
            // characters of the second part as the currency. A second part shorter than three
            // characters makes Substring throw, and this handler has no catch.
            string filter = string.Format("BK_NO='{0}' AND BK_Rec_Code='{1}' AND BK_CcyCode='{2}'", _gv.GetRowCellValue(e.HitInfo.RowHandle, "BK_WB_NO"), fileds[0], fileds[1].Substring(0, 3));
            // Narrows binding_Fee to the fee lines behind the clicked cell before the popup opens,
            // so the popup shows only those lines.
            binding_Fee.Filter = filter;
            Point pt = _gc.PointToScreen(e.HitInfo.HitPoint);
            label_Title.Text = "  " + _gv.GetRowCellValue(e.HitInfo.RowHandle, "BK_WB_NO") + " " + e.HitInfo.Column.Caption;
            // The location is the hit point in grid coordinates, not the screen point computed
            // just above.
            popupContainerEdit1.Location = e.HitInfo.HitPoint;
            popupContainerEdit1.ShowPopup();
        }

        //保存报表布局
        private void btn_SaveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the column layout dialog for _gv, giving it the fee columns the form can show,
            // named FD_code_currency.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            // The receivable item table is loaded from the database only on the first call and
            // kept in _RecItmTable for later calls and for any other code that reads that field.
            if (null == _RecItmTable)
            {
                // DISTINCT covers the name as well as code and currency, so a code and currency
                // pair stored under two names produces the same FD_ name twice in the list.
                DataSet rs = WebService.MainWebService.GetDataSetbysql("SELECT DISTINCT BK_Rec_Code,BK_Rec_Name,BK_CcyCode FROM dbo.TB_BillReceiptForDetailAll WHERE BK_BusinessType ='B08-海运' OR BK_BusinessType_S ='B08-海运' ORDER BY BK_Rec_Code DESC,BK_CcyCode");
                _RecItmTable = rs.Tables[0];
            }
            if(null!= _RecItmTable )
                _RecItmTable.DtForEach(dr => list.Add("FD_" + dr["BK_Rec_Code"].ToString().Trim() + "_" + dr["BK_CcyCode"].ToString().Trim()));
            // The predicate marks as fee columns the setup entries whose field name starts with
            // signNm, the same prefix test the grid menu handler uses.
            Func<Mdl_GridViewSetup, bool> func = (Mdl_GridViewSetup mdl) => { return mdl.FieldName.StartsWith(signNm); };
            Frm_DGV_ViewSetup frm = new Frm_DGV_ViewSetup(this, _gv, func, list);
            // Modal with this form as owner; nothing is read back after it closes.
            frm.ShowDialog(this);
        }
    }
}
