namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>A view (form) that a presenter works with.</summary>
    public interface I_BaseForm
    {
    }
}
