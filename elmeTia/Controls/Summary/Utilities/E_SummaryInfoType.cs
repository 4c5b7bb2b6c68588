namespace elmeTia.Controls.Summary.Utilities
{
    /// <summary>Result of one step of a batch operation.</summary>
    public enum E_SummaryInfoType
    {
        Successful,
        Error,
        Break
    }
}
