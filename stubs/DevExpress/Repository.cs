// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the settings objects of the editors
// ("Properties" of an editor, or a grid column's ColumnEdit). Plain readable properties; an editor listens to
// PropertiesChanged to show changes made at run time (ReadOnly, buttons, data source, items).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of all repository items.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool vrcReadOnly;
        private int vrcInit;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        /// <summary>
        /// In this stub, setting AutoHeight, BorderStyle or any other auto-property raises no
        /// PropertiesChanged, so an editor already shown keeps its old look. Only ReadOnly and the
        /// other setters that call OnPropertiesChanged raise it. DevExpress repository items notify
        /// their editors of such changes too.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return vrcReadOnly; } set { vrcReadOnly = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>Raised before a value is taken (sender = the editor); Cancel keeps the old value.</summary>
        public event ChangingEventHandler EditValueChanging;
        /// <summary>Raised after a value was taken (sender = the editor).</summary>
        public event EventHandler EditValueChanged;
        /// <summary>Raised when a setting that shows changes.</summary>
        public event EventHandler PropertiesChanged;

        public void RaiseEditValueChanging(object vrpSender, ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(vrpSender, e); }
        public void RaiseEditValueChanged(object vrpSender, EventArgs e) { if (EditValueChanged != null) EditValueChanged(vrpSender, e); }

        protected internal void OnPropertiesChanged() { if (vrcInit == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty); }

        public virtual ViewInfo.BaseEditViewInfo CreateViewInfo() { return new ViewInfo.BaseEditViewInfo(this); }
        public virtual Drawing.BaseEditPainter CreatePainter() { return new Drawing.BaseEditPainter(); }

        public void BeginInit() { vrcInit++; }
        public void EndInit() { if (vrcInit > 0) vrcInit--; OnPropertiesChanged(); }

        /// <summary>Text the item shows for a value (DisplayFormat applied).</summary>
        public virtual string GetDisplayText(object vrpValue) { return vrpValue == null || vrpValue == DBNull.Value ? "" : Convert.ToString(vrpValue); }
    }

    /// <summary>Old-style mask settings (only EditMask is used as a hint for parsing/formatting).</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
    }

    /// <summary>New-style mask settings: named values, stored only.</summary>
    public class MaskSettings
    {
        private readonly System.Collections.Generic.Dictionary<string, object> vrcValues = new System.Collections.Generic.Dictionary<string, object>();
        public void Set(string vrpName, object vrpValue) { vrcValues[vrpName] = vrpValue; }
        public object Get(string vrpName) { object vrlValue; vrcValues.TryGetValue(vrpName, out vrlValue); return vrlValue; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int vrcMaxLength;
        private string vrcNullText = "";

        public RepositoryItemTextEdit()
        {
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings();
        }

        public int MaxLength { get { return vrcMaxLength; } set { vrcMaxLength = value; OnPropertiesChanged(); } }
        public string NullText { get { return vrcNullText; } set { vrcNullText = value ?? ""; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
        public MaskSettings MaskSettings { get; private set; }
        public bool ValidateOnEnterKey { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public override string GetDisplayText(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return NullText;
            return DisplayFormat.Format(vrpValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles vrcTextEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return vrcTextEditStyle; } set { vrcTextEditStyle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public DefaultBoolean ShowPopupShadow { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Precision = 6; }
        /// <summary>Decimal places the value is rounded to.</summary>
        public int Precision { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); NullDate = null; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public object NullDate { get; set; }
        /// <summary>NullText for an empty date (DateTime.MinValue or NullDate).</summary>
        public override string GetDisplayText(object vrpValue) { return vrpValue is DateTime && ((DateTime)vrpValue == DateTime.MinValue || Equals(vrpValue, NullDate)) ? NullText : base.GetDisplayText(vrpValue); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object vrcDataSource;
        private string vrcDisplayMember = "", vrcValueMember = "";

        /// <summary>The list (a BindingSource, DataTable, DataView, IList...) the lookup shows.</summary>
        public object DataSource { get { return vrcDataSource; } set { vrcDataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return vrcDisplayMember; } set { vrcDisplayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return vrcValueMember; } set { vrcValueMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }

        /// <summary>The rows of DataSource as a list (BindingSource/IListSource/IList), or null.</summary>
        public System.Collections.IList GetList()
        {
            object vrlSource = vrcDataSource;
            var vrlListSource = vrlSource as IListSource;
            if (vrlListSource != null && !(vrlSource is BindingSource)) return vrlListSource.GetList();
            return vrlSource as System.Collections.IList;
        }

        /// <summary>Value of ValueMember in a row of the list.</summary>
        public object GetRowKey(object vrpRow) { return GetMember(vrpRow, ValueMember); }
        /// <summary>Value of DisplayMember in a row of the list.</summary>
        public object GetRowDisplay(object vrpRow) { return GetMember(vrpRow, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember); }

        private static object GetMember(object vrpRow, string vrpMember)
        {
            if (vrpRow == null) return null;
            if (string.IsNullOrEmpty(vrpMember)) return vrpRow;
            PropertyDescriptor vrlProperty = TypeDescriptor.GetProperties(vrpRow).Find(vrpMember, true);
            return vrlProperty == null ? null : vrlProperty.GetValue(vrpRow);
        }

        /// <summary>Whether a stored value and a key of the list are the same (int/short/byte/enum/decimal compare by number).</summary>
        public static bool KeysEqual(object vrpValue, object vrpKey)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return vrpKey == null || vrpKey == DBNull.Value;
            if (vrpKey == null || vrpKey == DBNull.Value) return false;
            if (vrpValue.Equals(vrpKey)) return true;
            if (IsNumber(vrpValue) && IsNumber(vrpKey))
                return Convert.ToDecimal(vrpValue) == Convert.ToDecimal(vrpKey);
            return string.Equals(Convert.ToString(vrpValue), Convert.ToString(vrpKey));
        }

        private static bool IsNumber(object vrpValue)
        {
            if (vrpValue is Enum) return true;
            switch (Type.GetTypeCode(vrpValue.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Decimal: case TypeCode.Double: case TypeCode.Single:
                    return true;
            }
            return false;
        }

        /// <summary>Display text of the row whose key is vrpKeyValue, or null when there is none.</summary>
        public object GetDisplayValueByKeyValue(object vrpKeyValue)
        {
            System.Collections.IList vrlList = GetList();
            if (vrlList == null) return null;
            foreach (object vrlRow in vrlList)
                if (KeysEqual(vrpKeyValue, GetRowKey(vrlRow))) return GetRowDisplay(vrlRow);
            return null;
        }

        public override string GetDisplayText(object vrpValue)
        {
            if (vrpValue == null || vrpValue == DBNull.Value) return NullText;
            object vrlDisplay = GetDisplayValueByKeyValue(vrpValue);
            return vrlDisplay == null ? "" : Convert.ToString(vrlDisplay);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public BestFitMode BestFitMode { get; set; }
        public int BestFitRowCount { get; set; }
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string vrcCaption = "";
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override ViewInfo.BaseEditViewInfo CreateViewInfo() { return new ViewInfo.CheckEditViewInfo(this); }
        public override Drawing.BaseEditPainter CreatePainter() { return new Drawing.CheckEditPainter(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
        public string NullText { get; set; } = "";
        public PictureSizeMode SizeMode { get; set; }
    }
}
