// Stand-in for DevExpress.XtraGrid (DevExpress WinForms grid): GridControl is a System.Windows.Forms.DataGridView
// driven by its MainView (a GridView, see XtraGridViews.cs); StyleFormatCondition colours rows by an expression.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] vrpViews) { foreach (BaseView vrlView in vrpViews) if (!Contains(vrlView)) Add(vrlView); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] vrpItems) { foreach (RepositoryItem vrlItem in vrpItems) Add(vrlItem); }
    }

    /// <summary>The data navigator under the grid (not shown by the stand-in).</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>The grid: a DataGridView whose columns, rows, editing and colours are driven by MainView.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        /// <summary>Row handle of "no row".</summary>
        public const int InvalidRowHandle = -2147483648;
        /// <summary>Row handle of the auto-filter row (the stand-in has none).</summary>
        public const int AutoFilterRowHandle = -2147483646;
        public const int NewItemRowHandle = -2147483647;

        private object vrcDataSource;
        private string vrcDataMember = "";
        private BaseView vrcMainView;
        private ToolTipController vrcToolTipController;
        private int vrcInit;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersWidth = 22;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            StandardTab = true;
        }

        /// <summary>The rows' source: a BindingSource (over a typed DataTable or a List), a DataTable, DataView or list.</summary>
        [DefaultValue(null)]
        public new object DataSource
        {
            get { return vrcDataSource; }
            set
            {
                if (vrcDataSource == value) return;
                vrcDataSource = value;
                if (vrcInit == 0 && GridView != null) GridView.Bind();
            }
        }

        public new string DataMember
        {
            get { return vrcDataMember; }
            set { vrcDataMember = value ?? ""; if (vrcInit == 0 && GridView != null) GridView.Bind(); }
        }

        /// <summary>The view that shows the data.</summary>
        public BaseView MainView
        {
            get { return vrcMainView; }
            set
            {
                if (vrcMainView == value) return;
                if (vrcMainView != null) vrcMainView.Detach();
                vrcMainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.Attach(this);
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public object MenuManager { get; set; }
        public bool UseEmbeddedNavigator { get; set; }

        /// <summary>Controller whose GetActiveObjectInfo gives the hints shown over the grid.</summary>
        public ToolTipController ToolTipController
        {
            get { return vrcToolTipController; }
            set
            {
                if (vrcToolTipController != null) vrcToolTipController.Detach(this);
                vrcToolTipController = value;
                if (value != null) value.Attach(this);
            }
        }

        /// <summary>The view at a client point (the main view, as the stand-in has no detail views).</summary>
        public BaseView GetViewAt(Point vrpPoint) { return ClientRectangle.Contains(vrpPoint) ? vrcMainView : null; }

        /// <summary>Reads the rows again from the data source (after items were added or removed outside the grid).</summary>
        public void RefreshDataSource()
        {
            if (GridView != null) GridView.RefreshData();
        }

        public void BeginUpdate() { if (GridView != null) GridView.BeginUpdate(); }
        public void EndUpdate() { if (GridView != null) GridView.EndUpdate(); }
        public void ForceInitialize() { if (GridView != null) GridView.Bind(); }

        public bool IsInitializing { get { return vrcInit > 0; } }

        public void BeginInit() { vrcInit++; }

        public void EndInit()
        {
            if (vrcInit > 0) vrcInit--;
            if (vrcInit == 0 && GridView != null) GridView.Bind();
        }

        internal ColumnView GridView { get { return vrcMainView as ColumnView; } }

        /// <summary>Sets the DataGridView's own source (used by the view once its columns are built).</summary>
        internal void SetGridSource(object vrpSource, string vrpMember)
        {
            base.DataMember = vrpMember ?? "";
            base.DataSource = vrpSource;
        }

        protected override void OnDataError(bool vrpDisplayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Values that a cell cannot show (a lookup key not in its list, a text that is no number) are not errors of the program.
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (GridView != null) GridView.RaiseClick();
        }

        /// <summary>A right click on a selected row keeps the selection, and a Ctrl+click adds the row to it or takes it out,
        /// as in DevExpress (the DataGridView selects the clicked row alone).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            int vrlRow = HitTest(e.X, e.Y).RowIndex;
            bool vrlCtrl = e.Button == MouseButtons.Left && MultiSelect && vrlRow >= 0 && (ModifierKeys & Keys.Control) != 0;
            bool vrlWasSelected = vrlRow >= 0 && Rows[vrlRow].Selected;
            List<DataGridViewRow> vrlSelected = new List<DataGridViewRow>();
            if (vrlCtrl || e.Button == MouseButtons.Right && vrlWasSelected)
                foreach (DataGridViewRow vrlSelectedRow in SelectedRows) vrlSelected.Add(vrlSelectedRow);
            base.OnMouseDown(e);
            foreach (DataGridViewRow vrlSelectedRow in vrlSelected) vrlSelectedRow.Selected = true;
            if (vrlCtrl) Rows[vrlRow].Selected = !vrlWasSelected;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (GridView != null) GridView.RaiseMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && vrcMainView != null) vrcMainView.Detach();
            base.Dispose(disposing);
        }
    }

    /// <summary>A rule that colours cells (or whole rows) whose values meet a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { Appearance = new AppearanceObject(); Enabled = true; }
        public StyleFormatCondition(FormatConditionEnum vrpCondition, GridColumn vrpColumn, object vrpTag, object vrpValue1) : this()
        { Condition = vrpCondition; Column = vrpColumn; Tag = vrpTag; Value1 = vrpValue1; }

        public AppearanceObject Appearance { get; private set; }
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        /// <summary>Condition text such as "[a] - [b] < 0" or "[a] == 0" (DevExpress criteria, mostly DataColumn expression syntax).</summary>
        public string Expression { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; }

        /// <summary>Whether the condition holds for a row (vrpItem = the list item, vrpValue = the cell value of Column).</summary>
        internal bool Holds(object vrpItem, object vrpValue, Func<string, object> vrpField)
        {
            switch (Condition)
            {
                case FormatConditionEnum.Expression: return HoldsExpression(vrpItem, vrpField);
                case FormatConditionEnum.Equal: return Compare(vrpValue, Value1) == 0;
                case FormatConditionEnum.NotEqual: return Compare(vrpValue, Value1) != 0;
                case FormatConditionEnum.Less: return Compare(vrpValue, Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(vrpValue, Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Compare(vrpValue, Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(vrpValue, Value1) >= 0;
                case FormatConditionEnum.Between: return Compare(vrpValue, Value1) >= 0 && Compare(vrpValue, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Compare(vrpValue, Value1) < 0 || Compare(vrpValue, Value2) > 0;
            }
            return false;
        }

        private static int Compare(object vrpA, object vrpB)
        {
            if (vrpA == null || vrpA == DBNull.Value) return (vrpB == null || vrpB == DBNull.Value) ? 0 : -1;
            if (vrpB == null || vrpB == DBNull.Value) return 1;
            try { return Convert.ToDecimal(vrpA).CompareTo(Convert.ToDecimal(vrpB)); }
            catch (Exception) { return string.Compare(Convert.ToString(vrpA), Convert.ToString(vrpB), StringComparison.CurrentCulture); }
        }

        private DataTable vrcTable;
        private DataColumn vrcColumn;

        // The expression is evaluated by a DataColumn expression on a one-row table holding the fields it names.
        private bool HoldsExpression(object vrpItem, Func<string, object> vrpField)
        {
            if (string.IsNullOrEmpty(Expression)) return false;
            try
            {
                if (vrcTable == null)
                {
                    vrcTable = new DataTable();
                    foreach (System.Text.RegularExpressions.Match vrlMatch in System.Text.RegularExpressions.Regex.Matches(Expression, @"\[([^\]]+)\]"))
                    {
                        string vrlName = vrlMatch.Groups[1].Value;
                        if (vrcTable.Columns.Contains(vrlName)) continue;
                        object vrlSample = vrpField(vrlName);
                        Type vrlType = vrlSample == null || vrlSample == DBNull.Value ? typeof(decimal) : vrlSample.GetType();
                        vrcTable.Columns.Add(vrlName, vrlType);
                    }
                    string vrlExpr = Expression.Replace("==", "=").Replace("!=", "<>").Replace("&&", " AND ").Replace("||", " OR ");
                    vrcColumn = vrcTable.Columns.Add("__wynik", typeof(bool), vrlExpr);
                    vrcTable.Rows.Add(vrcTable.NewRow());
                }
                DataRow vrlRow = vrcTable.Rows[0];
                foreach (DataColumn vrlColumn in vrcTable.Columns)
                {
                    if (vrlColumn == vrcColumn) continue;
                    object vrlValue = vrpField(vrlColumn.ColumnName);
                    vrlRow[vrlColumn] = vrlValue ?? DBNull.Value;
                }
                object vrlResult = vrlRow[vrcColumn];
                return vrlResult is bool && (bool)vrlResult;
            }
            catch (Exception) { return false; }
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] vrpConditions) { foreach (StyleFormatCondition vrlCondition in vrpConditions) Add(vrlCondition); }
    }
}
