/*
 * Przyjete 1 to Anulowane 5, matching the numbers in E_ZlecenieElementStatus.
 */
namespace Produkcja.Zlecenie
{
    public enum E_ZlecenieStatus
    {
        Przyjete = 1,
        Zatwierdzone,
        Realizacja,
        Zakonczone,
        Anulowane,
    }
}
