// Stand-in for DevExpress XtraBars: bar items (button, sub menu, static text, editor) and their links, shown through ToolStrip items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public LinkPersistInfo Link { get; private set; }
    }

    /// <summary>A link of an item inside a bar or a sub menu, with the link's own display settings.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
            UserDefine = userDefine; UserPaintStyle = paintStyle;
        }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup)
        {
            UserDefine = userDefine; UserCaption = caption; MostRecentlyUsed = mostRecentlyUsed; Visible = visible; UserWidth = width;
        }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, mostRecentlyUsed, visible, width)
        {
            UserGlyph = glyph; UserPaintStyle = paintStyle;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
        public int UserWidth { get; set; }
        public Image UserGlyph { get; set; }
        public bool Visible { get; set; }
        public bool MostRecentlyUsed { get; set; }

        internal BarItemPaintStyle PaintStyle
        {
            get { return (UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? UserPaintStyle : Item.PaintStyle; }
        }
        internal string Caption
        {
            get { return (UserDefine & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(UserCaption) ? UserCaption : Item.Caption; }
        }
    }

    /// <summary>The links of a bar or a sub menu; the owner rebuilds its strip when they change.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var l in links) Items.Add(l);
            OnChanged();
        }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, LinkPersistInfo item) { base.SetItem(index, item); OnChanged(); }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility = BarItemVisibility.Always;
        bool enabled = true;
        Image glyph;
        int imageIndex = -1;
        // ToolStrip items that currently show this item, each with the link it stands for.
        internal readonly List<KeyValuePair<ToolStripItem, LinkPersistInfo>> Views = new List<KeyValuePair<ToolStripItem, LinkPersistInfo>>();
        // The separator drawn before a view whose link begins a group; it shows only with the view.
        internal readonly Dictionary<ToolStripItem, ToolStripSeparator> Separators = new Dictionary<ToolStripItem, ToolStripSeparator>();

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarManager Manager { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; RefreshViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; RefreshViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; RefreshViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; RefreshViews(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; RefreshViews(); } }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Clicks the item as the user would: nothing happens when it is hidden or disabled.</summary>
        public void PerformClick() { PerformClick(null); }

        internal void PerformClick(LinkPersistInfo link)
        {
            if (!enabled || visibility == BarItemVisibility.Never) return;
            OnClick(link);
        }

        /// <summary>Raises the item's ItemClick, then the manager's, both with the manager as sender.</summary>
        protected virtual void OnClick(LinkPersistInfo link)
        {
            var e = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? this;
            if (ItemClick != null) ItemClick(sender, e);
            if (Manager != null) Manager.RaiseItemClick(e);
        }

        internal Image GetImage()
        {
            if (glyph != null) return glyph;
            // Only an ImageList is read from Images in this stub, whereas DevExpress also takes
            // its own image collections there.
            var list = Manager == null ? null : Manager.Images as ImageList;
            return list != null && imageIndex >= 0 && imageIndex < list.Images.Count ? list.Images[imageIndex] : null;
        }

        /// <summary>Makes the ToolStrip item that shows this item through link; menu tells whether it sits in a drop-down.</summary>
        internal virtual ToolStripItem CreateView(LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            ToolStripItem v = menu || strip is MenuStrip ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => PerformClick(link);
            return v;
        }

        internal ToolStripItem AddView(LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            var v = CreateView(link, strip, menu);
            v.Tag = this;
            Views.Add(new KeyValuePair<ToolStripItem, LinkPersistInfo>(v, link));
            RefreshView(v, link);
            return v;
        }

        internal void RemoveView(ToolStripItem v)
        {
            Views.RemoveAll(p => p.Key == v);
            Separators.Remove(v);
            var dd = v as ToolStripDropDownItem;
            if (dd != null) BarSubItem.ClearViews(dd.DropDownItems);
        }

        internal void RefreshViews()
        {
            foreach (var p in Views)
            {
                RefreshView(p.Key, p.Value);
                ToolStripSeparator sep;
                if (Separators.TryGetValue(p.Key, out sep)) sep.Available = p.Key.Available;
            }
        }

        /// <summary>Adds the view of link to items, after a separator when the link begins a group.</summary>
        internal static void AddLink(ToolStripItemCollection items, LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            ToolStripSeparator sep = null;
            if (link.BeginGroup && items.Count > 0) items.Add(sep = new ToolStripSeparator());
            var v = link.Item.AddView(link, strip, menu);
            items.Add(v);
            if (sep != null) { link.Item.Separators[v] = sep; sep.Available = v.Available; }
        }

        /// <summary>Whether a picture shows nothing: every pixel the same.</summary>
        static bool IsBlank(Image image)
        {
            // DevExpress draws a glyph as it is given, but this stub drops any bitmap of a single
            // colour, so the caption shows in its place.
            var bmp = image as Bitmap;
            if (bmp == null) return false;
            Color first = bmp.GetPixel(0, 0);
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y) != first) return false;
            return true;
        }

        internal virtual void RefreshView(ToolStripItem v, LinkPersistInfo link)
        {
            bool menu = v.OwnerItem != null || v is ToolStripMenuItem;
            var style = link.PaintStyle;
            var image = (link.UserDefine & BarLinkUserDefines.Glyph) != 0 && link.UserGlyph != null ? link.UserGlyph : GetImage();
            if (IsBlank(image)) image = null;     // a placeholder for missing art: the caption shows instead
            v.Text = link.Caption;
            v.Image = image;
            if (image == null || menu || style == BarItemPaintStyle.CaptionGlyph || style == BarItemPaintStyle.Caption)
                v.DisplayStyle = image == null || style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else
                v.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // A SuperTip shows here only as the plain text of its ToString, not as the rich
            // tooltip DevExpress draws.
            v.ToolTipText = SuperTip != null ? SuperTip.ToString() : link.Caption;
            v.Enabled = enabled;
            // Every visibility except Never counts as shown here, whereas DevExpress shows
            // OnlyInCustomizing items only while the bars are being customized.
            bool available = link.Visible && visibility != BarItemVisibility.Never;
            if (v.Available != available)
            {
                v.Available = available;
                // Mono lays a strip out again only for an item it has placed before: one hidden until now is laid out here
                if (v.Owner != null) v.Owner.PerformLayout();
            }
            if (link.UserWidth > 0 && (link.UserDefine & BarLinkUserDefines.Width) != 0) { v.AutoSize = false; v.Width = link.UserWidth; }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A sub menu: shows a drop-down of its linked items.</summary>
    public class BarSubItem : BarItem
    {
        readonly LinksInfo links = new LinksInfo();

        public BarSubItem()
        {
            links.Changed += (s, e) => { foreach (var p in Views) Fill((ToolStripDropDownItem)p.Key); };
        }

        public LinksInfo LinksPersistInfo { get { return links; } }

        public void AddItem(BarItem item)
        {
            if (item.Manager == null) item.Manager = Manager;
            links.Add(new LinkPersistInfo(item));
        }

        internal override ToolStripItem CreateView(LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            ToolStripDropDownItem v = menu || strip is MenuStrip ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Fill(v);
            return v;
        }

        void Fill(ToolStripDropDownItem v)
        {
            ClearViews(v.DropDownItems);
            v.DropDownItems.Clear();
            foreach (var l in links) if (l.Item != null) AddLink(v.DropDownItems, l, v.Owner, true);
        }

        internal static void ClearViews(ToolStripItemCollection items)
        {
            foreach (ToolStripItem c in items)
            {
                var item = c.Tag as BarItem;
                if (item != null) item.RemoveView(c);
            }
        }
    }

    /// <summary>A text in a bar (the status bar shows these).</summary>
    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView(LinkPersistInfo link, ToolStrip strip, bool menu)
        {
            ToolStripItem v = strip is StatusStrip ? new ToolStripStatusLabel() : new ToolStripLabel();
            v.Click += (s, e) => PerformClick(link);
            return v;
        }

        internal override void RefreshView(ToolStripItem v, LinkPersistInfo link)
        {
            base.RefreshView(v, link);
            v.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }
}
