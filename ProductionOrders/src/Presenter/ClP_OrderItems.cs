/*
 * Drives the order items view from loading items through to creating production orders with the
 * production wrapper. The view's DataSourceOrderItems is the shared working list: GetItemsList
 * fills it, UpdateProductTechnologyId assigns technologies and sets Generate, and either
 * GenerateProductionOrders overload then reads it. Items must already be in the view before
 * technology assignment or generation. Generation saves a wrapper production order, builds and
 * saves a realisation for it on its own SQL connection, fills the realisation's operations and
 * records each item's link. Parameters pa_GroupOrderImport, pa_ProdOrderDesc and pa_LinkOrders,
 * loaded for the current program licence, steer descriptions and quantities.
 */
using elmeTia.Utilities;
using ProductionCommon;
using ProductionOrders.Orders.Buisness;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Interface;
using elmeTia.Utilities.Parameter;
using ProductionWrapper;
using ProductionWrapperInterface;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ProductionCommon.Measures.Entity;
using ProductionCommon.Measures.Business;

namespace ProductionOrders.Orders.Presenter
{
    internal class ClP_OrderItems
    {
        #region Variables

        private I_OrderItems vrcView;
        /// <summary>
        /// Captured once at construction; later changes to Cl_Connection.ConnectionString don't
        /// reach this instance.
        /// </summary>
        private String vrcConnection = Cl_Connection.ConnectionString;

        #endregion Variables

        #region Constructors

        public ClP_OrderItems(I_OrderItems vrpView)
        {
            vrcView = vrpView;
        }

        #endregion Constructors

        #region Methods

        public void GetItemsList(int vrpOrderId)
        {
            List<ClE_OrderItem> lstOrderItems = ClM_OrderItem.sp_ord_OrderItemsGet(vrcConnection, vrpOrderId);
            // Replaces the view's list with the items of a single order.
            vrcView.DataSourceOrderItems = lstOrderItems;
        }

        public void GetItemsList(List<ClE_Order> vrpOrderList)
        {
            // Items of every order are appended in the order the list gives them; an empty order
            // list leaves the view with an empty item list.
            List<ClE_OrderItem> lstOrderItems = new List<ClE_OrderItem>();

            foreach (ClE_Order vrlOrder in vrpOrderList)
            {
                lstOrderItems.AddRange(ClM_OrderItem.sp_ord_OrderItemsGet(vrcConnection, vrlOrder.OrderId));
            }

            vrcView.DataSourceOrderItems = lstOrderItems;
        }

        /// <summary>
        /// Load active technology for product.
        /// </summary>
        public List<ClE_Technology> GetTechnologyList(int vrpCustomerId, int vrpProductId)
        {
            // The last argument 2 is passed to sp_ord_TechnologyGet as is; the returned list has
            // the shape UpdateProductTechnologyId takes.
            return ClM_Technology.sp_ord_TechnologyGet(vrcConnection, vrpCustomerId, vrpProductId, 2);
        }

        /// <summary>
        /// Assigns a technology to each item in the view whose ProductTechnologyCount is above
        /// zero, choosing from vrpList by ProductId. Items with a zero count, no match, or several
        /// matches none of which is default keep their current ProductTechnologyId and Generate.
        /// Example: with two matches where only the second has TechnologyIsDefault true, the item
        /// gets the second one's TechnonogyID and Generate true.
        /// </summary>
        public void UpdateProductTechnologyId(List<ClE_Technology> vrpList)
        {
            // Scratch list reused for every item; the Clear at the end of each item keeps one
            // product's matches out of the next.
            List<ClE_Technology> vrlTemporaryTechList = new List<ClE_Technology>();

            foreach (ClE_OrderItem vrlItem in vrcView.DataSourceOrderItems)
            {
                // product has active technology for client
                if (vrlItem.ProductTechnologyCount > 0)
                {
                    // Matching uses TechnologyProductId only; vrpList is not filtered by customer
                    // here.
                    vrlTemporaryTechList.AddRange(vrpList.Where(vrlTch => vrlTch.TechnologyProductId == vrlItem.ProductId).ToList());

                    if (vrlTemporaryTechList.Count > 0)
                    {
                        // product has one technology
                        if (vrlTemporaryTechList.Count == 1)
                        {
                            vrlItem.ProductTechnologyId = vrlTemporaryTechList[0].TechnonogyID;
                            vrlItem.Generate = true;
                        }
                        else
                        {
                            // if it has more than one technology choose this with IsDefault tag
                            foreach (ClE_Technology vrlTech in vrlTemporaryTechList)
                            {
                                // if found -> assign Id to order item
                                if (vrlTech.TechnologyIsDefault == true)
                                {
                                    vrlItem.ProductTechnologyId = vrlTech.TechnonogyID;
                                    vrlItem.Generate = true;
                                    break; // don't find another 'default' technology for product
                                }
                            }
                        }
                    }
                    vrlTemporaryTechList.Clear();
                }
            }
        }

