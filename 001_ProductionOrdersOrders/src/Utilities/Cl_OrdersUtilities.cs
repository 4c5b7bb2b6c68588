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
    }
}
