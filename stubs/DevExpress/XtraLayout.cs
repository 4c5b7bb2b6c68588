// Stand-in for DevExpress.XtraLayout and DevExpress.XtraLayout.Utils (DevExpress WinForms): a LayoutControl that places the
// controls of its items one under another: items with SizeConstraintsType.Custom keep their designed height, the others
// share the rest; groups with TextVisible show their caption above their items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int vrpLeft, int vrpRight, int vrpTop, int vrpBottom) { Left = vrpLeft; Right = vrpRight; Top = vrpTop; Bottom = vrpBottom; }
        public Padding(int vrpAll) : this(vrpAll, vrpAll, vrpAll, vrpAll) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }

        /// <summary>Height the item keeps whatever the space (null: it takes a share of the free height).</summary>
        internal abstract int? FixedHeight { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        internal override int? FixedHeight
        {
            get
            {
                if (SizeConstraintsType != SizeConstraintsType.Custom) return null;
                if (MaxSize.Height > 0 && MaxSize.Height == MinSize.Height) return MaxSize.Height;
                return MaxSize.Height > 0 ? MaxSize.Height : Size.Height;
            }
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] vrpItems) { foreach (BaseLayoutItem vrlItem in vrpItems) Add(vrlItem); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal const int CaptionHeight = 20;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(); }
        public LayoutGroupItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;

        /// <summary>The caption label (made by the layout control when TextVisible).</summary>
        internal Label Caption { get; set; }

        internal List<BaseLayoutItem> OrderedItems()
        {
            var vrlItems = new List<BaseLayoutItem>(Items);
            vrlItems.Sort((a, b) => a.Location.Y != b.Location.Y ? a.Location.Y.CompareTo(b.Location.Y) : a.Location.X.CompareTo(b.Location.X));
            return vrlItems;
        }

        internal override int? FixedHeight
        {
            get
            {
                int vrlHeight = TextVisible ? CaptionHeight : 0;
                foreach (BaseLayoutItem vrlItem in Items)
                {
                    int? vrlItemHeight = vrlItem.FixedHeight;
                    if (vrlItemHeight == null) return null;
                    vrlHeight += vrlItemHeight.Value;
                }
                return vrlHeight;
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsFocus
    {
        /// <summary>
        /// This option is only stored in this stub; in DevExpress, when it is on, the tab order of
        /// the controls follows their places in the layout.
        /// </summary>
        public bool EnableAutoTabOrder { get; set; } = true;
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private int vrcInit;

        public LayoutControl() { OptionsCustomizationForm = new OptionsCustomizationForm(); OptionsFocus = new OptionsFocus(); }

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public OptionsFocus OptionsFocus { get; private set; }

        public void BeginInit() { vrcInit++; }
        public void EndInit() { if (vrcInit > 0) vrcInit--; if (vrcInit == 0) ArrangeItems(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (vrcInit == 0) ArrangeItems();
        }

        private void ArrangeItems()
        {
            if (Root == null) return;
            Arrange(Root, ClientRectangle);
        }

        /// <summary>
        /// Items are stacked top to bottom at the full width of their group, with Location used
        /// only to order them; DevExpress instead places items side by side as well, by their
        /// Location and Size.
        /// </summary>
        private void Arrange(BaseLayoutItem vrpItem, Rectangle vrpBounds)
        {
            var vrlControlItem = vrpItem as LayoutControlItem;
            if (vrlControlItem != null)
            {
                if (vrlControlItem.Control == null) return;
                if (vrlControlItem.Control.Parent != this) Controls.Add(vrlControlItem.Control);
                // The control takes its item's whole bounds. Unlike DevExpress, this stub shows no
                // text label beside the control and ignores the item's TextVisible, Padding,
                // Spacing and TextSize.
                vrlControlItem.Control.Bounds = vrpBounds;
                return;
            }
            var vrlGroup = vrpItem as LayoutControlGroup;
            if (vrlGroup == null) return;
            Rectangle vrlInner = vrpBounds;
            if (vrlGroup.TextVisible && vrlGroup != Root)
            {
                if (vrlGroup.Caption == null)
                {
                    vrlGroup.Caption = new Label { Text = vrlGroup.Text, BackColor = SystemColors.ControlLight, TextAlign = ContentAlignment.MiddleLeft, Padding = new System.Windows.Forms.Padding(4, 0, 0, 0) };
                    Controls.Add(vrlGroup.Caption);
                }
                vrlGroup.Caption.Bounds = new Rectangle(vrpBounds.X, vrpBounds.Y, vrpBounds.Width, LayoutControlGroup.CaptionHeight);
                vrlInner = new Rectangle(vrpBounds.X, vrpBounds.Y + LayoutControlGroup.CaptionHeight, vrpBounds.Width, Math.Max(0, vrpBounds.Height - LayoutControlGroup.CaptionHeight));
            }
            List<BaseLayoutItem> vrlItems = vrlGroup.OrderedItems();
            int vrlFixed = 0, vrlFlexible = 0;
            foreach (BaseLayoutItem vrlItem in vrlItems)
            {
                int? vrlHeight = vrlItem.FixedHeight;
                if (vrlHeight == null) vrlFlexible++; else vrlFixed += vrlHeight.Value;
            }
            int vrlFree = Math.Max(0, vrlInner.Height - vrlFixed);
            int vrlY = vrlInner.Y;
            int vrlLeft = vrlFlexible;
            foreach (BaseLayoutItem vrlItem in vrlItems)
            {
                int? vrlFixedHeight = vrlItem.FixedHeight;
                int vrlHeight;
                if (vrlFixedHeight != null) vrlHeight = vrlFixedHeight.Value;
                else { vrlHeight = vrlFree / vrlLeft; vrlFree -= vrlHeight; vrlLeft--; }
                Arrange(vrlItem, new Rectangle(vrlInner.X, vrlY, vrlInner.Width, vrlHeight));
                vrlY += vrlHeight;
            }
        }
    }
}
