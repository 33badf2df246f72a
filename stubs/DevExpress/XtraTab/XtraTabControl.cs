// Stand-in for DevExpress XtraTab: XtraTabControl and XtraTabPage on the WinForms TabControl and TabPage.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    [ToolboxItem(false)]
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    /// <summary>
    /// Offers only Count, the indexer, Add and AddRange, while DevExpress's page collection can
    /// also insert and remove pages.
    /// </summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count { get { return owner.BasePages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)owner.BasePages[index]; } }
        public void Add(XtraTabPage page) { owner.BasePages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in owner.BasePages) yield return (XtraTabPage)p; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage last;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; private set; }
        internal TabPageCollection BasePages { get { return base.TabPages; } }

        public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = last;
            last = SelectedTabPage;
            if (SelectedPageChanged != null && prev != last) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, last));
        }

        public void BeginInit() { }
        public void EndInit() { last = SelectedTabPage; }
    }
}
