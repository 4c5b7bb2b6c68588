namespace elmeTia.Controls.ViewForm.Interface
{
    /// <summary>A view that shows the data of one record.</summary>
    public interface I_ViewFormInfo
    {
    }
}
