/*
 * Declares an interface with no members of its own, inheriting everything from I_BaseForm.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Interface
{
    public interface I_OrdersComponentsState : I_BaseForm
    {
    }
}
