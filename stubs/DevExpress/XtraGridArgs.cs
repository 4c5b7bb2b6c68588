// Stand-in for the event arguments, delegates and enums of DevExpress.XtraGrid.Views.Base, .Views.Grid and
// .Views.Grid.ViewInfo (DevExpress WinForms grid), raised by the GridView of XtraGridViews.cs.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int vrpRowHandle, GridColumn vrpColumn, object vrpValue) { RowHandle = vrpRowHandle; Column = vrpColumn; Value = vrpValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int vrpPrevFocusedRowHandle, int vrpFocusedRowHandle) { PrevFocusedRowHandle = vrpPrevFocusedRowHandle; FocusedRowHandle = vrpFocusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int vrpRowHandle, GridColumn vrpColumn, object vrpValue, string vrpDisplayText)
        { RowHandle = vrpRowHandle; Column = vrpColumn; Value = vrpValue; DisplayText = vrpDisplayText; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn vrpColumn, int vrpListSourceRowIndex, object vrpValue, bool vrpIsGetData)
        { Column = vrpColumn; ListSourceRowIndex = vrpListSourceRowIndex; Value = vrpValue; IsGetData = vrpIsGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn vrpColumn, object vrpValue1, object vrpValue2, int vrpListSourceRowIndex1, int vrpListSourceRowIndex2, DevExpress.Data.ColumnSortOrder vrpSortOrder)
        {
            Column = vrpColumn; Value1 = vrpValue1; Value2 = vrpValue2;
            ListSourceRowIndex1 = vrpListSourceRowIndex1; ListSourceRowIndex2 = vrpListSourceRowIndex2; SortOrder = vrpSortOrder;
        }
        public GridColumn Column { get; private set; }
        public object Value1 { get; private set; }
        public object Value2 { get; private set; }
        public int ListSourceRowIndex1 { get; private set; }
        public int ListSourceRowIndex2 { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>Arguments of CustomDrawCell: the colours set here are applied to the cell.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int vrpRowHandle, GridColumn vrpColumn, object vrpCellValue, string vrpDisplayText, AppearanceObject vrpAppearance, Graphics vrpGraphics, Rectangle vrpBounds)
        {
            RowHandle = vrpRowHandle; Column = vrpColumn; CellValue = vrpCellValue; DisplayText = vrpDisplayText;
            Appearance = vrpAppearance; Graphics = vrpGraphics; Bounds = vrpBounds;
            // When no Graphics is given, Graphics and Cache are both left null, so a handler
            // cannot paint through them; in DevExpress a CustomDrawCell handler always receives a
            // Graphics and a GraphicsCache for the cell.
            Cache = vrpGraphics == null ? null : new GraphicsCache(vrpGraphics);
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int vrpRowHandle, ObjectInfoArgs vrpInfo, ObjectPainter vrpPainter, Graphics vrpGraphics, AppearanceObject vrpAppearance, Rectangle vrpBounds)
        {
            RowHandle = vrpRowHandle; Info = vrpInfo; Painter = vrpPainter; Graphics = vrpGraphics; Appearance = vrpAppearance; Bounds = vrpBounds;
            Cache = new GraphicsCache(vrpGraphics);
        }
        public int RowHandle { get; private set; }
        public ObjectInfoArgs Info { get; private set; }
        public ObjectPainter Painter { get; private set; }
        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int vrpRowHandle, bool vrpAllow) { RowHandle = vrpRowHandle; Allow = vrpAllow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int vrpRowHandle, AppearanceObject vrpAppearance) { RowHandle = vrpRowHandle; Appearance = vrpAppearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int vrpRowHandle, GridColumn vrpColumn, AppearanceObject vrpAppearance) { RowHandle = vrpRowHandle; Column = vrpColumn; Appearance = vrpAppearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, ColumnButton, EmptyRow, GroupPanel, VScrollBar, HScrollBar, Row, FilterPanel }

    /// <summary>What lies under a point of the grid (from DataGridView.HitTest).</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    /// <summary>Painting information of a group row (the stand-in shows groups as a sorted flat list, so none is painted).</summary>
    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public Rectangle ButtonBounds { get; set; }
        public int RowHandle { get; set; }
        public object EditValue { get; set; }
        public string GroupText { get; set; }
    }
}
