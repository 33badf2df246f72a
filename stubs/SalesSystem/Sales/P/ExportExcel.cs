// Stand-in for the maker's SalesSystem.Sales.P.ExportExcel: writes a dispatch (PC_NO) or booking-plan (TC_NO)
// document, its header fields and its detail lines, to an .xls file (NPOI) and opens it.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SalesSystem.Sales.P
{
    /// <summary>单据导出Excel</summary>
    public static class ExportExcel
    {
        /// <summary>导出运输单（英文或中文标题）</summary>
        public static void SetExportToExcel(string no, bool english)
        {
            ExportDoc(no, english ? "TRANSPORT ORDER" : "运输单");
        }

        /// <summary>导出出入库单：I 入库单签收联，O 出库单客户存根联</summary>
        public static void SetExportToExcel(string no, string iType)
        {
            ExportDoc(no, iType == "I" ? "入库单(签收联)" : "出库单(客户存根联)");
        }

        /// <summary>导出运输单（人员联）</summary>
        public static void SetExportToExcel_Person(string no)
        {
            ExportDoc(no, "运输单(人员联)");
        }

        /// <summary>导出派车单的运单明细</summary>
        public static void SetExportToExcel_TransTruckDet(string pcNo)
        {
            if (!HasNo(pcNo)) return;
            Write("派车明细", pcNo, null, Query("SELECT * FROM TB_TransTruckDet WHERE PC_NO='" + Quote(pcNo) + "'"));
        }

        /// <summary>导出配载单</summary>
        public static void ToExcelPlanMenu(string pcNo)
        {
            if (!HasNo(pcNo)) return;
            Write("配载单", pcNo, Query("SELECT * FROM TB_TransTruckInfo WHERE PC_NO='" + Quote(pcNo) + "'"),
                Query("SELECT * FROM TB_TransTruckDet WHERE PC_NO='" + Quote(pcNo) + "'"));
        }

        /// <summary>Excel 进程处理</summary>
        public static class PublicMethod
        {
            /// <summary>释放Excel对象</summary>
            public static void Kill(object excel)
            {
                IDisposable d = excel as IDisposable;
                if (d != null) d.Dispose();
            }
        }

        /// <summary>单号先按派车单(PC_NO)找，找不到再按订车单(TC_NO)找</summary>
        private static void ExportDoc(string no, string title)
        {
            if (!HasNo(no)) return;
            string q = Quote(no);
            DataTable head = Query("SELECT * FROM TB_TransTruckInfo WHERE PC_NO='" + q + "'");
            DataTable detail;
            if (head.Rows.Count > 0)
                detail = Query("SELECT * FROM TB_TransTruckDet WHERE PC_NO='" + q + "'");
            else
            {
                head = Query("SELECT * FROM TB_CustPlan_TruckInfo WHERE TC_NO='" + q + "'");
                detail = Query("SELECT * FROM TB_CustPlan_TruckDetail WHERE TC_NO='" + q + "'");
            }
            if (head.Rows.Count < 1)
            {
                MessageBox.Show("找不到单据：" + no, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Write(title, no, head, detail);
        }

        private static bool HasNo(string no)
        {
            if (!string.IsNullOrEmpty(no)) return true;
            MessageBox.Show("请先选择单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private static string Quote(string s) { return s.Replace("'", "''"); }

        private static DataTable Query(string sql)
        {
            DataSet ds = VarAbstr.GetDataSetbysql(sql, "");
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>标题、表头字段（字段名:值）、明细表，保存后打开</summary>
        private static void Write(string title, string no, DataTable head, DataTable detail)
        {
            string path;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel|*.xls", FileName = title + "_" + no + ".xls" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                path = dlg.FileName;
            }
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet(title);
            int r = 0;
            sheet.CreateRow(r++).CreateCell(0).SetCellValue(title + "  " + no);
            if (head != null && head.Rows.Count > 0)
            {
                foreach (DataColumn c in head.Columns)
                {
                    IRow row = sheet.CreateRow(r++);
                    row.CreateCell(0).SetCellValue(c.ColumnName);
                    row.CreateCell(1).SetCellValue(Convert.ToString(head.Rows[0][c]));
                }
                r++;
            }
            if (detail != null)
            {
                IRow hr = sheet.CreateRow(r++);
                for (int i = 0; i < detail.Columns.Count; i++) hr.CreateCell(i).SetCellValue(detail.Columns[i].ColumnName);
                foreach (DataRow dr in detail.Rows)
                {
                    IRow row = sheet.CreateRow(r++);
                    for (int i = 0; i < detail.Columns.Count; i++) row.CreateCell(i).SetCellValue(Convert.ToString(dr[i]));
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
            System.Diagnostics.Process.Start(path);
        }
    }
}
