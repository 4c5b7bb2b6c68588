/*
 * Uses the same numbers, 1 to 5, as E_ZlecenieStatus. Zero is unnamed.
 */
namespace Produkcja.Zlecenie
{
    public enum E_ZlecenieElementStatus
    {
        Przyjete = 1,
        Zatwierdzone,
        Realizacja,
        Zakonczone,
        Anulowane,
    }
}
