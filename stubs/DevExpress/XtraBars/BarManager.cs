// Stand-in for DevExpress XtraBars: BarManager and Bar; each bar is a MenuStrip/StatusStrip/ToolStrip inside the BarDockControl of its side.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarOptions
    {
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowRename { get; set; }
    }

    public partial class Bar : Component
    {
        readonly LinksInfo links = new LinksInfo();
        internal ToolStrip Strip;

        public Bar()
        {
            // None of the OptionsBar settings change the strip in this stub. In DevExpress they
            // do: UseWholeRow, for example, stretches the bar across its whole row.
            OptionsBar = new BarOptions();
            DockStyle = BarDockStyle.Top;
            Visible = true;
            links.Changed += (s, e) => { if (Strip != null) Fill(); };
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public BarManager Manager { get; internal set; }
        public bool Visible { get; set; }
        public LinksInfo LinksPersistInfo { get { return links; } }

        internal ToolStrip CreateStrip()
        {
            Strip = this == Manager.MainMenu ? new MenuStrip() : this == Manager.StatusBar ? new StatusStrip() : new ToolStrip();
            Strip.Text = Text;
            Strip.Dock = DockStyle == BarDockStyle.Left || DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            Strip.Visible = Visible;
            if (Strip is StatusStrip) ((StatusStrip)Strip).SizingGrip = false;
            if (!(Strip is StatusStrip)) Strip.GripStyle = ToolStripGripStyle.Hidden;
            Fill();
            return Strip;
        }

        void Fill()
        {
            BarSubItem.ClearViews(Strip.Items);
            Strip.Items.Clear();
            foreach (var l in links) if (l.Item != null) BarItem.AddLink(Strip.Items, l, Strip, false);
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
    }

    /// <summary>The strip of the form side where bars dock.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }

        internal void Arrange()
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int size = 0;
            foreach (Control c in Controls) size += vertical ? c.PreferredSize.Width : c.PreferredSize.Height;
            if (vertical) Width = size; else Height = size;
            Visible = Controls.Count > 0;
        }
    }

    /// <summary>Owns the bars and items of a form and builds their strips once initialization ends.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        int initCount;
        bool built;
        Control form;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls();
        }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Docking.DockManager DockManager { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public Control Form
        {
            get { return form; }
            set { form = value; if (initCount == 0) Build(); }
        }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null) ItemClick(this, e);
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Build(); } }

        void Build()
        {
            // Build runs only once here, so a bar added to Bars afterwards never gets a strip,
            // while DevExpress shows it.
            if (built || form == null) return;
            built = true;
            // Only the four sides are laid out, so a bar docked None (floating) or Standalone gets
            // no strip in this stub. DevExpress floats such a bar or shows it in its standalone
            // dock control.
            foreach (var side in new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right })
            {
                var bars = Bars.Where(b => b.DockStyle.ToString() == side.ToString()).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                var host = DockControls.FirstOrDefault(d => d.Dock == side);
                if (bars.Count == 0) { if (host != null) host.Arrange(); continue; }
                if (host == null)
                {
                    host = new BarDockControl { Dock = side };
                    DockControls.Add(host);
                    form.Controls.Add(host);
                }
                host.SuspendLayout();
                // Docked children lay out from the last one, so the first row goes last.
                for (int i = bars.Count - 1; i >= 0; i--)
                {
                    var strip = bars[i].CreateStrip();
                    host.Controls.Add(strip);
                    strip.SizeChanged += (s, e) => host.Arrange();
                }
                host.ResumeLayout(true);
                host.Arrange();
            }
        }
    }
}