        /// <summary>
        /// Generate new production orders to production. Connection to dll, creation new
        /// production order and realisation.
        /// </summary>
        /// <returns>Class with data of generated production orders.</returns>
        public List<ClE_OrderItem> GenerateProductionOrders(ClE_Order vrpOrder)
        {
            List<ClE_OrderItem> vrlGeneratedItems = new List<ClE_OrderItem>();

            int vrlProductionOrderId = 0;
            foreach (ClE_OrderItem vrlItem in vrcView.DataSourceOrderItems)
            {
                if (vrlItem.Generate == true && vrlItem.ProductOrderedQuantity > 0
                    && vrlItem.ProductTechnologyId > 0)
                {
                    // wrapper production order
                    I_ProductionOrder productionOrder = Cl_ProductionOrder.CreateProductionOrder();
                    // The order date is today without a time part; TerminPos is one calendar month
                    // later, and AddMonths clamps to the month's last day when that day does not
                    // exist.
                    productionOrder.Data = DateTime.Now.Date;
                    productionOrder.KhID = vrpOrder.CustomerId;
                    productionOrder.TerminPos = DateTime.Now.Date.AddMonths(1);
                    productionOrder.ProductionOrderElement.ProduktID = vrlItem.ProductId;
                    productionOrder.ProductionOrderElement.Ilosc = vrlItem.ProductOrderedQuantity;
                    productionOrder.ProductionOrderElement.Jm = vrlItem.TechMeasure;
                    productionOrder.ProductionOrderElement.TechnologiaID = vrlItem.ProductTechnologyId;

                    // Both parameters are reloaded for every eligible item, so each item uses the
                    // values current at its turn.
                    ClE_Parameter vrlGroupOrderImport = ClM_Parameter.LoadParameter(
                        Cl_Connection.ConnectionString,
                        Cl_Common.Common.CurrentLicense.ProgramId,
                        "pa_GroupOrderImport"
                        );

                    ClE_Parameter vrlProdOrderDescParameter = ClM_Parameter.LoadParameter(
                        Cl_Connection.ConnectionString,
                        Cl_Common.Common.CurrentLicense.ProgramId,
                        "pa_ProdOrderDesc"
                        );

                    // If Value is a string other than true or false, Convert.ToBoolean throws
                    // FormatException, which stops the loop after earlier items have already been
                    // processed.
                    bool vrlImportOrdersParameterValue = Convert.ToBoolean(
                        vrlGroupOrderImport.Value
                        );

                    // Description rule: with pa_GroupOrderImport true the description is empty;
                    // otherwise pa_ProdOrderDesc equal to 0 copies the order's Description and any
                    // other value copies the item's Description. The same rule is applied to the
                    // realisation below.
                    if (!vrlImportOrdersParameterValue)
                    {
                        if (Convert.ToInt16(vrlProdOrderDescParameter.Value) == 0)
                        {
                            productionOrder.ProductionOrderElement.Opis = vrpOrder.Description;
                        }
                        else
                        {
                            productionOrder.ProductionOrderElement.Opis = vrlItem.Description;
                        }
                    }

                    else
                    {
                        productionOrder.ProductionOrderElement.Opis = "";
                    }

                    // The value returned by Zapisz is kept as the production order id written into
                    // the generated-order record.
                    vrlProductionOrderId = productionOrder.Zapisz();

                    // wrapper realisation
                    I_Realisation vrlRealisation = Cl_ProductionOrder.CreateRealiastion();
                    vrlRealisation.TechnologiaID = vrlItem.ProductTechnologyId;
                    vrlRealisation.Ilosc = vrlItem.ProductOrderedQuantity;

                    if (!vrlImportOrdersParameterValue)
                    {
                        if (Convert.ToInt16(vrlProdOrderDescParameter.Value) == 0)
                        {
                            vrlRealisation.Opis = vrpOrder.Description;
                        }
                        else
                        {
                            vrlRealisation.Opis = vrlItem.Description;
                        }
                    }
                    else
                    {
                        vrlRealisation.Opis = "";
                    }

                    vrlRealisation.ProduktID = vrlItem.ProductId;
                    // An unset deadline, DateTime.MinValue as left by the default, falls back to
                    // Produkcja.Cl_Stale.cngDataWzorcowa.
                    vrlRealisation.TerminZak = vrpOrder.RealisationDeadline == DateTime.MinValue ? Produkcja.Cl_Stale.cngDataWzorcowa : vrpOrder.RealisationDeadline;
                    // Links the realisation to the production order element, whose ID is read only
                    // after the order's Zapisz call above.
                    vrlRealisation.Obid = productionOrder.ProductionOrderElement.ID;

                    // The realisation is saved on a fresh connection built from
                    // Cl_Connection.Connection.ConnectionString, opened here and disposed when the
                    // using block ends; this is not the vrcConnection string.
                    using (SqlConnection vrlSqlOrdDetail = new SqlConnection(Cl_Connection.Connection.ConnectionString))
                    {
                        vrlSqlOrdDetail.Open();
                        vrlRealisation.Zapisz(true, vrlSqlOrdDetail);
                    }

                    // Runs after the realisation's Zapisz because it is keyed by the realisation's
                    // ID.
                    Cl_ProductionOrder.FillRealisationOperation(vrlRealisation.ID);

                    // save information about generation in generatedOrder table
                    SaveGeneratedOrdersInfo(vrlItem, vrlProductionOrderId);

                    vrlGeneratedItems.Add(vrlItem);
                }
            }

            return vrlGeneratedItems;
        }

