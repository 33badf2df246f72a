// Services.PUBLIC (the program's own library): open/save file dialogs, and which files are not opened directly.
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Services.PUBLIC
{
    /// <summary>
    /// 文件对话框；取消时返回 ""
    /// </summary>
    public static class FileDialogHelper
    {
        /// <summary>
        /// Shared by SaveExcel and OpenExcel. Entries alternate display text and pattern, so the
        /// first choice shows both .xls and .xlsx files.
        /// </summary>
        private const string ExcelFilter = "Excel 文件|*.xls;*.xlsx|所有文件|*.*";

        /// <summary>双击即运行的文件类型（程序、脚本、安装包、快捷方式、注册表文件）</summary>
        private static readonly string[] ProgramExtensions = { ".exe", ".com", ".bat", ".cmd", ".dll", ".scr", ".pif", ".msi", ".cpl", ".msc", ".jar",
            ".vbs", ".vbe", ".js", ".jse", ".wsf", ".wsh", ".ps1", ".hta", ".lnk", ".reg" };

        /// <summary>是否程序、脚本等打开即运行的文件（按扩展名；Windows 忽略文件名末尾的点和空格）：附件只另存，不直接打开</summary>
        public static bool IsProgramFile(string fileName)
        {
            // Null becomes "", which matches no extension. Trailing dots and spaces are cut before
            // the check, so "setup.exe. " still counts, and lower-casing lets "SETUP.EXE" match.
            string name = (fileName ?? "").TrimEnd('.', ' ').ToLower();
            // Only the end of the name is tested, so "run.exe.txt" is not a program file.
            return ProgramExtensions.Any(name.EndsWith);
        }

        /// <summary>
        /// 显示对话框，是否按了确定；之后焦点回到打开对话框前的控件（Mono 关闭对话框后不把焦点交还任何窗口，点击 RichTextBox 等也取不回焦点）
        /// </summary>
        private static bool Show(CommonDialog dlg)
        {
            // The focused form and control are saved before the dialog opens, because the dialog
            // takes the focus away.
            Form form = null;
            Control focused = null;
            foreach (Form f in Application.OpenForms)
                if (f.ContainsFocus) { form = f; focused = FocusedControl(f.Controls); break; }
            // ShowDialog blocks until the dialog closes. Only OK gives true; any other result,
            // such as Cancel, gives false.
            bool ok = dlg.ShowDialog() == DialogResult.OK;
            // 控件已不可用（如表格中已关闭的编辑框）时给其窗体
            if (focused == null || !focused.CanFocus) focused = form;
            // Focus goes back to the saved control, or else to its form. If no form had focus
            // before the dialog, nothing is focused.
            if (focused != null && focused.CanFocus) focused.Focus();
            return ok;
        }

        /// <summary>
        /// Depth-first search: a control reporting Focused is returned at once. A container that
        /// only contains focus is searched inside, and the container itself is returned when
        /// nothing below it reports Focused. Returns null when no control here holds focus.
        /// </summary>
        private static Control FocusedControl(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c.Focused) return c;
                if (c.ContainsFocus) return FocusedControl(c.Controls) ?? c;
            }
            return null;
        }

        /// <summary>
        /// Only the file-name part of fileName is offered, so any directory in it is dropped.
        /// RestoreDirectory puts the current directory back after the dialog closes.
        /// </summary>
        private static string ShowSave(string title, string filter, string fileName, string defaultExt)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (!string.IsNullOrEmpty(title)) dlg.Title = title;
                if (!string.IsNullOrEmpty(filter)) dlg.Filter = filter;
                dlg.DefaultExt = defaultExt;
                dlg.AddExtension = true;
                dlg.FileName = fileName == null ? "" : Path.GetFileName(fileName);
                dlg.RestoreDirectory = true;
                return Show(dlg) ? dlg.FileName : "";
            }
        }

        /// <summary>
        /// The caller owns the returned dialog and disposes it with using. An empty title or filter
        /// leaves the dialog's own default.
        /// </summary>
        private static OpenFileDialog CreateOpen(string title, string filter, bool restoreDirectory)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (!string.IsNullOrEmpty(title)) dlg.Title = title;
            if (!string.IsNullOrEmpty(filter)) dlg.Filter = filter;
            dlg.RestoreDirectory = restoreDirectory;
            return dlg;
        }

        /// <summary>保存为 Excel 文件，fileName 为默认文件名</summary>
        public static string SaveExcel(string fileName)
        {
            return ShowSave("保存为 Excel", ExcelFilter, fileName, "xls");
        }

        /// <summary>保存文件：标题、过滤条件（如 "|*.pdf"）、默认文件名</summary>
        public static string Save(string title, string filter, string fileName)
        {
            return ShowSave(title, filter, fileName, "");
        }

        /// <summary>保存文件，fileName 为默认文件名（取其扩展名为默认扩展名）</summary>
        public static string SaveFile(string fileName)
        {
            // Example: "a.pdf" gives ext "pdf", the filter "*.pdf|*.pdf|所有文件|*.*" and the default
            // extension "pdf". A name without an extension offers only the all-files filter.
            string ext = Path.GetExtension(fileName ?? "").TrimStart('.');
            return ShowSave("保存", string.IsNullOrEmpty(ext) ? "所有文件|*.*" : "*." + ext + "|*." + ext + "|所有文件|*.*", fileName, ext);
        }

        /// <summary>选择一个 Excel 文件</summary>
        public static string OpenExcel(bool restoreDirectory = true)
        {
            using (OpenFileDialog dlg = CreateOpen("打开 Excel 文件", ExcelFilter, restoreDirectory))
            {
                return Show(dlg) ? dlg.FileName : "";
            }
        }

        /// <summary>选择一个文件</summary>
        public static string OpenFile(bool restoreDirectory = true)
        {
            using (OpenFileDialog dlg = CreateOpen("打开文件", "所有文件|*.*", restoreDirectory))
            {
                return Show(dlg) ? dlg.FileName : "";
            }
        }

        /// <summary>选择多个文件，返回以逗号分隔的全路径</summary>
        public static string OpenMultiselect(string title, string filter, string initialDirectory)
        {
            using (OpenFileDialog dlg = CreateOpen(title, filter, true))
            {
                dlg.Multiselect = true;
                if (!string.IsNullOrEmpty(initialDirectory)) dlg.InitialDirectory = initialDirectory;
                // The selected full paths are joined by commas, and cancelling returns "".
                return Show(dlg) ? string.Join(",", dlg.FileNames) : "";
            }
        }

        /// <summary>选择文件夹</summary>
        public static string OpenDir()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // SelectedPath is returned only on OK; any other result gives "".
                return Show(dlg) ? dlg.SelectedPath : "";
            }
        }
    }
}
