// Stand-in for DevExpress.XtraTab (DevExpress WinForms): XtraTabControl and XtraTabPage as a WinForms TabControl and
// TabPages. PageVisible hides a page (takes it out of the control) and shows it again in its place; page changes raise
// SelectedPageChanging (cancelable) and SelectedPageChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage vrpPrevPage, XtraTabPage vrpPage) { PrevPage = vrpPrevPage; Page = vrpPage; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage vrpPrevPage, XtraTabPage vrpPage) : base(vrpPrevPage, vrpPage) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool vrcPageVisible = true;
        private bool vrcPageEnabled = true;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        /// <summary>The tab control that owns the page, also while it is hidden.</summary>
        internal XtraTabControl Owner { get; set; }

        /// <summary>False takes the page out of its tab control; true puts it back in its place.</summary>
        public bool PageVisible
        {
            get { return vrcPageVisible; }
            set
            {
                if (vrcPageVisible == value) return;
                vrcPageVisible = value;
                XtraTabControl vrlOwner = Owner ?? Parent as XtraTabControl;
                if (vrlOwner != null) vrlOwner.ApplyPageVisible(this);
            }
        }

        public bool PageEnabled
        {
            get { return vrcPageEnabled; }
            // Only the child controls are switched; the tab can still be selected, whereas
            // DevExpress does not let a disabled page be selected.
            set { vrcPageEnabled = value; foreach (Control vrlControl in Controls) vrlControl.Enabled = value; }
        }

        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        /// <summary>
        /// Only stored: the stub draws no image in the tab header, where DevExpress shows it.
        /// </summary>
        public System.Drawing.Image Image { get; set; }
        /// <summary>
        /// Kept but never applied to how the page looks, unlike DevExpress.
        /// </summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>All pages ever added, in their order (hidden ones too).</summary>
        private readonly List<XtraTabPage> vrcPages = new List<XtraTabPage>();
        private XtraTabPage vrcLastPage;
        private int vrcHiding;
        private int vrcInit;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        public DevExpress.Utils.AppearanceObject AppearancePage { get; } = new DevExpress.Utils.AppearanceObject();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var vrlPage = e.Control as XtraTabPage;
            if (vrlPage == null || vrcHiding > 0) return;
            vrlPage.Owner = this;
            if (!vrcPages.Contains(vrlPage)) vrcPages.Add(vrlPage);
            if (vrcLastPage == null) vrcLastPage = SelectedTabPage;
            if (!vrlPage.PageVisible && vrcInit == 0 && IsHandleCreated) BeginInvoke((Action)(() => ApplyPageVisible(vrlPage)));
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            var vrlPage = e.Control as XtraTabPage;
            if (vrlPage != null && vrcHiding == 0) { vrcPages.Remove(vrlPage); vrlPage.Owner = null; }
        }

        /// <summary>Takes a hidden page out, or puts a shown one back after the visible pages that precede it.</summary>
        internal void ApplyPageVisible(XtraTabPage vrpPage)
        {
            if (vrcInit > 0) return;
            vrcHiding++;
            try
            {
                bool vrlIn = TabPages.Contains(vrpPage);
                if (!vrpPage.PageVisible && vrlIn) TabPages.Remove(vrpPage);
                else if (vrpPage.PageVisible && !vrlIn)
                {
                    int vrlIndex = 0;
                    foreach (XtraTabPage vrlPage in vrcPages)
                    {
                        if (vrlPage == vrpPage) break;
                        if (TabPages.Contains(vrlPage)) vrlIndex++;
                    }
                    TabPages.Insert(Math.Min(vrlIndex, TabPages.Count), vrpPage);
                }
            }
            finally { vrcHiding--; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || vrcHiding > 0 || SelectedPageChanging == null) return;
            var vrlArgs = new TabPageChangingEventArgs(vrcLastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, vrlArgs);
            e.Cancel = vrlArgs.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage vrlPage = SelectedTabPage;
            if (vrlPage == vrcLastPage) return;
            XtraTabPage vrlPrev = vrcLastPage;
            vrcLastPage = vrlPage;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(vrlPrev, vrlPage));
        }

        public void BeginInit() { vrcInit++; }

        public void EndInit()
        {
            if (vrcInit > 0) vrcInit--;
            if (vrcInit > 0) return;
            foreach (XtraTabPage vrlPage in vrcPages.ToArray()) ApplyPageVisible(vrlPage);
            vrcLastPage = SelectedTabPage;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (XtraTabPage vrlPage in vrcPages.ToArray()) ApplyPageVisible(vrlPage);
        }
    }
}
