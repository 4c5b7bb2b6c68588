using System;
using elmeTia.Utilities.Reflection;
using Produkcja.Products.Interface;
using Produkcja.Products.Buisness;
using elmeTia.Utilities;
using Produkcja.Products.Utilities;

namespace Produkcja.Products.Presenter
{
    /// <summary>
    /// Klasa obsługująca zdarzenia występujące na formularzu Frm_ProductList
    /// </summary>
    class ClP_ProductList
    {
        /// <summary>
        /// The connection string is read once, when the presenter is created. Later changes to
        /// Cl_Connection.ConnectionString do not reach this instance.
        /// </summary>
        private I_ProductList vrcView;
        /// <summary>
        /// String z informacjami o bazie danych
        /// </summary>
        private string vrcConnectionString = Cl_Connection.ConnectionString;
        /// <summary>
        /// Konstruktor klasy ClP_ProductList
        /// </summary>
        /// <param name="vrpView">View klasy</param>
        public ClP_ProductList(I_ProductList vrpView)
        {
            vrcView = vrpView;
        }

        /// <summary>
        /// Załadowanie grupowań do View
        /// </summary>
        public void GetProductGroups()
        {
            // Queries the database on every call. Nothing is cached between calls.
            vrcView.DataSourceProductGroup = Cl_Product.GetProductGroups(vrcConnectionString);
        }

        /// <summary>
        /// Załadowanie charakterystyk do View
        /// </summary>
        public void GetProductCharacteristics()
        {
            vrcView.DataSourceProductCharacteristic = Cl_Product.GetProductCharacteristics(vrcConnectionString);
        }

        /// <summary>
        /// Załadowanie przedziałów tworzenia towarów do View
        /// </summary>
        public void GetProductQuantityIntervals()
        {
            // No database call. The entries come from Cl_ProductQuantityInterval.
            vrcView.DataSourceProductQuantityInterval = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_ProductQuantityInterval));
        }

        /// <summary>
        /// Załadowanie listy towarów
        /// </summary>
        /// <param name="vrpGroupId">Id grupowania towaru</param>
        /// <param name="vrpCharacteristicId">Id charakterystyki towaru</param>
        public void GetProductList(Int32 vrpGroupId, Int32 vrpCharacteristicId)
        {
            // Both ids go to the procedure unchanged, so the procedure decides what 0 or an
            // unknown id selects.
            vrcView.DataSourceProductList = ClM_Product.sp_prd_ProductListGet(vrcConnectionString, vrpGroupId, vrpCharacteristicId);
        }
    }
}
