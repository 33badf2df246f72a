// Stand-in for DevExpress XtraNavBar: an explorer-bar style NavBarControl stacking captioned groups that expand to show their control containers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class ExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// Only stored: nothing in this stub reads it, while DevExpress uses it as the width of the
        /// navigation pane when the pane is expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The client area of a group whose GroupStyle is ControlContainer.</summary>
    [ToolboxItem(false)]
    public class NavBarGroupControlContainer : Panel
    {
    }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class NavBarGroup : Component
    {
        bool expanded, visible = true;
        string caption = "";
        // a Label, not a Button: the screens switch every Button of a form on and off, never a group's header
        internal readonly Label Header = new Label { BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft, Height = 24, Cursor = Cursors.Hand };

        public NavBarGroup() { Header.Click += (s, e) => Expanded = !Expanded; }

        public string Name { get; set; }
        internal NavBarControl NavBar;
        /// <summary>
        /// Only stored: Arrange shows a group's ControlContainer whatever its style, and groups
        /// here hold no item links, while DevExpress shows a container only for ControlContainer
        /// groups and lists links for the other styles.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Header.Text = (expanded ? "▼ " : "► ") + caption; } }
        public bool Visible { get { return visible; } set { visible = value; if (NavBar != null) NavBar.Arrange(); } }

        /// <summary>Shows or folds the group; the bar raises GroupExpanded / GroupCollapsed with the group as sender.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                Caption = caption;
                if (NavBar != null) { NavBar.Arrange(); NavBar.OnGroupChanged(this); }
            }
        }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = owner;
            owner.Controls.Add(item.Header);
            owner.Arrange();
        }
        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index].Header);
            base.RemoveItem(index);
            owner.Arrange();
        }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            AutoScroll = true;
            Groups = new NavGroupCollection(this);
            OptionsNavPane = new OptionsNavPane();
        }

        public NavGroupCollection Groups { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        /// <summary>
        /// Stored and never read: the bar always stacks its groups the same way, whereas DevExpress
        /// takes its paint style from View.
        /// </summary>
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }

        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;

        internal void OnGroupChanged(NavBarGroup g)
        {
            var h = g.Expanded ? GroupExpanded : GroupCollapsed;
            if (h != null) h(g, new NavBarGroupEventArgs(g));
        }

        /// <summary>Stacks the group captions, each followed by its container when expanded.</summary>
        internal void Arrange()
        {
            int y = AutoScrollPosition.Y, w = ClientSize.Width;
            foreach (var g in Groups)
            {
                g.Header.Visible = g.Visible;
                var c = g.ControlContainer;
                if (!g.Visible) { if (c != null) c.Visible = false; continue; }
                g.Header.SetBounds(0, y, w, g.Header.Height);
                y += g.Header.Height;
                if (c == null) continue;
                c.Visible = g.Expanded;
                if (!g.Expanded) continue;
                int h = g.GroupClientHeight > 0 ? g.GroupClientHeight : c.Height;
                c.SetBounds(0, y, w, h);
                y += h;
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);     // scrolls when the groups are higher than the bar
        }

        /// <summary>A form scaled to its font scales the groups' client heights along with their containers and what they hold.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if ((specified & BoundsSpecified.Height) != 0) foreach (var g in Groups) g.GroupClientHeight = (int)Math.Round(g.GroupClientHeight * factor.Height);
            Arrange();
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Arrange(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }

        public void BeginInit() { }
        public void EndInit() { Arrange(); }
    }
}

namespace DevExpress.XtraNavBar
{
    public partial class NavBarGroup
    {
        /// <summary>
        /// Only stored: the header label never takes these appearances, while DevExpress paints the
        /// group with them.
        /// </summary>
        readonly Utils.AppearanceObject appearance = new Utils.AppearanceObject(), background = new Utils.AppearanceObject(), hot = new Utils.AppearanceObject();
        public Utils.AppearanceObject Appearance { get { return appearance; } }
        public Utils.AppearanceObject AppearanceBackground { get { return background; } }
        public Utils.AppearanceObject AppearanceHotTracked { get { return hot; } }
    }
}
