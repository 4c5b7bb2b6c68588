/*
 * Shows products with their stock in a filterable grid and opens a production order card for each
 * chosen row. On load and on Pokaż, the group and characteristic lookups are turned into ids and
 * handed to the presenter, which was built with this form as its I_ProductList view. The form
 * keeps every product assigned to DataSourceProductList but binds the grid only to those that pass
 * the stock interval test. The interval lookup is read at binding time, so a new choice there
 * takes effect only after the next load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using elmeTia.Controls.ViewControl.View;
using elmeTia.Utilities.Reflection;
using ProductionCommon;
using Produkcja.Products.Buisness;
using Produkcja.Products.Entity;
using Produkcja.Products.Interface;
using Produkcja.Products.Presenter;
using Produkcja.Products.Utilities;

namespace Produkcja.Products.View
{
    /// <summary>
    /// Lista produktów ze stanami magazynowymi (filtr grupy, cechy i stanu względem stanu minimalnego)
    /// i generowanie zleceń produkcyjnych dla zaznaczonych produktów.
    /// </summary>
    public class Frm_ProductList : elmeTia.Controls.BaseForms.View.Frm_BaseForm, I_ProductList
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, with this form as its view.
        /// </summary>
        private ClP_ProductList vrcPresenter;
        /// <summary>
        /// Holds the unfiltered list from the last assignment of DataSourceProductList; it starts
        /// empty so the getter has a list before the first load.
        /// </summary>
        private List<ClE_Product> vrcProductList = new List<ClE_Product>();

        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LookUpEdit frintGroup;
        private LookUpEdit frintCharacteristic;
        private LookUpEdit frintQuantityInterval;
        private SimpleButton btnSearch;
        private Cl_ViewGrid grcProduct;
        private GridView grvProduct;

        public Frm_ProductList()
        {
            InitializeComponent();

            vrcPresenter = new ClP_ProductList(this);
        }

        private void Frm_ProductList_Load(object sender, EventArgs e)
        {
            try
            {
                vrcPresenter.GetProductGroups();
                vrcPresenter.GetProductCharacteristics();
                vrcPresenter.GetProductQuantityIntervals();
                // The default interval is set before the first load, so the first binding already
                // hides products at or above their minimum.
                frintQuantityInterval.EditValue = Cl_ProductQuantityInterval.cnsBelowMinimalQuantity.TypeValue;
                LoadProductList();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #region I_ProductList

        public List<Cl_DictionaryType> DataSourceProductQuantityInterval
        {
            set { frintQuantityInterval.Properties.DataSource = value; }
        }

        public List<ClE_ProductCharacteristic> DataSourceProductCharacteristic
        {
            set { frintCharacteristic.Properties.DataSource = value; }
        }

        public List<ClE_ProductGroup> DataSourceProductGroup
        {
            set { frintGroup.Properties.DataSource = value; }
        }

        /// <summary>
        /// Produkty z grupy i cechy; siatka pokazuje te z wybranego przedziału stanu.
        /// </summary>
        public List<ClE_Product> DataSourceProductList
        {
            get { return vrcProductList; }
            set
            {
                vrcProductList = value;
                // Filtering happens once per assignment; the getter returns the full list, not
                // what the grid shows.
                grcProduct.DataSource = vrcProductList.Where(InQuantityInterval).ToList();
            }
        }

        #endregion I_ProductList

        private bool InQuantityInterval(ClE_Product vrpProduct)
        {
            // An empty lookup counts as 0, which matches neither interval below, so every product
            // passes. Example: stock 10, reserved 4 and minimum 8 fail the first test (10 < 8 is
            // false) but pass the second (10 - 4 = 6 < 8).
            int vrlInterval = frintQuantityInterval.EditValue == null ? 0 : Convert.ToInt32(frintQuantityInterval.EditValue);

            if (vrlInterval == Cl_ProductQuantityInterval.cnsBelowMinimalQuantity.TypeValue)
                return vrpProduct.Quantity < vrpProduct.MinQuantity;

            if (vrlInterval == Cl_ProductQuantityInterval.cnsBelowMinimalQuantityReservations.TypeValue)
                return vrpProduct.Quantity - vrpProduct.ReservedQuantity < vrpProduct.MinQuantity;

            return true;
        }

        private void LoadProductList()
        {
            // A lookup left empty, shown as Wszystkie, is sent as 0.
            vrcPresenter.GetProductList(
                frintGroup.EditValue == null ? 0 : Convert.ToInt32(frintGroup.EditValue),
                frintCharacteristic.EditValue == null ? 0 : Convert.ToInt32(frintCharacteristic.EditValue));
        }

        /// <summary>
        /// Otwiera wypełnioną kartę zlecenia dla każdego zaznaczonego produktu.
        /// </summary>
        private void GenerateProductionOrders()
        {
            // MultiSelect is on, so several row handles can come back here.
            int[] vrlRows = grvProduct.GetSelectedRows();

            // With no selection the focused row is used; a negative handle is not a data row and
            // is skipped.
            if (vrlRows.Length == 0 && grvProduct.FocusedRowHandle >= 0)
                vrlRows = new[] { grvProduct.FocusedRowHandle };

            if (vrlRows.Length == 0)
            {
                Cl_Common.Messages.Error("Należy wybrać produkt.");
                return;
            }

            // OfType drops handles whose row is not a ClE_Product; the list is built first, so
            // every row is read before any order card opens.
            foreach (ClE_Product vrlProduct in vrlRows.Select(x => grvProduct.GetRow(x)).OfType<ClE_Product>().ToList())
            {
                Cl_Product.GenerateProductionOrder(vrlProduct);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Errors from the presenter are shown as a message instead of leaving the click
            // handler.
            try
            {
                LoadProductList();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateProductionOrders();
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #region Designer

        /// <summary>
        /// The base form's btnSave is reused as the order generating button and btnCancel as close;
        /// the grid is read-only, and its columns are bound by field name to product properties.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            frintGroup = new LookUpEdit();
            frintCharacteristic = new LookUpEdit();
            frintQuantityInterval = new LookUpEdit();
            btnSearch = new SimpleButton();
            grcProduct = new Cl_ViewGrid();
            grvProduct = new GridView();
            groupControl1.SuspendLayout();
            SuspendLayout();
            //
            // btnSave
            //
            btnSave.Location = new Point(640, 599);
            btnSave.Size = new Size(120, 23);
            btnSave.Text = "Generuj zlecenie";
            btnSave.Click += new EventHandler(btnGenerate_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(766, 599);
            btnCancel.Text = "Zamknij";
            //
            // groupControl1
            //
            groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(frintGroup);
            groupControl1.Controls.Add(frintCharacteristic);
            groupControl1.Controls.Add(frintQuantityInterval);
            groupControl1.Controls.Add(btnSearch);
            groupControl1.Location = new Point(7, 4);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(834, 90);
            groupControl1.Text = "Kryteria";
            //
            labelControl1.Location = new Point(12, 30);
            labelControl1.Text = "Grupa:";
            frintGroup.Location = new Point(70, 27);
            frintGroup.Size = new Size(200, 20);
            frintGroup.Name = "frintGroup";
            frintGroup.Properties.DisplayMember = "Name";
            frintGroup.Properties.ValueMember = "Id";
            frintGroup.Properties.NullText = "Wszystkie";
            //
            labelControl2.Location = new Point(290, 30);
            labelControl2.Text = "Cecha:";
            frintCharacteristic.Location = new Point(340, 27);
            frintCharacteristic.Size = new Size(200, 20);
            frintCharacteristic.Name = "frintCharacteristic";
            frintCharacteristic.Properties.DisplayMember = "Name";
            frintCharacteristic.Properties.ValueMember = "Id";
            frintCharacteristic.Properties.NullText = "Wszystkie";
            //
            labelControl3.Location = new Point(12, 60);
            labelControl3.Text = "Stan:";
            frintQuantityInterval.Location = new Point(70, 57);
            frintQuantityInterval.Size = new Size(330, 20);
            frintQuantityInterval.Name = "frintQuantityInterval";
            frintQuantityInterval.Properties.DisplayMember = "TypeName";
            frintQuantityInterval.Properties.ValueMember = "TypeValue";
            //
            btnSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSearch.Location = new Point(750, 57);
            btnSearch.Size = new Size(75, 23);
            btnSearch.Name = "btnSearch";
            btnSearch.Text = "Pokaż";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            //
            // grcProduct
            //
            grcProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grcProduct.Location = new Point(7, 100);
            grcProduct.MainView = grvProduct;
            grcProduct.Name = "grcProduct";
            grcProduct.Size = new Size(834, 490);
            grcProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvProduct });
            //
            // grvProduct
            //
            grvProduct.GridControl = grcProduct;
            grvProduct.Name = "grvProduct";
            grvProduct.OptionsBehavior.Editable = false;
            grvProduct.OptionsSelection.MultiSelect = true;
            grvProduct.OptionsView.ShowGroupPanel = false;
            grvProduct.Columns.AddRange(new[]
            {
                Column("ProductSymbol", "Symbol", 0, 110),
                Column("ProductName", "Nazwa", 1, 250),
                Column("ProductMeasure", "Jm", 2, 40),
                Column("Quantity", "Stan", 3, 80),
                Column("ReservedQuantity", "Rezerwacje", 4, 80),
                Column("MinQuantity", "Stan minimalny", 5, 90),
                Column("ProductDesc", "Opis", 6, 160)
            });
            //
            // Frm_ProductList
            //
            ClientSize = new Size(848, 629);
            Controls.Add(grcProduct);
            Controls.Add(groupControl1);
            MinimumSize = new Size(700, 400);
            Name = "Frm_ProductList";
            Text = "Produkty - stany magazynowe";
            Load += new EventHandler(Frm_ProductList_Load);
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds a visible column named col plus the field, so Quantity gives colQuantity.
        /// </summary>
        private static GridColumn Column(string vrpField, string vrpCaption, int vrpIndex, int vrpWidth)
        {
            return new GridColumn { FieldName = vrpField, Caption = vrpCaption, Name = "col" + vrpField, Visible = true, VisibleIndex = vrpIndex, Width = vrpWidth };
        }

        #endregion Designer
    }
}
