/*
 * Builds and runs the receivables query screen: filter controls become a SQL condition string, a
 * worker thread loads one page of results, and the grid is rebuilt with one summed amount column
 * per charge code, currency and tax rate found in the detail rows. Query first saves the grid
 * layout and column filters, drops the dynamic columns from the previous run, waits for the page,
 * merges it into a fresh typed DataSet, then creates and fills the dynamic columns. The finally
 * block restores the saved layout and filters and rebinds the grid, so it runs even when no rows
 * come back. Cell merging groups rows that share waybill or in/out numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Services.MODEL;
using DevExpress.XtraEditors;
using Services.PUBLIC;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using Services.MODEL.Balance.Receivable;
using DevExpress.XtraGrid.Views.Grid;
using Services.UI.CommonFunction;
using DevExpress.XtraGrid;


namespace Services.UI.Balance.Receivable
{
    /// <summary>
    /// 应收账款 查询（基类）
    /// </summary>
    public partial class FrmARMenu_Base : XtraFormSuper
    {
        /// <summary>
        /// Prefix that marks grid and table columns created at run time; Query, SetGridViewLayout
        /// and CellIsMerge all find dynamic columns by testing names against it.
        /// </summary>
        private const string signNm="Add_";
        /// <summary>
        /// Suffix added to a dynamic amount column name to get its matching quantity column name.
        /// </summary>
        private const string singQty="_Qty";
        #region Field
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 退关模块
        /// </summary>
        private System.Windows.Forms.Form _DetailForm = null;
        /// <summary>
        /// 退关模块是否已经显示
        /// </summary>
        private bool _dtlFormShown = false;
        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化构造函数
        /// </summary>
        public FrmARMenu_Base()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件

        /// <summary>
        /// 装载窗体执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmARMenu_prilelin_Load(object sender, EventArgs e)
        {
            // InitControl has to run first so the combo lists, date defaults and pager sizes are
            // in place before the pager or the Enter key can start a Query.
            InitControl();

            //设置数据绑定  和 回车查询
            PagerControlBindingQuery(() => Query(), pageControls1);
            // Both the pager binding and the Enter key on g1 go through the same Query method, so
            // paging and searching build the same SQL condition.
            EnterKeyForQuery(Query, g1);
            DGviewSave.InitDGViewByForm(this);

            // Enables sorting on every column that exists at load time; columns added later by
            // Query keep their own defaults.
            foreach (GridColumn gridCol in _gv.Columns)
            {
                gridCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            }
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            InitDGViewByForm(this);
            InitGridViewIndicator(_gv);
            // Page size choices offered by the pager; Query reads RowsInPage from it to work out
            // the row offset.
            pageControls1.InitRowItems( 20, 50, 100, 200, 500);

            //下拉列表初始化
            InitComboxList_BusinessType(Com_BusinessType);
            // The customer name combo is paired with the code text box; GetSqlWhere checks the
            // name text but filters on the code box.
            InitComboxList_CustExisting_Quote(com_BK_BillCustName, TextBox_BK_BillCustCode);

            //设置时间默认值
            this.setDateEditFormat(StartDate, false, -7);
            this.setDateEditFormat(EndDate, false);

            #region 会计年月"
            // Both period combos start with an empty item, and GetSqlWhere skips the period filter
            // when that empty item is chosen.
            cboPeriod_FM.Properties.Items.Clear();
            cboPeriod_FM.Properties.Items.Add("");
            cboPeriod_To.Properties.Items.Clear();
            cboPeriod_To.Properties.Items.Add("");
            int month;
	        // Lists periods from the current month back to January of the year two years earlier.
	        // If the current month is 3, the items are the current year's 03, 02, 01 and then
	        // twelve months for each of the two prior years, so there are 3 + 24 periods plus the
	        // empty item, 28 in all.
	        for (int i = DateTime.Now.Year; i > (DateTime.Now.Year - 3); i--)
	        {
                // Only the current year stops at the current month; earlier years list all twelve
                // months.
                if (i < DateTime.Now.Year)
                {
                    month = 12;
                }
                else
                {
                    month = DateTime.Now.Month;
                }
		        for (int j = month; j > 0; j--)
		        {
		            // Single-digit months get a leading zero, such as Y-09 rather than Y-9, so the
		            // text comparisons on AR_PERIOD in GetSqlWhere sort periods correctly (Y-09
		            // sorts before Y-10).
		            if (j<10)
		            {
			            cboPeriod_FM.Properties.Items.Add(i+"-0"+j);
                        cboPeriod_To.Properties.Items.Add(i + "-0" + j);
		            }
		            else
		            { 
			            cboPeriod_FM.Properties.Items.Add(i+"-"+j);
                        cboPeriod_To.Properties.Items.Add(i + "-" + j);
		            }
		        }
	        }

            #endregion"
            
        }
        /// <summary>
        /// 全选列表行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The count check skips the loop and the column lookup entirely when the grid
                // holds no rows.
                if (this._gv.DataRowCount > 0)//加这句话是为了添加没数据时点弹出错误的问题
                {
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        // Row indexes 0 to DataRowCount-1 are visible data row handles, so this
                        // ticks only the rows left after grid filtering.
                        this._gv.SetRowCellValue(i, _gv.Columns["Selected"], true);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 全部取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._gv.DataRowCount > 0)
                {
                    for (int i = 0; i < _gv.DataRowCount; i++)
                    {
                        // Same loop as select-all, but clears the Selected flag on every visible
                        // data row.
                        this._gv.SetRowCellValue(i, _gv.Columns["Selected"], false);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 点退出按钮执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 点查找按钮执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Query();
        }

        #endregion

        #region 方法
        /// <summary>
        /// Adds a parsed value to ColumnName on every row of dt that matches whereByRow. If the
        /// value does not parse as a decimal (a DBNull value turns into an empty string), 0 is
        /// added. A DBNull cell counts as 0, so the first match stores the value itself. Example: a
        /// cell holding 100 and a value of "25.5" becomes 125.5.
        /// </summary>
        void F_AddDecimal(DataTable dt, string ColumnName, object value, Func<DataRow, bool> whereByRow)
        {
            decimal d1 = new decimal(0);
            decimal.TryParse(value.ToString(), out d1);
            DBMethod.DtForEach(dt, dr =>
            {
                if (whereByRow(dr))
                {
                    // The cast to decimal works because Query creates each target column with type
                    // decimal.
                    dr[ColumnName] = d1 + (dr[ColumnName] == DBNull.Value ? 0 : (decimal)dr[ColumnName]);
                }
            });
        }

        /// <summary>
        /// 清空数据集，然后查询赋值，提供数据展示用的，是我们常用的内容
        /// </summary>
        private void Query()
        {
            // The wait cursor is set back in Query's finally block.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataSet queryDS = null;
            bool queryWorked = false;
            // The SQL condition and the pager values are read here on the UI thread, before the
            // worker starts, because the worker must not touch controls.
            string sql = GetSqlWhere();
            int currPage = this.pageControls1.CurrentPage;
            int rowsInPage = this.pageControls1.RowsInPage;

            ThreadMethod.ThreadStart(() =>
            {
                // Converts the 1-based page to a row offset: page 3 with 50 rows per page gives (3
                // - 1) * 50 = 100.
                int beginIndex = (currPage - 1) * rowsInPage;
                return ClientMain.QueryDataFactory.ExecuteDataSet(
                    PublicMethod.CreateSqlCmd131(beginIndex, rowsInPage, sql));

            }, result =>
            {
                // The callback fills queryDS and raises queryWorked; the loop below polls that
                // flag.
                queryDS = result as DataSet;
                queryWorked = true;
            }, true);
            // Layout and filters are captured before the old dynamic columns are removed, so the
            // widths and position of those columns carry over to the new ones.
            List<GridViewLayoutColumn> gridViewLayout = GetGridViewLayout();
            Dictionary<string, ColumnFilterInfo> gridViewFilterInfo = GetGridViewFilterInfo();

            

            try
            {
                #region 数据查询并分页
                _gv.BeginUpdate();
                // Binding stays suspended and the view stays in an update batch while tables and
                // columns change, until the finally block resumes them.
                if (!binding_M.IsBindingSuspended) binding_M.SuspendBinding();
                // A fresh typed DataSet is used on each query, so dynamic DataColumns added by an
                // earlier run do not remain in the table.
                _dsMain = new DataSet_TB_AR_Info();
                var TB_V_BRInfo = _dsMain.V_TB_AR_Info_Base;
                var TB_BRDtl = _dsMain.TB_BillReceiptForDetailAll;
                DataColumnCollection dtColumnCollection = TB_V_BRInfo.Columns;
                var gridColumnColl = _gv.Columns;
                TB_BRDtl.Clear();
                TB_V_BRInfo.Clear();
                #region 删除以前添加到表格的列
                // Walks backwards so removing a column does not shift the index of columns not yet
                // visited.
                for (int i = gridColumnColl.Count - 1; i > -1; i--)
                {
                    var gc = gridColumnColl[i];
                    if (gc.Name.StartsWith(signNm))
                        gridColumnColl.Remove(gc);
                }
                #endregion
                int k = 0;
                // Polls every 50 ms for at most 600 rounds, about 30 seconds, until the worker
                // callback sets queryWorked. If time runs out, queryDS is still null when it
                // reaches the pager and the empty check.
                while (!queryWorked && k < 600)
                {
                    k++;
                    Thread.Sleep(50);
                }
                this.SetPagers(queryDS, pageControls1);
                // This return still passes through finally, which restores the layout and binds
                // the grid to the empty _dsMain.
                if (DBMethod.IsNullOrEmpty(queryDS)) return;
                else _dsMain.Merge(queryDS);
                #region 获得具体的列
                string name;
                for (int i = 0; i < TB_BRDtl.Rows.Count; i++)
                {
                    DataRow dr = TB_BRDtl.Rows[i];
                    // One dynamic column per distinct code, currency and tax rate. Code R1,
                    // currency USD and rate 6 give Add_R1_USD_6, and its quantity column is
                    // Add_R1_USD_6_Qty.
                    name = signNm + string.Format("{0}_{1}_{2}", dr["BK_Rec_Code"], dr["BK_CcyCode"], dr["BK_TaxRate"]);
                    string colNmQty = name + singQty;
                    // The group's largest and smallest BK_Chg_Qty decide whether a quantity column
                    // is needed: it is added only when either one is non-null and not 1. A group
                    // whose quantities are all 1 gets only the amount column.
                    object data = TB_BRDtl.Compute("MAX(BK_Chg_Qty)", string.Format("BK_Rec_Code='{0}' AND BK_CcyCode='{1}' AND BK_TaxRate={2}",
                       dr["BK_Rec_Code"], dr["BK_CcyCode"], dr["BK_TaxRate"]));
                    object dataMIN = TB_BRDtl.Compute("MIN(BK_Chg_Qty)", string.Format("BK_Rec_Code='{0}' AND BK_CcyCode='{1}' AND BK_TaxRate={2}",
                       dr["BK_Rec_Code"], dr["BK_CcyCode"], dr["BK_TaxRate"]));
                    if ((data != null && data != DBNull.Value && Convert.ToDecimal(data) != 1) || dataMIN != null && dataMIN != DBNull.Value && (Convert.ToDecimal(dataMIN) != 1))
                    {
                        GridColumn gcTMP = gridColumnColl.ColumnByFieldName(colNmQty);
                        if (null == gcTMP)
                        {
                            gcTMP = new GridColumn();
                            gcTMP.FieldName = gcTMP.Name = colNmQty;
                            // The caption uses the charge name, the first character of the
                            // currency code and the tax rate, so this throws if BK_CcyCode is an
                            // empty string.
                            gcTMP.Caption = string.Format("{0}_{1}{2}数量", dr["BK_Rec_Name"], dr["BK_CcyCode"].ToString().Substring(0, 1), dr["BK_TaxRate"]);
                            gcTMP.OptionsColumn.ReadOnly = true;
                            gcTMP.Visible = false;
                            // Width is 40 plus 5 per byte of the caption in the system default
                            // encoding, so multibyte characters widen it more. A caption of 10
                            // bytes gives 90.
                            gcTMP.Width = 40 + Encoding.Default.GetBytes(gcTMP.Caption).Length * 5;
                            // New dynamic columns start hidden; SetGridViewLayout decides later
                            // whether they are shown.
                            gridColumnColl.Add(gcTMP);
                        }
                        // The grid column and the DataColumn are checked apart from each other,
                        // because the grid column can survive between runs while the DataColumn is
                        // always new in a fresh DataSet.
                        if (!dtColumnCollection.Contains(colNmQty))
                        {
                            DataColumn dc = new DataColumn(colNmQty, typeof(decimal));
                            dtColumnCollection.Add(dc);
                        }
                    }
                    
                    GridColumn gc = gridColumnColl.ColumnByFieldName(name);
                    if (null == gc)
                    {
                        gc = new GridColumn();
                        // Amount columns get a Sum footer; the quantity columns above get no
                        // summary.
                        gc.SummaryItem.SummaryType = SummaryItemType.Sum;
                        gc.SummaryItem.FieldName = gc.FieldName = gc.Name = name;
                        gc.Caption = string.Format("{0}_{1}{2}", dr["BK_Rec_Name"], dr["BK_CcyCode"].ToString().Substring(0, 1), dr["BK_TaxRate"]);
                        gc.OptionsColumn.ReadOnly = true;
                        gc.Visible = false;
                        gc.Width = Encoding.Default.GetBytes(gc.Caption).Length * 5 + 40;
                        gridColumnColl.Add(gc);
                    }
                    if (!dtColumnCollection.Contains(name))
                    {
                        DataColumn dc = new DataColumn(name, typeof(decimal));
                        dtColumnCollection.Add(dc);
                    }
                }
                #endregion
                // Second pass: each detail row adds its amount and quantity into every main row
                // with the same ship number, from/to, first waybill and second waybill, compared
                // as text. Two detail rows with the same key and charge add up in one cell.
                foreach (DataRow dr in TB_BRDtl.Rows)
                {
                    name = signNm + string.Format("{0}_{1}_{2}", dr["BK_Rec_Code"], dr["BK_CcyCode"], dr["BK_TaxRate"]);
                    if (TB_V_BRInfo.Columns.Contains(name))
                    {
                        // Each call scans every main row, so this pass costs detail rows times
                        // main rows.
                        F_AddDecimal(TB_V_BRInfo, name, dr["BK_AMT"], row =>
                            {
                                return dr["BK_SHIP_NO"].ToString() == row["BK_SHIP_NO"].ToString() && dr["BK_FROMTO"].ToString() == row["BK_FROMTO"].ToString()
                                                                     && dr["BK_CHG_WB_NO"].ToString() == row["BK_CHG_WB_NO"].ToString()
                                                                     && dr["BK_CHG_WB_NO_S"].ToString() == row["BK_CHG_WB_NO_S"].ToString();
                            });
                    }
                    string colNmQty = name + singQty;
                    if (TB_V_BRInfo.Columns.Contains(colNmQty))
                        F_AddDecimal(TB_V_BRInfo, colNmQty, dr["BK_Chg_Qty"], row =>
                        {
                            return dr["BK_SHIP_NO"].ToString() == row["BK_SHIP_NO"].ToString() && dr["BK_FROMTO"].ToString() == row["BK_FROMTO"].ToString()
                                                                 && dr["BK_CHG_WB_NO"].ToString() == row["BK_CHG_WB_NO"].ToString()
                                                                 && dr["BK_CHG_WB_NO_S"].ToString() == row["BK_CHG_WB_NO_S"].ToString();
                        });
                }
                // Marks the summed values as unchanged, so the changes made here do not show up as
                // row edits.
                _dsMain.AcceptChanges();
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The steps run in this order: columns are rearranged, then the update batch ends,
                // then the data is bound, then the filters are put back. Filters are restored last
                // so they apply to the columns that now exist.
                SetGridViewLayout(gridViewLayout);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                //设置数据源
                _gv.EndUpdate();
                binding_M.DataSource = _dsMain;
                binding_M.DataMember = "V_TB_AR_Info_Base";
                if (binding_M.IsBindingSuspended) binding_M.ResumeBinding();
                SetGridViewFilterInfo(gridViewFilterInfo);
            }
        }

        /// <summary>
        /// Takes a snapshot of each column's name, visibility, visible position and width, for
        /// SetGridViewLayout to reapply.
        /// </summary>
        private List<GridViewLayoutColumn> GetGridViewLayout()
        {
            List<GridViewLayoutColumn> list = new List<GridViewLayoutColumn>();
            foreach (GridColumn gc in _gv.Columns)
            {
                GridViewLayoutColumn layout = new GridViewLayoutColumn();
                layout.Name = gc.Name;
                layout.Visible = gc.Visible;
                layout.VisibleIndex = gc.VisibleIndex;
                layout.Width = gc.Width;
                list.Add(layout);
                Console.WriteLine(gc.Caption + "  " + gc.FieldName + "  " + gc.Visible + "   " + gc.VisibleIndex);
            }
            return list;
        }

        /// <summary>
        /// Sorts the snapshot by visible position (hidden columns have -1 and come first), hides
        /// and detaches every current column, then re-adds them in the saved order. Non-dynamic
        /// columns take their saved visibility. Columns that do not appear in the snapshot stay
        /// hidden.
        /// </summary>
        private void SetGridViewLayout(List<GridViewLayoutColumn> list)
        {
            list.Sort((gc1, gc2) =>
            {
                return gc1.VisibleIndex.CompareTo(gc2.VisibleIndex);
            });

            List<GridColumn> list1 = new List<GridColumn>();

            foreach (GridColumn gc in _gv.Columns)
            {
                gc.Visible = false;
                list1.Add(gc);
            }
            _gv.Columns.Clear();

            bool flag = false;
            int index = 0;
            for (int i = 0; i < list.Count; i++)
            {
                var layout = list[i];
                // Dynamic columns are handled as one block. The first saved entry with the prefix,
                // whether visible or not, shows every current dynamic column in a row at that
                // position, including ones created by this query. If the snapshot had none, the
                // new dynamic columns stay hidden.
                if (layout.Name.StartsWith(signNm))
                {
                    if (!flag)
                    {

                        for (int j = 0; j < list1.Count; j++)
                        {
                            var gc = list1[j];
                            if (gc.Name.StartsWith(signNm))
                            {
                                gc.Visible = true;
                                gc.VisibleIndex = index++;
                                // Width is copied only when a dynamic column of the same name
                                // existed before; new ones keep the width worked out in Query.
                                GridViewLayoutColumn layout2 = list.Find(p => { return gc.Name == p.Name; });
                                if (null != layout2)
                                    gc.Width = layout2.Width;
                            }
                        }
                        flag = true;
                    }
                }
                else
                {
                    GridColumn gc = list1.Find(gc1 => layout.Name == gc1.Name);
                    if (null != gc)
                    {
                        // Visible index is handed out in snapshot order. Hidden columns get -1, so
                        // they do not take a slot.
                        gc.Visible = layout.Visible;
                        if (layout.Visible)
                            gc.VisibleIndex = index++;
                        else
                            gc.VisibleIndex = -1;
                    }
                }
            }
            // The columns re-added here are the same GridColumn objects, so their captions,
            // summaries and field names are kept.
            _gv.Columns.AddRange(list1.ToArray());
        }

        /// <summary>
        /// Saves each column's filter by field name; when field names repeat, the first column's
        /// filter is kept.
        /// </summary>
        private Dictionary<string, ColumnFilterInfo> GetGridViewFilterInfo()
        {
            Dictionary<string, ColumnFilterInfo> dic = new Dictionary<string, ColumnFilterInfo>();
            string fieldName;
            foreach (GridColumn gc in _gv.Columns)
            {
                fieldName = gc.FieldName;
                if (!string.IsNullOrEmpty(fieldName) && !dic.ContainsKey(fieldName))
                    dic.Add(fieldName, gc.FilterInfo);
            }
            return dic;
        }
        /// <summary>
        /// Puts filters back only on columns whose field name was saved, so new dynamic columns
        /// start unfiltered.
        /// </summary>
        private void SetGridViewFilterInfo(Dictionary<string, ColumnFilterInfo> dic)
        {
            string fieldName;
            foreach (GridColumn gc in _gv.Columns)
            {
                fieldName = gc.FieldName;
                if (!string.IsNullOrEmpty(fieldName) && dic.ContainsKey(fieldName))
                    gc.FilterInfo = dic[fieldName];
            }
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value stays inside its quoted SQL literal: a'b becomes
            // a''b, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 应收单查询，是我们常用的SQL 语言。 其中：专门针对查询有时间条件的。
        /// </summary>
        /// <returns></returns>
        private string GetSqlWhere()
        {
            string sqlWhere = "";

            if (StartDate.Text != "")
            {
                // PC_DATE is turned into yyyy-mm-dd text by style 120 and compared as a string
                // with the formatted control date; a null date becomes an empty string and fails
                // the start test.
                sqlWhere += " and isnull(convert(varchar(10),PC_DATE,120),'') >='" + SalesSystem.VarAbstr.MyDATE(StartDate.Text.Trim()) + "'";
            }
            if (EndDate.Text != "")
            {
                sqlWhere += " and isnull(convert(varchar(10),PC_DATE,120),'') <='" + SalesSystem.VarAbstr.MyDATE(EndDate.Text) + "'";
            }
            if (txtWbNO.Text.Trim() != "")
            {
                // The waybill filter matches bookings whose BK_WB_NO contains the text or whose
                // BK_CHG_WB_NO equals it exactly, and then filters on BK_CHG_WB_NO_F.
                sqlWhere += " and BK_CHG_WB_NO_F in (select BK_CHG_WB_NO from TB_CustBookingInfo " +
                            "                         where BK_WB_NO like '%" + EscapeSql(txtWbNO.Text.Trim()) + "%' or BK_CHG_WB_NO='" + EscapeSql(txtWbNO.Text.Trim()) + "')";
            }
            if (com_BK_BillCustName.Text.Trim() != "")
            {
                // Guarded by the name combo but filters on the code text box filled by the combo
                // pairing in InitControl.
                sqlWhere += " and BK_BillCode = '" + EscapeSql(TextBox_BK_BillCustCode.Text.Trim()) + "'";
            }
            if (txtRTNAME.Text.Trim() != "")
            {
                // Matches the text against both the first and second BK_RTNAME fields.
                sqlWhere += " and (BK_RTNAME_F like '%" + EscapeSql(txtRTNAME.Text.Trim()) + "%' or BK_RTNAME_S like '%" + EscapeSql(txtRTNAME.Text.Trim()) + "%')";
            }

            if (cboPeriod_FM.Text.Trim() != "")
            {
                // Periods are compared as text; the zero-padded combo items keep that order the
                // same as calendar order.
                sqlWhere += " and AR_PERIOD >='" + EscapeSql(cboPeriod_FM.Text.Trim()) + "'";
            }
            if (cboPeriod_To.Text.Trim() != "")
            {
                sqlWhere += " and AR_PERIOD <='" + EscapeSql(cboPeriod_To.Text.Trim()) + "'";
            }
            if (chk_AR_Status.Checked)
            {
                sqlWhere += " and BK_AR_Status='Y'";
            }
            if (Com_OptSel.Text.Trim() != "")
            {
                sqlWhere += " and BK_RP_OptSel like '%" + EscapeSql(Com_OptSel.Text.Trim()) + "%'";
            }
            if (txtSettUserName.Text != "")
            {
                // The marker 空, null, or a single space turns the filter into like '', which
                // matches only empty settlement user names.
                if (txtSettUserName.Text.Trim() == "空" || txtSettUserName.Text.Trim() == "null" || txtSettUserName.Text == " ")
                {
                    sqlWhere += " and BK_SettUserName like ''";
                }
                else
                {
                    sqlWhere += " and BK_SettUserName like '%" + EscapeSql(txtSettUserName.Text.Trim()) + "%'";
                }
            }
            if (Com_BusinessType.Text.Trim() != "")
            {
                // The business type can match either the first or the second business type field.
                sqlWhere += " and ( BK_BusinessType = '" + EscapeSql(Com_BusinessType.Text.Trim()) + "' OR BK_BusinessType_S = '" + EscapeSql(Com_BusinessType.Text.Trim()) + "')";
            }
            if (comTrucksignIn.Text.Trim() != "")
            {
                sqlWhere += " and AR_TRUCK_STATUS = '" + EscapeSql(comTrucksignIn.Text.Trim()) + "'";
            }
            if (comTrucksignOut.Text.Trim() != "")
            {
                sqlWhere += " and AR_OPT_STATUS = '" + EscapeSql(comTrucksignOut.Text.Trim()) + "'";
            }
            if (comSign_In.Text.Trim() != "")
            {
                sqlWhere += " and CUST_TRUCKIN_STATUS = '" + EscapeSql(comSign_In.Text.Trim()) + "'";
            }
            if (comSign_Out.Text.Trim() != "")
            {
                sqlWhere += " and CUST_TRUCKOUT_STATUS = '" + EscapeSql(comSign_Out.Text.Trim()) + "'";
            }
            if (comSign_OPT.Text.Trim() != "")
            {
                sqlWhere += " and CUST_OPT_STATUS = '" + EscapeSql(comSign_OPT.Text.Trim()) + "'";
            }
            if (txtRecorder.Text.Trim() != "")
            {
                sqlWhere += " and Recorder like '%" + EscapeSql(txtRecorder.Text.Trim()) + "%'";
            }
            if (txtBK_Sales.Text.Trim() != "")
            {
                sqlWhere += " and BK_Sales like '%" + EscapeSql(txtBK_Sales.Text.Trim()) + "%'";
            }

            // Limits results to customers linked to no user, to the current user, or to a user
            // whose FatherUser_Name is the current user.
            sqlWhere += string.Format(" AND BK_BillCode IN (SELECT Cust_Code FROM dbo.T_BalanceCustRelation WHERE \r\n\t\tISNULL(User_Name,'')='' OR User_Name='{0}' OR User_Name IN (SELECT User_Name FROM dbo.T_sysUserRelation_New WHERE FatherUser_Name='{0}') )", EscapeSql(CommonData.UserName));

            return sqlWhere;
        }

        /// <summary>
        /// Merge results come only from CellIsMerge; setting Handled stops the grid from using its
        /// default merging rule.
        /// </summary>
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            e.Merge = CellIsMerge(e);
            e.Handled = true;

        }
        private bool CellIsMerge(DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            GridView gv = _gv;

            string fieldName = e.Column.FieldName;
            // Dynamic amount and quantity columns merge down a waybill when the lower cell is
            // empty or 0. Field names containing C04 skip this and reach the final return false,
            // so they never merge.
            if (fieldName.StartsWith(signNm))
            {
                if(!fieldName.Contains("C04"))
                {
                    string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO"]));
                    string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO"]));
                    string value = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, e.Column));
                    return !string.IsNullOrEmpty(value1) && value1.Equals(value2) && (value == "" || value == "0");
                }
            }
            else if ("BK_CHG_WB_NO;BK_RTNAME_F;BK_RP_OptSel;BK_CHGUNIT_F;BK_RP_Time_F;BK_BKD_NO_Q;BK_BKD_NO_R;TINF_AMT;".Contains(fieldName))
            {
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO"]));
                return !string.IsNullOrEmpty(value1) && value1.Equals(value2);
            }
            else if ("BK_CHG_WB_NO_S;BK_RP_OptSel_S;BK_CHGUNIT_S;BK_RP_Time_S;TINS_AMT;".Contains(fieldName))
            {
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["BK_CHG_WB_NO_S"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["BK_CHG_WB_NO_S"]));
                return !string.IsNullOrEmpty(value1) && value1.Equals(value2);
            }
            else if (fieldName.Equals("PC_IN_CarNo"))
            {
                // The inbound car number merges when both the date and the car number match. There
                // is no empty check here, so two rows with both values blank also merge.
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_DATE"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_DATE"]));
                string value3 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_IN_CarNo"]));
                string value4 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_IN_CarNo"]));
                return value1.Equals(value2) && value3.Equals(value4);
            }
            else if (fieldName.Equals("PC_IN_NO"))
            {
                // The in, out and out-car columns each merge only on equal non-empty values of
                // their own column.
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_IN_NO"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_IN_NO"]));
                return !string.IsNullOrEmpty(value1) && value1.Equals(value2);
            }
            else if (fieldName.Equals("PC_OUT_NO"))
            {
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_OUT_NO"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_OUT_NO"]));
                return !string.IsNullOrEmpty(value1) && value1.Equals(value2);
            }
            else if (fieldName.Equals("PC_Out_CarNo"))
            {
                string value1 = Convert.ToString(gv.GetRowCellValue(e.RowHandle1, gv.Columns["PC_Out_CarNo"]));
                string value2 = Convert.ToString(gv.GetRowCellValue(e.RowHandle2, gv.Columns["PC_Out_CarNo"]));
                return !string.IsNullOrEmpty(value1) && value1.Equals(value2);
            }
            // Any other column is never merged.
            return false;
        }
    }
}
