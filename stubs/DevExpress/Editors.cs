// Stand-in for the editors of DevExpress.XtraEditors (DevExpress WinForms): BaseEdit and TextEdit, MemoEdit, ButtonEdit,
// CalcEdit, DateEdit, ComboBoxEdit, LookUpEdit, CheckEdit, RadioGroup, PictureEdit. Each is a UserControl hosting a plain
// WinForms control (TextBox, DateTimePicker, ComboBox, CheckBox, RadioButtons, PictureBox) with side buttons.
// EditValue pipeline: a new value (from code or from the user) raises EditValueChanging (cancelable: the old value stays
// and is shown again), then is stored, shown, and EditValueChanged is raised. The events live on the editor's Properties
// (the repository item), as in the original, so a grid can raise them for in-cell editing too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : UserControl
    {
        private readonly RepositoryItem vrcProperties;
        private readonly Control vrcInner;
        protected object vrcEditValue;
        /// <summary>Above zero while the editor itself writes into the inner control (its change events are then ignored).</summary>
        protected int vrcUpdating;
        /// <summary>True while a value typed by the user is being taken (the text the user typed is left as it is).</summary>
        protected bool vrcFromUser;
        private string vrcToolTip;
        private ToolTipController vrcToolTipController;

        public BaseEdit()
        {
            vrcProperties = CreateRepositoryItem();
            vrcProperties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            vrcInner = CreateInnerControl();
            vrcInner.Dock = DockStyle.Fill;
            vrcInner.MouseClick += (s, e) => OnMouseClick(TranslateMouse(e));
            vrcInner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(TranslateMouse(e));
            vrcInner.MouseDown += (s, e) => OnMouseDown(TranslateMouse(e));
            vrcInner.MouseUp += (s, e) => OnMouseUp(TranslateMouse(e));
            vrcInner.Click += (s, e) => OnClick(e);
            vrcInner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(vrcInner);
            Size = new Size(100, 20);
        }

        private MouseEventArgs TranslateMouse(MouseEventArgs e)
        {
            Point vrlPoint = PointToClient(vrcInner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, vrlPoint.X, vrlPoint.Y, e.Delta);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return new Panel(); }
        /// <summary>The WinForms control that shows the value.</summary>
        protected Control InnerControl { get { return vrcInner; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return vrcProperties; } }

        public event ChangingEventHandler EditValueChanging { add { vrcProperties.EditValueChanging += value; } remove { vrcProperties.EditValueChanging -= value; } }
        public event EventHandler EditValueChanged { add { vrcProperties.EditValueChanged += value; } remove { vrcProperties.EditValueChanged -= value; } }

        /// <summary>The editor's value. Assigning raises EditValueChanging (cancelable) and EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return vrcEditValue; }
            set { SetEditValue(ConvertEditValue(value)); }
        }

        /// <summary>The value before the pending change (during EditValueChanging: the current one).</summary>
        public object OldEditValue { get; private set; }

        /// <summary>Turns an assigned value into the kind the editor holds (decimal for CalcEdit, DateTime for DateEdit...).</summary>
        protected virtual object ConvertEditValue(object vrpValue) { return vrpValue; }

        /// <summary>Takes a new value: EditValueChanging, store, show, EditValueChanged. Returns false when cancelled.</summary>
        protected bool SetEditValue(object vrpValue)
        {
            if (Equals(vrcEditValue, vrpValue))
            {
                vrcEditValue = vrpValue;
                if (!vrcFromUser) UpdateDisplay();
                return true;
            }
            var vrlArgs = new ChangingEventArgs(vrcEditValue, vrpValue);
            vrcProperties.RaiseEditValueChanging(this, vrlArgs);
            if (vrlArgs.Cancel)
            {
                vrcFromUser = false;
                UpdateDisplay();
                return false;
            }
            OldEditValue = vrcEditValue;
            vrcEditValue = vrlArgs.NewValue;
            if (!vrcFromUser || !Equals(vrlArgs.NewValue, vrpValue)) UpdateDisplay();
            OnEditValueChanged();
            vrcProperties.RaiseEditValueChanged(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Takes a value the user entered (the inner control's text is kept unless the change is cancelled).</summary>
        protected bool SetEditValueFromUser(object vrpValue)
        {
            vrcFromUser = true;
            try { return SetEditValue(vrpValue); }
            finally { vrcFromUser = false; }
        }

        protected virtual void OnEditValueChanged() { }

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        /// <summary>A setting of Properties changed (read-only, buttons, list...): show it.</summary>
        protected virtual void OnPropertiesChanged()
        {
            ApplyReadOnly(vrcProperties.ReadOnly);
            UpdateDisplay();
        }

        protected virtual void ApplyReadOnly(bool vrpReadOnly) { }

        /// <summary>Text shown for the current value.</summary>
        public override string Text
        {
            get { return vrcProperties == null ? base.Text : vrcProperties.GetDisplayText(vrcEditValue); }
            set { if (vrcProperties == null) base.Text = value; else EditValue = value; }
        }

        /// <summary>
        /// MenuManager, BorderStyle, ToolTipIconType and ToolTipTitle are only stored in this stub,
        /// unlike DevExpress, which uses them for the context menu, the border and the hint's icon
        /// and title.
        /// </summary>
        public object MenuManager { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }

        /// <summary>Hint shown while the mouse is over the editor.</summary>
        public string ToolTip
        {
            get { return vrcToolTip; }
            set { vrcToolTip = value; ApplyToolTip(); }
        }

        public ToolTipController ToolTipController
        {
            get { return vrcToolTipController; }
            set { vrcToolTipController = value; ApplyToolTip(); }
        }

        private void ApplyToolTip()
        {
            ToolTipController vrlController = vrcToolTipController ?? ToolTipController.DefaultController;
            vrlController.SetToolTip(this, vrcToolTip);
            vrlController.SetToolTip(vrcInner, vrcToolTip);
        }

        /// <summary>
        /// Nothing in this stub sets IsModified, unlike DevExpress, which sets it when the user
        /// edits the value.
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>Takes the value being typed (text editors do it as the user types; nothing is pending here).</summary>
        public virtual bool DoValidate() { return true; }

        /// <summary>
        /// Only a text-box inner control gets its text selected, so in DateEdit, ComboBoxEdit and
        /// LookUpEdit this does nothing in this stub, unlike DevExpress, which selects the editor's
        /// text.
        /// </summary>
        public void SelectAll() { var vrlText = vrcInner as TextBoxBase; if (vrlText != null) vrlText.SelectAll(); }
    }

    /// <summary>Single-line text editor; EditValue is the text (a string).</summary>
    public class TextEdit : BaseEdit
    {
        private bool vrcFocused;

        public TextEdit()
        {
            TextBox vrlBox = InnerControl as TextBox;
            if (vrlBox != null)
            {
                vrlBox.TextChanged += (s, e) => { if (vrcUpdating == 0) OnUserText(vrlBox.Text); };
                vrlBox.Enter += (s, e) => { vrcFocused = true; if (!Properties.ReadOnly) ShowText(FormatForEdit(vrcEditValue)); };
                vrlBox.Leave += (s, e) => { vrcFocused = false; UpdateDisplay(); };
            }
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl() { return new TextBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The text box (null in editors built on another control).</summary>
        protected TextBox TextBox { get { return InnerControl as TextBox; } }

        /// <summary>The user typed: turn the text into a value and take it.</summary>
        protected virtual void OnUserText(string vrpText) { SetEditValueFromUser(vrpText); }

        protected bool EditorFocused { get { return vrcFocused; } }

        protected virtual string FormatForEdit(object vrpValue) { return vrpValue == null || vrpValue == DBNull.Value ? "" : Convert.ToString(vrpValue); }

        protected void ShowText(string vrpText)
        {
            if (TextBox == null || TextBox.Text == vrpText) return;
            vrcUpdating++;
            try { TextBox.Text = vrpText; }
            finally { vrcUpdating--; }
        }

        protected override void UpdateDisplay()
        {
            if (TextBox == null) return;
            ShowText(vrcFocused && !Properties.ReadOnly ? FormatForEdit(vrcEditValue) : Properties.GetDisplayText(vrcEditValue));
        }

        protected override void OnPropertiesChanged()
        {
            if (TextBox != null) TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            base.OnPropertiesChanged();
        }

        protected override void ApplyReadOnly(bool vrpReadOnly) { if (TextBox != null) TextBox.ReadOnly = vrpReadOnly; }

        public override string Text
        {
            get { return TextBox != null ? TextBox.Text : base.Text; }
            set { base.Text = value; }
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            TextBox.AcceptsReturn = true;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Text editor with side buttons (Properties.Buttons); a button click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel vrcButtonsPanel;

        public ButtonEdit()
        {
            vrcButtonsPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(vrcButtonsPanel);
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Whether a button is drawn beside the text (the drop-down kinds belong to the inner control).</summary>
        protected virtual bool ShowsButton(EditorButton vrpButton) { return vrpButton.Kind != ButtonPredefines.Combo && vrpButton.Kind != ButtonPredefines.DropDown; }

        protected override void OnPropertiesChanged()
        {
            BuildButtons();
            base.OnPropertiesChanged();
        }

        private void BuildButtons()
        {
            if (vrcButtonsPanel == null) return;
            vrcButtonsPanel.SuspendLayout();
            foreach (Control vrlOld in vrcButtonsPanel.Controls) vrlOld.Dispose();
            vrcButtonsPanel.Controls.Clear();
            foreach (EditorButton vrlButton in Properties.Buttons)
            {
                if (!vrlButton.Visible || !ShowsButton(vrlButton)) continue;
                var vrlControl = new Button
                {
                    Width = vrlButton.Width > 0 ? vrlButton.Width : 20,
                    Height = Math.Max(16, Height),
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    Enabled = vrlButton.Enabled && !Properties.ReadOnly,
                    Tag = vrlButton,
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font(Font.FontFamily, 7f),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                vrlControl.FlatAppearance.BorderColor = SystemColors.ControlDark;
                if (vrlButton.ImageOptions.Image != null) vrlControl.Image = vrlButton.ImageOptions.Image;
                else vrlControl.Text = ButtonText(vrlButton);
                if (!string.IsNullOrEmpty(vrlButton.ToolTip)) ToolTipController.DefaultController.SetToolTip(vrlControl, vrlButton.ToolTip);
                vrlControl.Click += (s, e) => PerformButtonClick((EditorButton)((Control)s).Tag);
                vrcButtonsPanel.Controls.Add(vrlControl);
            }
            vrcButtonsPanel.ResumeLayout();
        }

        /// <summary>
        /// Buttons show their caption or a letter for their kind, and captions Usun and Usuń are
        /// shown as X, while DevExpress draws each kind's glyph.
        /// </summary>
        private static string ButtonText(EditorButton vrpButton)
        {
            if (!string.IsNullOrEmpty(vrpButton.Caption)) return vrpButton.Caption == "Usun" || vrpButton.Caption == "Usuń" ? "X" : vrpButton.Caption;
            switch (vrpButton.Kind)
            {
                case ButtonPredefines.Delete: return "X";
                case ButtonPredefines.Close: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Up: return "^";
                case ButtonPredefines.Down: return "v";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Clear: return "C";
                case ButtonPredefines.Glyph: return "i";
                default: return "...";
            }
        }

        /// <summary>Raises ButtonPressed then ButtonClick for a button (sender = this editor).</summary>
        public void PerformButtonClick(EditorButton vrpButton)
        {
            var vrlArgs = new ButtonPressedEventArgs(vrpButton);
            if (ButtonPressed != null) ButtonPressed(this, vrlArgs);
            if (ButtonClick != null) ButtonClick(this, vrlArgs);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (vrcButtonsPanel != null) foreach (Control vrlButton in vrcButtonsPanel.Controls) vrlButton.Height = Math.Max(16, Height);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        /// <summary>
        /// These do nothing in this stub, so CalcEdit, DateEdit and ComboBoxEdit open no drop-down
        /// from code, unlike DevExpress, where ShowPopup opens the editor's popup.
        /// </summary>
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
    }

    /// <summary>Numeric editor: EditValue is a decimal (rounded to Properties.Precision); empty text is 0 (null when AllowNullInput is True).</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit()
        {
            TextBox.TextAlign = HorizontalAlignment.Right;
            vrcEditValue = 0m;
            UpdateDisplay();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return vrcEditValue == null || vrcEditValue == DBNull.Value ? 0m : Convert.ToDecimal(vrcEditValue); }
            set { EditValue = value; }
        }

        protected override object ConvertEditValue(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            if (vrpValue is string)
            {
                decimal? vrlParsed = ParseDecimal((string)vrpValue);
                if (vrlParsed == null) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
                return Round(vrlParsed.Value);
            }
            return Round(Convert.ToDecimal(vrpValue));
        }

        private object Round(decimal vrpValue)
        {
            int vrlPrecision = Properties.Precision;
            return vrlPrecision >= 0 && vrlPrecision < 28 ? Math.Round(vrpValue, vrlPrecision, MidpointRounding.AwayFromZero) : vrpValue;
        }

        /// <summary>Reads a number written in the current culture, or with '.' or ',' as the decimal point; null when it is no number.</summary>
        public static decimal? ParseDecimal(string vrpText)
        {
            string vrlText = (vrpText ?? "").Trim();
            if (vrlText.Length == 0) return null;
            decimal vrlValue;
            if (decimal.TryParse(vrlText, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out vrlValue)) return vrlValue;
            var vrlDigits = new System.Text.StringBuilder();
            foreach (char vrlChar in vrlText)
                if (char.IsDigit(vrlChar) || vrlChar == ',' || vrlChar == '.' || vrlChar == '-') vrlDigits.Append(vrlChar);
            string vrlClean = vrlDigits.ToString();
            int vrlLast = Math.Max(vrlClean.LastIndexOf(','), vrlClean.LastIndexOf('.'));
            if (vrlLast >= 0)
                vrlClean = vrlClean.Substring(0, vrlLast).Replace(",", "").Replace(".", "") + "." + vrlClean.Substring(vrlLast + 1);
            if (decimal.TryParse(vrlClean, NumberStyles.Number, CultureInfo.InvariantCulture, out vrlValue)) return vrlValue;
            return null;
        }

        protected override void OnUserText(string vrpText)
        {
            if (vrpText.Trim().Length == 0) { SetEditValueFromUser(ConvertEditValue(null)); return; }
            decimal? vrlValue = ParseDecimal(vrpText);
            if (vrlValue != null) SetEditValueFromUser(Round(vrlValue.Value));
        }

        protected override string FormatForEdit(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(Properties.EditFormat.FormatString)) return Properties.EditFormat.Format(vrpValue);
            return Convert.ToDecimal(vrpValue).ToString(CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Date editor: EditValue is a DateTime, or null when the check box of the picker is cleared.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly DateTimePicker vrcPicker;

        public DateEdit()
        {
            vrcPicker = (DateTimePicker)InnerControl;
            vrcPicker.Format = DateTimePickerFormat.Short;
            vrcPicker.ShowCheckBox = true;
            vrcPicker.Value = DateTime.Today;
            vrcPicker.Checked = false;
            vrcPicker.ValueChanged += (s, e) => PickerChanged();
            vrcPicker.Leave += (s, e) => PickerChanged();
        }

        protected override Control CreateInnerControl() { return new DateTimePicker(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return vrcEditValue is DateTime ? (DateTime)vrcEditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private void PickerChanged()
        {
            if (vrcUpdating > 0) return;
            object vrlValue = vrcPicker.Checked ? (object)vrcPicker.Value : null;
            if (!Equals(vrlValue, vrcEditValue)) SetEditValueFromUser(vrlValue);
        }

        protected override object ConvertEditValue(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return null;
            if (vrpValue is DateTime) return IsNullDate((DateTime)vrpValue) ? null : vrpValue;
            if (vrpValue is string)
            {
                DateTime vrlDate;
                if (((string)vrpValue).Trim().Length == 0) return null;
                if (DateTime.TryParse((string)vrpValue, out vrlDate)) return vrlDate;
                return null;
            }
            return Convert.ToDateTime(vrpValue);
        }

        private bool IsNullDate(DateTime vrpDate)
        {
            return Properties.NullDate is DateTime && (DateTime)Properties.NullDate == vrpDate;
        }

        /// <summary>
        /// A null value unchecks the picker's check box in this stub instead of showing
        /// Properties.NullText as DevExpress does.
        /// </summary>
        protected override void UpdateDisplay()
        {
            if (vrcPicker == null) return;
            vrcUpdating++;
            try
            {
                if (vrcEditValue is DateTime)
                {
                    DateTime vrlDate = (DateTime)vrcEditValue;
                    if (vrlDate < vrcPicker.MinDate) vrlDate = vrcPicker.MinDate;
                    if (vrlDate > vrcPicker.MaxDate) vrlDate = vrcPicker.MaxDate;
                    vrcPicker.Value = vrlDate;
                    vrcPicker.Checked = true;
                }
                else vrcPicker.Checked = false;
            }
            finally { vrcUpdating--; }
        }

        protected override void ApplyReadOnly(bool vrpReadOnly) { ApplyPickerEnabled(); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ApplyPickerEnabled();
        }

        /// <summary>The picker takes input unless the editor is read-only or its drop-down button is disabled.</summary>
        private void ApplyPickerEnabled()
        {
            if (vrcPicker == null) return;
            bool vrlEnabled = !Properties.ReadOnly;
            foreach (EditorButton vrlButton in Properties.Buttons)
                if (vrlButton.Kind == ButtonPredefines.Combo && !vrlButton.Enabled) vrlEnabled = false;
            vrcPicker.Enabled = vrlEnabled;
        }

        public override string Text
        {
            get { return vrcEditValue is DateTime ? ((DateTime)vrcEditValue).ToShortDateString() : ""; }
            set { EditValue = value; }
        }
    }

    /// <summary>Drop-down list of Properties.Items; EditValue is the chosen item (or typed text when the text editor is on).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox vrcCombo;

        public ComboBoxEdit()
        {
            vrcCombo = (ComboBox)InnerControl;
            vrcCombo.SelectedIndexChanged += (s, e) => { if (vrcUpdating == 0) SetEditValueFromUser(vrcCombo.SelectedItem); };
            vrcCombo.TextChanged += (s, e) => { if (vrcUpdating == 0 && vrcCombo.DropDownStyle == ComboBoxStyle.DropDown && vrcCombo.SelectedIndex < 0) SetEditValueFromUser(vrcCombo.Text); };
            FillItems();
        }

        protected override Control CreateInnerControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return IndexOf(vrcEditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int vrlIndex = SelectedIndex; return vrlIndex < 0 ? null : Properties.Items[vrlIndex]; }
            set { EditValue = value; }
        }

        private int IndexOf(object vrpValue)
        {
            if (vrpValue == null) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i], vrpValue) || Convert.ToString(Properties.Items[i]) == Convert.ToString(vrpValue)) return i;
            return -1;
        }

        private void FillItems()
        {
            if (vrcCombo == null) return;
            vrcUpdating++;
            try
            {
                vrcCombo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                vrcCombo.Items.Clear();
                foreach (object vrlItem in Properties.Items) vrcCombo.Items.Add(vrlItem);
            }
            finally { vrcUpdating--; }
        }

        protected override void OnPropertiesChanged()
        {
            if (vrcCombo != null && (vrcCombo.Items.Count != Properties.Items.Count ||
                vrcCombo.DropDownStyle != (Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList)))
                FillItems();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (vrcCombo == null) return;
            vrcUpdating++;
            try
            {
                int vrlIndex = IndexOf(vrcEditValue);
                if (vrcCombo.SelectedIndex != vrlIndex) vrcCombo.SelectedIndex = vrlIndex;
                if (vrlIndex < 0 && vrcCombo.DropDownStyle == ComboBoxStyle.DropDown) vrcCombo.Text = vrcEditValue == null ? "" : Convert.ToString(vrcEditValue);
            }
            finally { vrcUpdating--; }
        }

        protected override void OnEditValueChanged() { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }

        protected override void ApplyReadOnly(bool vrpReadOnly) { if (vrcCombo != null) vrcCombo.Enabled = !vrpReadOnly; }

        public override string Text
        {
            get { return vrcCombo != null ? vrcCombo.Text : base.Text; }
            set { EditValue = value; }
        }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
    }

    /// <summary>
    /// Lookup: a drop-down of the rows of Properties.DataSource showing DisplayMember; EditValue is the ValueMember value,
    /// kept exactly as assigned (also when the list does not hold it yet). The list is read again whenever its source
    /// changes (filled, filtered, replaced), and the shown text follows the value.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        private readonly ComboBox vrcCombo;
        private IBindingList vrcBoundList;
        private readonly List<object> vrcKeys = new List<object>();
        private object vrcSource;
        private bool vrcNullShown;

        private sealed class Cl_Item
        {
            public object Key;
            public string Display;
            public override string ToString() { return Display; }
        }

        public LookUpEdit()
        {
            vrcCombo = (ComboBox)InnerControl;
            vrcCombo.SelectedIndexChanged += (s, e) => { if (vrcUpdating == 0 && vrcCombo.SelectedIndex >= 0) SetEditValueFromUser(vrcKeys[vrcCombo.SelectedIndex]); };
            vrcCombo.Enter += (s, e) => { if (vrcNullShown) { ShowComboText(""); vrcNullShown = false; vrcCombo.ForeColor = SystemColors.WindowText; } };
            vrcCombo.Leave += (s, e) => TakeTypedText();
            vrcCombo.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) TakeTypedText();
                else if (e.KeyCode == Keys.Delete && e.Control && !Properties.ReadOnly) { EditValue = null; e.Handled = true; }
            };
            Rebind();
        }

        protected override Control CreateInnerControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, AutoCompleteMode = AutoCompleteMode.None }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>Index of the current value in the list (-1: none); setting it chooses that row.</summary>
        public int ItemIndex
        {
            get { return IndexOfKey(vrcEditValue); }
            set { EditValue = value >= 0 && value < vrcKeys.Count ? vrcKeys[value] : null; }
        }

        /// <summary>The list row of the current value (a DataRowView, an entity...), or null.</summary>
        public object GetSelectedDataRow()
        {
            IList vrlList = Properties.GetList();
            int vrlIndex = IndexOfKey(vrcEditValue);
            return vrlList == null || vrlIndex < 0 || vrlIndex >= vrlList.Count ? null : vrlList[vrlIndex];
        }

        /// <summary>Value of a field of the current row.</summary>
        public object GetColumnValue(string vrpFieldName)
        {
            object vrlRow = GetSelectedDataRow();
            if (vrlRow == null) return null;
            PropertyDescriptor vrlProperty = TypeDescriptor.GetProperties(vrlRow).Find(vrpFieldName, true);
            return vrlProperty == null ? null : vrlProperty.GetValue(vrlRow);
        }

        private int IndexOfKey(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return -1;
            for (int i = 0; i < vrcKeys.Count; i++)
                if (RepositoryItemLookUpEditBase.KeysEqual(vrpValue, vrcKeys[i])) return i;
            return -1;
        }

        /// <summary>Listens to the current data source and reads it.</summary>
        private void Rebind()
        {
            if (vrcCombo == null) return;
            if (!ReferenceEquals(vrcSource, Properties.DataSource))
            {
                if (vrcBoundList != null) vrcBoundList.ListChanged -= List_ListChanged;
                vrcSource = Properties.DataSource;
                vrcBoundList = vrcSource as IBindingList;
                if (vrcBoundList == null && vrcSource is IListSource && !(vrcSource is BindingSource)) vrcBoundList = ((IListSource)vrcSource).GetList() as IBindingList;
                if (vrcBoundList != null) vrcBoundList.ListChanged += List_ListChanged;
            }
            FillList();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsDisposed) return;
            FillList();
        }

        private void FillList()
        {
            vrcUpdating++;
            try
            {
                vrcKeys.Clear();
                vrcCombo.BeginUpdate();
                vrcCombo.Items.Clear();
                IList vrlList = Properties.GetList();
                if (vrlList != null)
                {
                    foreach (object vrlRow in vrlList)
                    {
                        object vrlKey = Properties.GetRowKey(vrlRow);
                        object vrlDisplay = Properties.GetRowDisplay(vrlRow);
                        vrcKeys.Add(vrlKey);
                        vrcCombo.Items.Add(new Cl_Item { Key = vrlKey, Display = vrlDisplay == null || vrlDisplay == DBNull.Value ? "" : Convert.ToString(vrlDisplay) });
                    }
                }
                vrcCombo.EndUpdate();
            }
            finally { vrcUpdating--; }
            UpdateDisplay();
        }

        private void ShowComboText(string vrpText)
        {
            vrcUpdating++;
            try { vrcCombo.Text = vrpText; }
            finally { vrcUpdating--; }
        }

        /// <summary>Text typed into the box: take the row whose display text it is, else show the value again.</summary>
        private void TakeTypedText()
        {
            if (vrcUpdating > 0 || Properties.ReadOnly) return;
            string vrlText = vrcCombo.Text.Trim();
            int vrlIndex = IndexOfKey(vrcEditValue);
            if (vrlIndex >= 0 && vrcCombo.Items[vrlIndex].ToString() == vrcCombo.Text) return;
            if (vrlText.Length == 0) { if (vrcEditValue != null) SetEditValueFromUser(null); UpdateDisplay(); return; }
            for (int i = 0; i < vrcCombo.Items.Count; i++)
                if (string.Equals(vrcCombo.Items[i].ToString(), vrlText, StringComparison.CurrentCultureIgnoreCase)
                    || vrcCombo.Items[i].ToString().StartsWith(vrlText, StringComparison.CurrentCultureIgnoreCase))
                {
                    SetEditValueFromUser(vrcKeys[i]);
                    UpdateDisplay();
                    return;
                }
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            if (vrcCombo == null) return;
            vrcUpdating++;
            try
            {
                int vrlIndex = IndexOfKey(vrcEditValue);
                if (vrcCombo.SelectedIndex != vrlIndex) vrcCombo.SelectedIndex = vrlIndex;
                vrcNullShown = false;
                if (vrlIndex < 0)
                {
                    bool vrlNull = vrcEditValue == null || vrcEditValue == DBNull.Value;
                    vrcNullShown = vrlNull && !vrcCombo.Focused && !string.IsNullOrEmpty(Properties.NullText);
                    vrcCombo.Text = vrcNullShown ? Properties.NullText : "";
                }
                vrcCombo.ForeColor = vrcNullShown ? SystemColors.GrayText : SystemColors.WindowText;
            }
            finally { vrcUpdating--; }
        }

        protected override void OnPropertiesChanged()
        {
            if (vrcCombo != null)
            {
                if (!ReferenceEquals(vrcSource, Properties.DataSource) || vrcKeys.Count == 0) Rebind();
                vrcCombo.DropDownHeight = Math.Max(1, Properties.DropDownRows) * (vrcCombo.ItemHeight + 2);
            }
            base.OnPropertiesChanged();
        }

        /// <summary>Re-reads the list (for members changed without the list telling).</summary>
        public void RefreshEditValue() { FillList(); }

        protected override void ApplyReadOnly(bool vrpReadOnly) { if (vrcCombo != null) vrcCombo.Enabled = !vrpReadOnly; }

        /// <summary>Display text of the current value ("" when there is none).</summary>
        public override string Text
        {
            get
            {
                int vrlIndex = IndexOfKey(vrcEditValue);
                return vrlIndex < 0 ? "" : vrcCombo.Items[vrlIndex].ToString();
            }
            set
            {
                for (int i = 0; i < vrcCombo.Items.Count; i++)
                    if (vrcCombo.Items[i].ToString() == value) { EditValue = vrcKeys[i]; return; }
            }
        }

        public override void ShowPopup() { vrcCombo.DroppedDown = true; }
        public override void ClosePopup() { vrcCombo.DroppedDown = false; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && vrcBoundList != null) vrcBoundList.ListChanged -= List_ListChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>Check box; EditValue is a bool.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox vrcCheck;

        public CheckEdit()
        {
            vrcCheck = (CheckBox)InnerControl;
            vrcEditValue = false;
            vrcCheck.CheckedChanged += (s, e) => { if (vrcUpdating == 0) SetEditValueFromUser(vrcCheck.Checked); };
        }

        protected override Control CreateInnerControl() { return new CheckBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return vrcEditValue is bool && (bool)vrcEditValue; }
            set { EditValue = value; }
        }

        protected override object ConvertEditValue(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return false;
            return vrpValue is bool ? vrpValue : (object)Convert.ToBoolean(vrpValue);
        }

        protected override void UpdateDisplay()
        {
            if (vrcCheck == null) return;
            vrcUpdating++;
            try
            {
                vrcCheck.Text = Properties.Caption;
                vrcCheck.Checked = Checked;
            }
            finally { vrcUpdating--; }
        }

        protected override void OnEditValueChanged() { if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); }

        protected override void ApplyReadOnly(bool vrpReadOnly) { if (vrcCheck != null) vrcCheck.AutoCheck = !vrpReadOnly; }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    /// <summary>Radio buttons of Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> vrcButtons = new List<RadioButton>();

        public RadioGroup() { BuildButtons(); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                if (vrcEditValue == null) return -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (RepositoryItemLookUpEditBase.KeysEqual(vrcEditValue, Properties.Items[i].Value)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        private void BuildButtons()
        {
            Control vrlPanel = InnerControl;
            vrlPanel.SuspendLayout();
            foreach (RadioButton vrlOld in vrcButtons) vrlOld.Dispose();
            vrcButtons.Clear();
            vrlPanel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var vrlButton = new RadioButton { Text = Properties.Items[i].Description, Tag = i, AutoCheck = !Properties.ReadOnly, Enabled = Properties.Items[i].Enabled };
                vrlButton.CheckedChanged += (s, e) =>
                {
                    var vrlSender = (RadioButton)s;
                    if (vrcUpdating == 0 && vrlSender.Checked) SetEditValueFromUser(Properties.Items[(int)vrlSender.Tag].Value);
                };
                vrcButtons.Add(vrlButton);
                vrlPanel.Controls.Add(vrlButton);
            }
            LayoutButtons();
            vrlPanel.ResumeLayout();
            UpdateDisplay();
        }

        /// <summary>Items side by side when the control is wide, one under another when it is tall enough.</summary>
        private void LayoutButtons()
        {
            int vrlCount = vrcButtons.Count;
            if (vrlCount == 0) return;
            Size vrlClient = InnerControl.ClientSize;
            bool vrlVertical = vrlClient.Height >= vrlCount * 22;
            for (int i = 0; i < vrlCount; i++)
            {
                if (vrlVertical)
                    vrcButtons[i].Bounds = new Rectangle(4, i * vrlClient.Height / vrlCount, Math.Max(10, vrlClient.Width - 8), Math.Max(16, vrlClient.Height / vrlCount));
                else
                    vrcButtons[i].Bounds = new Rectangle(4 + i * vrlClient.Width / vrlCount, 0, Math.Max(10, vrlClient.Width / vrlCount - 4), Math.Max(16, vrlClient.Height));
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutButtons();
        }

        protected override void OnPropertiesChanged()
        {
            if (vrcButtons.Count != Properties.Items.Count) BuildButtons();
            Color vrlBack = Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty ? Properties.Appearance.BackColor : Color.Empty;
            if (!vrlBack.IsEmpty) InnerControl.BackColor = vrlBack;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            vrcUpdating++;
            try
            {
                int vrlIndex = SelectedIndex;
                for (int i = 0; i < vrcButtons.Count; i++) vrcButtons[i].Checked = i == vrlIndex;
            }
            finally { vrcUpdating--; }
        }

        protected override void OnEditValueChanged() { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }

        protected override void ApplyReadOnly(bool vrpReadOnly) { foreach (RadioButton vrlButton in vrcButtons) vrlButton.AutoCheck = !vrpReadOnly; }
    }

    /// <summary>Picture; EditValue is an Image.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox vrcPicture;

        public PictureEdit()
        {
            vrcPicture = (PictureBox)InnerControl;
            vrcPicture.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        protected override Control CreateInnerControl() { return new PictureBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image { get { return vrcEditValue as Image; } set { EditValue = value; } }

        protected override void UpdateDisplay()
        {
            if (vrcPicture == null) return;
            Image vrlImage = vrcEditValue as Image;
            if (vrlImage == null && vrcEditValue is byte[])
                using (var vrlStream = new System.IO.MemoryStream((byte[])vrcEditValue)) vrlImage = Image.FromStream(vrlStream);
            vrcPicture.Image = vrlImage;
            vrcPicture.SizeMode = vrlImage != null && (vrlImage.Width > vrcPicture.Width || vrlImage.Height > vrcPicture.Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
            if (Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty) vrcPicture.BackColor = Properties.Appearance.BackColor;
        }
    }
}
