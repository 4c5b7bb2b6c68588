/*
 * Builds a demand-versus-stock list for a production order's components and turns shortages into
 * ZD documents through the InsERT sphere. GetListDataSource scales each component's technology
 * quantity to the order quantity, subtracts reservations from stock and flags rows that are short.
 * GenerateDocument groups a list by warehouse, creates one document per warehouse and adds every
 * row of that group with its missing quantity and a net price. It releases the COM objects after
 * each warehouse and reports whether any document got an identifier.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using ProductionCommon;
using System.Collections.Generic;
using System.Linq;
using Produkcja.Zlecenie.Realizacja.Skladnik.Entity;
using Produkcja.Zlecenie.Realizacja.Buisness;
using elmeTia.Utilities.Sphere;
using System;
using InsERT;
using ProductionCommon.Measures;
using Produkcja.Towar;
using elmeTia.Utilities;

namespace Produkcja.Zlecenie.Realizacja.Skladnik.Presenter
{
    public class ClP_SkladnikiStan : ClP_BaseForm
    {
        #region Tworzenie

        public ClP_SkladnikiStan(I_BaseForm vrpView)
            : base(vrpView)
        { }
        #endregion
        #region Metody publiczne

        // Wywołuje metodę pobierającą składniki oraz ich stan magazynowy
        public List<ClE_ComponentStateViewModel> GetListDataSource(int vrpOrderId, decimal vrpOrderQuantity)
        {
            IEnumerable<ClE_OrderComponentState> orderComponentList = ClM_OrderComponentState.GetOrderComponentsStateList(vrpOrderId, false);

            List<ClE_ComponentStateViewModel> list = new List<ClE_ComponentStateViewModel>();

            foreach (ClE_OrderComponentState orderProduct in orderComponentList)
            {
                var componentDemandQuantity = default(decimal);

                // Demand is the order quantity divided by the product quantity the technology
                // yields, times the component quantity. For example, order 10, product 2 and
                // component 3 give 10 / 2 * 3 = 15. When the product quantity is zero, the order
                // quantity itself is used, which avoids dividing by zero.
                if (orderProduct.TechnologyProductQuantity != decimal.Zero)
                    componentDemandQuantity = (vrpOrderQuantity / orderProduct.TechnologyProductQuantity) * orderProduct.TechnologyComponentQuantity;
                else
                    componentDemandQuantity = vrpOrderQuantity;

                list.Add(new ClE_ComponentStateViewModel()
                {
                    ProductId = orderProduct.ProductId,
                    ProductSymbol = orderProduct.ProductSymbol,
                    ProductName = orderProduct.ProductName,
                    ProductWarehouseStock = orderProduct.ProductWarehouseStock,
                    ProductReserveQuantity = orderProduct.ProductReserveQuantity,
                    ProductOrderedQuantity = orderProduct.ProductOrderedQuantity,
                    ProductUnit = orderProduct.ProductUnit,
                    ComponentDemandQuantity = componentDemandQuantity,
                    WarehouseId = orderProduct.WarehouseId,
                    WarehouseName = orderProduct.WarehouseName,
                    SupplierName = orderProduct.SupplierName,
                    GroupName = orderProduct.GroupName
                });
            }

            foreach (ClE_ComponentStateViewModel product in list)
            {
                // Available stock is stock minus reservations and can be negative. Stock 20 with 8
                // reserved gives 12, so a demand of 15 leaves 3 missing. Stock 5 with 8 reserved
                // gives -3, so a demand of 2 leaves 5 missing. When available stock covers demand,
                // ComponentMissingQuantity is not assigned here.
                if (product.ProductWarehouseStock - product.ProductReserveQuantity < product.ComponentDemandQuantity)
                    product.ComponentMissingQuantity = product.ComponentDemandQuantity - (product.ProductWarehouseStock - product.ProductReserveQuantity);

                // Only rows with a positive shortage get AddComponentToZD set, and
                // GenerateDocument does not read this flag.
                if (product.ComponentMissingQuantity > decimal.Zero)
                    product.AddComponentToZD = true;
            }

            return list;
        }

        public bool GenerateDocument(List<ClE_ComponentStateViewModel> vrpProductsToOrder)
        {
            bool Result = false;

            //grupujemy po magazynach
            IEnumerable<IGrouping<int, ClE_ComponentStateViewModel>> products = vrpProductsToOrder.GroupBy(x => x.WarehouseId);

            // A single row with a positive shortage anywhere in the list lets the method go on.
            // Otherwise it warns and returns false before any sphere is opened.
            if (!vrpProductsToOrder.Any(x => x.ComponentMissingQuantity > decimal.Zero))
            {
                Cl_Common.Messages.Warning("Brak produktów do zamówienia");
                return Result;
            }

            SuDokument zd = null;
            SuPozycje zdElements = null;
            SuPozycja element = null;

            

            using (Cl_Sphere cSphere = new Cl_Sphere(elmeTia.Utilities.Cl_ProgramProperties.SystemType))
            {
                int przelicznikCeny = Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen");

                foreach (IGrouping<int, ClE_ComponentStateViewModel> pogrupa in products)
                {
                    try
                    {
                        // The warehouse is set on the sphere before DodajZD, so each group's
                        // document is created for that group's key.
                        cSphere.WarehouseID = pogrupa.Key;

                        zd = cSphere.SuDokumentyManager.DodajZD();

                        zd.DataWystawienia = DateTime.Now;
                        zdElements = zd.Pozycje;

                        foreach (ClE_ComponentStateViewModel p in pogrupa)
                        {
                            element = (SuPozycja)zdElements.Dodaj(p.ProductId);
                            element.Jm = p.ProductUnit;
                            // Math.Round's default midpoint-to-even rule applies here, so 2.34567
                            // becomes 2.346 and 1.2345 becomes 1.234.
                            element.IloscJm = Math.Round(p.ComponentMissingQuantity, 3);

                            var measureRatio = new Cl_MeasureHelper().GetMeasureRatio(p.ProductId, p.ProductUnit);

                            // The price at the configured price level is multiplied by the ratio
                            // Cl_MeasureHelper returns for this product and unit. For example,
                            // 2.50 with a ratio of 12 gives 30.00.
                            element.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(p.ProductId, przelicznikCeny) * measureRatio;

                            Cl_ComObjectManager.ReleaseObject(element);
                        }
                        if (zd != null)
                        {
                            // Result becomes true when any warehouse's document has a non-DBNull
                            // identifier after Wyswietl. True therefore does not mean that every
                            // document got one.
                            zd.Wyswietl(false);
                            if (!Convert.IsDBNull(zd.Identyfikator))
                                Result = true;
                        }
                    }
                    finally
                    {
                        // Objects are released in reverse order of acquisition and the variables
                        // are nulled, so the next group starts without stale references. There is
                        // no catch, so an exception still releases this group's objects but then
                        // leaves the loop, and later warehouses get no document.
                        Cl_ComObjectManager.ReleaseObject(element);
                        element = null;

                        Cl_ComObjectManager.ReleaseObject(zdElements);
                        zdElements = null;

                        Cl_ComObjectManager.ReleaseObject(zd);
                        zd = null;
                    }
                }
            }

            return Result;
        }
        #endregion 
        #region Metody protected
        protected override elmeTia.Utilities.I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
        #endregion
    }
}
