// Stand-in for DevExpress.XtraBars (DevExpress WinForms): BarManager, bars, bar items and popup menus, realised as WinForms
// strips. On EndInit the manager builds its bars: the main menu as a MenuStrip, the status bar as a StatusStrip, other bars
// as ToolStrips, placed in the designer's BarDockControls (or docked in BarManager.Form, a Form or a UserControl).
// A PopupMenu becomes a ContextMenuStrip. Each bar item keeps the strip items made for its links, so Caption, Enabled,
// Visibility and image changes show at run time; a click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, KeyTip = 8, Width = 16 }

    /// <summary>Where a link is shown: it decides the kind of strip item made for it.</summary>
    public enum E_BarPlace { Menu, ToolBar, StatusBar }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem vrpItem, BarItemLink vrpLink) { Item = vrpItem; Link = vrpLink; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One showing of an item in a bar, sub-menu or popup.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem vrpItem, ToolStripItem vrpStripItem) { Item = vrpItem; StripItem = vrpStripItem; }
        public BarItem Item { get; private set; }
        public ToolStripItem StripItem { get; private set; }
        public string Caption { get { return Item.Caption; } }
    }

    /// <summary>A link as the designer stores it: the item, and whether a separator goes before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem vrpItem) : this(vrpItem, false) { }
        public LinkPersistInfo(BarItem vrpItem, bool vrpBeginGroup) { Item = vrpItem; BeginGroup = vrpBeginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines vrpUserDefine, BarItem vrpItem, BarItemPaintStyle vrpPaintStyle) : this(vrpItem, false)
        {
            UserDefine = vrpUserDefine;
            PaintStyle = vrpPaintStyle;
        }
        public LinkPersistInfo(BarLinkUserDefines vrpUserDefine, BarItem vrpItem, string vrpKeyTip, bool vrpVisible, bool vrpBeginGroup,
            bool vrpMostRecentlyUsed, int vrpWidth, Image vrpGlyph, BarItemPaintStyle vrpPaintStyle) : this(vrpItem, vrpBeginGroup)
        {
            UserDefine = vrpUserDefine;
            KeyTip = vrpKeyTip;
            Visible = vrpVisible;
            Width = vrpWidth;
            Glyph = vrpGlyph;
            PaintStyle = vrpPaintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string KeyTip { get; set; }
        public int Width { get; set; }
        public Image Glyph { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] vrpLinks) { foreach (LinkPersistInfo vrlLink in vrpLinks) Add(vrlLink); }
    }

    public class BarItemImageOptions
    {
        private Image vrcImage;
        internal event EventHandler Changed;
        public Image Image { get { return vrcImage; } set { vrcImage = value; if (Changed != null) Changed(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>Base of bar items. Changes of Caption, Enabled, Visibility and image go to every strip item made for it.</summary>
    public abstract class BarItem : Component
    {
        private string vrcCaption = "";
        private bool vrcEnabled = true;
        private BarItemVisibility vrcVisibility;
        private string vrcHint;
        private readonly List<BarItemLink> vrcLinks = new List<BarItemLink>();

        protected BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => UpdateLinks();
        }

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        /// <summary>
        /// Only stored: this stub neither handles the key nor shows it on menu items. A DevExpress
        /// BarManager runs the item's ItemClick when its shortcut is pressed.
        /// </summary>
        public Keys ItemShortcut { get; set; }

        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get { return vrcEnabled; } set { vrcEnabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return vrcVisibility; } set { vrcVisibility = value; UpdateLinks(); } }
        public string Hint { get { return vrcHint; } set { vrcHint = value; UpdateLinks(); } }

        /// <summary>The places the item is shown in now.</summary>
        public IList<BarItemLink> Links { get { return vrcLinks.AsReadOnly(); } }

        public event ItemClickEventHandler ItemClick;

        public void BeginUpdate() { }
        public void EndUpdate() { UpdateLinks(); }

        /// <summary>Raises ItemClick as a click on the item would (sender = the manager, as in the original).</summary>
        public void PerformClick() { OnClick(vrcLinks.Count > 0 ? vrcLinks[0] : null); }

        protected internal virtual void OnClick(BarItemLink vrpLink)
        {
            if (!vrcEnabled) return;
            var vrlArgs = new ItemClickEventArgs(this, vrpLink);
            if (ItemClick != null) ItemClick((object)Manager ?? this, vrlArgs);
        }

        /// <summary>Makes the strip item that shows this item in a place, and remembers it.</summary>
        internal ToolStripItem CreateLink(E_BarPlace vrpPlace, LinkPersistInfo vrpInfo)
        {
            ToolStripItem vrlStripItem = CreateStripItem(vrpPlace, vrpInfo);
            var vrlLink = new BarItemLink(this, vrlStripItem);
            vrlStripItem.Tag = new KeyValuePair<BarItemLink, LinkPersistInfo>(vrlLink, vrpInfo);
            vrlStripItem.Click += (s, e) => OnClick(vrlLink);
            if (Alignment == BarItemLinkAlignment.Right) vrlStripItem.Alignment = ToolStripItemAlignment.Right;
            vrcLinks.Add(vrlLink);
            vrlStripItem.Disposed += (s, e) => vrcLinks.Remove(vrlLink);
            UpdateLink(vrlLink);
            return vrlStripItem;
        }

        protected virtual ToolStripItem CreateStripItem(E_BarPlace vrpPlace, LinkPersistInfo vrpInfo)
        {
            if (vrpPlace == E_BarPlace.Menu) return new ToolStripMenuItem();
            return new ToolStripButton();
        }

        private void UpdateLinks() { foreach (BarItemLink vrlLink in vrcLinks.ToArray()) UpdateLink(vrlLink); }

        /// <summary>Shows the item's current settings on one of its strip items.</summary>
        protected virtual void UpdateLink(BarItemLink vrpLink)
        {
            ToolStripItem vrlStripItem = vrpLink.StripItem;
            var vrlInfo = ((KeyValuePair<BarItemLink, LinkPersistInfo>)vrlStripItem.Tag).Value;
            vrlStripItem.Text = vrcCaption;
            vrlStripItem.Enabled = vrcEnabled;
            vrlStripItem.Visible = vrcVisibility != BarItemVisibility.Never && vrcVisibility != BarItemVisibility.OnlyInCustomizing && (vrlInfo == null || vrlInfo.Visible);
            vrlStripItem.ToolTipText = string.IsNullOrEmpty(vrcHint) ? vrcCaption : vrcHint;
            // The link's Glyph, and below its PaintStyle, override the item's whenever they are
            // set, whatever UserDefine says. DevExpress takes a link's Glyph or PaintStyle only
            // when the matching BarLinkUserDefines flag is set.
            Image vrlImage = vrlInfo != null && vrlInfo.Glyph != null ? vrlInfo.Glyph : ImageOptions.Image;
            vrlStripItem.Image = vrlImage;
            if (!(vrlStripItem is ToolStripMenuItem))
            {
                BarItemPaintStyle vrlPaint = vrlInfo != null && vrlInfo.PaintStyle != BarItemPaintStyle.Standard ? vrlInfo.PaintStyle : PaintStyle;
                if (vrlImage == null || vrlPaint == BarItemPaintStyle.Caption) vrlStripItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else if (vrlPaint == BarItemPaintStyle.CaptionGlyph || string.IsNullOrEmpty(vrcCaption) == false && vrlStripItem is ToolStripStatusLabel) vrlStripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                else vrlStripItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager vrpManager, string vrpCaption) { Manager = vrpManager; Caption = vrpCaption; }
        /// <summary>
        /// Down is only stored: it never sets Checked or any pressed state on the strip items. In
        /// DevExpress a check-style button shows Down as pressed.
        /// </summary>
        public bool Down { get; set; }
    }

    /// <summary>A text in a bar (status texts); in a status bar it is a status label.</summary>
    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }

        protected override ToolStripItem CreateStripItem(E_BarPlace vrpPlace, LinkPersistInfo vrpInfo)
        {
            if (vrpPlace == E_BarPlace.StatusBar) return new ToolStripStatusLabel();
            if (vrpPlace == E_BarPlace.Menu) return new ToolStripMenuItem();
            return new ToolStripLabel();
        }

        protected internal override void OnClick(BarItemLink vrpLink) { }
    }

    /// <summary>A sub-menu: its links become the drop-down items.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); }
        public LinksInfo LinksPersistInfo { get; private set; }

        protected override ToolStripItem CreateStripItem(E_BarPlace vrpPlace, LinkPersistInfo vrpInfo)
        {
            ToolStripDropDownItem vrlItem = vrpPlace == E_BarPlace.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BarManager.AddLinks(vrlItem.DropDownItems, LinksPersistInfo, E_BarPlace.Menu);
            return vrlItem;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager vrcManager;
        public BarItems(BarManager vrpManager) { vrcManager = vrpManager; }
        public void AddRange(BarItem[] vrpItems) { foreach (BarItem vrlItem in vrpItems) Add(vrlItem); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = vrcManager; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowCollapse { get; set; }
    }

    /// <summary>A bar (toolbar, main menu or status bar); its strip is made by the manager.</summary>
    public class Bar : Component
    {
        private bool vrcVisible = true;

        public Bar() { LinksPersistInfo = new LinksInfo(); OptionsBar = new BarOptions(); }
        public Bar(BarManager vrpManager, string vrpName) : this() { BarName = vrpName; Text = vrpName; vrpManager.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }

        public bool Visible
        {
            get { return vrcVisible; }
            set { vrcVisible = value; if (Strip != null) { Strip.Visible = value; if (Manager != null) Manager.FitDockControls(); } }
        }

        /// <summary>The strip that shows the bar (after the manager built it).</summary>
        public ToolStrip Strip { get; internal set; }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager vrcManager;
        public Bars(BarManager vrpManager) { vrcManager = vrpManager; }
        public void AddRange(Bar[] vrpBars) { foreach (Bar vrlBar in vrpBars) Add(vrlBar); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = vrcManager; }
        public Bar this[string vrpBarName] { get { foreach (Bar vrlBar in this) if (vrlBar.BarName == vrpBarName) return vrlBar; return null; } }
    }

    /// <summary>A panel at a side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] vrpControls) { foreach (BarDockControl vrlControl in vrpControls) Add(vrlControl); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Control vrcForm;
        private int vrcInit;
        private bool vrcBuilt;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(); }
        public BarManager(IContainer vrpContainer) : this() { if (vrpContainer != null) vrpContainer.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These customization switches are stored only: this stub has no customization window,
        /// toolbar popup or bar dragging. DevExpress offers these when they are on.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }

        /// <summary>The form or user control that shows the bars.</summary>
        public Control Form
        {
            get { return vrcForm; }
            set
            {
                vrcForm = value;
                if (vrcForm != null) vrcForm.HandleCreated += (s, e) => { if (!vrcBuilt) Build(); };
            }
        }

        public void BeginInit() { vrcInit++; }

        public void EndInit()
        {
            if (vrcInit > 0) vrcInit--;
            if (vrcInit == 0 && !vrcBuilt) Build();
        }

        /// <summary>Adds strip items for links (separators where a group begins; right-aligned items keep their order).</summary>
        internal static void AddLinks(ToolStripItemCollection vrpTarget, LinksInfo vrpLinks, E_BarPlace vrpPlace)
        {
            var vrlRight = new List<ToolStripItem>();
            bool vrlFirst = true;
            foreach (LinkPersistInfo vrlInfo in vrpLinks)
            {
                if (vrlInfo.Item == null) continue;
                var vrlList = new List<ToolStripItem>();
                if (vrlInfo.BeginGroup && !vrlFirst) vrlList.Add(new ToolStripSeparator());
                ToolStripItem vrlStripItem = vrlInfo.Item.CreateLink(vrpPlace, vrlInfo);
                vrlList.Add(vrlStripItem);
                vrlFirst = false;
                if (vrlInfo.Item.Alignment == BarItemLinkAlignment.Right && vrpPlace != E_BarPlace.Menu)
                {
                    foreach (ToolStripItem vrlItem in vrlList) vrlItem.Alignment = ToolStripItemAlignment.Right;
                    vrlRight.AddRange(vrlList);
                }
                else vrpTarget.AddRange(vrlList.ToArray());
            }
            if (vrlRight.Count == 0) return;
            if (vrpPlace == E_BarPlace.StatusBar)
            {
                foreach (ToolStripItem vrlItem in vrlRight) vrlItem.Alignment = ToolStripItemAlignment.Left;
                vrpTarget.Add(new ToolStripStatusLabel { Spring = true });
                vrpTarget.AddRange(vrlRight.ToArray());
            }
            else
            {
                vrlRight.Reverse();
                vrpTarget.AddRange(vrlRight.ToArray());
            }
        }

        /// <summary>Makes the strips of the bars and puts them in their places.</summary>
        private void Build()
        {
            // Strips are built once, at the first EndInit or form handle creation, from the bars
            // and LinksPersistInfo present then. A bar added afterwards gets no strip. In
            // DevExpress, a bar added at run time is shown.
            vrcBuilt = true;
            var vrlBars = new List<Bar>(Bars);
            // The main menu goes first, then bars by DockRow and DockCol. Each bar then gets its
            // own strip row, so two bars with the same DockRow are stacked rather than placed side
            // by side as DevExpress places them.
            vrlBars.Sort((a, b) => a == MainMenu ? -1 : b == MainMenu ? 1 : a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            var vrlPlaced = new Dictionary<Control, List<ToolStrip>>();
            foreach (Bar vrlBar in vrlBars)
            {
                ToolStrip vrlStrip;
                E_BarPlace vrlPlace;
                if (vrlBar == MainMenu) { vrlStrip = new MenuStrip(); vrlPlace = E_BarPlace.Menu; }
                else if (vrlBar == StatusBar) { vrlStrip = new StatusStrip { SizingGrip = false }; vrlPlace = E_BarPlace.StatusBar; }
                else { vrlStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; vrlPlace = E_BarPlace.ToolBar; }
                vrlStrip.Text = vrlBar.Text;
                vrlStrip.Name = vrlBar.BarName;
                vrlStrip.TabStop = false;
                vrlStrip.CausesValidation = false;
                vrlStrip.SuspendLayout();
                AddLinks(vrlStrip.Items, vrlBar.LinksPersistInfo, vrlPlace);
                vrlStrip.ResumeLayout();
                vrlStrip.Visible = vrlBar.Visible;
                vrlBar.Strip = vrlStrip;

                // None and Standalone fall through to Top here, so every bar ends up docked to a
                // side. In DevExpress a None bar floats and a Standalone bar sits in its own
                // standalone dock control.
                DockStyle vrlDock = vrlBar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : vrlBar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : vrlBar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                Control vrlHost = null;
                foreach (BarDockControl vrlDockControl in DockControls) if (vrlDockControl.Dock == vrlDock) { vrlHost = vrlDockControl; break; }
                if (vrlHost == null) vrlHost = vrcForm;
                if (vrlHost == null) continue;
                List<ToolStrip> vrlList;
                if (!vrlPlaced.TryGetValue(vrlHost, out vrlList)) vrlPlaced[vrlHost] = vrlList = new List<ToolStrip>();
                vrlStrip.Dock = vrlDock == DockStyle.Bottom ? DockStyle.Bottom : vrlDock == DockStyle.Left ? DockStyle.Left : vrlDock == DockStyle.Right ? DockStyle.Right : DockStyle.Top;
                vrlList.Add(vrlStrip);
            }
            foreach (KeyValuePair<Control, List<ToolStrip>> vrlPair in vrlPlaced)
            {
                // Docked controls added last take the outer place: add in reverse so the first bar is outermost (top) —
                // for the bottom side the first bar is the one nearest to the content.
                List<ToolStrip> vrlStrips = vrlPair.Value;
                if (vrlStrips[0].Dock == DockStyle.Top) vrlStrips.Reverse();
                foreach (ToolStrip vrlStrip in vrlStrips) vrlPair.Key.Controls.Add(vrlStrip);
                if (vrlPair.Key == vrcForm && vrcForm is Form && vrlStrips.Exists(s => s is MenuStrip)) ((Form)vrcForm).MainMenuStrip = (MenuStrip)vrlStrips.Find(s => s is MenuStrip);
            }
            FitDockControls();
        }

        /// <summary>Sizes each dock control to the bars it shows.</summary>
        internal void FitDockControls()
        {
            foreach (BarDockControl vrlDockControl in DockControls)
            {
                int vrlSize = 0;
                foreach (Control vrlChild in vrlDockControl.Controls)
                {
                    var vrlStrip = vrlChild as ToolStrip;
                    if (vrlStrip == null || !IsBarShown(vrlStrip)) continue;
                    vrlSize += vrlDockControl.Dock == DockStyle.Left || vrlDockControl.Dock == DockStyle.Right ? vrlStrip.PreferredSize.Width : vrlStrip.PreferredSize.Height;
                }
                if (vrlDockControl.Dock == DockStyle.Left || vrlDockControl.Dock == DockStyle.Right) vrlDockControl.Width = vrlSize;
                else vrlDockControl.Height = vrlSize;
            }
        }

        private bool IsBarShown(ToolStrip vrpStrip)
        {
            foreach (Bar vrlBar in Bars) if (vrlBar.Strip == vrpStrip) return vrlBar.Visible;
            return true;
        }
    }

    /// <summary>A popup (context) menu of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip vrcMenu;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
        public PopupMenu(IContainer vrpContainer) : this() { if (vrpContainer != null) vrpContainer.Add(this); }
        public PopupMenu(BarManager vrpManager) : this() { Manager = vrpManager; }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point vrpScreenPoint)
        {
            // The ContextMenuStrip is built from LinksPersistInfo on the first ShowPopup and
            // reused afterwards. Links added to LinksPersistInfo after that first showing never
            // appear in this stub.
            if (vrcMenu == null)
            {
                vrcMenu = new ContextMenuStrip();
                BarManager.AddLinks(vrcMenu.Items, LinksPersistInfo, E_BarPlace.Menu);
            }
            vrcMenu.Show(vrpScreenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && vrcMenu != null) vrcMenu.Dispose();
            base.Dispose(disposing);
        }
    }
}
