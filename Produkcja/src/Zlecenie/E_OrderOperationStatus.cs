namespace Produkcja.Zlecenie
{
    /// <summary>Row state of an operation of a realisation in memory (ro_status): 1 = new row, saved as an insert.</summary>
    public enum E_OrderOperationStatus : byte
    {
        /// <summary>
        /// Cl_Operacja keeps ro_status 1 and marks every other changed row 2.
        /// </summary>
        Zaplanowana = 1,
    }
}
