// Stand-in for DevExpress XtraReports.UI: a report of bands holding labels, pictures, lines and tables (units of 1/100 inch),
// laid out into pages and drawn with System.Drawing for preview (a window), printing (PrintDocument) and image export.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
    }

    [ToolboxItem(false)]
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection();
            Visible = true; WordWrap = true;
            ForeColor = Color.Black; BackColor = Color.Transparent; BorderColor = Color.Black; BorderWidth = 1;
            TextAlignment = XtraPrinting.TextAlignment.TopLeft;
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool WordWrap { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public float LeftF { get { return LocationF.X; } set { LocationF = new PointF(value, LocationF.Y); } }
        public float TopF { get { return LocationF.Y; } set { LocationF = new PointF(LocationF.X, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public XtraPrinting.TextAlignment TextAlignment { get; set; }
        public XRControlCollection Controls { get; private set; }

        internal Font GetFont(Font parent) { return Font ?? parent ?? SystemFonts.DefaultFont; }

        /// <summary>Draws the control with its top-left corner at origin + LocationF.</summary>
        internal virtual void Draw(Graphics g, PointF origin, Font parentFont)
        {
            if (!Visible) return;
            var r = new RectangleF(origin.X + LeftF, origin.Y + TopF, WidthF, HeightF);
            DrawBox(g, r, parentFont);
            foreach (var c in Controls) c.Draw(g, r.Location, GetFont(parentFont));
        }

        /// <summary>Fills, draws the content and the borders (those of the parent when the control has none, as table cells do).</summary>
        internal void DrawBox(Graphics g, RectangleF r, Font parentFont, BorderSide parentBorders = BorderSide.None)
        {
            if (BackColor.A > 0) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            DrawContent(g, r, GetFont(parentFont));
            var borders = Borders != BorderSide.None ? Borders : parentBorders;
            if (borders == BorderSide.None) return;
            using (var p = new Pen(BorderColor, BorderWidth))
            {
                if ((borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        protected virtual void DrawContent(Graphics g, RectangleF r, Font font)
        {
            if (string.IsNullOrEmpty(Text)) return;
            int a = (int)TextAlignment % 3, v = (int)TextAlignment / 3;
            if (TextAlignment >= XtraPrinting.TextAlignment.TopJustify) { a = 0; v = TextAlignment - XtraPrinting.TextAlignment.TopJustify; }
            using (var f = new StringFormat { Alignment = (StringAlignment)a, LineAlignment = (StringAlignment)v })
            using (var b = new SolidBrush(ForeColor))
            {
                if (!WordWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
                g.DrawString(Text, font, b, r, f);
            }
        }
    }

    public class XRLabel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        protected override void DrawContent(Graphics g, RectangleF r, Font font)
        {
            if (Image == null) return;
            if (Sizing == ImageSizeMode.StretchImage) { g.DrawImage(Image, r); return; }
            float scale = Sizing == ImageSizeMode.ZoomImage || Sizing == ImageSizeMode.Squeeze
                ? Math.Min(r.Width / Image.Width, r.Height / Image.Height) : 1f;
            if (Sizing == ImageSizeMode.Squeeze) scale = Math.Min(1f, scale);
            float w = Image.Width * scale, h = Image.Height * scale;
            // Any mode besides Normal, StretchImage, ZoomImage and Squeeze draws the image at its
            // own size, centred and clipped to the box, whereas DevExpress's AutoSize mode resizes
            // the control to the image.
            bool center = Sizing != ImageSizeMode.Normal;
            var state = g.Save();
            g.SetClip(r);
            g.DrawImage(Image, center ? r.Left + (r.Width - w) / 2 : r.Left, center ? r.Top + (r.Height - h) / 2 : r.Top, w, h);
            g.Restore(state);
        }
    }

    public class XRLine : XRControl
    {
        public XRLine() { LineWidth = 1; }
        public float LineWidth { get; set; }

        protected override void DrawContent(Graphics g, RectangleF r, Font font)
        {
            // The direction follows the box's shape, vertical when it is taller than wide, whereas
            // DevExpress takes it from LineDirection, which also allows slanted lines.
            using (var p = new Pen(ForeColor, LineWidth))
                if (r.Height > r.Width) g.DrawLine(p, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
                else g.DrawLine(p, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
        }
    }

    /// <summary>A cell; its WidthF is its share of the row width.</summary>
    public class XRTableCell : XRControl
    {
        /// <summary>
        /// The default of 1 gives new cells equal shares of the row, while in DevExpress WidthF is
        /// an absolute width, so the two agree only when a row's cell widths add up to the table
        /// width.
        /// </summary>
        public XRTableCell() { WidthF = 1; }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
    }

    /// <summary>A row; its HeightF is its share of the table height.</summary>
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(); HeightF = 1; }
        public XRTableCellCollection Cells { get; private set; }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(); }
        public XRTableRowCollection Rows { get; private set; }

        internal override void Draw(Graphics g, PointF origin, Font parentFont)
        {
            if (!Visible) return;
            var r = new RectangleF(origin.X + LeftF, origin.Y + TopF, WidthF, HeightF);
            var font = GetFont(parentFont);
            DrawBox(g, r, parentFont);
            float total = Rows.Where(x => x.Visible).Sum(x => x.HeightF), y = r.Top;
            foreach (var row in Rows.Where(x => x.Visible))
            {
                float h = total > 0 ? r.Height * row.HeightF / total : 0, x = r.Left;
                float sum = row.Cells.Sum(c => c.WidthF);
                var rowRect = new RectangleF(r.Left, y, r.Width, h);
                row.DrawBox(g, rowRect, font);
                foreach (var cell in row.Cells)
                {
                    float w = sum > 0 ? r.Width * cell.WidthF / sum : 0;
                    if (cell.Visible) cell.DrawBox(g, new RectangleF(x, y, w, h), row.GetFont(font), row.Borders != BorderSide.None ? row.Borders : Borders);
                    x += w;
                }
                y += h;
            }
        }
    }

    public class Band : XRControl
    {
        public Band() { HeightF = 100; }
    }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageFooterBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        internal T GetBand<T>() where T : Band { return this.OfType<T>().FirstOrDefault(); }
    }

    /// <summary>A report: bands laid out down pages of PaperKind (or PageWidth x PageHeight), 1 unit = 1/100 inch.</summary>
    public class XtraReport : Component
    {
        List<List<KeyValuePair<Band, float>>> pages;

        public XtraReport()
        {
            Bands = new BandCollection();
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.A4;
            Font = new Font("SimSun", 9.75f);
        }

        public string Name { get; set; }
        public BandCollection Bands { get; private set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public Font Font { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }

        Size PageSize
        {
            get
            {
                // Only Letter, A5, A3 and Custom, with both PageWidth and PageHeight set, get
                // their own size; every other PaperKind is laid out as A4 (827 x 1169), whereas
                // DevExpress uses the size of the chosen paper.
                var s = PaperKind == PaperKind.Letter ? new Size(850, 1100) : PaperKind == PaperKind.A5 ? new Size(583, 827)
                    : PaperKind == PaperKind.A3 ? new Size(1169, 1654) : PaperKind == PaperKind.Custom && PageWidth > 0 && PageHeight > 0 ? new Size(PageWidth, PageHeight)
                    : new Size(827, 1169);
                return Landscape ? new Size(s.Height, s.Width) : s;
            }
        }

        /// <summary>Lays the bands out into pages: header bands, the detail band and footers, with page header/footer on each page.</summary>
        public void CreateDocument()
        {
            pages = new List<List<KeyValuePair<Band, float>>>();
            var size = PageSize;
            var pageHeader = Bands.GetBand<PageHeaderBand>();
            var pageFooter = Bands.GetBand<PageFooterBand>();
            float top = Margins.Top, bottom = size.Height - Margins.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.HeightF : 0);
            List<KeyValuePair<Band, float>> page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new List<KeyValuePair<Band, float>>();
                pages.Add(page);
                y = top;
                var tm = Bands.GetBand<TopMarginBand>();
                if (tm != null) page.Add(new KeyValuePair<Band, float>(tm, Math.Max(0, Margins.Top - tm.HeightF)));
                var bm = Bands.GetBand<BottomMarginBand>();
                if (bm != null) page.Add(new KeyValuePair<Band, float>(bm, size.Height - Margins.Bottom));
                if (pageFooter != null && pageFooter.Visible) page.Add(new KeyValuePair<Band, float>(pageFooter, bottom));
                if (pageHeader != null && pageHeader.Visible) { page.Add(new KeyValuePair<Band, float>(pageHeader, y)); y += pageHeader.HeightF; }
            };
            newPage();
            // Each band is placed once and there is no data source, so the detail band appears a
            // single time, whereas DevExpress repeats it for every data record.
            foreach (var band in new Band[] { Bands.GetBand<ReportHeaderBand>(), Bands.GetBand<DetailBand>(), Bands.GetBand<ReportFooterBand>() })
            {
                if (band == null || !band.Visible) continue;
                if (y + band.HeightF > bottom && y > top + (pageHeader != null ? pageHeader.HeightF : 0)) newPage();
                page.Add(new KeyValuePair<Band, float>(band, y));
                y += band.HeightF;
            }
        }

        void DrawPage(Graphics g, int index)
        {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            foreach (var p in pages[index]) p.Key.Draw(g, new PointF(Margins.Left - p.Key.LeftF, p.Value - p.Key.TopF), Font);
        }

        Bitmap RenderPage(int index)
        {
            var size = PageSize;
            var bmp = new Bitmap(size.Width, size.Height);
            bmp.SetResolution(100, 100);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                DrawPage(g, index);
            }
            return bmp;
        }

        /// <summary>Writes all pages, one under the other, into one image file.</summary>
        public void ExportToImage(string path, ImageFormat format)
        {
            CreateDocument();
            var size = PageSize;
            using (var all = new Bitmap(size.Width, size.Height * pages.Count))
            {
                all.SetResolution(100, 100);
                using (var g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < pages.Count; i++) using (var p = RenderPage(i)) g.DrawImageUnscaled(p, 0, i * size.Height);
                }
                // Written through a managed FileStream, which MONO_IOMAP maps (the native image writer would take a Windows path literally).
                using (var fs = System.IO.File.Create(path)) all.Save(fs, format);
            }
        }

        PrintDocument CreatePrintDocument()
        {
            CreateDocument();
            var doc = new PrintDocument { DocumentName = Name ?? GetType().Name };
            doc.DefaultPageSettings.Landscape = Landscape;
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            var size = PageSize;
            doc.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.ToString(), Landscape ? size.Height : size.Width, Landscape ? size.Width : size.Height);
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                e.Graphics.PageUnit = GraphicsUnit.Display;
                DrawPage(e.Graphics, next++);
                e.HasMorePages = next < pages.Count;
            };
            return doc;
        }

        public void Print() { using (var doc = CreatePrintDocument()) doc.Print(); }

        public void ShowPreview() { CreatePreviewForm().Show(); }

        /// <summary>A window with the page images and Print / Save-as-image buttons.</summary>
        Form CreatePreviewForm()
        {
            CreateDocument();
            var form = new Form { Text = string.IsNullOrEmpty(Name) ? "打印预览" : Name, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (int i = 0; i < pages.Count; i++)
            {
                var img = RenderPage(i);
                var box = new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) };
                form.FormClosed += (s, e) => img.Dispose();
                panel.Controls.Add(box);
            }
            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add("打印", null, (s, e) =>
            {
                using (var doc = CreatePrintDocument())
                using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                    if (dlg.ShowDialog(form) == DialogResult.OK) doc.Print();
            });
            bar.Items.Add("导出图片", null, (s, e) =>
            {
                using (var dlg = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg" })
                    if (dlg.ShowDialog(form) == DialogResult.OK)
                        ExportToImage(dlg.FileName, dlg.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Png);
            });
            form.Controls.Add(panel);
            form.Controls.Add(bar);
            return form;
        }
    }
}
