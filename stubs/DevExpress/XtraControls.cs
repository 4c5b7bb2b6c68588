// Stand-in for the plain controls of DevExpress.XtraEditors (DevExpress WinForms): XtraForm, XtraUserControl,
// SimpleButton, LabelControl and GroupControl, as System.Windows.Forms Form, UserControl, Button, Label and GroupBox/Panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>Icon settings of an XtraForm: ShowIcon is the form's ShowIcon.</summary>
    public class FormIconOptions
    {
        private readonly Form vrcForm;
        public FormIconOptions(Form vrpForm) { vrcForm = vrpForm; }
        public bool ShowIcon { get { return vrcForm.ShowIcon; } set { vrcForm.ShowIcon = value; } }
        public Icon Icon { get { return vrcForm.Icon; } set { vrcForm.Icon = value; } }
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); LookAndFeel = new UserLookAndFeel(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    /// <summary>Image settings of a SimpleButton: Image and its place are shown on the button.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button vrcButton;
        private ImageLocation vrcLocation;

        public SimpleButtonImageOptions(Button vrpButton) { vrcButton = vrpButton; }

        public Image Image { get { return vrcButton.Image; } set { vrcButton.Image = value; Apply(); } }
        /// <summary>
        /// ImageIndex and ImageList are only stored and pick no image here, whereas a DevExpress
        /// SimpleButton shows the image at ImageIndex in ImageList.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public ImageLocation Location { get { return vrcLocation; } set { vrcLocation = value; Apply(); } }

        /// <summary>
        /// Only TopCenter and MiddleCenter get their own layout here, and every other location puts
        /// the image left of the text; DevExpress places the image at the chosen location.
        /// </summary>
        private void Apply()
        {
            switch (vrcLocation)
            {
                case ImageLocation.TopCenter:
                    vrcButton.ImageAlign = ContentAlignment.TopCenter;
                    vrcButton.TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleCenter:
                    vrcButton.ImageAlign = ContentAlignment.MiddleCenter;
                    vrcButton.TextImageRelation = string.IsNullOrEmpty(vrcButton.Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                    break;
                default:
                    vrcButton.ImageAlign = ContentAlignment.MiddleLeft;
                    vrcButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
        }
    }

    public class SimpleButton : Button
    {
        private string vrcToolTip;
        private readonly AppearanceObject vrcAppearance = new AppearanceObject();

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            LookAndFeel = new UserLookAndFeel();
            vrcAppearance.Changed += (s, e) => ApplyAppearance();
            UseVisualStyleBackColor = true;
            // Mono's Button draws the caption only from 22 px up unless laid out beside an image; scaled-down buttons keep it so.
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public AppearanceObject Appearance { get { return vrcAppearance; } }
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// AllowFocus is stored but never read, so this button still takes focus when it is false;
        /// in DevExpress, false keeps the button from being focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;

        /// <summary>Hint shown while the mouse is over the button.</summary>
        public string ToolTip
        {
            get { return vrcToolTip; }
            set { vrcToolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); }
        }

        private void ApplyAppearance()
        {
            if (vrcAppearance.Options.UseForeColor && !vrcAppearance.ForeColor.IsEmpty) ForeColor = vrcAppearance.ForeColor;
            if (vrcAppearance.Options.UseFont && vrcAppearance.Font != null) Font = vrcAppearance.Font;
        }
    }

    public class LabelControl : Label
    {
        private readonly AppearanceObject vrcAppearance = new AppearanceObject();

        public LabelControl()
        {
            AutoSize = true;
            vrcAppearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get { return vrcAppearance; } }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Horizontal and Vertical both just turn AutoSize on here; in DevExpress, Vertical keeps
        /// the width and wraps the text onto more lines.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return vrcAutoSizeMode; } set { vrcAutoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        private LabelAutoSizeMode vrcAutoSizeMode = LabelAutoSizeMode.Default;

        private void ApplyAppearance()
        {
            if (vrcAppearance.Options.UseFont && vrcAppearance.Font != null) Font = vrcAppearance.Font;
            if (vrcAppearance.Options.UseForeColor && !vrcAppearance.ForeColor.IsEmpty) ForeColor = vrcAppearance.ForeColor;
            if (vrcAppearance.Options.UseBackColor && !vrcAppearance.BackColor.IsEmpty) BackColor = vrcAppearance.BackColor;
        }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A captioned frame (GroupBox); without caption or border it draws as a plain panel.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        private bool vrcShowCaption = true;
        private BorderStyles vrcBorderStyle;
        private readonly AppearanceObject vrcAppearance = new AppearanceObject();

        public bool ShowCaption { get { return vrcShowCaption; } set { vrcShowCaption = value; Invalidate(); } }
        public BorderStyles BorderStyle { get { return vrcBorderStyle; } set { vrcBorderStyle = value; Invalidate(); } }
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>
        /// Appearance and AppearanceCaption are never read here, so their colours and fonts don't
        /// reach the frame or caption, unlike in DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get { return vrcAppearance; } }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (vrcShowCaption) return base.DisplayRectangle;
                Rectangle vrlRect = ClientRectangle;
                int vrlBorder = vrcBorderStyle == BorderStyles.NoBorder ? 0 : 2;
                return new Rectangle(vrlRect.X + Padding.Left + vrlBorder, vrlRect.Y + Padding.Top + vrlBorder,
                    Math.Max(0, vrlRect.Width - Padding.Horizontal - 2 * vrlBorder), Math.Max(0, vrlRect.Height - Padding.Vertical - 2 * vrlBorder));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (vrcShowCaption) { base.OnPaint(e); return; }
            e.Graphics.Clear(BackColor);
            if (vrcBorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
