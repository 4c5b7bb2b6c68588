namespace Produkcja.Zlecenie.Realizacja
{
    /// <summary>
    /// Status operacji realizacji (ro_xst_id) - te same kody co E_OperacjaRealizacjaStatus
    /// </summary>
    public enum E_OperacjaStatus
    {
        /// <summary>
        /// WKolejce = 1 fixes the codes of the members after it at 2 to 5. Inserting or reordering
        /// a member shifts the stored codes.
        /// </summary>
        WKolejce = 1,
        Realizowane,
        Zakonczona,
        Wstrzymane,
        Anulowane,
    }
}
