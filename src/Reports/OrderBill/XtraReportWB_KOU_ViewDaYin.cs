// Missing from the first commit: the 村田Q座派送单 (delivery note) of one waybill, printed or previewed from
// FrmTB_CustBookingInfo and exported as images; built on the XtraReport stand-in: the waybill head and its goods lines.
// As on the waybill report, the printed parts (title, captions, frame) show only when SetPicVisible(true).
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Services.DAL.OrderBill;
using Services.UI.WebClient;

namespace Services.UI.Reports.OrderBill
{
    public class XtraReportWB_KOU_ViewDaYin : XtraReport
    {
        private DetailBand Detail;
        private XRLabel xrLabel_Title;
        private XRLabel xrLabel_Head;
        private XRTable xrTable_Goods;
        private XRLabel xrLabel_Sign;
        /// <summary>
        /// _captions and _columns are parallel: the caption at index i labels the data column at
        /// the same index, so both arrays must keep the same length and order.
        /// </summary>
        private readonly string[] _captions = { "行号", "料号", "品名", "发票号", "数量", "单位", "板数", "箱数", "毛重(Kg)" };
        private readonly string[] _columns = { "BK_LINENO", "BK_ITM_NO", "BK_ITM_NAME", "BK_INV_NO", "BK_ITM_QTY", "BK_ITM_QTY_UNIT", "BK_ITM_PLT", "BK_ITM_CTN", "BK_ITM_WT" };

        public XtraReportWB_KOU_ViewDaYin(string wbNo)
        {
            InitializeComponent();
            // A null DataSet or a missing table leaves the head label empty and the goods table
            // with only its caption row, so the report still builds.
            DataSet ds = ServiceFactory.getInstance().WebServiceCommonMethod(typeof(DAL_TB_CustBookingInfo), "getEntity", wbNo);
            DataTable main = ds == null ? null : ds.Tables["TB_CustBookingInfo"], goods = ds == null ? null : ds.Tables["TB_CustBookingDetail"];
            DataRow m = main != null && main.Rows.Count > 0 ? main.Rows[0] : null;
            if (m != null)
                xrLabel_Head.Text = string.Format("运单号：{0}    日期：{1:yyyy-MM-dd}\r\n收货人：{2}  {3}  {4}\r\n送货地址：{5}",
                    m["BK_WB_NO"], m["BK_Date"], m["BK_ConsigneeName"], m["BK_ConsigneePerson"], m["BK_ConsigneeTel"], m["BK_DeliAddrInfo"]);
            if (goods != null)
                foreach (DataRow d in goods.Rows)
                {
                    XRTableRow r = new XRTableRow();
                    foreach (string c in _columns)
                    {
                        // A column absent from the goods table gives an empty cell instead of an
                        // exception; decimals print with at most three places and no trailing
                        // zeros, so 12.500 shows as 12.5.
                        object v = d.Table.Columns.Contains(c) ? d[c] : null;
                        r.Cells.Add(new XRTableCell { Text = v is decimal ? ((decimal)v).ToString("0.###") : Convert.ToString(v), TextAlignment = TextAlignment.MiddleCenter });
                    }
                    xrTable_Goods.Rows.Add(r);
                }
            // Every row, caption row included, is 25 high: three goods lines make four rows and a
            // table 100 high at 110, so the sign line sits at 110 + 100 + 20 = 230 and the band
            // ends at 230 + 30 = 260.
            xrTable_Goods.HeightF = 25F * xrTable_Goods.Rows.Count;
            xrLabel_Sign.TopF = xrTable_Goods.TopF + xrTable_Goods.HeightF + 20F;
            Detail.HeightF = xrLabel_Sign.TopF + xrLabel_Sign.HeightF;
            Name = "派送单-" + wbNo;
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.xrLabel_Title = new XRLabel();
            this.xrLabel_Head = new XRLabel();
            this.xrTable_Goods = new XRTable();
            this.xrLabel_Sign = new XRLabel();
            this.xrLabel_Title.Font = new Font("SimSun", 16F, FontStyle.Bold);
            this.xrLabel_Title.SizeF = new SizeF(650F, 40F);
            this.xrLabel_Title.Text = "村 田 Q 座 派 送 单";
            this.xrLabel_Title.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLabel_Head.LocationF = new PointF(0F, 45F);
            this.xrLabel_Head.SizeF = new SizeF(650F, 60F);
            this.xrTable_Goods.LocationF = new PointF(0F, 110F);
            this.xrTable_Goods.WidthF = 650F;
            XRTableRow h = new XRTableRow();
            foreach (string c in _captions) h.Cells.Add(new XRTableCell { Text = c, TextAlignment = TextAlignment.MiddleCenter });
            this.xrTable_Goods.Rows.Add(h);
            this.xrLabel_Sign.SizeF = new SizeF(650F, 30F);
            this.xrLabel_Sign.Text = "收货人签收：                    日期：";
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel_Title, this.xrLabel_Head, this.xrTable_Goods, this.xrLabel_Sign });
            this.Bands.Add(this.Detail);
            this.Margins = new System.Drawing.Printing.Margins(80, 80, 60, 60);
            SetPicVisible(true);
        }

        /// <summary>显示/隐藏派送单的印刷部分（标题、栏目名、表格线）</summary>
        public void SetPicVisible(bool visible)
        {
            xrLabel_Title.Visible = visible;
            xrLabel_Sign.Visible = visible;
            xrTable_Goods.Borders = visible ? BorderSide.All : BorderSide.None;
            // Rows[0] is the caption row only because InitializeComponent adds it before the
            // constructor appends goods rows, so hiding it leaves every goods row visible.
            xrTable_Goods.Rows[0].Visible = visible;
        }
    }
}
