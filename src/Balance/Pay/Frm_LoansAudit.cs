/*
 * Lets a user filter driver-loan records, tick rows in a grid, audit or reverse them, export the
 * grid and print a loan request sheet. query() loads one page of V_LoansAudit rows, filtered by
 * getSqlWhere and paged by pageControls_PC, into dts. The audit, unaudit and print handlers all
 * read the ticked rows from dts. Auditing takes two steps: btn_Audit_ItemClick checks the
 * selection and shows the confirmation panel, then button1_Click checks again, rejects records
 * whose freight is already signed off, fills the audit fields and calls the server "Audit" method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Services.PUBLIC;
using Services.MODEL;
using Aspose.Cells;
using Services.UI.CommonFunction;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Aspose.Cells.Rendering;
using Services.MODEL.Balance.Pay;

namespace Services.UI.Balance.Pay
{
    public partial class Frm_LoansAudit : XtraFormSuper
    {
        public Frm_LoansAudit()
        {
            InitializeComponent();
        }

        private void btn_Query_ItemClick(object sender, ItemClickEventArgs e)
        {
            query();
        }

        /// <summary>
        /// Rows of the current page only; null until the first query, and replaced on every query,
        /// so ticks are lost on refresh or page change.
        /// </summary>
        BindingList<V_LoansAudit> dts = null;
        private void query()
        {
            // The current page number and page size come from the pager, so the pager decides
            // which slice is returned; SetPagers then writes the returned totals back to it.
            MList<V_LoansAudit> dset = WebService.GetModelListByPager<V_LoansAudit>(
                "V_LoansAudit",
                getSqlWhere(), pageControls_PC.CurrentPage, pageControls_PC.RowsInPage, "PC_DATE", "*");
            dts = new BindingList<V_LoansAudit>(dset.list);
            binding_M.DataSource = dts;
            SetPagers<V_LoansAudit>(dset, this.pageControls_PC);
        }

        /// <summary>
        /// Returns a condition fragment that starts with " AND", or an empty string when nothing is
        /// entered. A waybill entry of 12 becomes " AND PC_NO IN (SELECT PC_NO FROM
        /// dbo.TB_TransTruckDet WHERE PC_WB_NO LIKE '%12%')", with single quotes doubled.
        /// </summary>
        private string getSqlWhere()
        {
            string ssql = "";
            ssql = TextBox_BK_WB_NO_Sche.Text;//如果运单号有输入
            if (!string.IsNullOrEmpty(ssql)) ssql = string.Format(" AND PC_NO IN (SELECT PC_NO FROM dbo.TB_TransTruckDet WHERE PC_WB_NO LIKE '%{0}%')", ssql.Replace("'", "''"));
            // The waybill box is passed in the array because its condition was already built
            // above; the other tagged controls in groupControl_query add theirs here.
            ssql += MakeQryByControlTag(groupControl_query, new Control[] { TextBox_BK_WB_NO_Sche });
            return ssql;
        }

        private void btn_SaveGV_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveDGViewByForm(this);
        }

        private void Frm_LoansAudit_Load(object sender, EventArgs e)
        {
            setDateEditFormat(this, false);//修改日期控件形象
            setDateEditFormat(this.Date_PC_DATE_Frm, false);
            setDateEditFormat(this.dateEdit1, false);

            // Binds the vendor name combo to the read-only vendor code box, so picking a name
            // fills the code used as a filter.
            BaseRecordsHandler.GetInstance(WebService.MainWebService.GetDataSetbysql)
                .BindingControl(BaseRecordsHandler.RecordType.Vend, combox_PC_VENNAME, TextBox_PC_VENCODE);
            InitComboxList_Address(true, Combox_PC_BeginName, Combox_PC_TransName, Combox_PC_EndName);
            
            this.InitDGViewByForm(this);
            EnterKeyForQuery(new QueryFunctionDelegate(query),  this.groupControl1);
            // The audit confirmation panel stays hidden until btn_Audit_ItemClick shows it.
            this.groupControl2.Visible = false;
        }

        private void btn_Audit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits an in-progress checkbox edit in the focused cell, so a tick just made is
            // reflected in Selected.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // If the form has not been queried yet, dts is still null and nothing is selected.
            if (dts == null) return;
            List<V_LoansAudit> dats = dts.Where(v => v.Selected).ToList();
            if (dats.Count() == 0) return;
            List<V_LoansAudit> datSigned = dats.Where(v => v.AuditState.Equals("Y")).ToList();
            if(datSigned.Count()>0)
            {
                MsgMethod.Alert("已审核不能重复审核。");
                return;
            }

            datSigned = dats.Where(v => v.PC_Bill_Flag.Equals("Y")).ToList();
            if(datSigned.Count()>0)
            {
                MsgMethod.Alert(datSigned[0].PC_NO + "已生成账单，请先删除账单后再审核");
                return;
            }

            // Only opens the panel; nothing is saved until the user confirms with button1.
            this.groupControl2.Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The rate is typed as a percent. Entering 1.5 for a loan of 1234 gives ServiceRate
            // 0.015 and ServiceAmt 18.51, rounded to 2 places.
            decimal r = 0;//收手续费的比率
            if(!decimal.TryParse(this.textEdit1.Text,out r))
            {
                MsgMethod.Alert("在手续费中必须输入数字");
                return;
            }

            // The selection is read again here, so rows ticked or unticked after the panel opened
            // are included or dropped. The checks made in btn_Audit_ItemClick are repeated for
            // them.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            List<V_LoansAudit> dats = dts.Where(v => v.Selected).ToList();
            if (dats.Count() == 0) return;
            if (dats.Any(v => v.AuditState.Equals("Y"))) { MsgMethod.Alert("已审核不能重复审核。"); return; }
            V_LoansAudit billed = dats.FirstOrDefault(v => v.PC_Bill_Flag.Equals("Y"));
            if (billed != null) { MsgMethod.Alert(billed.PC_NO + "已生成账单，请先删除账单后再审核"); return; }
            // Builds a quoted, comma-separated list such as 'A','B' for the IN clause below,
            // doubling any single quote inside a number.
            StringBuilder pcs = new StringBuilder();
            dats.ForEach(v =>
                            {
                                if (pcs.Length > 0) pcs.Append(",");
                                pcs.Append("'").Append((v.PC_NO ?? "").Replace("'", "''")).Append("'");
                            });

            // If any selected record already has AP_SIGN_STATUS 'Y', a matching PC_NO comes back
            // and the whole batch is refused, with that number shown in the message.
            object chkPay = CommonQuery.querySingleValueFrmQry(string.Format("SELECT PC_NO FROM dbo.TB_TransTruckInfo WHERE AP_SIGN_STATUS='Y' AND PC_NO IN ({0})", pcs.ToString()));
            if (!StringMethod.IsNullOrEmpty(chkPay))
            {
                MsgMethod.Alert("财务已经审核运费，不能审借款：" + chkPay);
            }
            else
            {

                dats.ForEach(v =>
                                {
                                    // These objects are the same instances held in dts, so the
                                    // grid shows the new values at once; if the server call fails,
                                    // they keep these values until the next query.
                                    v.Auditor = CommonData.UserIdName;
                                    v.AuditDate = this.dateEdit1.DateTime;
                                    // The audited loan amount is taken from the amount the driver
                                    // requested.
                                    v.LoanAmt = v.PC_DriverLoan_Amt;
                                    v.AuditState = "Y";

                                    v.ServiceRate = r / 100;
                                    v.ServiceAmt = decimal.Round(v.ServiceRate * v.PC_DriverLoan_Amt, 2);
                                });

                List<V_LoansAudit> mdls = dats.ToList();
                var rtn = WebService.ExecMethod_Model<List<V_LoansAudit>>(typeof(Services.DAL.Pay.Frm_LoansAudit), "Audit", mdls);
                // On success the panel closes and the page reloads, which replaces dts with server
                // data.
                if(rtn.ShowMessage())
                {
                    this.groupControl2.Visible = false;
                    query();
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.groupControl2.Visible = false;
        }

        /// <summary>
        /// Reverses audits for the ticked rows. Unlike auditing, it checks neither the current
        /// audit state nor the bill flag; only the freight sign-off check applies.
        /// </summary>
        private void btn_UnAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            StringBuilder pcs = new StringBuilder();
            if (dts == null) return;
            List<V_LoansAudit> dats = dts.Where(v => v.Selected).ToList();
            if (dats.Count() == 0) return;
            dats.ForEach(v =>
            {
                if (pcs.Length > 0) pcs.Append(",");
                pcs.Append("'").Append((v.PC_NO ?? "").Replace("'", "''")).Append("'");
            });

            object chkPay = CommonQuery.querySingleValueFrmQry(string.Format("SELECT PC_NO FROM dbo.TB_TransTruckInfo WHERE AP_SIGN_STATUS='Y' AND PC_NO IN ({0})", pcs.ToString()));
            if (!StringMethod.IsNullOrEmpty(chkPay))
            {
                MsgMethod.Alert("财务已经审核运费，不能反审借款：" + chkPay);
            }
            else
            {
                dats.ForEach(v =>
                {
                    v.Auditor = "";
                    // DateTime.MinValue is written as the cleared audit date.
                    v.AuditDate = DateTime.MinValue;
                    v.AuditState = "N";

                    v.ServiceRate = 0M;
                    v.ServiceAmt = 0M;
                });
                var rtn = WebService.ExecMethod_Model<List<V_LoansAudit>>(typeof(Services.DAL.Pay.Frm_LoansAudit), 
                    "UnAudit", dats.ToList());
                // No requery follows, so the grid keeps showing the locally cleared values.
                if (rtn.ShowMessage()) this.groupControl2.Visible = false;
            }
        }

        private void btn_Del_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btn_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as it is currently displayed to an Excel file.
            DGviewSave.SaveExcel("出车借款.xls", gridView1, true);
        }

        /// <summary>
        /// Changing the page or page size fetches that page again from the server.
        /// </summary>
        private void pageControls_PC_PagerValueChangedEvent(object sender, EventArgs e)
        {
            query();
        }

        private void bar_ExportBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The template path depends on the process's current directory, not the executable's
            // folder.
            string modelFile = System.Environment.CurrentDirectory + "\\FmtList\\LoansApp.xls";
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            StringBuilder pcs = new StringBuilder();
            List<V_LoansAudit> dats = dts == null ? new List<V_LoansAudit>() : dts.Where(v => v.Selected).ToList();
            if (dats.Count() == 0)
            {
                MsgMethod.Alert("请先勾选借款记录。");
                return;
            }

            System.Windows.Forms.PrintDialog dia = new System.Windows.Forms.PrintDialog();
            string printerName = "";
            System.Windows.Forms.DialogResult res = dia.ShowDialog();
            // Printing happens only when the dialog returns OK or Yes.
            if (System.Windows.Forms.DialogResult.OK != res && System.Windows.Forms.DialogResult.Yes != res) return;
            printerName = dia.PrinterSettings.PrinterName;
            if (string.IsNullOrEmpty(printerName)) return;

            Workbook workBook = new Workbook(modelFile);
            try
            {
                Worksheet workSheet = workBook.Worksheets[0];
                // Data starts at zero-based row itm + deli = 2, which leaves the template's top
                // rows in place.
                int itm = 1;
                int deli = 1;//开始的间隔行
                dats.ForEach(m =>
                {
                    // Each record after the first inserts a row, so template content below the
                    // data moves down. For 3 records, rows 2, 3 and 4 are written, 2 rows are
                    // inserted, and the total goes to row 5.
                    if (itm > 1) workSheet.Cells.InsertRow(itm + deli);
                    Row row = workSheet.Cells.GetRow(itm + deli);
                    row[0].Value = itm;
                    row[1].Value = m.PC_NO;
                    row[2].Value = DateTimeMethod.GetLongStr(m.PC_Plan_StartDateTime);
                    row[3].Value = m.PC_VENNAME;
                    row[4].Value = m.PC_CAR_NO;
                    row[5].Value = m.PC_SJ_NAME;
                    row[6].Value = m.PC_Pay_CarType;
                    row[7].Value = m.PC_BeginName;
                    row[8].Value = m.PC_TransName;
                    row[9].Value = m.PC_EndName;
                    row[10].Value = m.PC_DriverLoan_Amt;
                    row[11].Value = m.PC_DriverLoan_Reason;
                    itm++;
                });
                // itm is one past the last record here, so the sum of loan amounts lands in column
                // 10 of the first row below the data.
                workSheet.Cells[itm + deli, 10].Value = dats.Sum(m => m.PC_DriverLoan_Amt);
                ImageOrPrintOptions imgOptions = new ImageOrPrintOptions();
                SheetRender shtR = new SheetRender(workSheet, imgOptions);
                // The sheet is sent once per requested copy, up to a limit of 10.
                for (short i = 1; i <= dia.PrinterSettings.Copies && i <= 10; i++)
                {
                    shtR.ToPrinter(printerName);
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
            finally
            {
                if (null != workBook) workBook = null;
            }
        }

    }
}
