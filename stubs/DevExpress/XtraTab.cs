// Stand-in for DevExpress (DevExpress.XtraTab): a tab control on TabControl whose pages can be
// hidden (PageVisible) and which reports the page change with the page left and the page shown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { Appearance = new PageAppearance(); UseVisualStyleBackColor = true; }
        public PageAppearance Appearance { get; private set; }
        internal XtraTabControl TabControl { get; set; }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; if (TabControl != null) TabControl.SyncPages(); }
        }
    }

    /// <summary>All pages of the control, shown or not; the shown ones are the TabControl's pages.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { base.InsertItem(Count, p); p.TabControl = owner; } owner.SyncPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.TabControl = owner; owner.SyncPages(); }
        protected override void RemoveItem(int index) { this[index].TabControl = null; base.RemoveItem(index); owner.SyncPages(); }
        protected override void ClearItems() { base.ClearItems(); owner.SyncPages(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastPage;
        bool syncing;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage = new PageAppearance();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }
        public new XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public TabButtons HeaderButtons { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        internal void SyncPages()
        {
            var selected = SelectedTabPage;
            syncing = true;
            try
            {
                base.TabPages.Clear();
                foreach (var p in TabPages) if (p.PageVisible) base.TabPages.Add(p);
                if (selected != null && selected.PageVisible && TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { syncing = false; }
            RaiseChanged();
        }

        void RaiseChanged()
        {
            var page = SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseChanged();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
