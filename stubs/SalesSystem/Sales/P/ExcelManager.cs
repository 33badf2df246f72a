// Stand-in for the maker's SalesSystem.Sales.P.ExcelManager: asks where to save and writes a grid view, as shown, to Excel.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.P
{
    /// <summary>网格导出Excel</summary>
    public static class ExcelManager
    {
        /// <summary>选择保存路径后导出网格，返回文件路径；取消时返回 "No"（option：调用处为 0）</summary>
        public static string DialogToExcel(GridView gv, string fileName, int option)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel|*.xls", FileName = fileName + ".xls" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return "No";
                gv.ExportToXls(dlg.FileName);
                return dlg.FileName;
            }
        }
    }
}
