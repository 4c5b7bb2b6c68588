// Stand-in for DevExpress.XtraGrid.Views.Base and .Views.Grid (DevExpress WinForms grid): BaseView, ColumnView and
// GridView are Components that drive their GridControl (a DataGridView): they build its columns from the GridColumns,
// bind it to the data source, keep the focused row in step with the BindingSource, give the row-handle API
// (row handle = index of the row in the bound list = DataGridView row index), bridge in-grid editing to the
// repository items' EditValueChanging/EditValueChanged and the view's events, and colour rows and cells
// (AppearanceCell, FormatConditions, RowStyle, RowCellStyle, CustomDrawCell). Grouping is shown as sorting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the views: belongs to one GridControl.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl vrcGridControl;
        protected int vrcInit;

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool IsInitializing { get { return vrcInit > 0; } }

        /// <summary>The grid that shows the view.</summary>
        public GridControl GridControl
        {
            get { return vrcGridControl; }
            set
            {
                if (vrcGridControl == value) return;
                vrcGridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;
        public event EventHandler Layout;

        internal virtual void Attach(GridControl vrpGrid) { vrcGridControl = vrpGrid; }
        internal virtual void Detach() { }
        internal virtual void Bind() { }

        internal void RaiseClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal void RaiseDoubleClick() { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); }
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        protected void RaiseLayout() { if (Layout != null) Layout(this, EventArgs.Empty); }

        public virtual void RefreshData() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void LayoutChanged() { if (vrcGridControl != null) vrcGridControl.Invalidate(); }

        public void BeginInit() { vrcInit++; }
        public void EndInit()
        {
            if (vrcInit > 0) vrcInit--;
            if (vrcInit == 0) Bind();
        }
    }

    /// <summary>A view of columns and rows: the row-handle API and the editing bridge.</summary>
    public abstract class ColumnView : BaseView
    {
        private GridControl vrcGrid;
        private object vrcSource;
        private BindingSource vrcBindingSource;
        private PropertyDescriptorCollection vrcProperties;
        private readonly Dictionary<GridColumn, DataGridViewColumn> vrcGridColumns = new Dictionary<GridColumn, DataGridViewColumn>();
        private bool vrcBinding, vrcSync, vrcInPost;
        private int vrcUpdate, vrcLastRowCount = -1, vrcLastFocused = GridControl.InvalidRowHandle;
        private LookUpEdit vrcLookUpEditor;
        private BaseEdit vrcActiveEditor;
        private object vrcEditOldValue;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions = new StyleFormatConditionCollection();
            OptionsBehavior = new ColumnViewOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnSortEventHandler CustomColumnSort;

        #region Binding
        internal override void Attach(GridControl vrpGrid)
        {
            base.Attach(vrpGrid);
            if (vrcGrid == vrpGrid) return;
            Detach();
            vrcGrid = vrpGrid;
            vrcGrid.CellFormatting += Grid_CellFormatting;
            vrcGrid.CellBeginEdit += Grid_CellBeginEdit;
            vrcGrid.CellEndEdit += Grid_CellEndEdit;
            vrcGrid.EditingControlShowing += Grid_EditingControlShowing;
            vrcGrid.CellValidating += Grid_CellValidating;
            vrcGrid.CellValueChanged += Grid_CellValueChanged;
            vrcGrid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            vrcGrid.CurrentCellChanged += Grid_CurrentCellChanged;
            vrcGrid.SelectionChanged += Grid_SelectionChanged;
            vrcGrid.CellClick += Grid_CellClick;
            vrcGrid.CellContentClick += Grid_CellContentClick;
            vrcGrid.CellDoubleClick += Grid_CellDoubleClick;
            vrcGrid.RowsAdded += Grid_RowsChanged;
            vrcGrid.RowsRemoved += Grid_RowsChanged;
            vrcGrid.DataBindingComplete += Grid_DataBindingComplete;
            vrcGrid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            Bind();
        }

        internal override void Detach()
        {
            if (vrcGrid == null) return;
            vrcGrid.CellFormatting -= Grid_CellFormatting;
            vrcGrid.CellBeginEdit -= Grid_CellBeginEdit;
            vrcGrid.CellEndEdit -= Grid_CellEndEdit;
            vrcGrid.EditingControlShowing -= Grid_EditingControlShowing;
            vrcGrid.CellValidating -= Grid_CellValidating;
            vrcGrid.CellValueChanged -= Grid_CellValueChanged;
            vrcGrid.CurrentCellDirtyStateChanged -= Grid_CurrentCellDirtyStateChanged;
            vrcGrid.CurrentCellChanged -= Grid_CurrentCellChanged;
            vrcGrid.SelectionChanged -= Grid_SelectionChanged;
            vrcGrid.CellClick -= Grid_CellClick;
            vrcGrid.CellContentClick -= Grid_CellContentClick;
            vrcGrid.CellDoubleClick -= Grid_CellDoubleClick;
            vrcGrid.RowsAdded -= Grid_RowsChanged;
            vrcGrid.RowsRemoved -= Grid_RowsChanged;
            vrcGrid.DataBindingComplete -= Grid_DataBindingComplete;
            vrcGrid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
            HookSource(null);
            vrcGrid = null;
        }

        /// <summary>Builds the grid's columns from Columns and binds it to the GridControl's DataSource.</summary>
        internal override void Bind()
        {
            if (vrcGrid == null || vrcInit > 0 || vrcGrid.IsInitializing || vrcBinding) return;
            vrcBinding = true;
            try
            {
                object vrlSource = vrcGrid.DataSource;
                string vrlMember = vrcGrid.DataMember;
                HookSource(vrlSource);
                vrcProperties = vrlSource == null ? null : GetItemProperties(ResolveList(vrlSource, vrlMember));
                if (Columns.Count == 0 && vrcProperties != null && vrlSource != null && !(vrlSource is BindingSource && ((BindingSource)vrlSource).DataSource is Type))
                    PopulateColumns();
                BuildColumns();
                vrcGrid.SetGridSource(vrlSource, vrlMember);
                ApplyOptions();
                ApplySort();
                SyncGridToPosition();
            }
            finally { vrcBinding = false; }
            RaiseLayout();
            CheckRowCount();
            CheckFocusedRow();
        }

        /// <summary>Creates a visible column for every field of the source (a view without columns).</summary>
        public void PopulateColumns()
        {
            if (vrcProperties == null) return;
            int vrlIndex = 0;
            foreach (PropertyDescriptor vrlProperty in vrcProperties)
            {
                if (!vrlProperty.IsBrowsable || typeof(IList).IsAssignableFrom(vrlProperty.PropertyType) && vrlProperty.PropertyType != typeof(byte[])) continue;
                Columns.Add(new GridColumn { FieldName = vrlProperty.Name, Caption = vrlProperty.DisplayName, Name = "col" + vrlProperty.Name, VisibleIndex = vrlIndex++ });
            }
        }

        /// <summary>The list a source stands for (Mono has no ListBindingHelper.GetList with a member).</summary>
        private static IList ResolveList(object vrpSource, string vrpMember)
        {
            if (vrpSource is BindingSource) return (IList)vrpSource;
            DataSet vrlDataSet = vrpSource as DataSet;
            if (vrlDataSet != null)
                return !string.IsNullOrEmpty(vrpMember) && vrlDataSet.Tables.Contains(vrpMember) ? vrlDataSet.Tables[vrpMember].DefaultView : null;
            IListSource vrlListSource = vrpSource as IListSource;
            if (vrlListSource != null) return vrlListSource.GetList();
            return vrpSource as IList;
        }

        /// <summary>Fields of the list's items.</summary>
        private static PropertyDescriptorCollection GetItemProperties(IList vrpList)
        {
            if (vrpList == null) return null;
            ITypedList vrlTyped = vrpList as ITypedList;
            if (vrlTyped != null) return vrlTyped.GetItemProperties(null);
            foreach (Type vrlInterface in vrpList.GetType().GetInterfaces())
                if (vrlInterface.IsGenericType && vrlInterface.GetGenericTypeDefinition() == typeof(IList<>))
                    return TypeDescriptor.GetProperties(vrlInterface.GetGenericArguments()[0]);
            if (vrpList.Count > 0 && vrpList[0] != null) return TypeDescriptor.GetProperties(vrpList[0]);
            return null;
        }

        private void HookSource(object vrpSource)
        {
            if (vrcBindingSource != null)
            {
                vrcBindingSource.PositionChanged -= Source_PositionChanged;
                vrcBindingSource.ListChanged -= Source_ListChanged;
            }
            vrcSource = vrpSource;
            vrcBindingSource = vrpSource as BindingSource;
            if (vrcBindingSource != null)
            {
                vrcBindingSource.PositionChanged += Source_PositionChanged;
                vrcBindingSource.ListChanged += Source_ListChanged;
            }
        }

        private void BuildColumns()
        {
            vrcGrid.SetGridSource(null, "");
            vrcGrid.Columns.Clear();
            vrcGridColumns.Clear();
            List<GridColumn> vrlOrdered = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            vrlOrdered.AddRange(Columns.Where(c => !c.Visible));
            foreach (GridColumn vrlColumn in vrlOrdered)
            {
                DataGridViewColumn vrlGridColumn = CreateGridColumn(vrlColumn);
                vrcGridColumns[vrlColumn] = vrlGridColumn;
                vrcGrid.Columns.Add(vrlGridColumn);
                UpdateGridColumn(vrlColumn, vrlGridColumn);
            }
        }

        private PropertyDescriptor FindProperty(string vrpFieldName)
        {
            return vrcProperties == null || string.IsNullOrEmpty(vrpFieldName) ? null : vrcProperties.Find(vrpFieldName, true);
        }

        private DataGridViewColumn CreateGridColumn(GridColumn vrpColumn)
        {
            PropertyDescriptor vrlProperty = FindProperty(vrpColumn.FieldName);
            Type vrlType = vrlProperty == null ? null : (Nullable.GetUnderlyingType(vrlProperty.PropertyType) ?? vrlProperty.PropertyType);
            RepositoryItem vrlItem = vrpColumn.ColumnEdit;
            DataGridViewColumn vrlGridColumn;
            if (vrlItem is RepositoryItemCheckEdit || vrlItem == null && vrlType == typeof(bool))
                vrlGridColumn = new DataGridViewCheckBoxColumn();
            else if (vrlItem is RepositoryItemLookUpEditBase)
                vrlGridColumn = new LookUpGridColumn();
            else if (vrlItem is RepositoryItemPictureEdit || vrlType != null && typeof(Image).IsAssignableFrom(vrlType)
                     || vrlProperty == null && vrpColumn.UnboundType == UnboundColumnType.Object)
                vrlGridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Normal, DefaultCellStyle = { NullValue = null } };
            else
                vrlGridColumn = new DataGridViewTextBoxColumn();
            if (vrlItem is RepositoryItemMemoEdit) vrlGridColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            if (vrlGridColumn is DataGridViewTextBoxColumn && vrlType != null && vrlType != typeof(bool) && (vrlType.IsPrimitive || vrlType == typeof(decimal)))
                vrlGridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vrlGridColumn.DataPropertyName = vrlProperty == null ? "" : vrlProperty.Name;
            vrlGridColumn.Name = string.IsNullOrEmpty(vrpColumn.Name) ? vrpColumn.FieldName : vrpColumn.Name;
            vrlGridColumn.Tag = vrpColumn;
            vrlGridColumn.SortMode = vrlProperty == null ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            return vrlGridColumn;
        }

        /// <summary>Puts the settings of a GridColumn on its DataGridViewColumn.</summary>
        private void UpdateGridColumn(GridColumn vrpColumn, DataGridViewColumn vrpGridColumn)
        {
            vrpGridColumn.HeaderText = string.IsNullOrEmpty(vrpColumn.Caption) ? vrpColumn.FieldName : vrpColumn.Caption;
            vrpGridColumn.Visible = vrpColumn.Visible;
            vrpGridColumn.ToolTipText = vrpColumn.ToolTip;
            vrpGridColumn.MinimumWidth = Math.Max(2, vrpColumn.MinWidth);
            if (vrpColumn.OptionsColumn.FixedWidth)
            {
                vrpGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                vrpGridColumn.Width = Math.Max(vrpGridColumn.MinimumWidth, vrpColumn.Width);
                vrpGridColumn.Resizable = DataGridViewTriState.False;
            }
            else
            {
                vrpGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                vrpGridColumn.FillWeight = Math.Max(1, vrpColumn.Width);
            }
            vrpGridColumn.ReadOnly = !IsColumnEditable(vrpColumn);
            AppearanceObject vrlCell = vrpColumn.AppearanceCell;
            if (vrlCell.Options.UseFont && vrlCell.Font != null) vrpGridColumn.DefaultCellStyle.Font = vrlCell.Font;
        }

        private bool IsColumnEditable(GridColumn vrpColumn)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly) return false;
            if (!vrpColumn.OptionsColumn.AllowEdit || vrpColumn.OptionsColumn.ReadOnly) return false;
            if (FindProperty(vrpColumn.FieldName) == null) return false;
            return true;
        }

        internal int NextVisibleIndex(GridColumn vrpColumn)
        {
            int vrlMax = -1;
            foreach (GridColumn vrlColumn in Columns) if (vrlColumn != vrpColumn && vrlColumn.VisibleIndex > vrlMax) vrlMax = vrlColumn.VisibleIndex;
            return vrlMax + 1;
        }

        internal void OnColumnsChanged() { if (!vrcBinding && vrcGrid != null && vrcGrid.DataSource != null) Bind(); }

        internal void OnColumnChanged(GridColumn vrpColumn, bool vrpLayout)
        {
            if (vrcBinding || vrcGrid == null) return;
            DataGridViewColumn vrlGridColumn;
            if (!vrcGridColumns.TryGetValue(vrpColumn, out vrlGridColumn)) return;
            if (vrpLayout && (vrlGridColumn.DataPropertyName != (FindProperty(vrpColumn.FieldName) == null ? "" : FindProperty(vrpColumn.FieldName).Name)
                              || !SameKind(vrpColumn, vrlGridColumn)))
            {
                Bind();
                return;
            }
            UpdateGridColumn(vrpColumn, vrlGridColumn);
            if (vrpLayout) ApplyDisplayOrder();
            vrcGrid.InvalidateColumn(vrlGridColumn.Index);
        }

        private bool SameKind(GridColumn vrpColumn, DataGridViewColumn vrpGridColumn)
        {
            return CreateGridColumn(vrpColumn).GetType() == vrpGridColumn.GetType();
        }

        private void ApplyDisplayOrder()
        {
            try
            {
                int vrlIndex = 0;
                foreach (GridColumn vrlColumn in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    DataGridViewColumn vrlGridColumn;
                    if (vrcGridColumns.TryGetValue(vrlColumn, out vrlGridColumn) && vrlGridColumn.DisplayIndex != vrlIndex) vrlGridColumn.DisplayIndex = vrlIndex;
                    vrlIndex++;
                }
            }
            catch (Exception) { }
        }

        internal virtual void ApplyOptions()
        {
            if (vrcGrid == null) return;
            vrcGrid.MultiSelect = OptionsSelection.MultiSelect;
            foreach (KeyValuePair<GridColumn, DataGridViewColumn> vrlPair in vrcGridColumns) vrlPair.Value.ReadOnly = !IsColumnEditable(vrlPair.Key);
        }

        /// <summary>Sorts the source by the group columns, then by SortInfo and the columns' SortOrder (when the source can sort).</summary>
        internal void ApplySort()
        {
            if (vrcGrid == null || vrcBindingSource == null || !vrcBindingSource.SupportsSorting || vrcInit > 0) return;
            List<string> vrlParts = new List<string>();
            foreach (GridColumn vrlColumn in Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex))
                AddSortPart(vrlParts, vrlColumn, vrlColumn.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
            foreach (GridColumnSortInfo vrlInfo in SortInfo) AddSortPart(vrlParts, vrlInfo.Column, vrlInfo.SortOrder);
            foreach (GridColumn vrlColumn in Columns) if (vrlColumn.SortOrder != ColumnSortOrder.None) AddSortPart(vrlParts, vrlColumn, vrlColumn.SortOrder);
            if (vrlParts.Count == 0) return;
            string vrlSort = string.Join(", ", vrlParts);
            // Sorting is done by setting the BindingSource's Sort, so the bound source itself is
            // reordered and any other control bound to it sees the new order. DevExpress sorts
            // inside the view and leaves the data source's order alone. A sort expression the
            // source rejects is dropped here without notice.
            try { if (vrcBindingSource.Sort != vrlSort) vrcBindingSource.Sort = vrlSort; } catch (Exception) { }
        }

        private void AddSortPart(List<string> vrpParts, GridColumn vrpColumn, ColumnSortOrder vrpOrder)
        {
            if (vrpColumn == null || vrpOrder == ColumnSortOrder.None || FindProperty(vrpColumn.FieldName) == null) return;
            string vrlPart = "[" + vrpColumn.FieldName + "]";
            if (vrpParts.Any(p => p.StartsWith(vrlPart))) return;
            vrpParts.Add(vrlPart + (vrpOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
        }

        internal void OnSortChanged() { if (!vrcBinding && vrcGrid != null) ApplySort(); }

        /// <summary>A header click on a column with SortMode Custom sorts the rows of a list (not a DataView) with CustomColumnSort.</summary>
        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            IList vrlList = vrcBindingSource != null ? vrcBindingSource.List : List;
            if (vrlColumn == null || vrlColumn.SortMode != ColumnSortMode.Custom || CustomColumnSort == null || vrlList == null || vrlList is DataView || vrlList.IsReadOnly) return;
            CloseEditor();
            ColumnSortOrder vrlOrder = vrlColumn.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            object vrlFocused = GetFocusedRow();
            List<object> vrlValues = Enumerable.Range(0, vrlList.Count).Select(i => GetRowCellValue(i, vrlColumn)).ToList();
            List<int> vrlRows = Enumerable.Range(0, vrlList.Count).ToList();
            vrlRows.Sort((a, b) =>
            {
                CustomColumnSortEventArgs vrlArgs = new CustomColumnSortEventArgs(vrlColumn, vrlValues[a], vrlValues[b], a, b, vrlOrder);
                CustomColumnSort(this, vrlArgs);
                int vrlResult = vrlArgs.Handled ? vrlArgs.Result : Comparer.Default.Compare(vrlValues[a], vrlValues[b]);
                return vrlResult != 0 ? (vrlOrder == ColumnSortOrder.Descending ? -vrlResult : vrlResult) : a.CompareTo(b);
            });
            // The items are written back into the list in their sorted order, so a
            // CustomColumnSort click in this stub permanently reorders the bound list. DevExpress
            // applies a custom sort only to the view's row order and never moves items in the data
            // source.
            List<object> vrlItems = vrlRows.Select(i => vrlList[i]).ToList();
            for (int i = 0; i < vrlItems.Count; i++) vrlList[i] = vrlItems[i];
            vrlColumn.SortOrder = vrlOrder;
            RefreshData();
            FocusedRowHandle = vrlItems.IndexOf(vrlFocused);
        }
        #endregion

        #region Rows
        /// <summary>The rows of the bound source, in the order shown.</summary>
        private IList List
        {
            get
            {
                if (vrcSource == null) return null;
                if (vrcBindingSource != null) return vrcBindingSource;
                return ResolveList(vrcSource, vrcGrid == null ? "" : vrcGrid.DataMember);
            }
        }

        /// <summary>Number of rows shown.</summary>
        public int RowCount { get { IList vrlList = List; return vrlList == null ? 0 : vrlList.Count; } }
        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int vrpRowHandle) { return vrpRowHandle >= 0 && vrpRowHandle < RowCount; }
        public bool IsDataRow(int vrpRowHandle) { return IsValidRowHandle(vrpRowHandle); }
        /// <summary>
        /// Always false in this stub, because group columns only sort the rows and no group rows
        /// are created. In DevExpress a group row has a negative handle, and IsGroupRow returns
        /// true for it.
        /// </summary>
        public bool IsGroupRow(int vrpRowHandle) { return false; }
        public bool IsFilterRow(int vrpRowHandle) { return vrpRowHandle == GridControl.AutoFilterRowHandle; }
        public bool IsNewItemRow(int vrpRowHandle) { return vrpRowHandle == GridControl.NewItemRowHandle; }

        /// <summary>Handle of the row shown at a visible index.</summary>
        public int GetVisibleRowHandle(int vrpVisibleIndex) { return IsValidRowHandle(vrpVisibleIndex) ? vrpVisibleIndex : GridControl.InvalidRowHandle; }
        /// <summary>
        /// This conversion and the ones on either side of it are identities on a valid handle,
        /// because this stub has no group rows or hidden rows between handles and visible
        /// positions.
        /// </summary>
        public int GetVisibleIndex(int vrpRowHandle) { return IsValidRowHandle(vrpRowHandle) ? vrpRowHandle : -1; }
        /// <summary>Handle of the row that shows the source list's row vrpListSourceRowIndex.</summary>
        public int GetRowHandle(int vrpListSourceRowIndex) { return IsValidRowHandle(vrpListSourceRowIndex) ? vrpListSourceRowIndex : GridControl.InvalidRowHandle; }
        /// <summary>
        /// Returns the handle itself, which is an index into the list as the BindingSource has
        /// sorted it. In DevExpress, GetDataSourceRowIndex gives the row's index in the unsorted
        /// data source, and that index differs from the handle once the view is sorted or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int vrpRowHandle) { return IsValidRowHandle(vrpRowHandle) ? vrpRowHandle : -1; }

        /// <summary>The list item of a row (a DataRowView or the entity).</summary>
        public object GetRow(int vrpRowHandle)
        {
            IList vrlList = List;
            if (vrlList == null || vrpRowHandle < 0 || vrpRowHandle >= vrlList.Count) return null;
            return vrlList[vrpRowHandle];
        }

        public DataRow GetDataRow(int vrpRowHandle)
        {
            DataRowView vrlView = GetRow(vrpRowHandle) as DataRowView;
            return vrlView == null ? null : vrlView.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        /// <summary>The raw value of a cell (DBNull.Value for a database null); unbound columns ask CustomUnboundColumnData.</summary>
        public object GetRowCellValue(int vrpRowHandle, GridColumn vrpColumn)
        {
            if (vrpColumn == null) return null;
            object vrlRow = GetRow(vrpRowHandle);
            if (vrlRow == null) return null;
            PropertyDescriptor vrlProperty = FindProperty(vrpColumn.FieldName) ?? TypeDescriptor.GetProperties(vrlRow).Find(vrpColumn.FieldName, true);
            if (vrlProperty != null) return vrlProperty.GetValue(vrlRow);
            return GetUnboundValue(vrpColumn, vrpRowHandle);
        }

        public object GetRowCellValue(int vrpRowHandle, string vrpFieldName)
        {
            GridColumn vrlColumn = Columns[vrpFieldName];
            if (vrlColumn != null) return GetRowCellValue(vrpRowHandle, vrlColumn);
            object vrlRow = GetRow(vrpRowHandle);
            if (vrlRow == null) return null;
            PropertyDescriptor vrlProperty = FindProperty(vrpFieldName) ?? TypeDescriptor.GetProperties(vrlRow).Find(vrpFieldName, true);
            return vrlProperty == null ? null : vrlProperty.GetValue(vrlRow);
        }

        public object GetFocusedRowCellValue(GridColumn vrpColumn) { return GetRowCellValue(FocusedRowHandle, vrpColumn); }
        public object GetFocusedRowCellValue(string vrpFieldName) { return GetRowCellValue(FocusedRowHandle, vrpFieldName); }

        private object GetUnboundValue(GridColumn vrpColumn, int vrpRowHandle)
        {
            if (CustomUnboundColumnData == null) return null;
            CustomColumnDataEventArgs vrlArgs = new CustomColumnDataEventArgs(vrpColumn, vrpRowHandle, null, true);
            CustomUnboundColumnData(this, vrlArgs);
            return vrlArgs.Value;
        }

        /// <summary>Writes a value into a row of the source and raises CellValueChanged.</summary>
        public void SetRowCellValue(int vrpRowHandle, GridColumn vrpColumn, object vrpValue)
        {
            if (vrpColumn == null) return;
            object vrlRow = GetRow(vrpRowHandle);
            if (vrlRow == null) return;
            PropertyDescriptor vrlProperty = FindProperty(vrpColumn.FieldName) ?? TypeDescriptor.GetProperties(vrlRow).Find(vrpColumn.FieldName, true);
            if (vrlProperty != null)
            {
                DataRowView vrlView = vrlRow as DataRowView;
                object vrlValue = vrpValue ?? (vrlView != null ? (object)DBNull.Value : null);
                if (vrlView != null) vrlView.Row[vrpColumn.FieldName] = vrlValue;
                else vrlProperty.SetValue(vrlRow, vrlValue);
            }
            else if (CustomUnboundColumnData != null)
                CustomUnboundColumnData(this, new CustomColumnDataEventArgs(vrpColumn, vrpRowHandle, vrpValue, false));
            if (vrcGrid != null && vrpRowHandle < vrcGrid.RowCount) vrcGrid.InvalidateRow(vrpRowHandle);
            RaiseCellValueChanged(vrpRowHandle, vrpColumn, vrpValue);
        }

        public void SetRowCellValue(int vrpRowHandle, string vrpFieldName, object vrpValue)
        {
            GridColumn vrlColumn = Columns[vrpFieldName] ?? new GridColumn { FieldName = vrpFieldName };
            SetRowCellValue(vrpRowHandle, vrlColumn, vrpValue);
        }

        public void SetFocusedRowCellValue(GridColumn vrpColumn, object vrpValue) { SetRowCellValue(FocusedRowHandle, vrpColumn, vrpValue); }
        public void SetFocusedRowCellValue(string vrpFieldName, object vrpValue) { SetRowCellValue(FocusedRowHandle, vrpFieldName, vrpValue); }

        /// <summary>The text a cell shows (DisplayFormat / lookup text, then CustomColumnDisplayText).</summary>
        public string GetRowCellDisplayText(int vrpRowHandle, GridColumn vrpColumn)
        {
            if (vrpColumn == null) return "";
            return GetDisplayText(vrpRowHandle, vrpColumn, GetRowCellValue(vrpRowHandle, vrpColumn));
        }

        public string GetRowCellDisplayText(int vrpRowHandle, string vrpFieldName) { return GetRowCellDisplayText(vrpRowHandle, Columns[vrpFieldName]); }

        private string GetDisplayText(int vrpRowHandle, GridColumn vrpColumn, object vrpValue)
        {
            string vrlText;
            RepositoryItemTextEdit vrlTextItem = vrpColumn.ColumnEdit as RepositoryItemTextEdit;
            if (vrpColumn.ColumnEdit is RepositoryItemLookUpEditBase || vrpColumn.ColumnEdit is RepositoryItemDateEdit && vrpColumn.ColumnEdit.GetDisplayText(vrpValue) == vrlTextItem.NullText)
                vrlText = vrpColumn.ColumnEdit.GetDisplayText(vrpValue);
            else if (vrpValue is DateTime && string.IsNullOrEmpty(vrpColumn.DisplayFormat.FormatString) && (vrlTextItem == null || string.IsNullOrEmpty(vrlTextItem.DisplayFormat.FormatString)))
                vrlText = ((DateTime)vrpValue).ToString("d");
            else if (!string.IsNullOrEmpty(vrpColumn.DisplayFormat.FormatString) || vrlTextItem == null || string.IsNullOrEmpty(vrlTextItem.DisplayFormat.FormatString))
                vrlText = vrpColumn.DisplayFormat.Format(vrpValue);
            else
                vrlText = vrlTextItem.GetDisplayText(vrpValue);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs vrlArgs = new CustomColumnDisplayTextEventArgs(vrpRowHandle, vrpColumn, vrpValue, vrlText);
                CustomColumnDisplayText(this, vrlArgs);
                vrlText = vrlArgs.DisplayText;
            }
            return vrlText ?? "";
        }

        /// <summary>First row from vrpStartRowHandle on whose cell in vrpColumn equals vrpValue, or InvalidRowHandle.</summary>
        public int LocateByValue(int vrpStartRowHandle, GridColumn vrpColumn, object vrpValue)
        {
            if (vrpColumn == null) return GridControl.InvalidRowHandle;
            int vrlCount = RowCount;
            for (int i = Math.Max(0, vrpStartRowHandle); i < vrlCount; i++)
                if (RepositoryItemLookUpEditBase.KeysEqual(vrpValue, GetRowCellValue(i, vrpColumn))) return i;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string vrpFieldName, object vrpValue)
        {
            GridColumn vrlColumn = Columns[vrpFieldName] ?? new GridColumn { FieldName = vrpFieldName };
            return LocateByValue(0, vrlColumn, vrpValue);
        }

        /// <summary>Handle of the focused row (= the BindingSource's position), InvalidRowHandle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (RowCount == 0) return GridControl.InvalidRowHandle;
                if (vrcBindingSource != null) return vrcBindingSource.Position;
                if (vrcGrid != null && vrcGrid.CurrentCellAddress.Y >= 0) return vrcGrid.CurrentCellAddress.Y;
                return 0;
            }
            set
            {
                if (!IsValidRowHandle(value)) return;
                if (vrcBindingSource != null && vrcBindingSource.Position != value)
                {
                    CloseEditor();
                    vrcBindingSource.Position = value;
                }
                SyncGridToPosition(value);
                CheckFocusedRow();
            }
        }

        /// <summary>The column of the focused cell.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                if (vrcGrid == null || vrcGrid.CurrentCell == null) return null;
                return vrcGrid.Columns[vrcGrid.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set
            {
                DataGridViewColumn vrlGridColumn;
                if (value == null || vrcGrid == null || !vrcGridColumns.TryGetValue(value, out vrlGridColumn) || !vrlGridColumn.Visible) return;
                int vrlRow = vrcGrid.CurrentCellAddress.Y;
                if (vrlRow >= 0 && vrlRow < vrcGrid.RowCount)
                    try { vrcGrid.CurrentCell = vrcGrid.Rows[vrlRow].Cells[vrlGridColumn.Index]; } catch (Exception) { }
            }
        }

        /// <summary>Handles of the selected rows (the focused row when nothing else is selected).</summary>
        public int[] GetSelectedRows()
        {
            List<int> vrlRows = new List<int>();
            if (vrcGrid != null && OptionsSelection.MultiSelect)
                foreach (DataGridViewRow vrlRow in vrcGrid.SelectedRows) if (vrlRow.Index >= 0) vrlRows.Add(vrlRow.Index);
            if (vrlRows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) vrlRows.Add(FocusedRowHandle);
            vrlRows.Sort();
            return vrlRows.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectRow(int vrpRowHandle) { if (vrcGrid != null && vrpRowHandle >= 0 && vrpRowHandle < vrcGrid.RowCount) vrcGrid.Rows[vrpRowHandle].Selected = true; }
        public void UnselectRow(int vrpRowHandle) { if (vrcGrid != null && vrpRowHandle >= 0 && vrpRowHandle < vrcGrid.RowCount) vrcGrid.Rows[vrpRowHandle].Selected = false; }
        public void SelectAll() { if (vrcGrid != null && OptionsSelection.MultiSelect) vrcGrid.SelectAll(); }
        public void ClearSelection() { if (vrcGrid != null) vrcGrid.ClearSelection(); }

        /// <summary>Shows the source's current values again (after the items were changed in code or rows added/removed).</summary>
        public override void RefreshData()
        {
            if (vrcGrid == null) return;
            if (vrcBindingSource != null && !vrcInPost)
            {
                if (vrcGrid.IsCurrentCellInEditMode) vrcGrid.EndEdit();
                int vrlPosition = vrcBindingSource.Position;
                vrcBindingSource.ResetBindings(false);
                if (vrlPosition >= 0 && vrlPosition < vrcBindingSource.Count && vrcBindingSource.Position != vrlPosition) vrcBindingSource.Position = vrlPosition;
            }
            vrcGrid.Invalidate();
            CheckRowCount();
        }

        public void RefreshRow(int vrpRowHandle) { if (vrcGrid != null && vrpRowHandle >= 0 && vrpRowHandle < vrcGrid.RowCount) vrcGrid.InvalidateRow(vrpRowHandle); }

        public override void BeginUpdate() { vrcUpdate++; if (vrcGrid != null) vrcGrid.SuspendLayout(); }
        public override void EndUpdate()
        {
            if (vrcUpdate > 0) vrcUpdate--;
            if (vrcGrid != null) { vrcGrid.ResumeLayout(); vrcGrid.Invalidate(); }
            if (vrcUpdate == 0) { CheckRowCount(); CheckFocusedRow(); }
        }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        /// <summary>
        /// BeginSort does nothing in this stub, so each change to SortOrder or SortInfo made before
        /// EndSort still re-sorts the source at once through OnSortChanged. In DevExpress,
        /// BeginSort holds sorting back until EndSort.
        /// </summary>
        public void BeginSort() { }
        public void EndSort() { ApplySort(); }
        /// <summary>
        /// Both do nothing, since this stub shows grouping only as sorting and has no group rows to
        /// expand or collapse. In DevExpress they open and close every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        #endregion

        #region Editing
        /// <summary>The editor of the cell being edited (a LookUpEdit for lookup columns), or null.</summary>
        public BaseEdit ActiveEditor { get { return vrcActiveEditor; } }
        public bool IsEditing { get { return vrcGrid != null && vrcGrid.IsCurrentCellInEditMode; } }
        public object EditingValue { get { return vrcGrid != null && vrcGrid.IsCurrentCellInEditMode ? vrcGrid.CurrentCell.EditedFormattedValue : null; } }

        /// <summary>Posts the value of the open editor to the source and closes it.</summary>
        public void CloseEditor()
        {
            if (vrcGrid == null || vrcInPost || !vrcGrid.IsCurrentCellInEditMode) return;
            vrcGrid.EndEdit();
        }

        /// <summary>
        /// In this stub PostEditor ends the edit and closes the editor, exactly as CloseEditor
        /// does. In DevExpress, PostEditor saves the editor's value to the source and leaves the
        /// editor open.
        /// </summary>
        public void PostEditor() { CloseEditor(); }
        public void HideEditor() { if (vrcGrid != null && vrcGrid.IsCurrentCellInEditMode) vrcGrid.CancelEdit(); }
        public void ShowEditor() { if (vrcGrid != null && vrcGrid.CurrentCell != null) vrcGrid.BeginEdit(true); }

        /// <summary>Ends the edit of the focused row (its values go into the source row).</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (vrcInPost) return true;
            try
            {
                if (vrcBindingSource != null) vrcBindingSource.EndEdit();
                else
                {
                    IEditableObject vrlRow = GetRow(FocusedRowHandle) as IEditableObject;
                    if (vrlRow != null) vrlRow.EndEdit();
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        internal void RaiseCellValueChanged(int vrpRowHandle, GridColumn vrpColumn, object vrpValue)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(vrpRowHandle, vrpColumn, vrpValue));
        }

        private GridColumn ColumnAt(int vrpColumnIndex)
        {
            return vrcGrid == null || vrpColumnIndex < 0 || vrpColumnIndex >= vrcGrid.Columns.Count ? null : vrcGrid.Columns[vrpColumnIndex].Tag as GridColumn;
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            if (vrlColumn == null || !IsColumnEditable(vrlColumn)) { e.Cancel = true; return; }
            CancelEventArgs vrlArgs = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, vrlArgs);
            if (vrlArgs.Cancel) { e.Cancel = true; return; }
            vrcEditOldValue = GetRowCellValue(e.RowIndex, vrlColumn);
            vrcActiveEditor = null;
            if (vrlColumn.ColumnEdit is RepositoryItemLookUpEditBase)
            {
                RepositoryItemLookUpEditBase vrlItem = (RepositoryItemLookUpEditBase)vrlColumn.ColumnEdit;
                if (vrcLookUpEditor == null) vrcLookUpEditor = new LookUpEdit();
                vrcLookUpEditor.Properties.DisplayMember = vrlItem.DisplayMember;
                vrcLookUpEditor.Properties.ValueMember = vrlItem.ValueMember;
                vrcLookUpEditor.Properties.NullText = vrlItem.NullText;
                vrcLookUpEditor.Properties.DataSource = vrlItem.DataSource;
                vrcActiveEditor = vrcLookUpEditor;
            }
            if (vrcGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridColumn vrlColumn = ColumnAt(vrcGrid.CurrentCellAddress.X);
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
            LookUpEditingControl vrlCombo = e.Control as LookUpEditingControl;
            if (vrlCombo != null && vrlColumn != null)
            {
                RepositoryItemLookUpEditBase vrlItem = (RepositoryItemLookUpEditBase)vrlColumn.ColumnEdit;
                object vrlDataSource = vrcActiveEditor == vrcLookUpEditor && vrcLookUpEditor != null ? vrcLookUpEditor.Properties.DataSource : vrlItem.DataSource;
                vrlCombo.Fill(vrlItem, vrlDataSource, vrcGrid.CurrentCell.Value);
            }
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            vrcActiveEditor = null;
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        // Text and lookup cells: the repository item's EditValueChanging may refuse the new value (the old one comes back).
        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (vrcGrid == null || vrcInPost || !vrcGrid.IsCurrentCellInEditMode) return;
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            if (vrlColumn == null || vrlColumn.ColumnEdit == null || vrcGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            object vrlNewValue;
            LookUpEditingControl vrlCombo = vrcGrid.EditingControl as LookUpEditingControl;
            if (vrlCombo != null) vrlNewValue = vrlCombo.SelectedKey;
            else vrlNewValue = ParseText(vrlColumn, Convert.ToString(e.FormattedValue));
            object vrlOldValue = vrcGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (vrlOldValue == DBNull.Value) vrlOldValue = null;
            if (Equals(vrlOldValue, vrlNewValue) || vrlOldValue != null && vrlNewValue != null && RepositoryItemLookUpEditBase.KeysEqual(vrlOldValue, vrlNewValue)
                && vrlOldValue.GetType() == vrlNewValue.GetType()) return;
            ChangingEventArgs vrlArgs = new ChangingEventArgs(vrlOldValue, vrlNewValue);
            vrcInPost = true; // the handler may call RefreshData/CloseEditor: they must not end this edit again
            try { vrlColumn.ColumnEdit.RaiseEditValueChanging((object)vrcActiveEditor ?? vrlColumn.ColumnEdit, vrlArgs); }
            finally { vrcInPost = false; }
            if (vrlArgs.Cancel) { e.Cancel = true; vrcGrid.CancelEdit(); }
        }

        private object ParseText(GridColumn vrpColumn, string vrpText)
        {
            if (string.IsNullOrEmpty(vrpText)) return null;
            PropertyDescriptor vrlProperty = FindProperty(vrpColumn.FieldName);
            Type vrlType = vrlProperty == null ? typeof(string) : (Nullable.GetUnderlyingType(vrlProperty.PropertyType) ?? vrlProperty.PropertyType);
            try
            {
                if (vrlType == typeof(decimal) || vrlType == typeof(double) || vrlType == typeof(float))
                {
                    decimal vrlValue = decimal.Parse(vrpText.Replace(" ", "").Replace("\u00a0", ""), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture);
                    return Convert.ChangeType(vrlValue, vrlType);
                }
                if (vrlType == typeof(string)) return vrpText;
                return Convert.ChangeType(vrpText, vrlType, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception) { return vrpText; }
        }

        // Check boxes: the click is posted at once, unless the repository item's EditValueChanging refuses it.
        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (vrcGrid != null && vrcGrid.IsCurrentCellDirty) PostCheck();
        }

        // Mono's check box cell toggles on a content click without telling the grid the cell is dirty.
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vrcGrid != null && vrcGrid.IsCurrentCellInEditMode && vrcGrid.CurrentCellAddress.Y == e.RowIndex && vrcGrid.CurrentCellAddress.X == e.ColumnIndex) PostCheck();
        }

        private void PostCheck()
        {
            if (vrcInPost || !(vrcGrid.CurrentCell is DataGridViewCheckBoxCell)) return;
            GridColumn vrlColumn = ColumnAt(vrcGrid.CurrentCell.ColumnIndex);
            if (vrlColumn == null) return;
            object vrlOldValue = vrcGrid.CurrentCell.Value;
            object vrlNewValue = vrcGrid.CurrentCell.EditedFormattedValue;
            if (Equals(vrlOldValue is bool ? vrlOldValue : false, vrlNewValue)) return;
            if (vrlColumn.ColumnEdit != null)
            {
                ChangingEventArgs vrlArgs = new ChangingEventArgs(vrlOldValue == DBNull.Value ? null : vrlOldValue, vrlNewValue);
                vrlColumn.ColumnEdit.RaiseEditValueChanging(vrlColumn.ColumnEdit, vrlArgs);
                if (vrlArgs.Cancel)
                {
                    vrcGrid.CancelEdit();
                    vrcGrid.RefreshEdit();
                    vrcGrid.InvalidateCell(vrcGrid.CurrentCell);
                    return;
                }
            }
            vrcGrid.EndEdit();
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (vrcBinding || e.RowIndex < 0) return;
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            if (vrlColumn == null) return;
            object vrlValue = GetRowCellValue(e.RowIndex, vrlColumn);
            vrcInPost = true;
            try
            {
                if (vrlColumn.ColumnEdit != null) vrlColumn.ColumnEdit.RaiseEditValueChanged((object)vrcActiveEditor ?? vrlColumn.ColumnEdit, EventArgs.Empty);
                RaiseCellValueChanged(e.RowIndex, vrlColumn, vrlValue);
            }
            finally { vrcInPost = false; }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || vrcGrid.IsCurrentCellInEditMode) return;
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            if (vrlColumn != null && IsColumnEditable(vrlColumn) && !(vrcGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                && vrcGrid.CurrentCellAddress.X == e.ColumnIndex && vrcGrid.CurrentCellAddress.Y == e.RowIndex)
                vrcGrid.BeginEdit(vrlColumn.ColumnEdit is RepositoryItemLookUpEditBase ? false : true);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { RaiseDoubleClick(); }
        #endregion

        #region Focus, selection, row count
        private void Source_PositionChanged(object sender, EventArgs e)
        {
            if (vrcSync) return;
            SyncGridToPosition();
            CheckFocusedRow();
        }

        private void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (vrcBinding) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) { Bind(); return; }
            if (vrcUpdate > 0) return;
            CheckRowCount();
            CheckFocusedRow();
        }

        private void SyncGridToPosition() { if (vrcBindingSource != null) SyncGridToPosition(vrcBindingSource.Position); }

        private void SyncGridToPosition(int vrpRow)
        {
            if (vrcGrid == null || vrpRow < 0 || vrpRow >= vrcGrid.RowCount || vrcGrid.CurrentCellAddress.Y == vrpRow) return;
            DataGridViewColumn vrlColumn = vrcGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); // Mono's GetFirstColumn(Visible) finds none
            if (vrlColumn == null) return;
            vrcSync = true;
            try
            {
                vrcGrid.CurrentCell = vrcGrid.Rows[vrpRow].Cells[vrlColumn.Index];
                if (!vrcGrid.MultiSelect) { vrcGrid.ClearSelection(); vrcGrid.Rows[vrpRow].Selected = true; }
            }
            catch (Exception) { }
            finally { vrcSync = false; }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (vrcSync || vrcBinding) return;
            int vrlRow = vrcGrid.CurrentCellAddress.Y;
            if (vrcBindingSource != null && vrlRow >= 0 && vrlRow < vrcBindingSource.Count && vrcBindingSource.Position != vrlRow)
            {
                vrcSync = true;
                try { vrcBindingSource.Position = vrlRow; } finally { vrcSync = false; }
            }
            CheckFocusedRow();
        }

        private void CheckFocusedRow()
        {
            if (vrcBinding) return;
            int vrlFocused = FocusedRowHandle;
            if (vrlFocused == vrcLastFocused) return;
            int vrlPrevious = vrcLastFocused;
            vrcLastFocused = vrlFocused;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(vrlPrevious, vrlFocused));
        }

        private void CheckRowCount()
        {
            if (vrcBinding) return;
            int vrlCount = RowCount;
            if (vrlCount == vrcLastRowCount) return;
            vrcLastRowCount = vrlCount;
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (vrcBinding) return;
            // Every change is reported with CollectionChangeAction.Refresh and the focused row's
            // handle. DevExpress can instead report Add or Remove together with the row that was
            // selected or unselected.
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle));
        }

        private void Grid_RowsChanged(object sender, EventArgs e) { if (!vrcBinding && vrcUpdate == 0) CheckRowCount(); }

        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (vrcBinding) return;
            SyncGridToPosition();
            CheckRowCount();
        }
        #endregion

        #region Display
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn vrlColumn = ColumnAt(e.ColumnIndex);
            if (vrlColumn == null) return;
            DataGridViewColumn vrlGridColumn = vrcGrid.Columns[e.ColumnIndex];
            bool vrlBound = vrlGridColumn.DataPropertyName.Length > 0;
            object vrlValue = vrlBound ? e.Value : GetUnboundValue(vrlColumn, e.RowIndex);
            string vrlText = null;
            if (vrlGridColumn is DataGridViewImageColumn)
            {
                e.Value = vrlValue as Image;
                e.FormattingApplied = true;
            }
            else if (!(vrlGridColumn is DataGridViewCheckBoxColumn))
            {
                vrlText = GetDisplayText(e.RowIndex, vrlColumn, vrlValue);
                e.Value = vrlText;
                e.FormattingApplied = true;
            }
            else if (!vrlBound)
            {
                e.Value = vrlValue is bool && (bool)vrlValue;
                e.FormattingApplied = true;
            }

            AppearanceObject vrlAppearance = new AppearanceObject();
            Merge(vrlAppearance, vrlColumn.AppearanceCell);
            foreach (StyleFormatCondition vrlCondition in FormatConditions)
            {
                if (!vrlCondition.Enabled || !vrlCondition.ApplyToRow && vrlCondition.Column != vrlColumn) continue;
                object vrlRow = GetRow(e.RowIndex);
                object vrlConditionValue = vrlCondition.Column == null ? null : GetRowCellValue(e.RowIndex, vrlCondition.Column);
                if (vrlCondition.Holds(vrlRow, vrlConditionValue, vrlName => GetRowCellValue(e.RowIndex, vrlName))) Merge(vrlAppearance, vrlCondition.Appearance);
            }
            RaiseStyleEvents(e.RowIndex, vrlColumn, vrlValue, vrlText, vrlAppearance, vrcGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
            if (vrlAppearance.Options.UseBackColor && !vrlAppearance.BackColor.IsEmpty) e.CellStyle.BackColor = vrlAppearance.BackColor;
            if (vrlAppearance.Options.UseForeColor && !vrlAppearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = vrlAppearance.ForeColor;
            if (vrlAppearance.Options.UseFont && vrlAppearance.Font != null) e.CellStyle.Font = vrlAppearance.Font;
        }

        internal static void Merge(AppearanceObject vrpTarget, AppearanceObject vrpSource)
        {
            if (vrpSource.Options.UseBackColor && !vrpSource.BackColor.IsEmpty) { vrpTarget.BackColor = vrpSource.BackColor; if (!vrpSource.BackColor2.IsEmpty) vrpTarget.BackColor2 = vrpSource.BackColor2; }
            if (vrpSource.Options.UseForeColor && !vrpSource.ForeColor.IsEmpty) vrpTarget.ForeColor = vrpSource.ForeColor;
            if (vrpSource.Options.UseFont && vrpSource.Font != null) vrpTarget.Font = vrpSource.Font;
        }

        /// <summary>Lets the view's style events change the appearance of a cell (GridView: RowStyle, RowCellStyle, CustomDrawCell).</summary>
        internal virtual void RaiseStyleEvents(int vrpRowHandle, GridColumn vrpColumn, object vrpValue, string vrpText, AppearanceObject vrpAppearance, Rectangle vrpBounds) { }
        #endregion
    }

    public class ColumnViewOptionsBehavior
    {
        private readonly ColumnView vrcView;
        private bool vrcEditable = true, vrcReadOnly;
        public ColumnViewOptionsBehavior(ColumnView vrpView) { vrcView = vrpView; }
        /// <summary>Whether cells may be edited at all.</summary>
        public bool Editable { get { return vrcEditable; } set { vrcEditable = value; vrcView.ApplyOptions(); } }
        public bool ReadOnly { get { return vrcReadOnly; } set { vrcReadOnly = value; vrcView.ApplyOptions(); } }
        /// <summary>
        /// These three options, and the two below them, are only stored in this class and do
        /// nothing to the grid. DevExpress acts on them in incremental search, group expansion, Tab
        /// navigation, editor text selection and row repositioning.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        private readonly ColumnView vrcView;
        private bool vrcMultiSelect;
        public GridOptionsSelection(ColumnView vrpView) { vrcView = vrpView; }
        /// <summary>Whether several rows can be selected (GetSelectedRows).</summary>
        public bool MultiSelect { get { return vrcMultiSelect; } set { vrcMultiSelect = value; vrcView.ApplyOptions(); } }
        /// <summary>
        /// These appearance and selection flags are only stored here and do not change how the grid
        /// paints or selects rows. In DevExpress they control the focused-cell, focused-row and
        /// hidden-selection colouring, indicator selection and inverted selection.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
}
