/*
 * Holds the options for exporting a grid to an Excel file: the target path, sheet name, which
 * fields to include or skip, caption overrides, formatting flags, and two optional callbacks for
 * cell merging and value lookup. The path is resolved lazily. Reading SaveExcelPath while it is
 * empty and ShowSaveDialog is true calls FileDialogHelper.SaveExcel, seeded with SaveFileName, and
 * caches the answer. Callers should therefore set ShowSaveDialog and SaveFileName before the first
 * read. GridViewLayoutColumn is a separate plain holder for one column's name, width, visibility
 * and visible position.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Services.PUBLIC;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Services.UI.CommonFunction
{
    /// <summary>
    /// Excel导出设置
    /// </summary>
    public class ExportExcelSteup
    {
        /// <summary>
        /// Suggested file name for the save dialog. It only matters if SaveExcelPath is read while
        /// still empty with ShowSaveDialog on.
        /// </summary>
        public string SaveFileName = "";

        private string _SaveExcelPath = "";
        /// <summary>
        /// 导出目标文件完整路径
        /// </summary>
        public string SaveExcelPath
        {
            get
            {
                // The chosen path is stored in the backing field, so later reads return it without
                // prompting again. If SaveExcelPath returns an empty string, the next read prompts
                // again.
                if (string.IsNullOrEmpty(_SaveExcelPath) && this.ShowSaveDialog)
                    _SaveExcelPath = Services.PUBLIC.FileDialogHelper.SaveExcel(this.SaveFileName);

                return _SaveExcelPath;
            }
            // Setting the path directly, including to an empty string, decides whether the next
            // read may open the dialog.
            set { _SaveExcelPath = value; }
        }

        private bool _ShowSaveDialog = false;
        /// <summary>
        /// 如果没有进行设置，是否弹出保存文件对话框选择。
        /// 默认：false
        /// </summary>
        public bool ShowSaveDialog
        {
            get { return _ShowSaveDialog; }
            set { _ShowSaveDialog = value; }
        }

        /// <summary>
        /// "Export" is used as the sheet name unless a caller overrides it.
        /// </summary>
        private string _SheetName = "Export";
        /// <summary>
        /// 导出Excel文件的SheetName。
        /// </summary>
        public string SheetName
        {
            get { return _SheetName; }
            set { _SheetName = value; }
        }

        private bool _RemindOpen = false;
        /// <summary>
        /// 保存Excel文件后是否提示用户打开该文件。
        /// </summary>
        public bool RemindOpen
        {
            get { return _RemindOpen; }
            set { _RemindOpen = value; }
        }

        /// <summary>
        /// Header rows default to cyan.
        /// </summary>
        private Color _TitleBackgroundColor = Color.Cyan;
        /// <summary>
        /// 标题行背景色。
        /// </summary>
        public Color TitleBackgroundColor
        {
            get { return _TitleBackgroundColor; }
            set { _TitleBackgroundColor = value; }
        }

        /// <summary>
        /// 不导出字段列表
        /// </summary>
        public List<string> NoExportFields = new List<string>() { "Selected" };
        /// <summary>
        /// 仅导出字段列表
        /// </summary>
        public List<string> ExportFields = null;
        /// <summary>
        /// 需要的时候对列标题重置名称。
        /// </summary>
        public Dictionary<string, string> ColumnCaption = null;

        private bool _AutoColumnWidth = true;
        /// <summary>
        /// 导出后是否自动调整列宽度。
        /// </summary>
        public bool AutoColumnWidth
        {
            get { return _AutoColumnWidth; }
            set { _AutoColumnWidth = value; }
        }

        private bool _AllColumnAlignLeft = true;
        /// <summary>
        /// 是否设置全部列靠左。
        /// </summary>
        public bool AllColumnAlignLeft
        {
            get { return _AllColumnAlignLeft; }
            set { _AllColumnAlignLeft = value; }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsExportZero = false;
        /// <summary>
        /// 0值是否显示
        /// </summary>
        public bool IsExportZero
        {
            get { return _IsExportZero; }
            set { _IsExportZero = value; }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _ShowLine = false;
        /// <summary>
        /// 是否显示网格线
        /// </summary>
        public bool ShowLine
        {
            get { return _ShowLine; }
            set { _ShowLine = value; }
        }

        /// <summary>
        /// Optional handler with the same signature as a grid CellMerge event. It stays null unless
        /// a caller assigns it.
        /// </summary>
        public Action<object, CellMergeEventArgs> gridView_CellMerge = null;
        /// <summary>
        /// Optional lookup that takes an int and a string and returns a value. It stays null unless
        /// assigned.
        /// </summary>
        public Func<int, string, object> GetRowCellValue = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public ExportExcelSteup() { }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="thisSaveExcelPath"></param>
        public ExportExcelSteup(string thisSaveExcelPath) : this()
        {
            // Writes the backing field directly, so a non-empty path here means the getter never
            // opens the dialog.
            this._SaveExcelPath = thisSaveExcelPath;
        }
    }

    /// <summary>
    /// 用于列表列状态恢复
    /// </summary>
    public class GridViewLayoutColumn
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _Width;
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private bool _Visible;
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// Starts at 0. Name and Width start at their type defaults.
        /// </summary>
        private int _VisibleIndex = 0;
        public int VisibleIndex
        {
            get { return _VisibleIndex; }
            set { _VisibleIndex = value; }
        }
    }
}