        /// <summary>
        /// Merges eligible items that share ProductId and ProductTechnologyId into one production
        /// order and one realisation for the summed quantity. Unlike the per-order overload, it
        /// sets no KhID, leaves descriptions empty and sets TerminZak to one month from today.
        /// Example: items (product 7, technology 3, quantity 10), (7, 3, 5) and (7, 4, 2) produce
        /// two orders, of 15 and of 2.
        /// </summary>
        public List<ClE_OrderItem> GenerateProductionOrders()
        {
            List<ClE_OrderItem> vrlGeneratedItems = new List<ClE_OrderItem>();

            // Uses the same eligibility rule as the per-order overload.
            var vrlItems = vrcView.DataSourceOrderItems.Where(vrlItem => vrlItem.Generate == true && vrlItem.ProductOrderedQuantity > 0
                    && vrlItem.ProductTechnologyId > 0).ToList();

            int vrlProductionOrderId = 0;
            // GroupBy keeps groups in the order their keys first appear, and items within a group
            // stay in view order.
            var vrlGroupedItems = vrlItems.GroupBy(
                vrlItem => new { vrlItem.ProductId, vrlItem.ProductTechnologyId },
                (vrlKey, vrlGroup) => new
                {
                    vrlKey.ProductId,
                    vrlKey.ProductTechnologyId,
                    Group = vrlGroup
                }).ToList();

            foreach (var vrlGroup in vrlGroupedItems)
            {
                decimal vrlTotalQuantity = 0;
                foreach (var vrlItem in vrlGroup.Group)
                {
                    vrlTotalQuantity += vrlItem.ProductOrderedQuantity;
                }

                // Every eligible item has a positive quantity, so each group total is above zero.
                if (vrlTotalQuantity > 0)
                {
                    // wrapper production order
                    I_ProductionOrder productionOrder = Cl_ProductionOrder.CreateProductionOrder();
                    productionOrder.Data = DateTime.Now.Date;
                    productionOrder.TerminPos = DateTime.Now.Date.AddMonths(1);
                    productionOrder.ProductionOrderElement.ProduktID = vrlGroup.ProductId;
                    productionOrder.ProductionOrderElement.Ilosc = vrlTotalQuantity;
                    // The unit comes from the group's first item; other items in the group are not
                    // checked for a different TechMeasure.
                    productionOrder.ProductionOrderElement.Jm = vrlGroup.Group.First().TechMeasure;
                    productionOrder.ProductionOrderElement.TechnologiaID = vrlGroup.ProductTechnologyId;
                    productionOrder.ProductionOrderElement.Opis = "";
                    vrlProductionOrderId = productionOrder.Zapisz();

                    // wrapper realisation
                    I_Realisation vrlRealisation = Cl_ProductionOrder.CreateRealiastion();
                    vrlRealisation.TechnologiaID = vrlGroup.ProductTechnologyId;
                    vrlRealisation.Ilosc = vrlTotalQuantity;
                    vrlRealisation.Opis = "";
                    vrlRealisation.ProduktID = vrlGroup.ProductId;
                    vrlRealisation.TerminZak = DateTime.Now.Date.AddMonths(1);
                    vrlRealisation.Obid = productionOrder.ProductionOrderElement.ID;

                    using (SqlConnection vrlSqlOrdDetail = new SqlConnection(
                        Cl_Connection.Connection.ConnectionString
                        ))
                    {
                        vrlSqlOrdDetail.Open();
                        vrlRealisation.Zapisz(true, vrlSqlOrdDetail);
                    }

                    Cl_ProductionOrder.FillRealisationOperation(vrlRealisation.ID);
                }

                foreach (var vrlItem in vrlGroup.Group)
                {
                    // Each item gets its own record with its own quantity, and all of them point
                    // at the group's production order id.
                    SaveGeneratedOrdersInfo(vrlItem, vrlProductionOrderId);

                    vrlGeneratedItems.Add(vrlItem);
                }
            }

            return vrlGeneratedItems;
        }

