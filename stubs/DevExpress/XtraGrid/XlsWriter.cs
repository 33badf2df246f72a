// Excel export of the grid views (GridView.ExportToXls), written with NPOI.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    static class XlsWriter
    {
        /// <summary>One header row, then the rows; numbers stay numbers, everything else is text.</summary>
        internal static void Write(string path, string[] headers, object[][] rows)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                Write(fs, path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase), headers, rows);
        }

        /// <summary>The same, written to a stream (.xlsx when xlsx, else .xls); the stream stays open.</summary>
        internal static void Write(Stream stream, bool xlsx, string[] headers, object[][] rows)
        {
            IWorkbook wb = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < headers.Length; c++) head.CreateCell(c).SetCellValue(headers[c]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object v = rows[r][c];
                    ICell cell = row.CreateCell(c);
                    if (v is decimal || v is double || v is int || v is long || v is float || v is short) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            wb.Write(stream, true);
        }
    }
}
