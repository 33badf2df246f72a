// Missing from the first commit: the waybill report (运单) of one waybill, printed or previewed from FrmTB_CustBookingInfo
// and exported as images; built on the XtraReport stand-in. The form's printed parts (title, captions, frame) show only when
// SetPicVisible(true) (preview / image), so that printing fills in pre-printed waybill paper; SetType(1) leaves out the amounts.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Services.DAL.OrderBill;
using Services.UI.WebClient;

namespace Services.UI.Reports.OrderBill
{
    public class XtraReportWB_ViewDaYin : XtraReport
    {
        private DetailBand Detail;
        private XRLabel xrLabel_Title;
        private XRTable xrTable_Main;
        /// <summary>
        /// Each entry is one table row of caption and column pairs: even indexes are captions, odd
        /// indexes name data columns, and a slash, as in BK_TOT_PLT/BK_TOT_CTN, puts several
        /// columns into one cell.
        /// </summary>
        private readonly string[][] _fields = new string[][]
        {
            new string[] { "运单号", "BK_WB_NO", "日期", "BK_Date" },
            new string[] { "始发城市", "BK_BeginCity_Name", "目的城市", "BK_EndCity_Name" },
            new string[] { "托运人", "BK_ShipperName", "收货人", "BK_ConsigneeName" },
            new string[] { "联系人", "BK_ShipperPerson", "联系人", "BK_ConsigneePerson" },
            new string[] { "电话", "BK_ShipperTel", "电话", "BK_ConsigneeTel" },
            new string[] { "提货地址", "BK_PickAddrInfo", "送货地址", "BK_DeliAddrInfo" },
            new string[] { "货物名称", "BK_SUM_ITM_NAME", "发票号", "BK_InvNo_List" },
            new string[] { "件数", "BK_TOT_PCS", "板/箱", "BK_TOT_PLT/BK_TOT_CTN" },
            new string[] { "毛重(Kg)", "BK_ToT_WT", "体积(CBM)", "BK_ToT_VOL" },
            new string[] { "计费重量", "BK_ToT_CHG_WT", "货值", "BK_ToT_Value" },
            new string[] { "备注", "BK_Rmk", "付款方式", "BK_PAYMENT" }
        };

        public XtraReportWB_ViewDaYin(string wbNo)
        {
            InitializeComponent();
            DataSet ds = ServiceFactory.getInstance().WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "getEntity", wbNo);
            DataTable main = ds == null ? null : ds.Tables["TB_CustBookingInfo"];
            DataRow row = main != null && main.Rows.Count > 0 ? main.Rows[0] : null;
            // Each value cell is filled from the column names in its Tag, which are split on the
            // slash, looked up in the first row and rejoined, so 3 plates and 20 cartons print as
            // 3/20; with no row or an unknown column a part is empty, giving / when both are
            // missing.
            foreach (XRTableRow r in xrTable_Main.Rows)
                for (int i = 1; i < r.Cells.Count; i += 2)
                    r.Cells[i].Text = string.Join("/", ((string)r.Cells[i].Tag).Split('/').Select(col =>
                    {
                        object v = row != null && row.Table.Columns.Contains(col) ? row[col] : null;
                        // Dates print as yyyy-MM-dd, decimals with at most three places and no
                        // trailing zeros, and anything else goes through Convert.ToString.
                        return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v is decimal ? ((decimal)v).ToString("0.###") : Convert.ToString(v);
                    }));
            Name = "运单-" + wbNo;
        }

        /// <summary>
        /// Each field row is 30 high, so eleven rows make a table 330 high at 50 and a band of 60 +
        /// 330 = 390; value cells keep their column names in Tag, which the constructor and SetType
        /// read back.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel_Title = new XRLabel();
            this.xrTable_Main = new XRTable();
            this.xrLabel_Title.Font = new Font("SimSun", 16F, FontStyle.Bold);
            this.xrLabel_Title.LocationF = new PointF(0F, 0F);
            this.xrLabel_Title.SizeF = new SizeF(650F, 40F);
            this.xrLabel_Title.Text = "货 物 运 单";
            this.xrLabel_Title.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable_Main.LocationF = new PointF(0F, 50F);
            this.xrTable_Main.SizeF = new SizeF(650F, 30F * _fields.Length);
            foreach (string[] f in _fields)
            {
                XRTableRow r = new XRTableRow();
                for (int i = 0; i < f.Length; i += 2)
                {
                    r.Cells.Add(new XRTableCell { Text = f[i], WidthF = 1F, TextAlignment = TextAlignment.MiddleCenter });
                    r.Cells.Add(new XRTableCell { Tag = f[i + 1], WidthF = 2F, TextAlignment = TextAlignment.MiddleLeft });
                }
                this.xrTable_Main.Rows.Add(r);
            }
            this.Detail.HeightF = 60F + 30F * _fields.Length;
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel_Title, this.xrTable_Main });
            this.Bands.Add(this.Detail);
            this.Margins = new System.Drawing.Printing.Margins(80, 80, 60, 60);
            SetPicVisible(true);
        }

        /// <summary>显示/隐藏运单的印刷部分（标题、栏目名、表格线）</summary>
        public void SetPicVisible(bool visible)
        {
            xrLabel_Title.Visible = visible;
            xrTable_Main.Borders = visible ? BorderSide.All : BorderSide.None;
            // Caption cells turn transparent rather than hidden, so they keep their space and each
            // value cell keeps its place in the row.
            foreach (XRTableRow r in xrTable_Main.Rows)
                for (int i = 0; i < r.Cells.Count; i += 2) r.Cells[i].ForeColor = visible ? Color.Black : Color.Transparent;
        }

        /// <summary>1：不打印金额</summary>
        public void SetType(int type)
        {
            // Only the value cell tagged BK_ToT_Value changes: type 1 hides it, any other type
            // shows it again, and its caption cell stays as it is.
            foreach (XRTableRow r in xrTable_Main.Rows)
                for (int i = 1; i < r.Cells.Count; i += 2)
                    if ((string)r.Cells[i].Tag == "BK_ToT_Value") r.Cells[i].Visible = type != 1;
        }
    }
}
