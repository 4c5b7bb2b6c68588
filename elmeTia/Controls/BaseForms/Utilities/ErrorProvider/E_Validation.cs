namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>Ready-made validation rules of Cl_ErrorProvider.</summary>
    public enum E_Validation
    {
        /// <summary>The control holds no value.</summary>
        IsEmpty
    }
}
