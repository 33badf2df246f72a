/*
 * Saves and restores grid layouts per form through Tools_GridViewSetup, and stores any settings
 * object for a form as JSON text in the FormSetup folder next to the executable. It also exports
 * grids or data tables to Excel. Grids are found by reading the form's own fields, so only
 * GridViews held in fields are covered. Every Aspose export goes through Save, which gets the path
 * from ExportExcelSteup, makes a one-sheet workbook, has a callback fill it, and saves it.
 * WriteSheet does per-column filtering, caption overrides, zero blanking and vertical merging, and
 * WriteBands stacks band titles above it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 网格设置的保存与恢复（列显示、顺序、排序，见 Tools_GridViewSetup），窗体设置的保存，以及网格/表导出 Excel
    /// </summary>
    public static class DGviewSave
    {
        /// <summary>
        /// Root folder for form setup files; each form's file is named by the full name of its
        /// runtime type plus .txt.
        /// </summary>
        private static string mSetupUrl = Application.StartupPath + "\\FormSetup";

        /// <summary>
        /// 按保存的设置初始化某个窗体的网格
        /// </summary>
        public static void InitDGViewXtra(GridView gv, Form form)
        {
            Tools_GridViewSetup.DoSetup(form, gv);
        }

        /// <summary>
        /// 按保存的设置初始化某个窗体上所有网格
        /// </summary>
        public static void InitDGViewByForm(Form form)
        {
            foreach (GridView gv in GetGridViews(form))
                InitDGViewXtra(gv, form);
        }

        /// <summary>
        /// 保存某个窗体上所有网格的设置
        /// </summary>
        public static void SaveDGViewByForm(Form form)
        {
            foreach (GridView gv in GetGridViews(form))
            {
                string path = Tools_GridViewSetup.GetSavePath(form, gv);
                List_GridViewSetup list = Tools_GridViewSetup.GetSetupFrmGV(gv);
                Tools_GridViewSetup.SaveSetup(path, list);
                // Keeps SetupsStore's entry for this path equal to the list just written to disk.
                Tools_GridViewSetup.SetupsStore[path] = list;
            }
        }

        /// <summary>
        /// 窗体（及其基类）字段中的网格视图
        /// </summary>
        private static List<GridView> GetGridViews(Form form)
        {
            List<GridView> re = new List<GridView>();
            // DeclaredOnly returns only the fields each type declares itself, so the loop climbs
            // the base types to reach private grid fields of base forms; it stops before Form so
            // framework fields are never scanned.
            for (Type t = form.GetType(); t != null && t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo fi in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    GridView gv = fi.GetValue(form) as GridView;
                    // One view may be held by fields at several levels; the Contains check keeps
                    // it once, in first-found order (most derived type first).
                    if (gv != null && !re.Contains(gv)) re.Add(gv);
                }
            }
            return re;
        }

        /// <summary>
        /// 读取保存的窗体设置（没有时为默认值）
        /// </summary>
        public static T GetFormSetup<T>(Form form)
        {
            // Keyed on the runtime type, so a derived form reads a file separate from its base
            // form's.
            string path = mSetupUrl + "\\" + form.GetType().FullName + ".txt";
            // With no file the result is default(T): null for reference types, zero values for
            // structs.
            if (!File.Exists(path)) return default(T);
            return JSonMethod.Deserialize<T>(File.ReadAllText(path));
        }

        /// <summary>
        /// 保存窗体设置
        /// </summary>
        public static void SaveFormSetup<T>(Form form, T setup)
        {
            // Has no effect when the folder exists; the settings file is overwritten whole on
            // every save.
            Directory.CreateDirectory(mSetupUrl);
            File.WriteAllText(mSetupUrl + "\\" + form.GetType().FullName + ".txt", JSonMethod.Serialize(setup));
        }

        /// <summary>
        /// 网格导出 Excel（选择保存位置，不导出选择列）
        /// </summary>
        /// <param name="remindOpen">保存后是否提示打开文件</param>
        public static bool SaveExcel(string fileName, GridView gv, bool remindOpen = false)
        {
            ExportExcelSteup es = new ExportExcelSteup { SaveFileName = fileName, ShowSaveDialog = true, RemindOpen = remindOpen };
            // When the grid does not show merged cells, the Aspose path is used; the settings
            // object made here has no gridView_CellMerge, so nothing is merged there.
            if (!gv.OptionsView.AllowCellMerge) return SaveExcelWithMerge(gv, es);
            // 网格合并单元格显示时由网格自己导出，按网格的合并设置（CellMerge）合并；不导出选择列
            string path = es.SaveExcelPath;
            // A null or empty path ends the export with false before anything is written.
            if (string.IsNullOrEmpty(path)) return false;
            GridColumn sel = gv.Columns.ColumnByFieldName("Selected");
            // The Selected column is hidden only for the export and shown again only if it was
            // visible before, so a column the user hid stays hidden.
            bool selShown = sel != null && sel.Visible;
            if (selShown) sel.Visible = false;
            gv.ExportToXls(path);
            if (selShown) sel.Visible = true;
            if (remindOpen && MsgMethod.Confirm("导出成功，是否打开文件？")) Process.Start(path);
            return true;
        }

        /// <summary>
        /// 表导出 Excel
        /// </summary>
        public static bool SaveExcel(DataTable table, ExportExcelSteup es)
        {
            List<string> fields = new List<string>();
            foreach (DataColumn dc in table.Columns)
                if (IsExported(dc.ColumnName, es)) fields.Add(dc.ColumnName);
            // Columns keep the table's order, the header text is the column name unless
            // ColumnCaption overrides it, and no cells are merged.
            return Save(es, ws => WriteSheet(ws, es, fields, c => fields[c], table.Rows.Count, (r, f) => table.Rows[r][f], null));
        }

        /// <summary>
        /// 网格导出 Excel，按给出的合并规则（网格的 CellMerge）合并单元格
        /// </summary>
        public static bool SaveExcelWithMerge(GridView gv, ExportExcelSteup es)
        {
            // Sets the flag on the caller's own settings object, not on a copy.
            es.ShowSaveDialog = true; // 未指定保存路径时选择保存位置
            return Save(es, ws => MakeSheetByGridView(gv, ws, es));
        }

        /// <summary>
        /// 把网格显示的列（按显示顺序，带区标题在上，网格显示列标题时写列标题）和行写入工作表
        /// </summary>
        public static void MakeSheetByGridView(GridView gv, Aspose.Cells.Worksheet ws, ExportExcelSteup es)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn gc in gv.VisibleColumns)
                if (IsExported(gc.FieldName, es)) cols.Add(gc);
            List<string> fields = cols.ConvertAll(c => c.FieldName);
            // A caller-supplied GetRowCellValue replaces the grid's values; the row index r runs
            // from 0 to RowCount-1.
            Func<int, string, object> value = es.GetRowCellValue ?? ((r, f) => gv.GetRowCellValue(r, f));
            // 未给合并规则时不合并
            Func<int, int, int, bool> merge = null;
            if (es.gridView_CellMerge != null)
                merge = (r1, r2, c) =>
                {
                    // Calls the grid's merge handler for two adjacent rows. If the handler sets
                    // Handled, its Merge value decides; otherwise the cells merge when their
                    // values are Equal.
                    CellMergeEventArgs e = new CellMergeEventArgs(r1, r2, cols[c], value(r1, fields[c]), value(r2, fields[c]));
                    es.gridView_CellMerge(gv, e);
                    return e.Handled ? e.Merge : Equals(e.CellValue1, e.CellValue2);
                };
            // Band title rows come first; the returned depth becomes the row where headers or data
            // start.
            int top = WriteBands(ws, es, cols);
            // When the grid hides column headers, caption is null and no header row is written.
            WriteSheet(ws, es, fields, gv.OptionsView.ShowColumnHeaders ? c => cols[c].Caption : (Func<int, string>)null, gv.RowCount, value, merge, top);
        }

        /// <summary>
        /// 带区标题：每层一行，带区横跨其下的列，没有下级带区的带区向下占到最后一层；返回层数
        /// </summary>
        private static int WriteBands(Aspose.Cells.Worksheet ws, ExportExcelSteup es, List<GridColumn> cols)
        {
            List<List<GridBand>> paths = cols.ConvertAll(c =>
            {
                List<GridBand> path = new List<GridBand>();
                // Builds each column's band chain from the root down. A column in band B under A
                // gives [A, B]; a column that is not a BandedGridColumn gets an empty chain.
                for (GridBand b = c is BandedGridColumn ? ((BandedGridColumn)c).OwnerBand : null; b != null; b = b.ParentBand) path.Insert(0, b);
                return path;
            });
            Aspose.Cells.Style title = new Aspose.Cells.Style { ForegroundColor = es.TitleBackgroundColor, Pattern = Aspose.Cells.BackgroundType.Solid };
            title.Font.IsBold = true;
            int depth = 0;
            foreach (List<GridBand> path in paths) depth = Math.Max(depth, path.Count);
            for (int c = 0; c < cols.Count; c++)
                for (int l = 0; l < paths[c].Count; l++)
                {
                    // The same band as the previous column at this level was already written as
                    // part of that span.
                    if (c > 0 && paths[c - 1].Count > l && paths[c - 1][l] == paths[c][l]) continue;
                    // The span grows over the adjacent columns that share the band; the lowest
                    // band of a chain stretches down to depth. With depth 2 and paths
                    // [A,B],[A,B],[C], A and B each span 2 columns, and C covers rows 0–1 in
                    // column 2.
                    int span = 1, height = l == paths[c].Count - 1 ? depth - l : 1;
                    while (c + span < cols.Count && paths[c + span].Count > l && paths[c + span][l] == paths[c][l]) span++;
                    ws.Cells[l, c].PutValue(paths[c][l].Caption);
                    ws.Cells[l, c].SetStyle(title);
                    if (span > 1 || height > 1) ws.Cells.Merge(l, c, height, span, true);
                }
            return depth;
        }

        private static bool IsExported(string field, ExportExcelSteup es)
        {
            // Exclusion wins: a field in both lists is skipped, and a null ExportFields allows
            // every field not excluded.
            if (es.NoExportFields != null && es.NoExportFields.Contains(field)) return false;
            return es.ExportFields == null || es.ExportFields.Contains(field);
        }

        /// <summary>
        /// 自第 top 行起写列标题（caption 为 null 时不写）和数据行
        /// </summary>
        private static void WriteSheet(Aspose.Cells.Worksheet ws, ExportExcelSteup es, List<string> fields, Func<int, string> caption,
            int rows, Func<int, string, object> value, Func<int, int, int, bool> merge, int top = 0)
        {
            Aspose.Cells.Style title = new Aspose.Cells.Style { ForegroundColor = es.TitleBackgroundColor, Pattern = Aspose.Cells.BackgroundType.Solid };
            title.Font.IsBold = true;
            // First data row: one below top when a header row is written.
            int head = caption == null ? top : top + 1;
            for (int c = 0; c < fields.Count; c++)
            {
                // Header text comes from the ColumnCaption entry first, then from caption(c); it
                // stays empty when no header is written, which gives the minimum width of 10.
                string text = caption == null ? "" : es.ColumnCaption != null && es.ColumnCaption.ContainsKey(fields[c]) ? es.ColumnCaption[fields[c]] : caption(c);
                if (caption != null)
                {
                    ws.Cells[top, c].PutValue(text);
                    ws.Cells[top, c].SetStyle(title);
                }
                for (int r = 0; r < rows; r++)
                {
                    object v = value(r, fields[c]);
                    // DBNull becomes an empty cell. Unless IsExportZero is set, non-string values
                    // equal to zero (0, 0.0, false) are blanked too; the string "0" is kept.
                    if (v == DBNull.Value || (!es.IsExportZero && v != null && !(v is string) && IsZero(v))) v = null;
                    ws.Cells[r + head, c].PutValue(v);
                }
                if (merge != null)
                {
                    // Run-length merge: r goes up to rows so that the last run is flushed. Values
                    // X, X, Y merge rows 0–1; row 2 stays alone.
                    for (int first = 0, r = 1; r <= rows; r++)
                    {
                        if (r < rows && merge(r - 1, r, c)) continue;
                        if (r - first > 1) ws.Cells.Merge(first + head, c, r - first, 1, true);
                        first = r;
                    }
                }
                // Width depends only on the header text: a 6-character caption gives max(10, 14) =
                // 14.
                if (es.AutoColumnWidth) ws.Cells.SetColumnWidth(c, Math.Max(10, text.Length * 2 + 2));
            }
        }

        private static bool IsZero(object v)
        {
            // Values that cannot be converted, such as dates, throw here and count as non-zero, so
            // they are always kept.
            try { return Convert.ToDecimal(v) == 0m; }
            catch (Exception) { return false; }
        }

        private static bool Save(ExportExcelSteup es, Action<Aspose.Cells.Worksheet> write)
        {
            string path = es.SaveExcelPath;
            // The path is resolved before any workbook is built, so an empty path costs nothing
            // and returns false.
            if (string.IsNullOrEmpty(path)) return false;
            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
            Aspose.Cells.Worksheet ws = wb.Worksheets[0];
            ws.Name = es.SheetName;
            write(ws);
            wb.Save(path);
            if (es.RemindOpen && MsgMethod.Confirm("导出成功，是否打开文件？"))
                Process.Start(path);
            // Returns true once saved, whether or not the user chose to open the file.
            return true;
        }
    }
}
