// Services.PUBLIC (the program's own library): Excel import/export (reads with NPOI, writes through the Aspose.Cells stand-in).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using Aspose.Cells;
using NPOI.SS.UserModel;

namespace Services.PUBLIC
{
    /// <summary>
    /// Excel 工具
    /// </summary>
    public static class AsposeExcelTools
    {
        /// <summary>读取 Excel 第一个工作表的所有行（第一行也是数据），单元格为文本</summary>
        public static bool ExcelFileToDataTable(string fileName, ref DataTable dt, ref string msg)
        {
            // Moves tabular data between Excel files and DataTables. Reading opens the file with
            // NPOI, takes only the first sheet and turns every cell into text through CellText, so
            // the resulting table has only string columns. Writing goes the other way through
            // DataTableToWorkSheet onto an Aspose.Cells worksheet. ExportRequestBill ties these
            // together: it copies the chosen rows into a fresh table, asks FileDialogHelper for a
            // path, writes the sheet, saves the workbook and reports through MsgMethod. Both
            // converters catch exceptions and return the message instead of throwing.
            return ExcelFileToDataTable(fileName, ref dt, false, ref msg);
        }

        /// <summary>
        /// 读取 Excel 第一个工作表到 dt，单元格为文本；firstRowIsColumnName 为 true 时第一行作列名。
        /// 失败返回 false，msg 为原因。
        /// </summary>
        public static bool ExcelFileToDataTable(string fileName, ref DataTable dt, bool firstRowIsColumnName, ref string msg)
        {
            try
            {
                IWorkbook book;
                // FileShare.ReadWrite lets the file be read even while another process holds it
                // open for writing. The stream is closed once the workbook is built, and
                // everything after works on the in-memory workbook.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    book = WorkbookFactory.Create(fs);
                }
                if (book.NumberOfSheets < 1)
                {
                    msg = "Excel 文件中没有工作表。";
                    return false;
                }
                ISheet sheet = book.GetSheetAt(0);
                int colCount = 0;
                // The widest row sets the column count; LastCellNum is one past the last cell
                // index, so a row whose last cell is in column C yields 3.
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && row.LastCellNum > colCount) colCount = row.LastCellNum;
                }
                DataTable table = new DataTable(sheet.SheetName);
                int first = 0;
                for (int c = 0; c < colCount; c++)
                {
                    string name = "";
                    // Header names always come from sheet row 0, not from FirstRowNum.
                    if (firstRowIsColumnName) name = CellText(sheet.GetRow(0) == null ? null : sheet.GetRow(0).GetCell(c)).Trim();
                    // Blank or repeated headers fall back to "Column" plus the 1-based position,
                    // so the headers A, blank, A become A, Column2, Column3.
                    if (name.Length == 0 || table.Columns.Contains(name)) name = "Column" + (c + 1);
                    table.Columns.Add(name, typeof(string));
                }
                if (firstRowIsColumnName) first = 1;
                // Without headers, reading starts at row 0 even when FirstRowNum is later, so
                // leading or missing rows become rows of empty strings; the table gets LastRowNum
                // + 1 - first rows.
                for (int r = first; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    DataRow dr = table.NewRow();
                    for (int c = 0; c < colCount; c++) dr[c] = CellText(row == null ? null : row.GetCell(c));
                    table.Rows.Add(dr);
                }
                // dt is replaced only on success; on any exception it keeps its old value and msg
                // holds the reason.
                dt = table;
                msg = "";
                return true;
            }
            catch (Exception ex)
            {
                msg = "读取 Excel 文件出错：" + ex.Message;
                return false;
            }
        }

        private static string CellText(ICell cell)
        {
            if (cell == null) return "";
            // For formulas the cached result type decides, so the last computed value is returned
            // and nothing is recalculated.
            CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (t)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        DateTime d = cell.DateCellValue ?? DateTime.MinValue;
                        // A date-formatted cell with no time of day prints as yyyy-MM-dd,
                        // otherwise as yyyy-MM-dd HH:mm:ss; a null date becomes DateTime.MinValue.
                        return d.ToString(d.TimeOfDay == TimeSpan.Zero ? DateTimeMethod.ShortFormat : DateTimeMethod.LongFormat, CultureInfo.InvariantCulture);
                    }
                    // The invariant culture keeps a dot as the decimal separator, so 1234.5 stays
                    // "1234.5" whatever the machine's locale.
                    return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                // Blank cells, error cells and any other type give an empty string.
                default: return "";
            }
        }

        /// <summary>
        /// 把 dt 的列（columns 为 ";列名1;列名2;" 形式，按此顺序；空为全部列）写入 sheet：第一行为列标题，其后为数据。
        /// 成功返回 ""，否则返回错误信息。
        /// </summary>
        public static string DataTableToWorkSheet(DataTable dt, Worksheet sheet, string columns)
        {
            try
            {
                // ";Wb;Plt;" splits to Wb and Plt; an empty or null list means every column, in
                // table order.
                string[] names = (columns ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                DataColumn[] cols;
                if (names.Length == 0)
                {
                    cols = new DataColumn[dt.Columns.Count];
                    dt.Columns.CopyTo(cols, 0);
                }
                else
                {
                    cols = new DataColumn[names.Length];
                    for (int i = 0; i < names.Length; i++)
                    {
                        cols[i] = dt.Columns[names[i].Trim()];
                        // All names are checked before anything is written, so a missing column
                        // leaves the sheet untouched. The message shows the name untrimmed.
                        if (cols[i] == null) return string.Format("列{0}不存在。", names[i]);
                    }
                }
                // Row 0 takes each column's Caption, which is the column name unless a caption was
                // set.
                for (int c = 0; c < cols.Length; c++) sheet.Cells[0, c].PutValue(cols[c].Caption);
                int r = 1;
                foreach (DataRow row in dt.Rows)
                {
                    // Deleted rows are skipped because reading their values throws, and r advances
                    // only on written rows, so the output has no gaps.
                    if (row.RowState == DataRowState.Deleted) continue;
                    for (int c = 0; c < cols.Length; c++) sheet.Cells[r, c].PutValue(row[cols[c]]);
                    r++;
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>把选中的请款行导出为 Excel 请款单（文件名由用户选择）</summary>
        public static void ExportRequestBill(DataRow[] rows)
        {
            if (rows == null || rows.Length < 1)
            {
                MsgMethod.Alert("请先选择要请款的记录。");
                return;
            }
            // The suggested file name carries today's date as yyyyMMdd; an empty path means the
            // user cancelled.
            string path = FileDialogHelper.SaveExcel("请款单" + DateTime.Now.ToString("yyyyMMdd") + ".xls");
            if (string.IsNullOrEmpty(path)) return;
            // Clone copies the schema without rows, and ImportRow then copies each row with its
            // values and state, so the source table is not changed.
            DataTable dt = rows[0].Table.Clone();
            foreach (DataRow row in rows) dt.ImportRow(row);
            Workbook wb = new Workbook();
            Worksheet sheet = wb.Worksheets[0];
            sheet.Name = "请款单";
            string err = DataTableToWorkSheet(dt, sheet, "");
            if (!string.IsNullOrEmpty(err))
            {
                MsgMethod.Alert(err);
                return;
            }
            wb.Save(path);
            MsgMethod.Show("请款单已导出：" + path);
        }
    }
}
