// Stand-in for the in-grid lookup editor of DevExpress.XtraGrid (a RepositoryItemLookUpEdit as a column's ColumnEdit):
// a DataGridView column whose cells show the looked-up text and edit with a drop-down list of the item's DataSource.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    internal class LookUpGridColumn : DataGridViewColumn
    {
        public LookUpGridColumn() : base(new LookUpGridCell()) { }
    }

    /// <summary>Shows the text the GridView formats (the lookup's display text); edits with a LookUpEditingControl.</summary>
    internal class LookUpGridCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(LookUpEditingControl); } }

        public override void InitializeEditingControl(int vrpRowIndex, object vrpInitialFormattedValue, DataGridViewCellStyle vrpCellStyle)
        {
            // The list is filled by the view when the editor is shown (the lookup's DataSource may be changed in ShownEditor).
        }

        public override object ParseFormattedValue(object vrpFormattedValue, DataGridViewCellStyle vrpCellStyle, TypeConverter vrpFormattedValueTypeConverter, TypeConverter vrpValueTypeConverter)
        {
            LookUpEditingControl vrlCombo = DataGridView == null ? null : DataGridView.EditingControl as LookUpEditingControl;
            object vrlKey = vrlCombo != null ? vrlCombo.SelectedKey : null;
            return vrlKey ?? DBNull.Value;
        }
    }

    /// <summary>The drop-down list that edits a lookup cell: rows of the lookup's DataSource, DisplayMember shown, ValueMember kept.</summary>
    internal class LookUpEditingControl : ComboBox, IDataGridViewEditingControl
    {
        private RepositoryItemLookUpEditBase vrcItem;
        private bool vrcFilling;

        public LookUpEditingControl() { DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>Fills the list from vrpDataSource and selects the row whose key is vrpValue.</summary>
        public void Fill(RepositoryItemLookUpEditBase vrpItem, object vrpDataSource, object vrpValue)
        {
            vrcItem = vrpItem;
            vrcFilling = true;
            try
            {
                Items.Clear();
                IList vrlList = vrpDataSource as IList;
                if (vrlList == null && vrpDataSource is IListSource) vrlList = ((IListSource)vrpDataSource).GetList();
                int vrlSelected = -1;
                if (vrlList != null)
                    foreach (object vrlRow in vrlList)
                    {
                        object vrlKey = vrpItem.GetRowKey(vrlRow);
                        int vrlIndex = Items.Add(new LookUpEntry(vrlKey, Convert.ToString(vrpItem.GetRowDisplay(vrlRow))));
                        if (vrlSelected < 0 && RepositoryItemLookUpEditBase.KeysEqual(vrpValue, vrlKey)) vrlSelected = vrlIndex;
                    }
                SelectedIndex = vrlSelected;
            }
            finally { vrcFilling = false; }
        }

        /// <summary>Key (ValueMember) of the chosen row, or null.</summary>
        public object SelectedKey { get { LookUpEntry vrlEntry = SelectedItem as LookUpEntry; return vrlEntry == null ? null : vrlEntry.Key; } }

        private class LookUpEntry
        {
            public LookUpEntry(object vrpKey, string vrpText) { Key = vrpKey; Text = vrpText; }
            public object Key { get; private set; }
            public string Text { get; private set; }
            public override string ToString() { return Text; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (vrcFilling || EditingControlDataGridView == null) return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get { return Text; } set { } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle vrpCellStyle)
        {
            Font = vrpCellStyle.Font;
            ForeColor = vrpCellStyle.ForeColor;
        }

        public bool EditingControlWantsInputKey(Keys vrpKeyData, bool vrpDataGridViewWantsInputKey)
        {
            switch (vrpKeyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.F4:
                    return true;
            }
            return !vrpDataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts vrpContext) { return Text; }
        public void PrepareEditingControlForEdit(bool vrpSelectAll) { }
    }
}
