/*
 * Shows the items of one customer order, or of several orders grouped by product symbol, in a grid
 * where the user picks a technology and quantity per item and marks which items should get
 * production orders. Loading, technology updates and generation all go through the presenter,
 * which is given this control as its view; after loading, the items are read back through
 * DataSourceOrderItems. vrcTechnologyList is filled in LoadData and then used by the editor,
 * display-text and update handlers, so those only work after Load has run. In grouped mode, group
 * rows get a painted checkbox. Its rectangle and checked state are kept in two hashtables keyed by
 * group row handle: painting fills them, and the click, expand and collapse handlers read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ProductionCommon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ProductionOrders.Orders.Entity;
using ProductionOrders.Orders.Presenter;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace ProductionOrders.Orders.View
{
    public partial class UC_OrderItems : DevExpress.XtraEditors.XtraUserControl, Interface.I_OrderItems
    {
        /// <summary>
        /// Created with this control as its view.
        /// </summary>
        private ClP_OrderItems vrcPresenter;        //Instancja prezentera
        /// <summary>
        /// Keys are group row handles, which are negative. Only the presence of a key matters: a
        /// present key means that group's checkbox is drawn checked.
        /// </summary>
        private Hashtable      vrcCheckedRows = new Hashtable(); //Hashtabla z zaznaczonymi wierszami
        /// <summary>
        /// Filled while group rows are painted, in grid-control client coordinates. Only groups
        /// that have already been drawn have an entry, so hit tests and ChangeSelection see only
        /// those groups.
        /// </summary>
        private Hashtable      vrcEditorRects = new Hashtable(); //Hashtabla z prostokątami edytorów

        /// <summary>
        /// A nonzero value selects single-order mode in LoadData and GenerateProductionOrders. The
        /// list constructor sets it to zero, which selects grouped mode.
        /// </summary>
        private int                                  vrcOrderId;     //Identyfikator zlecenia
        /// <summary>
        /// Technologies match when their customer id equals this value or is 0. In grouped mode
        /// this field stays 0, so only technologies with customer id 0 match.
        /// </summary>
        private int                                  vrcCustId;      //Identyfikator klienta
        private List<ClE_Technology>                 vrcTechnologyList;   //Kolekcja technologii
        /// <summary>
        /// Set only by the single-order constructor and passed to the presenter when generating.
        /// </summary>
        private ClE_Order                            vrcOrder;       //Zamówienie klienta
        /// <summary>
        /// Set only by the list constructor and passed to the presenter when loading items.
        /// </summary>
        private List<ClE_Order>                      vrcOrders;      //Lista zamówień do wygenerowania (w celu grupowania)


        #region Repositories
        /// <summary>
        /// Created only by the list constructor. DrawCheckEdit reuses this one editor, view info
        /// and painter for every group-row checkbox.
        /// </summary>
        private RepositoryItemCheckEdit  vrcCheckEdit;
        private CheckEditViewInfo        vrcCheckEditInfo;
        private CheckEditPainter         vrcCheckEditPainter;
        #endregion

        #region Konstruktor klasy
        /// <summary>
        /// Single-order mode: the order's id and customer id drive loading, filtering and
        /// generation.
        /// </summary>
        public UC_OrderItems(ClE_Order vrpOrder)
        {
            InitializeComponent();
            vrcPresenter = new ClP_OrderItems(this);
            vrcOrderId = vrpOrder.OrderId;
            vrcCustId  = vrpOrder.CustomerId;
            vrcOrder   = vrpOrder;
        }

        /// <summary>
        /// Multi-order mode: with both ids at zero, LoadData takes the grouped branch and
        /// technology filtering falls back to customer id 0.
        /// </summary>
        public UC_OrderItems(List<ClE_Order> vrpOrders)
        {
            InitializeComponent();
            vrcPresenter = new ClP_OrderItems(this);
            vrcOrderId   = 0;
            vrcCustId    = 0;
            vrcOrders    = vrpOrders;

            vrcCheckEdit        = new RepositoryItemCheckEdit();
            vrcCheckEditInfo    = (CheckEditViewInfo)vrcCheckEdit.CreateViewInfo();
            vrcCheckEditPainter = (CheckEditPainter)vrcCheckEdit.CreatePainter();
        }
        #endregion

        #region Zdarzenia okna
        /// <summary>
        /// Runs once when the control loads. Any exception is shown as an error message instead of
        /// escaping the Load event.
        /// </summary>
        private void Frm_OrderItems_Load(object sender, EventArgs e)
        {
            try  {LoadData();}
            catch(Exception vrlExc) {Cl_Common.Messages.Error(vrlExc.Message);}
        }

        /// <summary>
        /// Items must be loaded before technologies, because the last step walks
        /// DataSourceOrderItems to fill in technology data for items that already have one.
        /// </summary>
        private void LoadData()
        {
            try
            {
                //UC używana w 2 miejscach, w zleceniach i przy generowaniu wszystkich zleceń. W zależności od miejsca wczytujemy inne dane
                if (vrcOrderId != 0)
                {
                    vrcPresenter.GetItemsList(vrcOrderId);
                }
                else
                {
                    // Grouping by ProductSymbol puts the same product from several orders under
                    // one group row. That row gets the custom checkbox drawn in
                    // grvOrderItems_CustomDrawGroupRow.
                    vrcPresenter.GetItemsList(vrcOrders);
                    grvOrderItems.OptionsView.ShowGroupPanel = true;
                    grvOrderItems.Columns["ProductSymbol"].GroupIndex = 0;
                    grvOrderItems.ExpandAllGroups();
                }

                // The full technology list is kept here. Narrowing it to one product happens
                // later, when the lookup editor opens.
                vrcTechnologyList = new List<ClE_Technology>();
                vrcTechnologyList.AddRange(vrcPresenter.GetTechnologyList(0, 0));
                // Only technologies usable by this customer go to the presenter. For example, with
                // customer id 7, technologies for customers 7 and 0 pass and a technology for
                // customer 3 is left out.
                vrcPresenter.UpdateProductTechnologyId(vrcTechnologyList.Where(vrlTechnology => vrlTechnology.TechnologyCustomerId == vrcCustId || vrlTechnology.TechnologyCustomerId == 0).ToList());

                //Jeżeli przy pozycji jest już przypisana technologia, dociągamy jej dane
                foreach (ClE_OrderItem vrlItem in this.DataSourceOrderItems.Where(x => x.ProductTechnologyId > 0))
                {
                    // Fills TechMeasure for items loaded with a technology already set, the same
                    // way a new selection in the lookup does.
                    UpdateTechnologyData(vrlItem.ProductTechnologyId, vrlItem);
                }
            }
            catch (Exception vrlExc) {Cl_Common.Messages.Error(vrlExc.Message);}            
        }

        #endregion

        //Metoda służąca do sprawdzenia czy konkretny produkt w tabeli pozycji zamówień posiada zdefiniowaną technologię
        private bool HasProductTechnology(GridView vrpGrid, int vrpRowHandle) 
        {
            // Convert.ToInt32 turns a null cell value into 0, so a missing count is treated as "no
            // technology".
            if (Convert.ToInt32(vrpGrid.GetRowCellValue(vrpRowHandle, vrpGrid.Columns["ProductTechnologyCount"])) > 0)
            {   
                return true;
            }
            return false;
        }

        private bool IsProduct(GridView vrpGrid, int vrpRowHandle)
        {
            // A null or non-positive ProductId means the row is not a product. The tooltip handler
            // uses this.
            if (Convert.ToInt32(vrpGrid.GetRowCellValue(vrpRowHandle, vrpGrid.Columns["ProductId"])) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stops at the first item marked Generate; an empty list gives false.
        /// </summary>
        private bool HasOrdersToGenerate()
        {
            foreach (ClE_OrderItem OrderItem in this.DataSourceOrderItems)
            {
                if (OrderItem.Generate) return true;
            }
            return false;
        }


        #region Metody udostępniające funkcję kontrolera

        //Metoda generująca zlecenia produkcyjne
        public void GenerateProductionOrders()
        {
            try
            {
                if (HasOrdersToGenerate())
                {
                    if (Cl_Common.Messages.Question("Czy na pewno wygenerować zlecenia produkcyjne?"))
                    {
                        int vrlCount = 0;
                        // Single-order mode hands over the stored order; grouped mode calls the
                        // overload without arguments. Either way only the count of the returned
                        // collection is used, to choose the message.
                        if (vrcOrderId != 0) vrlCount = vrcPresenter.GenerateProductionOrders(vrcOrder).Count;
                        else                 vrlCount = vrcPresenter.GenerateProductionOrders().Count;

                        if (vrlCount > 0) Cl_Common.Messages.Message("Wygenerowano zlecenia produkcyjne.");
                        else              Cl_Common.Messages.Message("Brak wygenerowanych zleceń produkcyjnych.");
                    }
                }
                else Cl_Common.Messages.Message("Brak zleceń do wygenerowania.");
            }
            catch(Exception vrlExc) {Cl_Common.Messages.Error(vrlExc.Message);}
        }

        //Metoda wyświetlająca detale pozycji zamówień
        public void ShowDetails()
        {
            // Does nothing when no row is current. The details form gets the current item and the
            // customer id.
            if (bsOrderItem.Current != null)
            { 
                Frm_OrderItemDetails vrlDetailsList = new Frm_OrderItemDetails((ClE_OrderItem)bsOrderItem.Current, vrcCustId);
                vrlDetailsList.ShowDialog();
            }
        }

        //Metoda zaznaczająca lub odznaczająca wszystkie wiersze, które posiadają podpięte technologie
        private void ChangeSelection(bool vrpSelect)
        {
            // Closing the editor and posting the current row first means a value still being
            // edited is written back before the loop overwrites Generate. Otherwise the pending
            // edit could be posted afterwards and undo the change.
            grvOrderItems.CloseEditor();
            grvOrderItems.UpdateCurrentRow();
            // Row handles 0 to DataRowCount-1 cover the data rows in view order. Items without a
            // technology are skipped, so neither selecting nor deselecting changes them.
            for (int i = 0; i < grvOrderItems.DataRowCount; i++)
            {
                ClE_OrderItem vrlItem = (ClE_OrderItem)grvOrderItems.GetRow(i);
                if (vrlItem != null && vrlItem.ProductTechnologyCount > 0) vrlItem.Generate = vrpSelect;
            }

            //Aktualizacja zaznaczonych wierszy w hashtablicy
            foreach (object key in vrcEditorRects.Keys)
            {
                if (vrpSelect == true) vrcCheckedRows[key] = vrpSelect;
                else vrcCheckedRows.Remove(key);
            }
            grvOrderItems.RefreshData();
        }
        #endregion

        
        /// <summary>
        /// If the id is not in vrcTechnologyList (for example 0), TechMeasure keeps its old value,
        /// but the presenter is still called with the item.
        /// </summary>
        private void UpdateTechnologyData(int vrpNewTechnologyId, ClE_OrderItem vrpOrderItem)
        {
            //Uaktualniamy dane grida dla dodatkowych kolumn (np. miara technologii)
            ClE_Technology vrlTechnology = vrcTechnologyList.FirstOrDefault(x => x.TechnonogyID == vrpNewTechnologyId);
            if (vrlTechnology != null) vrpOrderItem.TechMeasure = vrlTechnology.Measure;
            vrcPresenter.UpdateTechnologyData(vrpOrderItem);
            grvOrderItems.RefreshData();
        }
        
        /// <summary>
        /// Only data rows are styled; group and filter rows have negative handles and are skipped.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            //Koloruje wiersz na szaro jeżeli produkt nie posiada żadnej zdefiniowanej technologii
            if (e.RowHandle >= 0 && !HasProductTechnology(grvOrderItems, e.RowHandle))
            {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.BackColor2 = Color.LightSlateGray;
                e.Appearance.ForeColor = Color.DarkSlateGray;
            }
        }

        private void grvOrderItems_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //Zmienia czerwony kolor ilości Zamówionej
            GridView vrlGridView = sender as GridView;
            // A null sender or missing row value counts as no technology through
            // HasProductTechnology, so the red colour is applied only when the count is above 0.
            if (e.Column.FieldName == "ProductOrderedQuantity" && HasProductTechnology(vrlGridView, e.RowHandle)) 
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Checks the focused row, so every editable column, including Generate and the quantity,
        /// is locked for products without a technology.
        /// </summary>
        private void grvOrderItems_ShowingEditor(object sender, CancelEventArgs e)
        {
            //Blokuje edycję w wierszach bez powiązanej z nimi technologii
            if (!HasProductTechnology(grvOrderItems, grvOrderItems.FocusedRowHandle)) 
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs each time an editor opens, so the technology dropdown shows only technologies for
        /// this row's product. For ProductId 15 and customer 7, it lists technologies with product
        /// 15 and customer 7 or 0.
        /// </summary>
        private void grvOrderItems_ShownEditor(object sender, EventArgs e)
        {
            int vrlProductId;
            GridView vrlView = sender as GridView;

            if(vrlView.FocusedColumn.FieldName == "ProductTechnologyId" && vrlView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                DevExpress.XtraEditors.LookUpEdit vrlEdit = (DevExpress.XtraEditors.LookUpEdit)vrlView.ActiveEditor;
                vrlProductId = Convert.ToInt32(vrlView.GetRowCellValue(vrlView.FocusedRowHandle, vrlView.Columns["ProductId"]));
                
                //Ustawiamy filtrowane Źródło danych dla Lookupa z technologiami do wybranego produktu
                //Dowolny klient -> klient przypisany do danej technologii -> lub sposób wyszukiwania technologii dla danego klienta
                vrlEdit.Properties.DataSource = vrcTechnologyList.Where(vrlTechnology => 
                vrlTechnology.TechnologyProductId == vrlProductId && (vrlTechnology.TechnologyCustomerId == vrcCustId || vrlTechnology.TechnologyCustomerId == 0)).ToList();
            }

        }

        /// <summary>
        /// The lookup's data source is narrowed per row only while editing, so this handler
        /// supplies the name from the full list for every displayed cell. Single requires exactly
        /// one technology with that id in vrcTechnologyList.
        /// </summary>
        private void grvOrderItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ProductTechnologyId" && Convert.ToInt32(e.Value) != 0)
            {
                ClE_Technology vrlTechnology = vrcTechnologyList.
                Single(vrlItem => vrlItem.TechnonogyID == Convert.ToInt32(e.Value));

                if(vrlTechnology != null) e.DisplayText = vrlTechnology.TechnologyName;
            }
        }

        /// <summary>
        /// Shows a hint explaining why a data row cannot be edited: the non-product check is done
        /// first, then the missing-technology check. Over every other area the hint is hidden.
        /// </summary>
        private void grcOrderItems_MouseMove(object sender, MouseEventArgs e)
        {
            GridView vrlView = grcOrderItems.GetViewAt(e.Location) as GridView;

            if (vrlView != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vrlHitInfo = vrlView.CalcHitInfo(e.Location);
                
                if (vrlHitInfo.RowHandle >= 0)
                {
                    //Pobieranie informacji tooltipa z kolumn serwera
                    if (vrlHitInfo.InRow == true)
                    {
                        if (!IsProduct(grvOrderItems, vrlHitInfo.RowHandle))
                        {
                            string vrlToolTipMessage = "Wybrana pozycja nie jest produktem.";
                            frmToolTip.ShowHint(vrlToolTipMessage, Control.MousePosition);
                        }
                        else if (!HasProductTechnology(grvOrderItems, vrlHitInfo.RowHandle))
                        {
                            string vrlToolTipMessage = "Produkt nie posiada zdefiniowanej technologii.";
                            frmToolTip.ShowHint(vrlToolTipMessage, Control.MousePosition);
                        }
                        else
                        {
                            frmToolTip.HideHint();
                        }
                    }
                    else
                    {
                        frmToolTip.HideHint();
                    }

                }
                else
                {
                    frmToolTip.HideHint();
                }
            }
            else
            {
                frmToolTip.HideHint();
            }
        }
        

        /// <summary>
        /// Fires before the lookup commits its value, so the current item's measure and presenter
        /// data are updated with the new id. A null new value converts to 0 and passes; negative
        /// ids cancel the change. This uses bsOrderItem.Current as the edited item.
        /// </summary>
        private void repositoryItemTextEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) 
        {
            int vrlNewTechnologyId = Convert.ToInt32(e.NewValue);
            if (vrlNewTechnologyId < 0)
            {
                e.Cancel = true;
                return;
            }

            UpdateTechnologyData(vrlNewTechnologyId, (ClE_OrderItem)bsOrderItem.Current);
        }

        private void btnSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSelection(true);
        }

        private void tbbDeselect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChangeSelection(false);
        }

        /// <summary>
        /// The filter row is skipped so its checkbox editor keeps its default look.
        /// Convert.ToBoolean turns a null value into false, so such cells are painted red.
        /// </summary>
        private void grvOrderItems_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            //Odmalowuje kolumnę InProduction na zielono bądź czerwono
            if (e.Column.FieldName == "InProduction" && !grvOrderItems.IsFilterRow(e.RowHandle))
            {
                if (Convert.ToBoolean(e.CellValue) == true)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.LimeGreen;
                    e.Appearance.BackColor = Color.Green;
                }
                else if (Convert.ToBoolean(e.CellValue) == false)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor2 = Color.Red;
                    e.Appearance.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Empty text is accepted, matching AllowNullInput. Otherwise dots become commas before
        /// parsing with the current culture; under a comma-decimal culture "2.5" becomes "2,5" and
        /// parses as 2.5. Negative values ("-1") and unparseable text ("abc") cancel the change.
        /// </summary>
        private void rpiOrderQuantity_EditValueChanging(object sender, ChangingEventArgs e)
        {
            decimal vrlValue;
            string  vrlText  = Convert.ToString(e.NewValue);
            bool    vrlCancel = false;

            if (vrlText.Length > 0)
            {
                if(decimal.TryParse(vrlText.Replace(".", ","), out vrlValue))
                {
                    if (vrlValue < decimal.Zero) vrlCancel = true;
                }
                else vrlCancel = true;
            }
            e.Cancel = vrlCancel;
        }

        /// <summary>
        /// The getter casts the binding source's data source to a list. It only works after a
        /// List&lt;ClE_OrderItem&gt; has been assigned; before that, the designer leaves a Type
        /// there.
        /// </summary>
        public List<ClE_OrderItem> DataSourceOrderItems
        {
            set { bsOrderItem.DataSource = value; } 
            get { return (List<ClE_OrderItem>)bsOrderItem.DataSource; }
        }

        /// <summary>
        /// Paints the background and the standard group row, then overlays a checkbox the size of
        /// the expand button, placed 34 px left of the row's right edge. For example, with a right
        /// edge of 826 and a button width of 12, the box starts at X = 780. Setting Handled stops
        /// the default painting from drawing over it.
        /// </summary>
        private void grvOrderItems_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // tło grupy
            e.Info.Paint.FillRectangle(e.Graphics, e.Appearance.GetBackBrush(e.Cache), e.Bounds);

            // rysujemy wiersz grupy
            e.Painter.DrawObject(e.Info);
            Rectangle vrlRect = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo)e.Info).ButtonBounds;

            //Rysowanie checkboxa wiersza
            vrlRect.X = e.Bounds.Right - vrlRect.Width - 34;
            DrawCheckEdit(e.Graphics, vrlRect, vrcCheckedRows[e.RowHandle] != null);
            vrcEditorRects[e.RowHandle] = vrlRect;

            e.Handled = true;
        }

        /// <summary>
        /// The shared view info must get its value and bounds and be recalculated before each
        /// paint, because the same instance is reused for every group row.
        /// </summary>
        private void DrawCheckEdit(Graphics vrpGraphics, Rectangle vrpRectangle, bool vrpCheckedItem)
        {
            vrcCheckEditInfo.EditValue = vrpCheckedItem;
            vrcCheckEditInfo.Bounds = vrpRectangle;
            vrcCheckEditInfo.CalcViewInfo(vrpGraphics);

            using(DevExpress.Utils.Drawing.GraphicsCache vrlGraphCache = new DevExpress.Utils.Drawing.GraphicsCache(vrpGraphics))
            {
                vrcCheckEditPainter.Draw(new ControlGraphicsInfoArgs(vrcCheckEditInfo, vrlGraphCache, vrpRectangle));
            }
        }

        /// <summary>
        /// Converts the mouse position into grid coordinates and toggles only when the click falls
        /// on a group row inside its recorded checkbox rectangle. Every item whose ProductSymbol
        /// equals the group value gets Generate set to the new checked state. Unlike
        /// ChangeSelection, this also includes items without a technology.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            //Wykrywa kliknięcie w checkbox grupy
            System.Drawing.Point vrpScreenPoint = new System.Drawing.Point() { X = Control.MousePosition.X, Y = Control.MousePosition.Y };
            GridView vrlGridView = (GridView)sender;
            System.Drawing.Point vrlClientPoint = vrlGridView.GridControl.PointToClient(vrpScreenPoint);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vrlHitInfo = vrlGridView.CalcHitInfo(vrlClientPoint);
            if (vrlHitInfo.InRow && !vrlHitInfo.InRowCell && vrlHitInfo.RowHandle < 0 && vrcEditorRects.Count > 0 && vrcEditorRects.ContainsKey(vrlHitInfo.RowHandle))
            {
                System.Drawing.Rectangle vrlButtonRect = (Rectangle)vrcEditorRects[vrlHitInfo.RowHandle];
                if (vrlButtonRect.Contains(vrlClientPoint))
                {
                    // Read before toggling: a null here means the box was unchecked and is now
                    // being checked, which is why Generate is set to true when it is null.
                    object vrlCheckItem = vrcCheckedRows[vrlHitInfo.RowHandle];
                    // sprawdzam czy element jest zaznaczony
                    if (vrlCheckItem == null)
                        vrcCheckedRows[vrlHitInfo.RowHandle] = true;
                    else
                        vrcCheckedRows.Remove(vrlHitInfo.RowHandle);

                    object vrlObject = grvOrderItems.GetGroupRowValue(vrlHitInfo.RowHandle);
                    //tu dostaniesz wszsytkie dane z grupy
                    foreach (ClE_OrderItem vrlItem in this.DataSourceOrderItems.Where(x => x.ProductSymbol == vrlObject.ToString()))
                    {
                        vrlItem.Generate = vrlCheckItem == null;
                    }
                    vrlGridView.GridControl.Invalidate(vrlButtonRect);
                    vrlGridView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Uses the same hit test as the click handler and cancels expanding when the click lands
        /// on the group's checkbox. A checkbox click therefore only toggles the selection.
        /// </summary>
        private void grvOrderItems_GroupRowExpanding(object sender, RowAllowEventArgs e)
        {
            //Wyłacza rozwijanie grup przy kliknięciu w  checkbox dodany w grupie.
            System.Drawing.Point vrpScreenPoint = new System.Drawing.Point() { X = Control.MousePosition.X, Y = Control.MousePosition.Y };
            GridView vrlGridView = (GridView)sender;
            System.Drawing.Point vrlClientPoint = vrlGridView.GridControl.PointToClient(vrpScreenPoint);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vrlHitInfo = vrlGridView.CalcHitInfo(vrlClientPoint);
            if (vrlHitInfo.InRow && !vrlHitInfo.InRowCell && vrlHitInfo.RowHandle < 0 && vrcEditorRects.Count > 0 && vrcEditorRects.ContainsKey(vrlHitInfo.RowHandle))
            {
                System.Drawing.Rectangle vrlButtonRect = (Rectangle)vrcEditorRects[vrlHitInfo.RowHandle];
                if (vrlButtonRect.Contains(vrlClientPoint))
                {
                    e.Allow = false;
                }
            }
        }

        /// <summary>
        /// Does the same for collapsing, so clicking the checkbox never changes whether the group
        /// is open.
        /// </summary>
        private void grvOrderItems_GroupRowCollapsing(object sender, RowAllowEventArgs e)
        {
            //Wyłacza rozwijanie grup przy kliknięciu w  checkbox dodany w grupie.
            System.Drawing.Point vrpScreenPoint = new System.Drawing.Point() { X = Control.MousePosition.X, Y = Control.MousePosition.Y };
            GridView vrlGridView = (GridView)sender;
            System.Drawing.Point vrlClientPoint = vrlGridView.GridControl.PointToClient(vrpScreenPoint);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vrlHitInfo = vrlGridView.CalcHitInfo(vrlClientPoint);
            if (vrlHitInfo.InRow && !vrlHitInfo.InRowCell && vrlHitInfo.RowHandle < 0 && vrcEditorRects.Count > 0 && vrcEditorRects.ContainsKey(vrlHitInfo.RowHandle))
            {
                System.Drawing.Rectangle vrlButtonRect = (Rectangle)vrcEditorRects[vrlHitInfo.RowHandle];
                if (vrlButtonRect.Contains(vrlClientPoint))
                {
                    e.Allow = false;
                }
            }
        }

    }
}
