namespace elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter
{
    /// <summary>Describes a program (a module set) whose settings and panels the framework shows.</summary>
    public interface I_MainProgram
    {
    }
}
