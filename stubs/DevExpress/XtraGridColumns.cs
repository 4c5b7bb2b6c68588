// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms grid): a grid column is a Component that the GridView
// turns into one System.Windows.Forms.DataGridViewColumn; changes made at run time reach the live column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public class OptionsColumn
    {
        private readonly GridColumn vrcColumn;
        private bool vrcAllowEdit = true, vrcReadOnly, vrcFixedWidth, vrcAllowFocus = true;

        public OptionsColumn(GridColumn vrpColumn) { vrcColumn = vrpColumn; }

        public bool AllowEdit { get { return vrcAllowEdit; } set { vrcAllowEdit = value; vrcColumn.OnChanged(); } }
        public bool ReadOnly { get { return vrcReadOnly; } set { vrcReadOnly = value; vrcColumn.OnChanged(); } }
        public bool FixedWidth { get { return vrcFixedWidth; } set { vrcFixedWidth = value; vrcColumn.OnChanged(); } }
        public bool AllowFocus { get { return vrcAllowFocus; } set { vrcAllowFocus = value; vrcColumn.OnChanged(); } }
        /// <summary>
        /// Unlike the four options above, these setters do not call OnChanged, so a change made at
        /// run time is not passed on to the view; in DevExpress, for instance, AllowSort set to
        /// false stops header clicks from sorting the column.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a GridView: FieldName binds it, Caption/Visible/VisibleIndex/Width place it, ColumnEdit chooses its editor.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class GridColumn : Component
    {
        private string vrcFieldName = "", vrcCaption = "", vrcName = "", vrcToolTip = "";
        private bool vrcVisible;
        private int vrcVisibleIndex = -1, vrcWidth = 75, vrcMinWidth = 20, vrcMaxWidth, vrcGroupIndex = -1;
        private RepositoryItem vrcColumnEdit;
        private ColumnSortOrder vrcSortOrder;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => OnChanged();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
        }

        /// <summary>The view whose Columns hold this column.</summary>
        public ColumnView View { get; internal set; }

        public string FieldName { get { return vrcFieldName; } set { vrcFieldName = value ?? ""; OnChanged(true); } }
        public string Caption { get { return vrcCaption; } set { vrcCaption = value ?? ""; OnChanged(); } }
        public string Name { get { return vrcName; } set { vrcName = value ?? ""; } }
        public string ToolTip { get { return vrcToolTip; } set { vrcToolTip = value ?? ""; OnChanged(); } }
        /// <summary>Shown or not; setting it true gives the column the last visible place, false takes its place away.</summary>
        public bool Visible
        {
            get { return vrcVisible; }
            set
            {
                if (vrcVisible == value) return;
                vrcVisible = value;
                if (!value) vrcVisibleIndex = -1;
                else if (vrcVisibleIndex < 0 && View != null) vrcVisibleIndex = View.NextVisibleIndex(this);
                OnChanged(true);
            }
        }
        /// <summary>Place among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return vrcVisibleIndex; }
            set { vrcVisibleIndex = value; vrcVisible = value >= 0; OnChanged(true); }
        }
        public int Width { get { return vrcWidth; } set { vrcWidth = value; OnChanged(); } }
        public int MinWidth { get { return vrcMinWidth; } set { vrcMinWidth = value; OnChanged(); } }
        public int MaxWidth { get { return vrcMaxWidth; } set { vrcMaxWidth = value; OnChanged(); } }
        public RepositoryItem ColumnEdit { get { return vrcColumnEdit; } set { vrcColumnEdit = value; OnChanged(true); } }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get { return vrcSortOrder; } set { vrcSortOrder = value; if (View != null) View.OnSortChanged(); } }
        /// <summary>Grouping level; the stand-in shows groups as rows sorted by the group columns.</summary>
        public int GroupIndex { get { return vrcGroupIndex; } set { vrcGroupIndex = value; if (View != null) View.OnSortChanged(); } }
        public object Tag { get; set; }

        /// <summary>Index of the column in its view's Columns.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        internal void OnChanged() { OnChanged(false); }
        /// <summary>Tells the view a setting changed; vrpLayout = the set of columns or their order must be built again.</summary>
        internal void OnChanged(bool vrpLayout) { if (View != null) View.OnColumnChanged(this, vrpLayout); }

        public override string ToString() { return string.IsNullOrEmpty(vrcCaption) ? vrcFieldName : vrcCaption; }
    }

    /// <summary>Columns of a view. this[string] finds by FieldName, ColumnByName by the component's Name (both include hidden columns).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView vrcView;

        public GridColumnCollection(ColumnView vrpView) { vrcView = vrpView; }

        public GridColumn this[string vrpFieldName]
        {
            get
            {
                foreach (GridColumn vrlColumn in this) if (vrlColumn.FieldName == vrpFieldName) return vrlColumn;
                return null;
            }
        }

        public GridColumn ColumnByFieldName(string vrpFieldName) { return this[vrpFieldName]; }

        public GridColumn ColumnByName(string vrpName)
        {
            foreach (GridColumn vrlColumn in this) if (vrlColumn.Name == vrpName) return vrlColumn;
            return null;
        }

        public void AddRange(GridColumn[] vrpColumns) { foreach (GridColumn vrlColumn in vrpColumns) Add(vrlColumn); }

        public GridColumn AddField(string vrpFieldName)
        {
            GridColumn vrlColumn = new GridColumn { FieldName = vrpFieldName, Name = "col" + vrpFieldName };
            Add(vrlColumn);
            return vrlColumn;
        }

        public GridColumn AddVisible(string vrpFieldName, string vrpCaption)
        {
            GridColumn vrlColumn = AddField(vrpFieldName);
            vrlColumn.Caption = vrpCaption;
            vrlColumn.Visible = true;
            return vrlColumn;
        }

        protected override void InsertItem(int vrpIndex, GridColumn vrpItem)
        {
            base.InsertItem(vrpIndex, vrpItem);
            vrpItem.View = vrcView;
            vrcView.OnColumnsChanged();
        }

        protected override void RemoveItem(int vrpIndex)
        {
            this[vrpIndex].View = null;
            base.RemoveItem(vrpIndex);
            vrcView.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn vrlColumn in this) vrlColumn.View = null;
            base.ClearItems();
            vrcView.OnColumnsChanged();
        }

        protected override void SetItem(int vrpIndex, GridColumn vrpItem)
        {
            this[vrpIndex].View = null;
            base.SetItem(vrpIndex, vrpItem);
            vrpItem.View = vrcView;
            vrcView.OnColumnsChanged();
        }
    }

    /// <summary>An initial sort (or group) of a view by one column.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn vrpColumn, ColumnSortOrder vrpSortOrder) { Column = vrpColumn; SortOrder = vrpSortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView vrcView;
        public GridColumnSortInfoCollection(ColumnView vrpView) { vrcView = vrpView; }

        public void AddRange(GridColumnSortInfo[] vrpInfos) { foreach (GridColumnSortInfo vrlInfo in vrpInfos) Add(vrlInfo); }

        /// <summary>
        /// Adding an entry only tells the view that the sort changed; the column's own SortOrder
        /// and GroupIndex stay as they were, unlike DevExpress, where a column's SortOrder follows
        /// its SortInfo entry.
        /// </summary>
        protected override void InsertItem(int vrpIndex, GridColumnSortInfo vrpItem) { base.InsertItem(vrpIndex, vrpItem); vrcView.OnSortChanged(); }
        protected override void RemoveItem(int vrpIndex) { base.RemoveItem(vrpIndex); vrcView.OnSortChanged(); }
        protected override void ClearItems() { base.ClearItems(); vrcView.OnSortChanged(); }
    }
}
