using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;

namespace Produkcja
{
    /// <summary>
    /// Opis programu Produkcja dla okien elmeTia (ustawienia programu: Frm_Ustawienia).
    /// </summary>
    public class Cl_ProductionProgramInformation : I_MainProgram
    {
    }
}
