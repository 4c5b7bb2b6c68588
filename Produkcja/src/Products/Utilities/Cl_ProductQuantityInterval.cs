using elmeTia.Utilities.Reflection;

namespace Produkcja.Products.Utilities
{
    /// <summary>
    /// Klasa zawierająca przedziały filtrowania towarów względem stanu magazynowego
    /// </summary>
    public class Cl_ProductQuantityInterval
    {
        /// <summary>
        /// These entries fill the view's interval list. sp_prd_ProductListGet receives only the
        /// group and characteristic ids, so the interval is not passed to it.
        /// </summary>
        public Cl_ProductQuantityInterval()
        {
        }
        /// <summary>
        /// Dowolny stan magazynowy
        /// </summary>
        public static readonly Cl_DictionaryType cnsAnyQuantity = new Cl_DictionaryType(0, "Dowolny");
        /// <summary>
        /// Stan magazynowy poniżej stanu minimalnego
        /// </summary>
        public static readonly Cl_DictionaryType cnsBelowMinimalQuantity = new Cl_DictionaryType(1, "Poniżej stanu minimalnego");
        /// <summary>
        /// Stan magazynowy poniżej stanu minimalnego z uwzględnieniem rezerwacji
        /// </summary>
        public static readonly Cl_DictionaryType cnsBelowMinimalQuantityReservations = new Cl_DictionaryType(2, "Poniżej stanu minimalnego z uwzględnieniem rezerwacji");
    }
}
