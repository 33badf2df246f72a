// Excel export of the grid views (GridView.ExportToXls), written with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraGrid
{
    static class XlsWriter
    {
        /// <summary>The header rows, then the rows; numbers stay numbers, everything else is text.</summary>
        internal static void Write(string path, List<GridColumn> cols, bool captions, object[][] rows, Func<int, int, bool> merged = null)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                Write(fs, path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase), cols, captions, rows, merged);
        }

        /// <summary>
        /// The same, written to a stream (.xlsx when xlsx, else .xls); the stream stays open. The headers are the bands, one row
        /// per level (a band spans its columns; one without child bands reaches down to the last level), then the column
        /// captions when the view shows them. A cell that merged(row, column) joins to the one above is merged with it.
        /// </summary>
        internal static void Write(Stream stream, bool xlsx, List<GridColumn> cols, bool captions, object[][] rows, Func<int, int, bool> merged = null)
        {
            IWorkbook wb = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            List<List<GridBand>> paths = cols.Select(BandedGridView.BandsOf).ToList();
            int depth = paths.Count == 0 ? 0 : paths.Max(p => p.Count), top = depth + (captions ? 1 : 0);
            for (int r = 0; r < top; r++) sheet.CreateRow(r);
            for (int c = 0; c < cols.Count; c++)
            {
                for (int l = 0; l < paths[c].Count; l++)
                {
                    if (c > 0 && paths[c - 1].Count > l && paths[c - 1][l] == paths[c][l]) continue;
                    int span = 1, height = l == paths[c].Count - 1 ? depth - l : 1;
                    while (c + span < cols.Count && paths[c + span].Count > l && paths[c + span][l] == paths[c][l]) span++;
                    sheet.GetRow(l).CreateCell(c).SetCellValue(paths[c][l].Caption);
                    if (span > 1 || height > 1) sheet.AddMergedRegion(new CellRangeAddress(l, l + height - 1, c, c + span - 1));
                }
                if (captions) sheet.GetRow(depth).CreateCell(c).SetCellValue(cols[c].Caption);
            }
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + top);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object v = rows[r][c];
                    ICell cell = row.CreateCell(c);
                    if (v is decimal || v is double || v is int || v is long || v is float || v is short) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            for (int c = 0; merged != null && c < cols.Count; c++)
                for (int first = 0, r = 1; r <= rows.Length; r++)
                {
                    if (r < rows.Length && merged(r, c)) continue;
                    if (r - first > 1) sheet.AddMergedRegion(new CellRangeAddress(top + first, top + r - 1, c, c));
                    first = r;
                }
            wb.Write(stream, true);
        }
    }
}
