// Stand-in for DevExpress XtraBars.Docking: DockManager and DockPanel as a captioned side panel of the form that can be shown, hidden, auto-hidden and closed.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }

    internal static class DockLayout
    {
        /// <summary>Puts c inside the docked controls already on form, just outside the fill ones (the MDI client).</summary>
        internal static void PlaceInner(Control form, Control c)
        {
            if (c.Parent != form) form.Controls.Add(c);
            form.Controls.SetChildIndex(c, 0);
            FillLast(form);
            // An MDI client made later must still lay out after c.
            form.ControlAdded += (s, e) => { if (e.Control is MdiClient) FillLast(form); };
        }

        static void FillLast(Control form)
        {
            foreach (Control f in form.Controls)
                if (f.Dock == System.Windows.Forms.DockStyle.Fill || f is MdiClient) form.Controls.SetChildIndex(f, 0);
        }
    }

    /// <summary>The client area of a DockPanel.</summary>
    [ToolboxItem(false)]
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = System.Windows.Forms.DockStyle.Fill; }
    }

    /// <summary>A side panel with a caption bar and a close button.</summary>
    public class DockPanel : Panel
    {
        readonly Panel header = new Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 22, BackColor = SystemColors.ActiveCaption };
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText };
        readonly Button close = new Button { Dock = System.Windows.Forms.DockStyle.Right, Width = 22, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };
        DockingStyle dock = DockingStyle.Right;
        DockVisibility visibility = DockVisibility.Visible;
        bool collapsed;
        int fullSize;

        public DockPanel()
        {
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) => Close();
            // Auto-hide in this stub folds the panel to its caption, reopens it on a caption click
            // and never reads AutoHideSpeed. DevExpress instead slides the panel in from a tab on
            // the form's edge.
            caption.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) SetCollapsed(!collapsed); };
            header.Controls.Add(caption);
            header.Controls.Add(close);
            Controls.Add(header);
        }

        public Guid ID { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public string TabText { get; set; }

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float maps to no docking here, so the panel stays inside the form, whereas
                // DevExpress shows a floating panel in its own window.
                base.Dock = value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                    : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.None;
            }
        }

        /// <summary>Visible shows the panel, Hidden hides it (raising ClosedPanel when it was shown), AutoHide shows it folded to its caption until the caption is clicked.</summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                var old = visibility;
                visibility = value;
                SetCollapsed(value == DockVisibility.AutoHide);
                Visible = value != DockVisibility.Hidden;
                if (value == DockVisibility.Hidden && old != DockVisibility.Hidden && ClosedPanel != null) ClosedPanel(this, new DockPanelEventArgs(this));
            }
        }

        public event DockPanelEventHandler ClosedPanel;

        public new void Show() { Visibility = DockVisibility.Visible; }
        public void Close() { Visibility = DockVisibility.Hidden; }

        void SetCollapsed(bool value)
        {
            if (collapsed == value) return;
            bool vertical = dock == DockingStyle.Left || dock == DockingStyle.Right;
            if (value) fullSize = vertical ? Width : Height;
            collapsed = value;
            foreach (Control c in Controls) if (c != header) c.Visible = !value;
            int size = value ? (vertical ? 60 : header.Height) : fullSize;
            if (vertical) Width = size; else Height = size;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The client fills what the caption bar leaves, so it lays out last.
            if (e.Control is ControlContainer) e.Control.BringToFront();
        }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    /// <summary>Puts its panels on the form once initialization ends.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        int initCount;
        ContainerControl form;

        public DockManager() { HiddenPanels = new DockPanelCollection(); TopZIndexControls = new System.Collections.Specialized.StringCollection(); }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public int AutoHideSpeed { get; set; }
        public DockPanelCollection HiddenPanels { get; private set; }
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; private set; }
        public ContainerControl Form { get { return form; } set { form = value; if (initCount == 0) Place(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; Place(); } }

        void Place()
        {
            if (form == null) return;
            foreach (var p in HiddenPanels)
            {
                if (p.Parent == form) continue;
                p.Visibility = DockVisibility.Hidden;
                DockLayout.PlaceInner(form, p);
            }
        }
    }
}
