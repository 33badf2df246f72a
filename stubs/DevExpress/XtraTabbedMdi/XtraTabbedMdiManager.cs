// Stand-in for DevExpress XtraTabbedMdi: shows the MDI children of MdiParent as tabs (a TabControl strip over the MDI client), each child filling the client.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        /// <summary>
        /// The strip is a plain WinForms TabControl, so its tabs have no close button, unlike the
        /// page headers of DevExpress's tabbed MDI.
        /// </summary>
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Visible = false, TabStop = false };
        bool syncing;
        MdiClient client;

        public XtraTabbedMdiManager()
        {
            tabs.Height = Math.Max(tabs.ItemSize.Height, tabs.Font.Height + 8) + 4;
            tabs.SelectedIndexChanged += (s, e) =>
            {
                var child = tabs.SelectedTab == null ? null : tabs.SelectedTab.Tag as Form;
                if (!syncing && child != null && child != mdiParent.ActiveMdiChild) { child.BringToFront(); child.Activate(); }
            };
        }
        public XtraTabbedMdiManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (value == null) { tabs.Parent = null; return; }
                XtraBars.Docking.DockLayout.PlaceInner(value, tabs);
                value.MdiChildActivate += OnChildActivate;
                // A child takes the whole client as soon as it joins, before it is first shown.
                value.ControlAdded += (s, e) => { if (e.Control is MdiClient) Hook((MdiClient)e.Control); };
                foreach (Control c in value.Controls) if (c is MdiClient) Hook((MdiClient)c);
                foreach (var child in value.MdiChildren) AddPage(child);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        void Hook(MdiClient client)
        {
            this.client = client;
            client.SizeChanged += (s, e) => Relayout();
            client.ControlAdded += (s, e) =>
            {
                var child = e.Control as Form;
                if (child == null) return;
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.Fill;
            };
        }

        /// <summary>Lays the filled children out again once pending layout is done (Mono otherwise keeps stale scroll bars).</summary>
        void Relayout()
        {
            if (client != null && client.IsHandleCreated) client.BeginInvoke((Action)(() => client.PerformLayout()));
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null || child.IsDisposed) return;
            var page = AddPage(child);
            child.BringToFront();
            Relayout();
            syncing = true;
            try { tabs.SelectedTab = page; }
            finally { syncing = false; }
        }

        TabPage AddPage(Form child)
        {
            var page = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);
            if (page != null) return page;
            page = new TabPage(child.Text) { Tag = child };
            child.TextChanged += (s, e) => page.Text = child.Text;
            child.FormClosed += (s, e) =>
            {
                syncing = true;
                try { tabs.TabPages.Remove(page); }
                finally { syncing = false; }
                page.Dispose();
                tabs.Visible = tabs.TabPages.Count > 0;
            };
            tabs.TabPages.Add(page);
            tabs.Visible = true;
            return page;
        }
    }
}
