// Stand-in for DevExpress.Utils, DevExpress.Utils.Drawing, DevExpress.Data, DevExpress.LookAndFeel(.Helpers),
// DevExpress.Skins and DevExpress.XtraEditors.ButtonPanel (DevExpress WinForms), built on System.Windows.Forms.
// Appearance, format and tooltip objects as the forms use them; ToolTipController shows its hints with a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, BoundsCenter, Cursor, Object }

    /// <summary>Options of an AppearanceObject: which of its settings are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    /// <summary>Colours and font of a control, cell or row.</summary>
    public class AppearanceObject
    {
        private Color vrcBackColor = Color.Empty, vrcBackColor2 = Color.Empty, vrcBorderColor = Color.Empty, vrcForeColor = Color.Empty;
        private Font vrcFont;

        public AppearanceObject() { Options = new AppearanceOptions(); }

        public AppearanceOptions Options { get; private set; }
        /// <summary>Raised when a setting changes, so the owner can show it.</summary>
        public event EventHandler Changed;

        public Color BackColor { get { return vrcBackColor; } set { vrcBackColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get { return vrcBackColor2; } set { vrcBackColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return vrcBorderColor; } set { vrcBorderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Color ForeColor { get { return vrcForeColor; } set { vrcForeColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return vrcFont; } set { vrcFont = value; Options.UseFont = true; OnChanged(); } }

        public Brush GetBackBrush(Drawing.GraphicsCache vrpCache)
        {
            // The Cache argument is ignored, and a new SolidBrush is made on each call, which the
            // caller then owns. An empty BackColor gives SystemColors.Window. In DevExpress the
            // brush comes from the GraphicsCache.
            return new SolidBrush(vrcBackColor.IsEmpty ? SystemColors.Window : vrcBackColor);
        }

        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Display or edit format: a .NET format string of a given kind.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return "";
            // FormatType is not read here: a FormatString is applied to any IFormattable value
            // even when FormatType is None. A bad pattern falls back to plain Convert.ToString.
            // DevExpress applies no format string for FormatType.None.
            if (!string.IsNullOrEmpty(FormatString) && vrpValue is IFormattable)
            {
                try { return ((IFormattable)vrpValue).ToString(FormatString, null); } catch (FormatException) { }
            }
            return Convert.ToString(vrpValue);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys vrpKey) { Key = vrpKey; }
        public Keys Key { get; private set; }
    }

    /// <summary>Serialized image list of the designer's resources (kept as given).</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages : List<Image>
    {
        /// <summary>
        /// The key name is dropped in this stub, so images can't be found by name. In DevExpress,
        /// SetKeyName names the image at that index.
        /// </summary>
        public void SetKeyName(int vrpIndex, string vrpName) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(); }
        public ImageCollection(IContainer vrpContainer) : this() { if (vrpContainer != null) vrpContainer.Add(this); }
        public ImageCollectionImages Images { get; private set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// The streamer is only stored: no images are loaded from it, and Images stays as filled in
        /// code. DevExpress fills the collection from the ImageStream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object vrpObject, string vrpText) { Object = vrpObject; Text = vrpText; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control vrpControl, Point vrpPosition)
        {
            SelectedControl = vrpControl;
            ControlMousePosition = vrpPosition;
        }
        public ToolTipControlInfo Info { get; set; }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows hints in a WinForms ToolTip; for controls attached to it, asks GetActiveObjectInfo what to show under the mouse.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip vrcToolTip = new ToolTip();
        private Control vrcHintControl;
        private readonly Dictionary<Control, string> vrcLastText = new Dictionary<Control, string>();

        public ToolTipController() { }
        public ToolTipController(IContainer vrpContainer) : this() { if (vrpContainer != null) vrpContainer.Add(this); }

        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get { return vrcToolTip.AutoPopDelay; } set { vrcToolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return vrcToolTip.InitialDelay; } set { vrcToolTip.InitialDelay = value; } }
        public DefaultBoolean CloseOnClick { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public object ImageList { get; set; }
        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void ShowHint(string vrpText, Point vrpScreenPoint) { ShowHint(vrpText, null, ToolTipLocation.Default, vrpScreenPoint); }

        public void ShowHint(string vrpText, string vrpTitle, ToolTipLocation vrpLocation, Point vrpScreenPoint)
        {
            // In this stub the hint is shown only when some form is active, relative to that form,
            // and vrpLocation is ignored. It shows for AutoPopDelay, or 5000 ms when that is 0 or
            // less. DevExpress shows the hint at the screen point whether or not a form is active,
            // placed by the ToolTipLocation.
            Control vrlOwner = Form.ActiveForm;
            if (vrlOwner == null) return;
            HideHint();
            vrcHintControl = vrlOwner;
            vrcToolTip.ToolTipTitle = vrpTitle ?? "";
            Point vrlPoint = vrlOwner.PointToClient(vrpScreenPoint);
            vrcToolTip.Show(vrpText ?? "", vrlOwner, vrlPoint, vrcToolTip.AutoPopDelay > 0 ? vrcToolTip.AutoPopDelay : 5000);
        }

        public void HideHint()
        {
            if (vrcHintControl != null && !vrcHintControl.IsDisposed) vrcToolTip.Hide(vrcHintControl);
            vrcHintControl = null;
        }

        /// <summary>Plain text tooltip for a control (editors' and buttons' ToolTip property).</summary>
        public void SetToolTip(Control vrpControl, string vrpText) { vrcToolTip.SetToolTip(vrpControl, vrpText); }

        /// <summary>Attaches a control: while the mouse moves over it GetActiveObjectInfo decides the text.</summary>
        public void Attach(Control vrpControl)
        {
            vrpControl.MouseMove += Control_MouseMove;
            vrpControl.MouseLeave += (s, e) => { vrcToolTip.SetToolTip((Control)s, null); vrcLastText.Remove((Control)s); };
        }

        public void Detach(Control vrpControl) { vrpControl.MouseMove -= Control_MouseMove; }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            Control vrlControl = (Control)sender;
            if (GetActiveObjectInfo == null) return;
            var vrlArgs = new ToolTipControllerGetActiveObjectInfoEventArgs(vrlControl, e.Location);
            GetActiveObjectInfo(this, vrlArgs);
            string vrlText = vrlArgs.Info == null ? null : vrlArgs.Info.Text;
            string vrlLast;
            vrcLastText.TryGetValue(vrlControl, out vrlLast);
            if (vrlText == vrlLast) return;
            vrcLastText[vrlControl] = vrlText;
            vrcToolTip.SetToolTip(vrlControl, vrlText);
        }

        /// <summary>One shared controller for editors that were given a ToolTip text but no controller.</summary>
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        protected override void Dispose(bool disposing)
        {
            if (disposing) vrcToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing surface handed to painters: wraps a Graphics.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics vrpGraphics) { Graphics = vrpGraphics; }
        public Graphics Graphics { get; private set; }
        public void Dispose() { }
    }

    /// <summary>Painting helper of an ObjectInfoArgs.</summary>
    public class XPaint
    {
        public void FillRectangle(Graphics vrpGraphics, Brush vrpBrush, Rectangle vrpRectangle) { vrpGraphics.FillRectangle(vrpBrush, vrpRectangle); }
    }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { Paint = new XPaint(); }
        public XPaint Paint { get; set; }
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs vrpInfo) { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction vrpAction, int vrpControllerRow) { Action = vrpAction; ControllerRow = vrpControllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings (stored only; the stand-in draws plain WinForms).</summary>
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        /// <summary>
        /// Only SkinName is stored: Style is left as it was and nothing is repainted. In
        /// DevExpress, SetSkinStyle also switches Style to Skin and repaints the controls that use
        /// this look-and-feel.
        /// </summary>
        public void SetSkinStyle(string vrpSkinName) { SkinName = vrpSkinName; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.LookAndFeel.Helpers
{
    /// <summary>Placeholder: the namespace is imported; nothing of it is used.</summary>
    public static class LookAndFeelHelperPlaceholder { }
}

namespace DevExpress.Skins
{
    /// <summary>Placeholder: skins are not drawn by the stand-in.</summary>
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing in this stub. In DevExpress this turns on skinned title bars and borders
        /// for skinnable forms.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    /// <summary>Placeholder: the namespace is imported; nothing of it is used.</summary>
    public static class ButtonPanelPlaceholder { }
}
