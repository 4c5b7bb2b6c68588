/*
 * View contract for a product list. Quantity intervals, characteristics and groups are write-only
 * inputs, while the product list can also be read back.
 */
using elmeTia.Utilities.Reflection;
using Produkcja.Products.Entity;
using System.Collections.Generic;

namespace Produkcja.Products.Interface
{
    internal interface I_ProductList
    {
        List<Cl_DictionaryType> DataSourceProductQuantityInterval { set; }
        List<ClE_ProductCharacteristic> DataSourceProductCharacteristic { set; }
        List<ClE_ProductGroup> DataSourceProductGroup { set; }
        List<ClE_Product> DataSourceProductList { get; set; }
    }
}
