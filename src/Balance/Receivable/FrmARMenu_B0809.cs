/*
 * Shows accounts-receivable rows in a DevExpress grid, one page at a time, filtered by a SQL
 * condition built from the search controls and fetched through a web-service call. Each query
 * clears the main and detail tables in _dsMain, merges in the returned DataSet, and then pivots
 * the detail rows into generated decimal columns. There is one amount column per receivable code
 * and currency, plus a quantity column when needed, and the values are copied onto the matching
 * main rows. Grid columns left over from an earlier query are dropped by comparing their Tag with
 * a per-query time stamp. A cell-merge handler groups cells by waybill and other keys, and an
 * export routine writes the grid to Excel and tidies the sheet through COM.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using MyselfFormsControl;
using SalesSystem.Sales.P;
using Services.DAL.Receivable;
using Services.MODEL.Balance.Receivable;
using Services.UI.CommonFunction;
using DataTable = System.Data.DataTable;
using PublicMethod = Services.PUBLIC.DBMethod;

namespace Services.UI.Balance.Receivable
{
    /// <summary>
    /// AR菜单_prilelin
    /// </summary>
    public partial class FrmARMenu_B0809 : XtraFormSuper
    {
        #region members
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Prefix that marks every generated column, both DataColumn and GridColumn. Query deletes
        /// and prunes columns by this prefix, and CellIsMerge uses it to choose the amount merge
        /// rule, so any fixed column whose name starts with "Add_" would be handled the same way.
        /// </summary>
        private string signNm = "Add_";
        /// <summary>
        /// Appended to an amount column name to make its quantity column, so Add_R01_USD pairs with
        /// Add_R01_USD_Qty.
        /// </summary>
        private string singQty = "_Qty";
        private System.Windows.Forms.Form _DetailForm = null;
        #endregion

        public FrmARMenu_B0809()
        {
            InitializeComponent();
        }

        #region event handler
        /// <summary>
        /// InitControl runs first so the pager has its row-size choices before it is bound to
        /// Query. The pager and the Enter key in g1 then both start the same Query.
        /// </summary>
        private void FrmARMenu_prilelin_Load(object sender, EventArgs e)
        {
            InitControl();
            //绑定翻页控件
            PagerControlBindingQuery(Query, new[] { pageControls1 });
            EnterKeyForQuery(Query, new Control[] { g1 });
        }

        /// <summary>
        /// Fills the pager sizes, the customer code/name pair, the default date range and the two
        /// billing-period lists.
        /// </summary>
        private void InitControl()
        {
            InitGridViewIndicator(_gv);//生成GridView自动编号列
            // 绑定翻页控件 pageControls1
            pageControls1.InitRowItems(new[] { 20, 50, 100, 200, 500 });
            InitComboxList_CustExisting_Quote(new Control[] { com_BK_BillCustName, TextBox_BK_BillCustCode });
            //开单时间
            setDateEditFormat(date_Sea_Date_Frm, false, -7);
            setDateEditFormat(date_Sea_Date_To, false);
            //账单期间
            cboPeriod_FM.Properties.Items.Clear();
            cboPeriod_FM.Properties.Items.Add("");
            cboPeriod_To.Properties.Items.Clear();
            cboPeriod_To.Properties.Items.Add("");
            // Periods are listed newest first: the current year from this month down to 1, then
            // the two earlier years from 12 down to 1. If the current month is 3, that gives 3 +
            // 12 + 12 = 27 entries after the blank one.
            int month = System.DateTime.Now.Month;
            for (int YEAR = System.DateTime.Now.Year; YEAR > System.DateTime.Now.Year - 3; YEAR--)
            {
                // Once the loop leaves the current year, month is set to 12 and stays there, so
                // only the current year is cut short.
                if (YEAR < System.DateTime.Now.Year) { month = 12; }
                for (int i = month; i > 0; i--)
                {
                    // Padding keeps every entry in yyyy-MM form. This matters because GetSqlWhere
                    // compares periods as text, and an unpadded "yyyy-9" would sort after
                    // "yyyy-10".
                    if (i < 10) //如果月份小于10，前面补0
                    {
                        cboPeriod_FM.Properties.Items.Add(YEAR + "-0" + i);
                        cboPeriod_To.Properties.Items.Add(YEAR + "-0" + i);
                    }
                    else
                    {
                        cboPeriod_FM.Properties.Items.Add(YEAR + "-" + i);
                        cboPeriod_To.Properties.Items.Add(YEAR + "-" + i);
                    }
                }
            }
        }

        /// <summary>
        /// Binding is suspended while every row of the main table is marked, so the grid is not
        /// refreshed row by row. The finally block resumes it even when SetSelected throws.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (!binding_M.IsBindingSuspended) binding_M.SuspendBinding();
                PublicMethod.SetSelected(_dsMain.V_TB_AR_Info_B0809);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (binding_M.IsBindingSuspended) binding_M.ResumeBinding();
            }
        }

        /// <summary>
        /// Mirror of the select-all handler: it clears the mark on every main row under suspended
        /// binding.
        /// </summary>
        private void btnUnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (!binding_M.IsBindingSuspended) binding_M.SuspendBinding();
                PublicMethod.SetUnSelected(_dsMain.V_TB_AR_Info_B0809);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (binding_M.IsBindingSuspended) binding_M.ResumeBinding();
            }
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Query();
        }

        /// <summary>
        /// Rebuilds the grid for the current page. It fetches the data, drops the old generated
        /// data columns, merges the new rows, and creates any missing amount and quantity columns.
        /// It then fills them from the detail table, prunes grid columns this query did not touch,
        /// and reapplies the saved column order.
        /// </summary>
        private void Query()
        {
            // A missing column gives null instead of an exception, and null is the signal below to
            // create the column.
            Func<GridColumnCollection, String, GridColumn> FnGetClmNotThrowException = delegate (GridColumnCollection clms, String field)
            {
                try { return clms.ColumnByFieldName(field); }
                catch { return null; }
            };
            // The value is parsed as decimal, and d1 stays 0 when parsing fails. A DBNull, whose
            // text is empty, or a non-numeric value therefore writes 0 into every row that the
            // predicate accepts.
            Action<DataTable, String, object, Func<DataRow, bool>> SetTB_BillReceiptForDetailAllColValue = delegate (DataTable dt, String ColumnName, object value, Func<DataRow, bool> whereByRow)
            {
                decimal d1 = 0;
                decimal.TryParse(value.ToString(), out d1);
                PublicMethod.DtForEach(dt, row =>
                {
                    if (whereByRow(row)) row[ColumnName] = d1;
                });
            };
            try
            {
                Cursor = Cursors.WaitCursor;
                // Fetches one page: the where fragment, the pager's current page and its rows per
                // page are passed to Get_V_TB_AR_Info_B0809 on the receivable DAL.
                DataSet ds = WebService.WebServiceCommonMethod(typeof(DAL_ReceivAbleTrafficFee), "Get_V_TB_AR_Info_B0809"
                    , GetSqlWhere(), pageControls1.CurrentPage, pageControls1.RowsInPage);
                // BeginUpdate and the suspended binding keep the grid from redrawing while columns
                // and rows are rebuilt. The finally block undoes both.
                _gv.BeginUpdate();
                if (!binding_M.IsBindingSuspended) binding_M.SuspendBinding();
                //清空DataSet
                DataSet_TB_AR_Info.V_TB_AR_Info_B0809DataTable dt = _dsMain.V_TB_AR_Info_B0809;
                DataSet_TB_AR_Info.TB_BillReceiptForDetailAllDataTable dt2 = _dsMain.TB_BillReceiptForDetailAll;
                DataColumnCollection dcc = dt.Columns;
                dt2.Clear();
                dt.Clear();
                // The loop walks backwards so RemoveAt does not shift columns not yet visited.
                // Every generated data column is removed here, while the grid columns stay until
                // the pruning step near the end.
                for (int i = dcc.Count - 1; i >= 0; i--)
                {
                    string dcName = dcc[i].ColumnName;
                    if (!string.IsNullOrEmpty(dcName) && dcName.StartsWith(signNm)) dcc.RemoveAt(i);
                }
                GridColumnCollection clms = _gv.Columns;
                // Snapshot of the current column setup. New columns are linked into it through
                // FrontQueue, and it is applied to the grid at the end.
                List_GridViewSetup UISetup = Tools_GridViewSetup.GetSetupFrmGV(_gv);
                // Generation stamp: each generated grid column that this query still needs gets it
                // as its Tag, and untagged ones are removed afterwards.
                string cur = System.DateTime.Now.ToLongTimeString();
                // The pager is updated before the empty check, so an empty result still refreshes
                // paging. The return leaves the tables empty, and the finally block still rebinds
                // the grid.
                SetPagers(ds, pageControls1);
                if (PublicMethod.IsNullOrEmpty(ds)) return;
                _dsMain.Merge(ds);
                // Each detail row names its amount column from the receivable code and currency;
                // code R01 with USD gives Add_R01_USD. Later rows with the same pair find the grid
                // column and data column already present and only refresh the Tag.
                for (int r = 0; r < dt2.Rows.Count; r++)
                {
                    DataRow row = dt2.Rows[r];
                    string clmName = signNm + string.Format("{0}_{1}", row["BK_Rec_Code"], row["BK_CcyCode"]);
                    string clmQty = clmName + singQty;
                    // MAX and MIN of BK_Chg_Qty are taken over all detail rows with the same code
                    // and currency, with both values quoted into the filter expression.
                    object max = dt2.Compute("MAX(BK_Chg_Qty)", string.Format("BK_Rec_Code='{0}' AND BK_CcyCode='{1}'", row["BK_Rec_Code"], row["BK_CcyCode"]));
                    object min = dt2.Compute("MIN(BK_Chg_Qty)", string.Format("BK_Rec_Code='{0}' AND BK_CcyCode='{1}'", row["BK_Rec_Code"], row["BK_CcyCode"]));
                    // A quantity column is added only when some row for this code and currency has
                    // a quantity other than 1. Without the parentheses, && binds tighter than ||,
                    // so this reads as (max has a value && max != 1) || (min has a value && min != 1).
                    if (max != null && max != DBNull.Value && Convert.ToDecimal(max) != 1 || min != null && min != DBNull.Value && Convert.ToDecimal(min) != 1)
                    {
                        // An existing grid column from an earlier query is reused, so only new
                        // code and currency pairs go through the setup and ordering steps.
                        GridColumn gcQty = FnGetClmNotThrowException(clms, clmQty);
                        if (null == gcQty)
                        {
                            gcQty = new GridColumn { FieldName = clmQty, Name = clmQty };
                            gcQty.Caption = string.Format("{0}_{1}数量", row["BK_Rec_Name"], row["BK_CcyCode"]);
                            // A saved setup for this field is used when one exists. Otherwise a
                            // default is built from the caption and field name, and the setup is
                            // then applied to the new read-only column.
                            Mdl_GridViewSetup GVSetup = Tools_GridViewSetup.GetSavedSetup(this, _gv, clmQty);
                            if (null == GVSetup) GVSetup = new Mdl_GridViewSetup(gcQty.Caption, clmQty);
                            GVSetup.SetGridColumnUnVisible(gcQty);
                            gcQty.OptionsColumn.ReadOnly = true;
                            Mdl_GridViewSetup insertSetUp = GVSetup.Clone() as Mdl_GridViewSetup;
                            // The new setup is placed like an insert into a linked list. With no
                            // saved predecessor, it follows the last setup. Otherwise it follows
                            // frontSetup, and the setup that followed frontSetup now follows the
                            // new one, so A→B becomes A→new→B.
                            Mdl_GridViewSetup frontSetup = Tools_GridViewSetup.FindFrontSetupFrmSaved(Tools_GridViewSetup.GetSavedListSetup(this, _gv), UISetup, clmQty);
                            if (null == frontSetup)
                            {
                                frontSetup = UISetup.Last();
                                if (null != frontSetup) insertSetUp.FrontQueue = frontSetup.FieldName;
                            }
                            else
                            {
                                insertSetUp.FrontQueue = frontSetup.FieldName;
                                Mdl_GridViewSetup nextSetup = UISetup.Next(frontSetup.FieldName);
                                if (null != nextSetup) nextSetup.FrontQueue = insertSetUp.FieldName;
                            }
                            UISetup.Add(insertSetUp);
                            clms.Add(gcQty);
                        }
                        // The grid column can exist while its data column does not, because every
                        // generated data column was removed at the start of this query.
                        if (!dcc.Contains(clmQty))
                        {
                            DataColumn newDcQty = new DataColumn(clmQty, typeof(decimal));
                            dcc.Add(newDcQty);
                        }
                        // The stamp keeps this quantity column through the pruning step below.
                        gcQty.Tag = cur;
                    }
                    // An amount column is made for every code and currency pair, whether or not a
                    // quantity column was made.
                    GridColumn gcAmt = FnGetClmNotThrowException(clms, clmName);
                    if (null == gcAmt)
                    {
                        gcAmt = new GridColumn { FieldName = clmName, Name = clmName };
                        gcAmt.Caption = string.Format("{0}_{1}", row["BK_Rec_Name"], row["BK_CcyCode"]);
                        Mdl_GridViewSetup GVSetup = Tools_GridViewSetup.GetSavedSetup(this, _gv, clmName);
                        if (null == GVSetup) GVSetup = new Mdl_GridViewSetup(gcAmt.Caption, clmName);
                        GVSetup.SetGridColumnUnVisible(gcAmt);
                        gcAmt.OptionsColumn.ReadOnly = true;
                        Mdl_GridViewSetup insertSetUp = GVSetup.Clone() as Mdl_GridViewSetup;
                        Mdl_GridViewSetup frontSetup = Tools_GridViewSetup.FindFrontSetupFrmSaved(Tools_GridViewSetup.GetSavedListSetup(this, _gv), UISetup, clmName);
                        if (null == frontSetup)
                        {
                            frontSetup = UISetup.Last();
                            if (null != frontSetup) insertSetUp.FrontQueue = frontSetup.FieldName;
                        }
                        else
                        {
                            insertSetUp.FrontQueue = frontSetup.FieldName;
                            Mdl_GridViewSetup nextSetup = UISetup.Next(frontSetup.FieldName);
                            if (null != nextSetup) nextSetup.FrontQueue = insertSetUp.FieldName;
                        }
                        UISetup.Add(insertSetUp);
                        clms.Add(gcAmt);
                    }
                    if (!dcc.Contains(clmName))
                    {
                        DataColumn newDcAmt = new DataColumn(clmName, typeof(decimal));
                        dcc.Add(newDcAmt);
                    }
                    gcAmt.Tag = cur;
                }
                // This second pass runs once all columns exist. Each detail row writes its BK_AMT,
                // and its BK_Chg_Qty when a quantity column exists, into every main row whose
                // PC_Rec_Code equals BK_Rec_Code and whose BK_CchId matches. When two detail rows
                // hit the same column and main row, the later one wins.
                foreach (DataRow row in dt2.Rows)
                {
                    string clmName = signNm + string.Format("{0}_{1}", row["BK_Rec_Code"], row["BK_CcyCode"]);
                    if (dt.Columns.Contains(clmName))
                        SetTB_BillReceiptForDetailAllColValue(dt, clmName, row["BK_AMT"], whereRow => row["BK_Rec_Code"].Equals(whereRow["PC_Rec_Code"]) && row["BK_CchId"].Equals(whereRow["BK_CchId"]));
                    clmName = clmName + singQty;
                    if (dt.Columns.Contains(clmName))
                        SetTB_BillReceiptForDetailAllColValue(dt, clmName, row["BK_Chg_Qty"], whereRow => row["BK_Rec_Code"].Equals(whereRow["PC_Rec_Code"]) && row["BK_CchId"].Equals(whereRow["BK_CchId"]));
                }
                // Accepting changes makes the merged rows and the filled-in values count as
                // unchanged rather than as pending edits.
                _dsMain.AcceptChanges();
                // The loop walks backwards so removals do not skip columns. Generated grid columns
                // whose Tag is not this query's stamp belong to code and currency pairs absent
                // from this page, so they are removed.
                for (int i = clms.Count - 1; i >= 0; i--)
                {
                    GridColumn gc = clms[i];
                    string gcName = gc.FieldName;
                    if (!string.IsNullOrEmpty(gcName) && gcName.StartsWith(signNm) && !gc.Tag.Equals(cur))
                    {
                        clms.Remove(gc);
                    }
                }
                // Applies the order and visibility collected in UISetup, including the FrontQueue
                // links set above.
                Tools_GridViewSetup.SetClmVisible(_gv, UISetup);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor = Cursors.Default;
                _gv.EndUpdate();
                // The binding source is pointed at the main table in finally, so the grid stays
                // attached after an empty or failed query too.
                binding_M.DataSource = _dsMain;
                binding_M.DataMember = "V_TB_AR_Info_B0809";
                if (binding_M.IsBindingSuspended) binding_M.ResumeBinding();
            }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a SQL string literal, and null becomes
        /// an empty string. In LIKE clauses, % and _ typed by the user still act as wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Every clause begins with " and ", so the result is either empty or a chain of conditions
        /// meant to follow another condition.
        /// </summary>
        private string GetSqlWhere()
        {
            string sqlwhere = "";
            if (date_Sea_Date_Frm.Text != "")
            {
                // Dates are compared as yyyy-mm-dd text through style 120. A null PC_DATE turns
                // into '', which fails any lower bound but passes any upper bound.
                sqlwhere += " and isnull(convert(varchar(10),PC_DATE,120),'') >='" + SalesSystem.VarAbstr.MyDATE(date_Sea_Date_Frm.Text.Trim()) + "'";
            }
            if (date_Sea_Date_To.Text != "")
            {
                sqlwhere += " and isnull(convert(varchar(10),PC_DATE,120),'') <='" + SalesSystem.VarAbstr.MyDATE(date_Sea_Date_To.Text) + "'";
            }
            if (date_Pick_Date_Frm.Text != "")
            {
                sqlwhere += " and isnull(convert(varchar(10),Pick,120),'') >='" + SalesSystem.VarAbstr.MyDATE(date_Pick_Date_Frm.Text.Trim()) + "'";
            }
            if (date_Pick_Date_To.Text != "")
            {
                sqlwhere += " and isnull(convert(varchar(10),Pick,120),'') <='" + SalesSystem.VarAbstr.MyDATE(date_Pick_Date_To.Text) + "'";
            }
            if (txtWbNO.Text.Trim() != "")
            {
                // Matches a waybill by substring in TB_CustBookingInfo and keeps the charge rows
                // whose BK_CHG_WB_NO appears there.
                sqlwhere += " and BK_CHG_WB_NO in (select BK_CHG_WB_NO from TB_CustBookingInfo where BK_WB_NO like '%" + EscapeSql(txtWbNO.Text.Trim()) + "%')";
            }
            if (TextBox_BK_BillCustCode.Text.Trim() != "")
            {
                sqlwhere += " and BK_BillCode = '" + EscapeSql(TextBox_BK_BillCustCode.Text.Trim()) + "'";
            }
            if (txtRTNAME.Text.Trim() != "")
            {
                // A single search text matches either of the two name fields.
                sqlwhere += " and (BK_RTNAME_F like '%" + EscapeSql(txtRTNAME.Text.Trim()) + "%' or BK_RTNAME_S like '%" + EscapeSql(txtRTNAME.Text.Trim()) + "%')";
            }
            //--选择账单期间--
            if (cboPeriod_FM.Text.Trim() != "")
            {
                // Period bounds are compared as text, which works because the combo entries are in
                // padded yyyy-MM form.
                sqlwhere += " and AR_PERIOD >='" + EscapeSql(cboPeriod_FM.Text.Trim()) + "'";
            }
            if (cboPeriod_To.Text.Trim() != "")
            {
                sqlwhere += " and AR_PERIOD <='" + EscapeSql(cboPeriod_To.Text.Trim()) + "'";
            }
            if (chk_AR_Status.Checked)
            {
                sqlwhere += " and BK_AR_Status='Y'";
            }

            if (Com_OptSel.Text.Trim() != "")
            {
                sqlwhere += " and BK_RP_OptSel like '%" + EscapeSql(Com_OptSel.Text.Trim()) + "%'";
            }
            if (txtSettUserName.Text != "")
            {
                // The words 空 or null, or a lone space, switch to like '', which matches only
                // empty strings. Any other text is a substring search.
                if (txtSettUserName.Text.Trim() == "空" || txtSettUserName.Text.Trim() == "null" || txtSettUserName.Text == " ")
                {
                    sqlwhere += " and BK_SettUserName like ''";
                }
                else
                {
                    sqlwhere += " and BK_SettUserName like '%" + EscapeSql(txtSettUserName.Text.Trim()) + "%'";
                }
            }
            //----(外拖)信息查询----
            if (comTrucksignIn.Text.Trim() != "")
            {
                sqlwhere += " and AR_TRUCK_STATUS = '" + EscapeSql(comTrucksignIn.Text.Trim()) + "'";
            }
            if (comTrucksignOut.Text.Trim() != "")
            {
                sqlwhere += " and AR_OPT_STATUS = '" + EscapeSql(comTrucksignOut.Text.Trim()) + "'";
            }
            //----（客户）信息查询----
            if (comSign_In.Text.Trim() != "")
            {
                sqlwhere += " and CUST_TRUCKIN_STATUS = '" + EscapeSql(comSign_In.Text.Trim()) + "'";
            }
            if (comSign_Out.Text.Trim() != "")
            {
                sqlwhere += " and CUST_TRUCKOUT_STATUS = '" + EscapeSql(comSign_Out.Text.Trim()) + "'";
            }
            if (comSign_OPT.Text.Trim() != "")
            {
                sqlwhere += " and CUST_OPT_STATUS = '" + EscapeSql(comSign_OPT.Text.Trim()) + "'";
            }
            //创建信息查询
            if (txtRecorder.Text.Trim() != "")
            {
                sqlwhere += " and Recorder like '%" + EscapeSql(txtRecorder.Text.Trim()) + "%'";
            }
            //开单员
            if (txtBK_Sales.Text.Trim() != "")
            {
                sqlwhere += " and BK_Sales like '%" + EscapeSql(txtBK_Sales.Text.Trim()) + "%'";
            }
            return sqlwhere;
        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows the export stops before Excel is started.
            if (_gv.DataRowCount == 0)
            { MessageBox.Show("没有数据可以导出，请确认！            ", "提示"); return; }
            // Excel is started before the try so that finally can always quit and kill it,
            // including when the save dialog returns "No".
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            string path = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The first grid column is hidden only while the file is written, so it is left
                // out of the export.
                _gv.Columns[0].Visible = false;
                path = ExcelManager.DialogToExcel(_gv, "AR(lorrino)" + System.DateTime.Now.ToString("yyyyMMdd"), 0);
                _gv.Columns[0].Visible = true;
                // "No" from DialogToExcel skips the sheet post-processing, and finally also skips
                // opening the file.
                if (path != "No")
                {
                    object Nothing = System.Type.Missing;

                    excel.Visible = false;
                    _Workbook workbook = excel.Workbooks.Open(path, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                    _Worksheet worksheet = (_Worksheet)workbook.Worksheets[1];
                    // 不显示零值
                    excel.ActiveWindow.DisplayZeros = false;
                    // 拆分和冻结窗口
                    excel.ActiveWindow.SplitRow = 1;
                    excel.ActiveWindow.FreezePanes = true;
                    // 删除没用的合计行与空行
                    for (int i = 0; i < 2; i++)
                    {
                        Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)worksheet.Rows[_gv.DataRowCount +2 , Nothing];
                        range.Delete(Nothing);
                    }
                    workbook.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Excel is quit, garbage collection is run to drop COM references, and Kill then
                // ends the process before the saved file is opened with its default program.
                if (excel != null) excel.Quit();
                GC.Collect();
                SalesSystem.Sales.P.ExportExcel.PublicMethod.Kill(excel);
                if (path != "" && path != "No")//打开
                {
                    System.Diagnostics.Process.Start(path);
                }
            }

        }

        // 发生Cell合并时的事件

        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Setting Handled makes the grid use CellIsMerge's answer instead of its default
            // merging of equal values.
            e.Merge = CellIsMerge(e);
            e.Handled = true;
        }

        /// <summary>
        /// Decides whether two vertically adjacent cells in the column, given by RowHandle1 and
        /// RowHandle2, merge into one. Each column family uses its own key.
        /// </summary>
        private bool CellIsMerge(DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            GridView gv = _gv;
            string cN = e.Column.FieldName;
            // Generated amount and quantity cells merge only within one BK_CHG_WB_NO and only when
            // the lower cell is empty or "0". A repeated zero for the same waybill therefore folds
            // into the cell above, while a non-zero value stays separate.
            if (cN.StartsWith(signNm))
            {
                string wbNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO"]));
                string wbNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO"]));
                string amt = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, e.Column));
                return !string.IsNullOrEmpty(wbNo1)
                    && wbNo1.Equals(wbNo2)
                    && (amt == "" || amt == "0");
            }
            else if ("BK_CHG_WB_NO;BK_RTNAME_F;BK_RP_OptSel;BK_CHGUNIT_F;BK_RP_Time_F;BK_BKD_NO_Q;BK_BKD_NO_R;TINF_AMT;".Contains(cN))
            {
                string wbNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO"]));
                string wbNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO"]));
                return !string.IsNullOrEmpty(wbNo1)
                    && wbNo1.Equals(wbNo2);
            }
            else if ("BK_CHG_WB_NO_S;BK_RP_OptSel_S;BK_CHGUNIT_S;BK_RP_Time_S;TINS_AMT;".Contains(cN))
            {
                // The "_S" columns are keyed on BK_CHG_WB_NO_S instead of BK_CHG_WB_NO.
                string wbNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO_S"]));
                string wbNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO_S"]));
                return !string.IsNullOrEmpty(wbNo1)
                    && wbNo1.Equals(wbNo2);
            }
            else if (cN.Equals("PC_IN_CarNo"))
            {
                // Inbound car numbers merge only when PC_DATE also matches. Unlike the other rules
                // there is no empty check, so two empty values on the same date merge.
                string date1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_DATE"]));
                string date2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_DATE"]));
                string wbNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_IN_CarNo"]));
                string wbNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_IN_CarNo"]));
                return date1.Equals(date2)
                    && wbNo1.Equals(wbNo2);
            }
            else if (cN.Equals("PC_IN_NO"))
            {
                // Inbound and outbound document numbers merge when equal and not empty.
                string pcNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_IN_NO"]));
                string pcNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_IN_NO"]));
                return !string.IsNullOrEmpty(pcNo1)
                    && pcNo1.Equals(pcNo2);
            }
            else if (cN.Equals("PC_OUT_NO"))
            {
                string pcNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_OUT_NO"]));
                string pcNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_OUT_NO"]));
                return !string.IsNullOrEmpty(pcNo1)
                    && pcNo1.Equals(pcNo2);
            }
            else if (cN.Equals("PC_Out_CarNo"))
            {
                string wbNo1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_Out_CarNo"]));
                string wbNo2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_Out_CarNo"]));
                return !string.IsNullOrEmpty(wbNo1)
                    && wbNo1.Equals(wbNo2);
            }
            // Any other column never merges.
            return false;

        }
        #endregion
    }
}
