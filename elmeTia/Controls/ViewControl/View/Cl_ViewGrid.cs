namespace elmeTia.Controls.ViewControl.View
{
    /// <summary>The program's grid: a GridControl that knows the program its column layout belongs to.</summary>
    public class Cl_ViewGrid : DevExpress.XtraGrid.GridControl
    {
        /// <summary>Set once the grid has been disposed.</summary>
        public bool IsControlDisposed { get; set; }

        /// <summary>Set once the saved column layout has been put back on the grid.</summary>
        public bool IsRestored { get; set; }

        /// <summary>Id of the program whose saved layouts the grid uses.</summary>
        public int ProgramId { get; set; }

        /// <summary>Whether the layout is saved under a name of its own.</summary>
        public bool SaveAs { get; set; }

        protected override void Dispose(bool disposing)
        {
            IsControlDisposed = true;
            base.Dispose(disposing);
        }
    }
}
