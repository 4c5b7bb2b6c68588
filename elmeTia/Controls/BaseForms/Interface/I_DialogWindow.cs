namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>A view shown as a modal dialog by its caller.</summary>
    public interface I_DialogWindow
    {
    }
}
