/*
 * Turns the component rows of several production orders into per-product demand and shortfall,
 * then creates ZD documents for the shortfall. GetListDataSource fetches rows for the joined order
 * IDs, groups them by product and computes demand and missing quantity. GenerateDocument takes
 * those summaries, can subtract amounts already on order, and creates one ZD per warehouse through
 * a Cl_Sphere, releasing each COM object it touches. The skip flag changes the caller's list in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT;
using elmeTia.Utilities;
using elmeTia.Utilities.Sphere;
using Produkcja.Towar;
using Produkcja.Zlecenie.Realizacja.Buisness;
using Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Entity;
using ProductionCommon;
using ProductionCommon.Measures;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Interface;

namespace Produkcja.Zlecenie.Realizacja.View.OrderComponentState.Presenter
{
    public class ClP_OrdersComponentsState : ClP_BaseForm
    {
        public ClP_OrdersComponentsState(I_BaseForm vrpView) : base(vrpView)
        {
        }

        /// <summary>
        /// Order IDs are joined into one comma-separated string for the query, e.g. 12 and 15
        /// become "12,15".
        /// </summary>
        public List<ClE_OrdersComponentState> GetListDataSource(List<int> vrpOrderIdList)
        {
            // Rows are grouped below by ProductId; for symbol, name, stock, unit, warehouse,
            // supplier and group only the group's first row is read.
            var vlpComponentsStateList = ClM_OrderComponentState.GetOrdersComponentsStateList(string.Join(",", vrpOrderIdList), true);
            // Per row, demand is the remaining quantity scaled by TechnologyComponentQuantity /
            // TechnologyProductQuantity, or the remaining quantity alone when the component
            // quantity is zero: ordered 10, produced 4, product quantity 2, component quantity 3
            // gives 6 / 2 * 3 = 9. Missing is demand minus free stock (stock minus reserve) when
            // free stock is smaller, else zero: stock 5, reserve 1, demand 9 gives 5, and
            // AddComponentToZD is true.
            var vlpComponentsGroupStateList = vlpComponentsStateList.GroupBy(x => new { x.ProductId }).Select(item => new ClE_OrdersComponentState
            {
                ProductId = item.First().ProductId,
                ProductSymbol = item.First().ProductSymbol,
                ProductName = item.First().ProductName,
                ProductWarehouseStock = item.First().ProductWarehouseStock,
                ProductReserveQuantity = item.First().ProductReserveQuantity,
                ProductOrderedQuantity = item.First().ProductOrderedQuantity,
                ComponentDemandQuantity = item.Sum(x => x.TechnologyComponentQuantity != decimal.Zero ? ((x.OrderQuantity - x.OrderQuantityProduced) / x.TechnologyProductQuantity) * x.TechnologyComponentQuantity : x.OrderQuantity - x.OrderQuantityProduced),
                WarehouseId = item.First().WarehouseId,
                WarehouseName = item.First().WarehouseName,
                SupplierName = item.First().SupplierName,
                GroupName = item.First().GroupName,
                ProductUnit = item.First().ProductUnit,
                ComponentMissingQuantity = (item.First().ProductWarehouseStock - item.First().ProductReserveQuantity) < item.Sum(x => x.TechnologyComponentQuantity != decimal.Zero ? ((x.OrderQuantity - x.OrderQuantityProduced) / x.TechnologyProductQuantity) * x.TechnologyComponentQuantity : x.OrderQuantity - x.OrderQuantityProduced) ? item.Sum(x => x.TechnologyComponentQuantity != decimal.Zero ? ((x.OrderQuantity - x.OrderQuantityProduced) / x.TechnologyProductQuantity) * x.TechnologyComponentQuantity : x.OrderQuantity - x.OrderQuantityProduced) - (item.First().ProductWarehouseStock - item.First().ProductReserveQuantity) : decimal.Zero,
                AddComponentToZD = (item.First().ProductWarehouseStock - item.First().ProductReserveQuantity) < item.Sum(x => x.TechnologyComponentQuantity != decimal.Zero ? ((x.OrderQuantity - x.OrderQuantityProduced) / x.TechnologyProductQuantity) * x.TechnologyComponentQuantity : x.OrderQuantity - x.OrderQuantityProduced)
            }).ToList();

            return vlpComponentsGroupStateList;
        }

        /// <summary>
        /// Returns true when at least one created document has an identifier, false when nothing is
        /// missing. Exceptions from document calls are not caught here.
        /// </summary>
        public bool GenerateDocument(List<ClE_OrdersComponentState> vrpProductsToOrder, bool vrpSkipOrderedProducts)
        {
            var vlpSuccess = false;

            // A shortfall of zero or less after subtracting the quantity on order drops the
            // product below.
            if (vrpSkipOrderedProducts)
                foreach (var item in vrpProductsToOrder)
                    item.ComponentMissingQuantity = item.ComponentMissingQuantity - item.ProductOrderedQuantity;

            // Only positive shortfalls are kept, one group per WarehouseId, so each warehouse gets
            // its own document.
            var vlpSortByWarehouse = vrpProductsToOrder.Where(x => x.ComponentMissingQuantity > decimal.Zero).GroupBy(x => x.WarehouseId);

            // With nothing to order, shows a warning and returns false without opening a sphere.
            if (!vrpProductsToOrder.Any(x => x.ComponentMissingQuantity > decimal.Zero))
            {
                Cl_Common.Messages.Warning("Brak produktów do zamówienia");

                return vlpSuccess;
            }

            SuDokument vlpDoc = null;
            SuPozycje vlpPositions = null;
            SuPozycja vlpPosition = null;

            using (var vlpSphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
            {
                // Read once and reused for every position's net price.
                int priceLevel = Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen");
                foreach (var item in vlpSortByWarehouse)
                {
                    try
                    {
                        vlpSphere.WarehouseID = item.Key;
                        vlpDoc = vlpSphere.SuDokumentyManager.DodajZD();
                        vlpDoc.DataWystawienia = DateTime.Now;
                        vlpPositions = vlpDoc.Pozycje;

                        foreach (var item2 in item)
                        {
                            vlpPosition = (SuPozycja)vlpPositions.Dodaj(item2.ProductId);
                            vlpPosition.Jm = item2.ProductUnit;
                            // Rounded to three decimals, e.g. 5.12345 becomes 5.123.
                            vlpPosition.IloscJm = decimal.Round(item2.ComponentMissingQuantity, 3);

                            var measureHelper = new Cl_MeasureHelper();
                            var measureRatio = measureHelper.GetMeasureRatio(item2.ProductId, item2.ProductUnit);

                            // The net price at the configured level is multiplied by the ratio
                            // returned for the product and its unit.
                            vlpPosition.CenaNettoPrzedRabatem = Cl_Towar.PobierzCeneNetto(item2.ProductId, priceLevel) * measureRatio;

                            Cl_ComObjectManager.ReleaseObject(vlpPosition);
                        }

                        if (vlpDoc != null)
                        {
                            vlpDoc.Wyswietl(false);
                            // One document with a non-DBNull Identyfikator among all warehouses
                            // makes the call return true.
                            if (!Convert.IsDBNull(vlpDoc.Identyfikator))
                                vlpSuccess = true;
                        }
                    }
                    finally
                    {
                        // Runs for every warehouse group even on an exception, releasing the
                        // document, positions and position references and nulling them before the
                        // next group.
                        Cl_ComObjectManager.ReleaseObject(vlpPosition);
                        vlpPosition = null;

                        Cl_ComObjectManager.ReleaseObject(vlpPositions);
                        vlpPositions = null;

                        Cl_ComObjectManager.ReleaseObject(vlpDoc);
                        vlpDoc = null;
                    }
                }
            }

            return vlpSuccess;
        }

        /// <summary>
        /// Supplies the shared Cl_Common.Common instance to the base presenter.
        /// </summary>
        protected override I_Common GetCommon()
        {
            return Cl_Common.Common;
        }
    }
}
