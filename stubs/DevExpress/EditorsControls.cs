// Stand-in for DevExpress.XtraEditors.Controls, DevExpress.XtraEditors.ViewInfo and DevExpress.XtraEditors.Drawing
// (DevExpress WinForms): editor buttons, lookup columns, radio items, the editors' event arguments, and the check-box
// view info/painter that custom-drawn grid rows use (drawn with ControlPaint).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Down, Up, Left, Right, Ellipsis, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    /// <summary>Image settings of an editor button (designer setting).</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A button of a button edit (lookup, calc, date...). Changes of Visible/Enabled/Caption show at once.</summary>
    public class EditorButton
    {
        private bool vrcVisible = true, vrcEnabled = true;
        private string vrcCaption = "";

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines vrpKind) { Kind = vrpKind; ImageOptions = new EditorButtonImageOptions(); }
        /// <summary>
        /// This stub ignores the appearance, super tip and anchor arguments, keeping none of them,
        /// whereas DevExpress stores them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines vrpKind, string vrpCaption, int vrpWidth, bool vrpEnabled, bool vrpVisible, bool vrpIsLeft,
            EditorButtonImageOptions vrpImageOptions, KeyShortcut vrpShortcut, AppearanceObject vrpAppearance, AppearanceObject vrpAppearanceHovered,
            AppearanceObject vrpAppearancePressed, AppearanceObject vrpAppearanceDisabled, string vrpToolTip, object vrpTag, object vrpSuperTip, ToolTipAnchor vrpAnchor)
        {
            Kind = vrpKind;
            vrcCaption = vrpCaption ?? "";
            Width = vrpWidth;
            vrcEnabled = vrpEnabled;
            vrcVisible = vrpVisible;
            IsLeft = vrpIsLeft;
            ImageOptions = vrpImageOptions ?? new EditorButtonImageOptions();
            Shortcut = vrpShortcut;
            ToolTip = vrpToolTip;
            Tag = vrpTag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? ""; OnChanged(); } }
        public bool Visible { get { return vrcVisible; } set { vrcVisible = value; OnChanged(); } }
        public bool Enabled { get { return vrcEnabled; } set { vrcEnabled = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        /// <summary>Raised when Caption, Visible or Enabled changes.</summary>
        public event EventHandler Changed;
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        /// <summary>Raised when buttons are added, removed, or one of them changes.</summary>
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] vrpButtons) { foreach (EditorButton vrlButton in vrpButtons) Add(vrlButton); }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += Button_Changed;
            Button_Changed(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index)
        {
            this[index].Changed -= Button_Changed;
            base.RemoveItem(index);
            Button_Changed(this, EventArgs.Empty);
        }
        protected override void ClearItems()
        {
            foreach (EditorButton vrlButton in this) vrlButton.Changed -= Button_Changed;
            base.ClearItems();
            Button_Changed(this, EventArgs.Empty);
        }
        private void Button_Changed(object sender, EventArgs e) { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>A column of a lookup's popup list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string vrpFieldName) { FieldName = vrpFieldName; Caption = vrpFieldName; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption) { FieldName = vrpFieldName; Caption = vrpCaption; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth) : this(vrpFieldName, vrpCaption) { Width = vrpWidth; }
        public LookUpColumnInfo(string vrpFieldName, string vrpCaption, int vrpWidth, FormatType vrpFormatType, string vrpFormatString, bool vrpVisible,
            HorzAlignment vrpAlignment, Data.ColumnSortOrder vrpSortOrder, DefaultBoolean vrpAllowSort) : this(vrpFieldName, vrpCaption, vrpWidth)
        {
            FormatType = vrpFormatType;
            FormatString = vrpFormatString;
            Visible = vrpVisible;
            Alignment = vrpAlignment;
            SortOrder = vrpSortOrder;
            AllowSort = vrpAllowSort;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] vrpColumns) { foreach (LookUpColumnInfo vrlColumn in vrpColumns) Add(vrlColumn); }
        public LookUpColumnInfo this[string vrpFieldName]
        {
            get { foreach (LookUpColumnInfo vrlColumn in this) if (vrlColumn.FieldName == vrpFieldName) return vrlColumn; return null; }
        }
    }

    /// <summary>An item of a radio group: the value it gives and the text it shows.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object vrpValue, string vrpDescription) { Value = vrpValue; Description = vrpDescription; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] vrpItems) { foreach (RadioGroupItem vrlItem in vrpItems) Add(vrlItem); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>Items of a combo box edit.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(object[] vrpItems) { foreach (object vrlItem in vrpItems) Add(vrlItem); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    /// <summary>Arguments of EditValueChanging: setting Cancel keeps the old value.</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object vrpOldValue, object vrpNewValue) : this(vrpOldValue, vrpNewValue, false) { }
        public ChangingEventArgs(object vrpOldValue, object vrpNewValue, bool vrpCancel) : base(vrpCancel)
        {
            OldValue = vrpOldValue;
            NewValue = vrpNewValue;
        }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton vrpButton) { Button = vrpButton; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What an editor painter draws: value and bounds.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(Repository.RepositoryItem vrpItem) { Item = vrpItem; }
        public Repository.RepositoryItem Item { get; private set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// Does nothing in this stub, so a caller cannot rely on it to compute any layout;
        /// DevExpress view infos calculate their content and glyph bounds here.
        /// </summary>
        public virtual void CalcViewInfo(Graphics vrpGraphics) { }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(Repository.RepositoryItem vrpItem) : base(vrpItem) { }
        /// <summary>The check box square, centred in Bounds (computed by CalcViewInfo).</summary>
        public Rectangle CheckBounds { get; private set; }
        /// <summary>
        /// Uses a fixed size of at most 13 pixels, shrunk to fit the smaller side of Bounds, where
        /// DevExpress takes the glyph size from the active skin; for example, Bounds of 40 by 10
        /// gives a 10-pixel square, offset 15 pixels from the left and 0 from the top.
        /// </summary>
        public override void CalcViewInfo(Graphics vrpGraphics)
        {
            int vrlSize = Math.Min(13, Math.Min(Bounds.Width, Bounds.Height));
            CheckBounds = new Rectangle(Bounds.X + (Bounds.Width - vrlSize) / 2, Bounds.Y + (Bounds.Height - vrlSize) / 2, vrlSize, vrlSize);
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo vrpViewInfo, GraphicsCache vrpCache, Rectangle vrpBounds)
        {
            ViewInfo = vrpViewInfo;
            Cache = vrpCache;
            Bounds = vrpBounds;
        }
        public BaseEditViewInfo ViewInfo { get; private set; }
    }

    public class BaseEditPainter
    {
        /// <summary>
        /// Draws nothing in this stub, while DevExpress painters draw the editor's background,
        /// borders and content.
        /// </summary>
        public virtual void Draw(ControlGraphicsInfoArgs vrpInfo) { }
    }

    /// <summary>Draws a check box of a CheckEditViewInfo (checked when its EditValue is true).</summary>
    public class CheckEditPainter : BaseEditPainter
    {
        /// <summary>
        /// Only a boxed true counts as checked here, and the box is a flat WinForms ControlPaint
        /// check box; DevExpress compares EditValue with the repository item's ValueChecked,
        /// ValueUnchecked and ValueGrayed settings and draws a skinned glyph.
        /// </summary>
        public override void Draw(ControlGraphicsInfoArgs vrpInfo)
        {
            var vrlInfo = vrpInfo.ViewInfo as CheckEditViewInfo;
            if (vrlInfo == null || vrpInfo.Graphics == null) return;
            vrlInfo.CalcViewInfo(vrpInfo.Graphics);
            bool vrlChecked = vrlInfo.EditValue is bool && (bool)vrlInfo.EditValue;
            ControlPaint.DrawCheckBox(vrpInfo.Graphics, vrlInfo.CheckBounds, vrlChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }
    }
}
