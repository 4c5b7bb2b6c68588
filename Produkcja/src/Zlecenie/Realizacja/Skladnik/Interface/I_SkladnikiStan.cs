/*
 * Declares an interface with no members of its own, inheriting everything from I_BaseForm.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Produkcja.Zlecenie.Realizacja.Skladnik.Interface
{
    public interface I_SkladnikiStan : I_BaseForm
    {
    }
}
