// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms grid): the ColumnView of XtraGridViews.cs
// with the grid's options, appearances, style events (RowStyle, RowCellStyle, CustomDrawCell) and hit testing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The table view of a GridControl.</summary>
    public class GridView : ColumnView
    {
        private int vrcGroupCount;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsCustomization = new GridOptionsCustomization();
            OptionsLayout = new OptionsLayoutGrid();
            OptionsMenu = new GridOptionsMenu();
            OptionsFilter = new GridOptionsFilter();
            Appearance = new GridViewAppearances();
            Appearance.FocusedRow.Changed += (s, e) => ApplyOptions();
            Appearance.Row.Changed += (s, e) => ApplyOptions();
        }

        public GridView(GridControl vrpGrid) : this() { GridControl = vrpGrid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public OptionsLayoutGrid OptionsLayout { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public int DetailHeight { get; set; } = 350;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        /// <summary>Number of grouping columns taken from the start of SortInfo (shown as sorting).</summary>
        public int GroupCount
        {
            get { return vrcGroupCount; }
            set { vrcGroupCount = value; for (int i = 0; i < SortInfo.Count; i++) if (SortInfo[i].Column != null && i < value && SortInfo[i].Column.GroupIndex < 0) SortInfo[i].Column.GroupIndex = i; }
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>Never raised: the stand-in draws no group rows.</summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        /// <summary>Never raised: the stand-in has no group rows.</summary>
        public event RowAllowEventHandler GroupRowExpanding;
        /// <summary>Never raised: the stand-in has no group rows.</summary>
        public event RowAllowEventHandler GroupRowCollapsing;

        /// <summary>Value of the group column in a row (groups are shown as sorted rows).</summary>
        public object GetGroupRowValue(int vrpRowHandle)
        {
            // In DevExpress a group row has a negative handle and the value comes from that row's
            // own grouping level; here the handle is a plain row's, and the value is always that
            // of the column with GroupIndex 0.
            foreach (GridColumn vrlColumn in Columns) if (vrlColumn.GroupIndex == 0) return GetRowCellValue(vrpRowHandle, vrlColumn);
            return null;
        }

        /// <summary>What lies under a client point of the grid.</summary>
        public GridHitInfo CalcHitInfo(Point vrpPoint)
        {
            GridHitInfo vrlInfo = new GridHitInfo { HitPoint = vrpPoint };
            GridControl vrlGrid = GridControl;
            if (vrlGrid == null) return vrlInfo;
            DataGridView.HitTestInfo vrlHit = vrlGrid.HitTest(vrpPoint.X, vrpPoint.Y);
            if (vrlHit.ColumnIndex >= 0 && vrlHit.ColumnIndex < vrlGrid.Columns.Count) vrlInfo.Column = vrlGrid.Columns[vrlHit.ColumnIndex].Tag as GridColumn;
            switch (vrlHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    vrlInfo.HitTest = GridHitTest.RowCell;
                    vrlInfo.RowHandle = vrlHit.RowIndex;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    vrlInfo.HitTest = GridHitTest.RowIndicator;
                    vrlInfo.RowHandle = vrlHit.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    vrlInfo.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    vrlInfo.HitTest = GridHitTest.HScrollBar;
                    break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    vrlInfo.HitTest = GridHitTest.VScrollBar;
                    break;
                default:
                    vrlInfo.HitTest = vrlGrid.ClientRectangle.Contains(vrpPoint) ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
            }
            if (vrlInfo.RowHandle < 0 && vrlInfo.HitTest != GridHitTest.Column) vrlInfo.RowHandle = GridControl.InvalidRowHandle;
            return vrlInfo;
        }

        public GridHitInfo CalcHitInfo(int vrpX, int vrpY) { return CalcHitInfo(new Point(vrpX, vrpY)); }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            GridControl vrlGrid = GridControl;
            if (vrlGrid == null) return;
            vrlGrid.RowHeadersVisible = OptionsView.ShowIndicator;
            vrlGrid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            vrlGrid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            AppearanceObject vrlFocused = Appearance.FocusedRow;
            if (vrlFocused.Options.UseBackColor && !vrlFocused.BackColor.IsEmpty)
            {
                // DataGridView paints SelectionBackColor on every selected cell, so all selected
                // rows take the FocusedRow colours, whereas DevExpress keeps them for the focused
                // row and uses SelectedRow for the others.
                vrlGrid.DefaultCellStyle.SelectionBackColor = vrlFocused.BackColor;
                vrlGrid.DefaultCellStyle.SelectionForeColor = vrlFocused.Options.UseForeColor && !vrlFocused.ForeColor.IsEmpty ? vrlFocused.ForeColor : SystemColors.ControlText;
            }
            AppearanceObject vrlRow = Appearance.Row;
            // Only Font and ForeColor of Appearance.Row are applied; its BackColor is not, unlike
            // DevExpress, which paints rows with it.
            if (vrlRow.Options.UseFont && vrlRow.Font != null) vrlGrid.DefaultCellStyle.Font = vrlRow.Font;
            if (vrlRow.Options.UseForeColor && !vrlRow.ForeColor.IsEmpty) vrlGrid.DefaultCellStyle.ForeColor = vrlRow.ForeColor;
        }

        internal override void RaiseStyleEvents(int vrpRowHandle, GridColumn vrpColumn, object vrpValue, string vrpText, AppearanceObject vrpAppearance, Rectangle vrpBounds)
        {
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(vrpRowHandle, vrpAppearance));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(vrpRowHandle, vrpColumn, vrpAppearance));
            // Handled and HighPriority are never read, because each args object is dropped after
            // its handler returns; in DevExpress Handled stops the default painting of the cell
            // and HighPriority lets the row appearance win over the cell's. CustomDrawCell also
            // gets no Graphics here.
            if (CustomDrawCell != null) CustomDrawCell(this, new RowCellCustomDrawEventArgs(vrpRowHandle, vrpColumn, vrpValue, vrpText, vrpAppearance, null, vrpBounds));
        }
    }

    public class GridOptionsView
    {
        private readonly GridView vrcView;
        private bool vrcRowAutoHeight, vrcShowIndicator = true, vrcShowColumnHeaders = true;
        public GridOptionsView(GridView vrpView) { vrcView = vrpView; }
        /// <summary>
        /// GridView.ApplyOptions reads none of these auto-properties, so changing ShowGroupPanel or
        /// the line options has no visible effect here.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>Stored only: the stand-in has no auto-filter row.</summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get { return vrcRowAutoHeight; } set { vrcRowAutoHeight = value; vrcView.ApplyOptions(); } }
        public bool ShowIndicator { get { return vrcShowIndicator; } set { vrcShowIndicator = value; vrcView.ApplyOptions(); } }
        public bool ShowColumnHeaders { get { return vrcShowColumnHeaders; } set { vrcShowColumnHeaders = value; vrcView.ApplyOptions(); } }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class OptionsColumnLayout
    {
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
    }

    public class OptionsLayoutGrid
    {
        public OptionsLayoutGrid() { Columns = new OptionsColumnLayout(); }
        public OptionsColumnLayout Columns { get; private set; }
        public bool StoreAppearance { get; set; }
        public bool StoreAllOptions { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }

    /// <summary>Appearances of the view's elements (FocusedRow and Row are shown; the others are stored).</summary>
    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}
