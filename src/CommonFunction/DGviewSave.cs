using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// 网格设置的保存与恢复（列显示、顺序、排序，见 Tools_GridViewSetup），窗体设置的保存，以及网格/表导出 Excel
    /// </summary>
    public static class DGviewSave
    {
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
                Tools_GridViewSetup.SetupsStore[path] = list;
            }
        }

        /// <summary>
        /// 窗体（及其基类）字段中的网格视图
        /// </summary>
        private static List<GridView> GetGridViews(Form form)
        {
            List<GridView> re = new List<GridView>();
            for (Type t = form.GetType(); t != null && t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo fi in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    GridView gv = fi.GetValue(form) as GridView;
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
            string path = mSetupUrl + "\\" + form.GetType().FullName + ".txt";
            if (!File.Exists(path)) return default(T);
            return JSonMethod.Deserialize<T>(File.ReadAllText(path));
        }

        /// <summary>
        /// 保存窗体设置
        /// </summary>
        public static void SaveFormSetup<T>(Form form, T setup)
        {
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
            return SaveExcelWithMerge(gv, es);
        }

        /// <summary>
        /// 表导出 Excel
        /// </summary>
        public static bool SaveExcel(DataTable table, ExportExcelSteup es)
        {
            List<string> fields = new List<string>();
            foreach (DataColumn dc in table.Columns)
                if (IsExported(dc.ColumnName, es)) fields.Add(dc.ColumnName);
            return Save(es, ws => WriteSheet(ws, es, fields, f => f, table.Rows.Count, (r, f) => table.Rows[r][f], null));
        }

        /// <summary>
        /// 网格导出 Excel，按网格的合并规则合并单元格
        /// </summary>
        public static bool SaveExcelWithMerge(GridView gv, ExportExcelSteup es)
        {
            es.ShowSaveDialog = true; // 未指定保存路径时选择保存位置
            return Save(es, ws => MakeSheetByGridView(gv, ws, es));
        }

        /// <summary>
        /// 把网格的可见列和行写入工作表
        /// </summary>
        public static void MakeSheetByGridView(GridView gv, Aspose.Cells.Worksheet ws, ExportExcelSteup es)
        {
            List<GridColumn> cols = new List<GridColumn>();
            foreach (GridColumn gc in gv.Columns)
                if (gc.Visible && IsExported(gc.FieldName, es)) cols.Add(gc);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            List<string> fields = cols.ConvertAll(c => c.FieldName);
            Func<int, string, object> value = es.GetRowCellValue ?? ((r, f) => gv.GetRowCellValue(r, f));
            // 未给合并规则时，同列相邻的相同值合并
            Func<int, int, int, bool> merge = (r1, r2, c) => value(r1, fields[c]) != null && Equals(value(r1, fields[c]), value(r2, fields[c]));
            if (es.gridView_CellMerge != null)
                merge = (r1, r2, c) =>
                {
                    CellMergeEventArgs e = new CellMergeEventArgs(r1, r2, cols[c], value(r1, fields[c]), value(r2, fields[c]));
                    es.gridView_CellMerge(gv, e);
                    return e.Handled ? e.Merge : Equals(e.CellValue1, e.CellValue2);
                };
            WriteSheet(ws, es, fields, f => cols[fields.IndexOf(f)].Caption, gv.RowCount, value, merge);
        }

        private static bool IsExported(string field, ExportExcelSteup es)
        {
            if (es.NoExportFields != null && es.NoExportFields.Contains(field)) return false;
            return es.ExportFields == null || es.ExportFields.Contains(field);
        }

        private static void WriteSheet(Aspose.Cells.Worksheet ws, ExportExcelSteup es, List<string> fields, Func<string, string> caption,
            int rows, Func<int, string, object> value, Func<int, int, int, bool> merge)
        {
            Aspose.Cells.Style title = new Aspose.Cells.Style { ForegroundColor = es.TitleBackgroundColor, Pattern = Aspose.Cells.BackgroundType.Solid };
            title.Font.IsBold = true;
            for (int c = 0; c < fields.Count; c++)
            {
                string text = es.ColumnCaption != null && es.ColumnCaption.ContainsKey(fields[c]) ? es.ColumnCaption[fields[c]] : caption(fields[c]);
                ws.Cells[0, c].PutValue(text);
                ws.Cells[0, c].SetStyle(title);
                for (int r = 0; r < rows; r++)
                {
                    object v = value(r, fields[c]);
                    if (v == DBNull.Value || (!es.IsExportZero && v != null && !(v is string) && IsZero(v))) v = null;
                    ws.Cells[r + 1, c].PutValue(v);
                }
                if (merge != null)
                {
                    for (int first = 0, r = 1; r <= rows; r++)
                    {
                        if (r < rows && merge(r - 1, r, c)) continue;
                        if (r - first > 1) ws.Cells.Merge(first + 1, c, r - first, 1, true);
                        first = r;
                    }
                }
                if (es.AutoColumnWidth) ws.Cells.SetColumnWidth(c, Math.Max(10, text.Length * 2 + 2));
            }
        }

        private static bool IsZero(object v)
        {
            try { return Convert.ToDecimal(v) == 0m; }
            catch (Exception) { return false; }
        }

        private static bool Save(ExportExcelSteup es, Action<Aspose.Cells.Worksheet> write)
        {
            string path = es.SaveExcelPath;
            if (string.IsNullOrEmpty(path)) return false;
            Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
            Aspose.Cells.Worksheet ws = wb.Worksheets[0];
            ws.Name = es.SheetName;
            write(ws);
            wb.Save(path);
            if (es.RemindOpen && MsgMethod.Confirm("导出成功，是否打开文件？"))
                Process.Start(path);
            return true;
        }
    }
}
