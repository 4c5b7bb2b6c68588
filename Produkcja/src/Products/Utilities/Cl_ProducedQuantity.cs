using elmeTia.Utilities.Reflection;

namespace Produkcja.Products.Utilities
{
    /// <summary>
    /// Klasa zawierająca informacje wykorzystywane przy obsłudzę pola Ilość produkowana
    /// </summary>
    public class Cl_ProducedQuantity
    {
        /// <summary>
        /// GenerateProductionOrder compares pa_ProducedQuantity only with cnsAvaliableQuantity.
        /// Every other value, cnsOverallQuantity included, falls to the overall-stock formula.
        /// </summary>
        public Cl_ProducedQuantity()
        {
        }
        /// <summary>
        /// Pole Ilość produkowana zostanie uzupełnione względem ilości, która brakuje by dostępny stan magazynowy równy był
        /// minimalnej ilości dostępnej na stanie
        /// </summary>
        public static readonly Cl_DictionaryType cnsAvaliableQuantity = new Cl_DictionaryType(0, "Uzupełnij względem ilości dostępnej");
        /// <summary>
        /// Pole Ilość produkowana zostanie uzupełnione względem ilości, która brakuje by ogólny stan magazynowy równy był
        /// minimalnej ilości dostępnej na stanie
        /// </summary>
        public static readonly Cl_DictionaryType cnsOverallQuantity = new Cl_DictionaryType(1, "Uzupełnij względem stanu magazynowego");
    }
}
