namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>A set of validation rules for the controls of type T of a form.</summary>
    public interface I_BaseErrorProvider<T>
    {
        /// <summary>Checks every rule, marks the invalid controls and returns true when none is invalid.</summary>
        bool Validate();

        /// <summary>The first control found invalid by the last Validate, or the default.</summary>
        T FirstInvalid { get; }
    }
}
