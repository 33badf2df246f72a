/*
 * Exports the receivable query results to Excel through Aspose.Cells and colors status cells in
 * the main grid. The button handler passes _gv and gridView_Dtl to DGviewSave to build a two-sheet
 * workbook. ExportExcel instead writes cells straight from the _dsMain tables, and ExportExcel2
 * starts from the grid's own XLS export and adds a detail sheet. Both ExportExcel variants turn
 * off grouping on _gv during the export and restore it in their finally blocks. Both also ask
 * CellIsMerge whether two neighbouring rows should share a vertically merged cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Cells;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Services.MODEL.Balance.Receivable;
using Services.PUBLIC;
using Services.UI.CommonFunction;

namespace Services.UI.Balance.Receivable
{
    public partial class FrmARMenu_B0809 : XtraFormSuper
    {
        /// <summary>
        /// Builds a main sheet from _gv and a fee sheet from gridView_Dtl with the same
        /// ExportExcelSteup settings; cancelling the save dialog ends the handler before anything
        /// changes.
        /// </summary>
        private void btn_Excel_Merge_ItemClick(object sender, ItemClickEventArgs e)
        {
            string filename = FileDialogHelper.SaveExcel(DateTimeMethod.GetShortStr() + ".xls");
            if (string.IsNullOrEmpty(filename)) return;
            // The filter expression 1=1 is true for every row, so the fee binding shows all of its
            // rows before the detail grid is exported.
            binding_Fee.Filter = "1=1";
            // Opens the popup container unless it is loading, then closes it if it is open, so the
            // export starts with the popup shut.
            if (!popupContainerEdit1.IsLoading)
                popupContainerEdit1.ShowPopup();
            if (popupContainerEdit1.IsPopupOpen)
                popupContainerEdit1.ClosePopup();
            var es = new ExportExcelSteup(filename);
            // Only the item with the merged-cell caption installs a merge handler, because the
            // match is on the caption text; every other item exports without merging.
            if (e.Item.Caption == "导出(合并单元格)")
                es.gridView_CellMerge = (o, eArg) =>
                {
                    eArg.Merge = CellIsMerge(eArg);
                };
            es.ShowLine = true;
            Cursor current = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //生成Excel1：
                Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();


                Aspose.Cells.Worksheet ws = null;
                // Makes sure sheet index 0 exists before it is fetched and renamed.
                if (wb.Worksheets.Count < 1)
                    wb.Worksheets.Add();
                ws = wb.Worksheets[0];
                ws.Name = "主表";

                #region 主表

                DGviewSave.MakeSheetByGridView(_gv, ws, es);

                #endregion

                #region 费用

                // The fee sheet is added after the main sheet, so it is the second tab.
                ws = wb.Worksheets.Add("费用");

                DGviewSave.MakeSheetByGridView(gridView_Dtl, ws, es);

                #endregion
                wb.Save(es.SaveExcelPath);
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                // Puts back the cursor saved before the export, whether the save succeeded or
                // threw.
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void ExportExcel(bool merge)
        {
            // Needs a prior query: with no rows in _gv it only shows an alert and writes no file.
            if (_gv.RowCount < 1)
            {
                MsgMethod.Alert("请先查询再导出。");
            }
            else
            {
                string s = FileDialogHelper.SaveExcel(DateTimeMethod.GetShortStr(DateTime.Now) + ".xls");
                if (string.IsNullOrEmpty(s)) return;
                Aspose.Cells.Workbook wb = null;
                // The group count is kept so the finally block can restore it. While it is 0, the
                // view lists plain data rows, and the merge test compares those by row handle.
                int saveGroupCount = _gv.GroupCount;
                try
                {
                    if (saveGroupCount > 0)
                    {
                        _gv.BeginUpdate();
                        _gv.GroupCount = 0;
                    }

                    Aspose.Cells.Workbook excel = wb = new Aspose.Cells.Workbook();
                    // One bold, centered header style with a solid green fill is shared by the
                    // header rows of both sheets.
                    int _title1_Style_i = excel.Styles.Add();
                    Style _title1_Style = excel.Styles[_title1_Style_i];
                    _title1_Style.HorizontalAlignment = TextAlignmentType.Center;
                    _title1_Style.ForegroundColor = Color.FromArgb(153, 204, 0);
                    _title1_Style.Pattern = BackgroundType.Solid;
                    _title1_Style.Font.IsBold = true;

                    if (excel.Worksheets.Count < 1)
                    {
                        excel.Worksheets.Add();
                    }
                    Aspose.Cells.Worksheet sheet1 = excel.Worksheets[0];
                    sheet1.Name = "应收费用";

                    // Holds the visible index of the Selected column, or -1 if there is none; that
                    // column gets no header or data and is deleted after all columns are written.
                    int hideCol = -1;
                    foreach (GridColumn column in _gv.Columns)
                    {
                        int _ivcol = column.VisibleIndex;
                        // Hidden columns have a negative visible index and are skipped; for the
                        // others, the visible index is the sheet column.
                        if (column.VisibleIndex < 0) continue;
                        if (column.FieldName == "Selected")
                        {
                            hideCol = column.VisibleIndex;
                            continue;
                        }
                        // Row 0 holds the caption, and data row _ir goes to sheet row _ir + 1.
                        sheet1.Cells.SetColumnWidth(_ivcol, column.Width);
                        sheet1.Cells[0, _ivcol].PutValue(column.Caption);
                        sheet1.Cells[0, _ivcol].SetStyle(_title1_Style);
                        for (int _ir = 0; _ir < _dsMain.V_TB_AR_Info_B0809.Rows.Count; _ir++)
                        {
                            DataRow row = _dsMain.V_TB_AR_Info_B0809.Rows[_ir];
                            // Grid columns with no matching field in V_TB_AR_Info_B0809 get only
                            // their header.
                            if (_dsMain.V_TB_AR_Info_B0809.Columns.Contains(column.FieldName))
                            {
                                // The merge test takes view row handles _ir - 1 and _ir, while the
                                // values come from the table row with the same index.
                                if (merge && _ir > 0)
                                {
                                    CellMergeEventArgs args = new CellMergeEventArgs(_ir - 1, _ir, column);
                                    if (CellIsMerge(args))
                                    {
                                        // Merges two rows starting at sheet row _ir, which hold
                                        // data rows _ir - 1 and _ir; for _ir = 3 it joins sheet
                                        // rows 3 and 4. Because the test starts at _ir = 1, the
                                        // header row is never merged.
                                        sheet1.Cells.Merge(_ir, _ivcol, 2, 1, true);
                                    }
                                }
                                sheet1.Cells[_ir + 1, _ivcol].PutValue(row[column.FieldName]);
                            }
                        }
                    }
                    //删除临时增加的列
                    if (hideCol >= 0)
                    {
                        // The deletion shifts each column right of the Selected one left by one,
                        // closing the gap it left.
                        sheet1.Cells.DeleteColumn(hideCol);
                        hideCol = -1;
                    }
                    // The detail sheet follows the same column rules but reads
                    // TB_BillReceiptForDetailAll and never merges.
                    sheet1 = excel.Worksheets.Add("明细");
                    foreach (GridColumn column in (gridView_Dtl.Columns))
                    {
                        int _ivcol = column.VisibleIndex;
                        if (column.VisibleIndex < 0) continue;
                        if (column.FieldName == "Selected")
                        {
                            hideCol = column.VisibleIndex;
                            continue;
                        }
                        sheet1.Cells.SetColumnWidth(_ivcol, column.Width);
                        sheet1.Cells[0, _ivcol].PutValue(column.Caption);
                        sheet1.Cells[0, _ivcol].SetStyle(_title1_Style);
                        for (int _ir = 0; _ir < _dsMain.TB_BillReceiptForDetailAll.Rows.Count; _ir++)
                        {
                            if (_dsMain.TB_BillReceiptForDetailAll.Columns.Contains(column.FieldName))
                            {
                                DataRow row = _dsMain.TB_BillReceiptForDetailAll.Rows[_ir];
                                sheet1.Cells[_ir + 1, _ivcol].PutValue(row[column.FieldName]);
                            }
                        }
                    }
                    //删除临时增加的列
                    if (hideCol >= 0)
                    {
                        sheet1.Cells.DeleteColumn(hideCol);
                        hideCol = -1;
                    }
                    excel.Save(s);

                }
                catch (Exception err)
                {
                    throw err;
                }
                finally
                {
                    // Runs on success and on failure, so the grid gets its grouping back and
                    // EndUpdate pairs with the earlier BeginUpdate.
                    if (saveGroupCount > 0)
                    {
                        _gv.GroupCount = saveGroupCount;
                        _gv.EndUpdate();
                    }
                    wb = null;
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void ExportExcel2(bool merge)
        {
            // Same precondition as ExportExcel: with no rows in _gv it shows an alert and writes
            // no file.
            if (_gv.RowCount < 1)
            {
                MsgMethod.Alert("请先查询再导出。");
            }
            else
            {
                string _path = FileDialogHelper.SaveExcel(DateTimeMethod.GetShortStr(DateTime.Now) + ".xls");
                if (string.IsNullOrEmpty(_path)) return;
                Stream _stream = new MemoryStream();
                Workbook wb = null;
                int saveGroupCount = _gv.GroupCount;
                try
                {
                    if (saveGroupCount > 0)
                    {
                        _gv.BeginUpdate();
                        _gv.GroupCount = 0;
                    }
                    // The grid writes its own XLS into memory, and rewinding the stream to 0 lets
                    // Aspose read it from the start.
                    _gv.ExportToXls(_stream, new XlsExportOptions(true, true));
                    _stream.Position = 0;
                    wb = new Workbook(_stream);
                    Worksheet sheet1 = wb.Worksheets[0];
                    sheet1.Name = "应收费用";
                    if (merge)
                    {
                        // For each visible column, its visible index is taken as the column in the
                        // exported sheet.
                        for (int c = 0; c < _gv.Columns.Count; c++)
                        {
                            GridColumn column = _gv.Columns[c];
                            if (column.VisibleIndex < 0) continue;
                            // Each pass checks the pair (_ir, _ir + 1). With 5 rows it checks the
                            // pairs 0-1, 1-2, 2-3 and 3-4.
                            for (int _ir = 0; _ir < _gv.RowCount - 1; _ir++)
                            {
                                CellMergeEventArgs args = new CellMergeEventArgs(_ir, _ir + 1, column);
                                if (CellIsMerge(args))
                                {
                                    // Row 0 of the exported sheet holds captions, so data rows _ir
                                    // and _ir + 1 sit in sheet rows _ir + 1 and _ir + 2; for _ir =
                                    // 0 it merges sheet rows 1 and 2.
                                    sheet1.Cells.Merge(_ir + 1, column.VisibleIndex, 2, 1, true);
                                }
                            }
                        }
                    }

                    Worksheet sheet = wb.Worksheets.Add("明细");
                    #region 费用

                    // Writes only the fields named in the semicolon-delimited list; a non-empty
                    // return is treated as an error message.
                    string s = AsposeExcelTools.DataTableToWorkSheet(_dsMain.TB_BillReceiptForDetailAll, sheet,
                                                                 ";BK_NO;BK_RT_Code;BK_Rec_Code;BK_RT_Name;BK_Type_Name;BK_Rec_Name;"
                                                                 + "BK_Rec_Unit;BK_CcyCode;BK_Cal_Rate;BK_Chg_Qty;BK_Price;BK_AMT;BK_RMK;BK_Cal_Date;");
                    if (!string.IsNullOrEmpty(s))
                    {
                        MsgMethod.Alert(s);
                        // Returning here skips the save, so no file is written, but the finally
                        // block still restores grouping and closes the stream.
                        return;
                    }
                    #endregion
                    wb.Save(_path);

                }
                catch (Exception err)
                {
                    // Errors are shown to the user instead of being passed to the caller.
                    MsgMethod.Alert(err.Message);
                }
                finally
                {
                    if (saveGroupCount > 0)
                    {
                        _gv.GroupCount = saveGroupCount;
                        _gv.EndUpdate();
                    }
                    if (null != _stream) _stream.Close();
                    wb = null;
                }
            }
        }

        #region 横向效果
        static DataTable _RecItmTable = null;
        private void _gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows with no DataRow behind them, such as group rows, keep the default appearance.
            if (_gv.GetDataRow(e.RowHandle) == null) return;

            string checkFileNames = "AR_TRUCK_STATUS;AR_OPT_STATUS;CUST_TRUCKIN_STATUS;CUST_TRUCKOUT_STATUS;"
                                 + "CUST_OPT_STATUS;System_LockStatus;BK_Pick_Cust_Flag;BK_Deli_Cust_Flag;";
            // Only the listed status and flag fields are colored: a cell value of Y shows green,
            // and any other value brown.
            if (checkFileNames.Contains(e.Column.FieldName))
            {
                e.Appearance.ForeColor = _gv.GetRowCellValue(e.RowHandle, e.Column).ToString() == "Y" ? Color.Green : Color.Brown;
            }
        }
        #endregion
    }
}
