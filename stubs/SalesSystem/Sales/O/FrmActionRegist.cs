// Stand-in for the maker's SalesSystem.Sales.O.FrmActionRegist (入仓登记): a grid of the waybills registered
// into a warehouse, newest first, with the names of their attachments (附件, gridColumn40, joined by ';');
// subclasses hand in the hooks that list, open and download them.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SalesSystem.Sales.O
{
    public class FrmActionRegist : XtraForm
    {
        /// <summary>按SQL取附件列表（客户端给出）</summary>
        protected Func<string, string> _gln = null;
        /// <summary>下载当前运单的全部附件（客户端给出）</summary>
        protected Action _downAllByKey = null;
        protected GridControl gridControl1;
        protected GridView gridView2;
        /// <summary>附件列</summary>
        protected GridColumn gridColumn40;

        public FrmActionRegist()
        {
            gridControl1 = new GridControl { Dock = DockStyle.Fill };
            gridView2 = new GridView(gridControl1);
            gridControl1.MainView = gridView2;
            string[][] cols =
            {
                new[] { "BK_WB_NO", "运单号" }, new[] { "BK_Date", "日期" }, new[] { "BK_BillCustName", "结算客户" },
                new[] { "BK_INSTOCK_CODE", "仓库" }, new[] { "BK_TOT_PCS", "件数" }, new[] { "BK_TOT_PLT", "板数" },
                new[] { "BK_ToT_WT", "重量" }, new[] { "BK_ToT_VOL", "体积" }
            };
            foreach (string[] c in cols)
                gridView2.Columns.Add(new GridColumn { FieldName = c[0], Caption = c[1], Visible = true, OptionsColumn = { AllowEdit = false } });
            gridColumn40 = new GridColumn { Caption = "附件", FieldName = "AttachFiles", Visible = true };
            gridView2.Columns.Add(gridColumn40);
            Controls.Add(gridControl1);
            Load += (s, e) => LoadInitData();
        }

        /// <summary>读取入仓运单</summary>
        protected virtual void LoadInitData()
        {
            DataSet ds = VarAbstr.GetDataSetbysql("SELECT TOP 500 BK_WB_NO,BK_Date,BK_BillCustName,BK_INSTOCK_CODE,BK_TOT_PCS,BK_TOT_PLT,BK_ToT_WT,BK_ToT_VOL"
                + ",(SELECT STRING_AGG(F_Name,';') FROM TB_AttachFileInfo WHERE F_Key=BK_WB_NO) AS AttachFiles FROM TB_CustBookingInfo WHERE ISNULL(BK_INSTOCK_CODE,'')<>'' ORDER BY BK_Date DESC", "TB_CustBookingInfo");
            gridControl1.DataSource = ds.Tables[0];
            // The subclass's hook loads the attachments of the listed waybills.
            if (_gln != null)
                _gln("SELECT * FROM TB_AttachFileInfo WHERE F_Key IN (SELECT BK_WB_NO FROM TB_CustBookingInfo WHERE ISNULL(BK_INSTOCK_CODE,'')<>'')");
        }
    }
}