        /// <summary>
        /// Save generated orders.
        /// </summary>
        /// <param name="vrpOrderItems">Table with order items.</param>
        public void SaveGeneratedOrdersInfo(ClE_OrderItem vrpOrderItems, int vrpProductionOrderId)
        {
            ClE_GeneratedOrder vrlGeneratedOrder = new ClE_GeneratedOrder();

            vrlGeneratedOrder.ItemId = vrpOrderItems.ItemId;
            vrlGeneratedOrder.OrderedQuantity = vrpOrderItems.ProductOrderedQuantity;
            vrlGeneratedOrder.ProductionOrderId = vrpProductionOrderId;
            vrlGeneratedOrder.TechnologyId = vrpOrderItems.ProductTechnologyId;

            ClM_GeneratedOrder.SaveGeneratedOrder(vrcConnection, vrlGeneratedOrder);
        }

        /// <summary>
        /// Updates the technology data of the item after its selection
        /// </summary>
        /// <param name="vrpOrderItem">Summary order item</param>
        public void UpdateTechnologyData(ClE_OrderItem vrpOrderItem)
        {
            String vrlParamNameOrderLink = "pa_LinkOrders";

            ClE_Parameter vrlParameterValueOrderLink = ClM_Parameter.LoadParameter(vrcConnection, 
                                                                 Cl_Common.Common.CurrentLicense.ProgramId,
                                                                 vrlParamNameOrderLink);

            // Units are loaded by SystemProductId, and the 0 argument is passed through as is.
            var vrlMeasureTemp = ClM_Measure.UnitOfMeasureLoad(vrcConnection, 0, vrpOrderItem.SystemProductId);

            // First throws InvalidOperationException when no unit matches ProductMeasure or
            // TechMeasure.
            var vrlOrderItemMeasure = vrlMeasureTemp.First(x => x.UoM == vrpOrderItem.ProductMeasure);
            var vrlTechItemMeasure = vrlMeasureTemp.First(x => x.UoM == vrpOrderItem.TechMeasure);


            // Example: an order-unit Converter of 1000 and a tech-unit Converter of 1 give
            // vrlRatio1 = 1000. A tech-unit Converter of zero makes this division throw
            // DivideByZeroException.
            decimal vrlRatio1 = vrlOrderItemMeasure.Converter / vrlTechItemMeasure.Converter;
            decimal vrlRatio2 = vrlTechItemMeasure.Converter / vrlOrderItemMeasure.Converter;

            // With pa_LinkOrders true, the produced quantity is subtracted: on order 5, produced 2
            // and ratio 1000 give 5000 - 2000 = 3000, and a negative result is clamped to 0. With
            // it false, the whole quantity on order is converted, giving 5000.
            if (Convert.ToBoolean(vrlParameterValueOrderLink.Value))
            {
                vrpOrderItem.ProductOrderedQuantity = vrpOrderItem.ProductQuantityOnOrder * vrlRatio1 - vrpOrderItem.ProducedQuantity * vrlRatio1;
                vrpOrderItem.ProductOrderedQuantity = (vrpOrderItem.ProductOrderedQuantity < 0) ? 0 : vrpOrderItem.ProductOrderedQuantity;
            }
            else
            {
                vrpOrderItem.ProductOrderedQuantity = vrpOrderItem.ProductQuantityOnOrder * vrlRatio1;
            }
        }

        /// <summary>
        /// Applies the same pa_LinkOrders rule without unit conversion: quantity on order 10 and
        /// produced 12 give -2, which is stored as 0. With the parameter false, quantities are left
        /// untouched.
        /// </summary>
        private void UpdateItemQuantity(List<ClE_OrderItem> vrpList)
        {
            ClE_Parameter vrlParameterValueOrderLink = ClM_Parameter.LoadParameter(Cl_Connection.ConnectionString,
                                                                 Cl_Common.Common.CurrentLicense.ProgramId,
                                                                 "pa_LinkOrders");

            if (Convert.ToBoolean(vrlParameterValueOrderLink.Value))
            {
                foreach (ClE_OrderItem vrlItem in vrpList)
                {
                    vrlItem.ProductOrderedQuantity = vrlItem.ProductQuantityOnOrder - vrlItem.ProducedQuantity;
                    vrlItem.ProductOrderedQuantity = (vrlItem.ProductOrderedQuantity < 0) ? 0 : vrlItem.ProductOrderedQuantity;
                }
            }
        }

        #endregion Methods
    }
}
