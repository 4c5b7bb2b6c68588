using DevExpress.XtraGrid.Columns;

namespace ProductionOrders.Orders.Utilities
{
    public static class Cl_OrdersUtilities
    {
        /// <summary>
        /// Nagłówek przycisku do zaznaczania wszystkich kontrahentów na liście odbiorców.
        /// </summary>
        public const string cncSelectAll = "Zaznacz wszystkie";
        /// <summary>
        /// Nagłówek przycisku do odznaczania wszystkich kontrahentów na liście odbiorców.
        /// </summary>
        public const string cncDeselectAll = "Odznacz wszystkie";
        /// <summary>
        /// Widoczna kolumna listy tylko do odczytu, na pozycji vrpIndeks.
        /// </summary>
        public static GridColumn Kolumna(string vrpPole, string vrpNaglowek, int vrpIndeks)
        {
            // The Name is "col" plus the field, so ProductName gives colProductName. Two columns
            // on the same field would get the same Name.
            return new GridColumn { FieldName = vrpPole, Caption = vrpNaglowek, Name = "col" + vrpPole, Visible = true, VisibleIndex = vrpIndeks };
        }
    }
}
