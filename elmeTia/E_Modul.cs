namespace elmeTia
{
    /// <summary>The modules (panels) of the programs; the number keys their saved grid layouts.</summary>
    public enum E_Modul
    {
        Zlecenie = 1,
        Zamowienia = 4
    }
}
