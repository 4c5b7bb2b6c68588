/*
 * Edits the production module's settings held in ProductionCommon.Cl_Common.Parameters. The
 * constructor gives the three table adapters the shared connection, and Load then fills the lookup
 * lists from the database and from in-memory lists. Most controls are tied to parameter keys
 * through the binder chain in Bind. BindToControls and BindToParameters copy a few integer values
 * by hand and then defer to the base class. CreateValidation defines the rules that block invalid
 * input. The CheckedChanged and EditValueChanging handlers keep dependent controls consistent
 * while the user edits.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using Produkcja.Kontrahent;
using Produkcja.Kontrahent.Manager;
using Produkcja.Slownik;
using Produkcja.Products.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Reflection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Produkcja.Administracja
{
    /// <summary>
    /// Settings form built on Frm_BaseAdministration, which supplies the tab control, the save and
    /// cancel buttons, and the binding and validation hooks overridden below.
    /// </summary>
    public class Frm_Ustawienia : elmeTia.Controls.Administration.View.Frm_BaseAdministration
    {
        /// <summary>
        /// The base receives the common object and a one-element module list, built from the
        /// process's current directory and a Cl_ProductionProgramInformation instance.
        /// </summary>
        public Frm_Ustawienia()
            : base(ProductionCommon.Cl_Common.Common, new List<Cl_FoundModule<I_MainProgram>> { new Cl_FoundModule<I_MainProgram>(System.IO.Directory.GetCurrentDirectory(), new Cl_ProductionProgramInformation()) })
        {
            InitializeComponent();
            // All three adapters share the single Cl_Connection.Connection, so Load's Fill calls
            // run against the same database. They must be set here, before Load runs.
            sp_slw_KategoriaListaTableAdapter.Connection = elmeTia.Utilities.Cl_Connection.Connection;
            sp_slw_MagazynListaTableAdapter.Connection = elmeTia.Utilities.Cl_Connection.Connection;
            sp_twr_PoziomCenPobierzTableAdapter.Connection = elmeTia.Utilities.Cl_Connection.Connection;
            // The items are "2" and "3", so index 1 selects "3" and replaces the designer's
            // EditValue of "2". A value bound later from pa_DecimalSpaces can still overwrite it.
            frintDecimalSpaces.SelectedIndex = 1;
            // With the text editor disabled, only the two listed items can be chosen, so free text
            // never reaches the bound parameter.
            frintDecimalSpaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        #region Metody zdarzeń

        private void Frm_Ustawienia_Load(object sender, EventArgs e)
        {
            // Skips database access when the form is opened in the Visual Studio designer.
            if (DesignMode == false)
            {
                try
                {
                    #region Wypełnij kombo box Kategoria
                    // ClearBeforeFill is true, so reopening replaces the rows instead of appending
                    // them. All eight category lookups read this one table through
                    // spslwKategoriaListaBindingSource.
                    sp_slw_KategoriaListaTableAdapter.Fill(dS_Slownik.sp_slw_KategoriaLista);
                    #endregion Wypełnij kombo box Kategoria

                    #region Wypełnij kombo box Magazyn
                    sp_slw_MagazynListaTableAdapter.Fill(dS_Magazyn.sp_slw_MagazynLista);
                    #endregion Wypełnij kombo box Magazyn

                    #region Wypełnij kombo box PoziomCen
                    sp_twr_PoziomCenPobierzTableAdapter.Fill(dS_Towar.sp_twr_PoziomCenPobierz);
                    #endregion Wypełnij kombo box PoziomCen

                    // Builds a list from the Cl_ProducedQuantity class by reflection.
                    // frintProducedQuantity shows its TypeName and stores its TypeValue.
                    bsProducedQuantity.DataSource = Cl_ReflectionManager.CreateListDictionaryTypeFromClass(typeof(Cl_ProducedQuantity));

                    // The iterator is copied into a List so the binding source gets an indexable
                    // collection and the iterator runs only once.
                    bsDocumentType.DataSource = new List<Cl_DictionaryObject>(AssignDocumentTypeDataSource());

                    bsCustomers.DataSource = LoadCustomers();
                }
                catch (Exception exception)
                {
                    #region Serwis informacji
                    // One catch covers every step. If, for example, the warehouse fill throws, the
                    // price levels, document types and customers are never loaded and their
                    // lookups stay empty.
                    ProductionCommon.Cl_Common.Messages.Error(exception.Message);
                    #endregion Serwis informacji
                }
            }
        }

        /// <summary>
        /// Document-type choices: PW has ID 0 and PZ has ID 1. ValidateCustomerDocument compares
        /// the selected ID with Convert.ToInt32(E_DocumentReceiveType.PZ), so the PZ ID here must
        /// equal that value for the customer rule to apply.
        /// </summary>
        private IEnumerable<Cl_DictionaryObject> AssignDocumentTypeDataSource()
        {
            yield return new Cl_DictionaryObject { Symbol = "PW", ID = 0 };
            yield return new Cl_DictionaryObject { Symbol = "PZ", ID = 1 };
        }

        /// <summary>
        /// Passes the shared connection's string and 0 to ClM_Customer.LoadCustomer. The lookup
        /// displays Symbol, lists FullName and stores Id.
        /// </summary>
        private IEnumerable<Cl_Customer> LoadCustomers()
        {
            return new ClM_Customer().LoadCustomer(elmeTia.Utilities.Cl_Connection.Connection.ConnectionString, 0);
        }

        /// <summary>
        /// Loads three integer parameters straight into their lookups, then lets the base class
        /// populate the remaining controls.
        /// </summary>
        public override void BindToControls()
        {
            frintProducedQuantity.EditValue = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_ProducedQuantity");

            frintDocumentType.EditValue = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_ProductionReceiptReceiveDocumentType");

            frintPoziomCen.EditValue = ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen");

            base.BindToControls();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0, so a cleared lookup is saved as 0. For
        /// the document type, 0 is the PW ID.
        /// </summary>
        public override void BindToParameters()
        {
            ProductionCommon.Cl_Common.Parameters["pa_ProducedQuantity"] = Convert.ToInt32(frintProducedQuantity.EditValue);

            ProductionCommon.Cl_Common.Parameters["pa_ProductionReceiptReceiveDocumentType"] = Convert.ToInt32(frintDocumentType.EditValue);

            base.BindToParameters();
        }

        /// <summary>
        /// Each Bind call returns the binder, so the chain registers every control with its
        /// parameter key. The base class uses this to move values both ways.
        /// </summary>
        public override I_Bindable<Control> Bind()
        {
            return new Cl_ParameterBinder(ProductionCommon.Cl_Common.Parameters)
                .Bind(frintOrderListVisibleDays, "pa_OrderListVisibleDays")
                .Bind(frintIloscDniZlecenie, "pa_IlDniZlec")
                .Bind(frbitAktualizujCeneProd, "pa_AktCeneProd")
                .Bind(frintPoziomCenAktualizacja, "pa_AktCeneProdPoz")
                .Bind(frintPoziomCen, "pa_PoziomCen")
                .Bind(frintMagazynProdukcyjny, "pa_MgProdukcyjny")
                .Bind(frintMagazynMaterialow, "pa_MgMat")
                .Bind(frintMagazynProduktow, "pa_MgProd")
                .Bind(frbitGenerujRuchyMag, "pa_GenRuchMag")
                .Bind(frbitPrzyjmijProdukt, "pa_PrzyjProd")
                .Bind(frbitGenerujRozchod, "pa_GenRoz")
                .Bind(frbitPrzeniesProduktyNaMagProd, "pa_PrzenProdNaMgProd")
                .Bind(frintKategoriaMMSurKomplet, "pa_KatMMSurKompl")
                .Bind(frintKategoriaMMProdKomplet, "pa_KatMMProdKompl")
                .Bind(frintKategoriaPWKomplet, "pa_KatPWKompl")
                .Bind(frintKategoriaRWKomplet, "pa_KatRWKompl")
                .Bind(frintKategoriaMMSurDekomplet, "pa_KatMMSurDekompl")
                .Bind(frintKategoriaMMProdDekomplet, "pa_KatMMProdDekompl")
                .Bind(frintKategoriaPWDekomplet, "pa_KatPWDekompl")
                .Bind(frintKategoriaRWDekomplet, "pa_KatRWDekompl")
                .Bind(frbitOsobnaNumeracjaTech, "pa_OsNumTech")
                .Bind(frbitOsobnaNumeracjaZlec, "pa_OsNumZlec")
                .Bind(frbitAutozatwierdzanie, "pa_Autozatwierdzanie")
                .Bind(frbitProductSumAllWarehouses, "pa_ProductSumAllWarehouses")
                .Bind(frbitProductionOrdersWithoutCustomer, "pa_ProdOrdersNoCustomer")
                .Bind(frbitProductWarehouse, "pa_OrderProductWarehouse")
                .Bind(frintProdOrderDesc, "pa_ProdOrderDesc")
                .Bind(frbitGroupImport, "pa_GroupOrderImport")
                .Bind(frintRoundType, "pa_RoundType")
                .Bind(frbitIncludeReservations, "pa_IncludeReservations")
                .Bind(frbitIncludeMinimumQuan, "pa_IncludeMinQuan")
                .Bind(frbitLinkOrders, "pa_LinkOrders")
                .Bind(frintDecimalSpaces, "pa_DecimalSpaces")
                .Bind(frbitShowDocumentOnError, "pa_ShowDocumentWithErrors")
                .Bind(frintCustomerDocument, "pa_CustomerOnReceiveDocument");
        }

        /// <summary>
        /// A lambda returns true when its control is in error. frintPoziomCenAktualizacja is
        /// flagged only when price updating is checked and no level is chosen.
        /// </summary>
        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            return new Cl_ErrorProvider()
                .AddValidation(frintMagazynProdukcyjny, E_Validation.IsEmpty, "Należy wybrać magazyn produkcyjny")
                .AddValidation(frintPoziomCenAktualizacja, () => frbitAktualizujCeneProd.Checked && frintPoziomCenAktualizacja.EditValue == null, "Należy wybrać poziom cen")
                .AddValidation(frintDocumentType, E_Validation.IsEmpty, "Należy wybrać typ dokumentu")
                .AddValidation(frintCustomerDocument, () => ValidateCustomerDocument(), "Należy wybrać kontrahenta");
        }

        /// <summary>
        /// Returns true, meaning the customer field is in error, only when PZ is chosen and no
        /// customer is set. Example: type 1 (PZ) with a null customer gives true and shows the
        /// message. Type 0 (PW) gives false whatever the customer is.
        /// </summary>
        private Boolean ValidateCustomerDocument()
        {
            // The null test comes before the unboxing cast, so an empty document type returns
            // false instead of throwing.
            if (frintDocumentType.EditValue != null && (int)frintDocumentType.EditValue == Convert.ToInt32(E_DocumentReceiveType.PZ) && frintCustomerDocument.EditValue == null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the customer picker modally and returns its ID when the user confirms, or 0 on any
        /// other result. The using block disposes the dialog either way.
        /// </summary>
        public int WybierzKontrahenta()
        {
            using (elmeTia.Kontrahent.Frm_KontrahentWybor kw = new elmeTia.Kontrahent.Frm_KontrahentWybor())
            {
                if (kw.ShowDialog() == DialogResult.OK)
                    return kw.ID;
            }

            return 0;
        }

        /// <summary>
        /// Shared ButtonClick handler for the lookups that have a Delete button. Setting EditValue
        /// to null makes the editor show its NullText prompt.
        /// </summary>
        private void frintKontrolka_ButtonClicked(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region if
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                (sender as DevExpress.XtraEditors.BaseEdit).EditValue = null;
            }
            #endregion if
        }

		/// <summary>
		/// Both dependent boxes follow the master's state and are unchecked on every toggle, in
		/// either direction. Unchecking frbitPrzyjmijProdukt fires its own handler, which also
		/// disables and clears frbitPrzeniesProduktyNaMagProd.
		/// </summary>
		private void frbitGenerujRuchyMag_CheckedChanged(object sender, EventArgs e)
        {
            frbitGenerujRozchod.Enabled = frbitPrzyjmijProdukt.Enabled = frbitGenerujRuchyMag.Checked;

            #region if
            if (frbitGenerujRozchod.Checked)
            {
                frbitGenerujRozchod.Checked = false;
            }
            #endregion if

            #region if
            if (frbitPrzyjmijProdukt.Checked)
            {
                frbitPrzyjmijProdukt.Checked = false;
            }
            #endregion if
        }

		/// <summary>
		/// The third-level option is enabled only while product receipt is checked, and it is
		/// cleared whenever receipt changes.
		/// </summary>
		private void frbitPrzyjmijProdukt_CheckedChanged(object sender, EventArgs e)
        {
            frbitPrzeniesProduktyNaMagProd.Enabled = frbitPrzyjmijProdukt.Checked;

            #region if
            if (frbitPrzeniesProduktyNaMagProd.Checked)
            {
                frbitPrzeniesProduktyNaMagProd.Checked = false;
            }
            #endregion if
        }

		/// <summary>
		/// The level lookup is editable only while price updating is on. Turning it off clears the
		/// level, so the validation rule in CreateValidation cannot fail for a hidden value.
		/// </summary>
		private void frbitAktualizujCeneProd_CheckedChanged(object sender, EventArgs e)
        {
            frintPoziomCenAktualizacja.Properties.ReadOnly = !frbitAktualizujCeneProd.Checked;

            #region if
            if (frbitAktualizujCeneProd.Checked == false)
            {
                frintPoziomCenAktualizacja.EditValue = null;
            }
            #endregion if
        }

        /// <summary>
        /// Rejects negative day counts. For example, typing -3 is cancelled and the old value
        /// stays, while 0 is allowed.
        /// </summary>
        private void frintIloscDniZlecenie_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            #region if
            if (Convert.ToInt32(e.NewValue, CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
            #endregion if
        }

        /// <summary>
        /// Same non-negative rule as above, applied to the order-list day count.
        /// </summary>
        private void frintOrderListVisibleDays_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            #region if
            if (Convert.ToInt32(e.NewValue, CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
            #endregion if
        }

        /// <summary>
        /// The description-source choice is editable only when group import is off.
        /// </summary>
        private void frbitGroupImport_CheckedChanged(object sender, EventArgs e)
        {
            frintProdOrderDesc.Enabled = !frbitGroupImport.Checked;
        }

        /// <summary>
        /// Keeps a stored level of 0 from being cleared to null. For example, with pa_PoziomCen 0
        /// and the editor at 0, pressing Delete is cancelled. Convert.ToInt32 maps a null old value
        /// to 0, so an empty editor also counts as 0.
        /// </summary>
        private void frintPoziomCen_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            #region if
            if (ProductionCommon.Cl_Common.Parameters.GetIntegerParameter("pa_PoziomCen") == 0 && Convert.ToInt32(e.OldValue) == 0 && e.NewValue == null)
            {
                e.Cancel = true;
            }
            #endregion if
        }

        #endregion Metody zdarzeń

        #region Kod wygenerowany przez projektanta
        /// <summary>
        /// Disposes the designer-created components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. tabSettings, btnSave and btnCancel come from the base form.
        /// The BeginInit and EndInit pairs make DevExpress apply each group of property changes
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ustawienia));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions49 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions51 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions53 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions55 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions57 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions59 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions61 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions63 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions65 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject146 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject147 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject148 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions67 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject150 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject151 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject152 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions69 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject153 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject154 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject155 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject156 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions71 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject157 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject158 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject159 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject160 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions73 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject161 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject162 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject163 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject164 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions75 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject165 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject166 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject167 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject168 = new DevExpress.Utils.SerializableAppearanceObject();
            this.sptwrPoziomCenPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Towar = new Produkcja.Towar.DS_Towar();
            this.spslwKategoriaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.spslwMagazynListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Magazyn = new Produkcja.Slownik.Magazyn.DS_Magazyn();
            this.sp_slw_MagazynListaTableAdapter = new Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter();
            this.sp_slw_KategoriaListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_KategoriaListaTableAdapter();
            this.sp_twr_PoziomCenPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tabMagazyn = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaMMProdDekomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.frintKategoriaPWDekomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.frintKategoriaMMSurDekomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.frintKategoriaRWDekomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaMMProdKomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.frintKategoriaPWKomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaMMSurKomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frintKategoriaRWKomplet = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.frbitPrzeniesProduktyNaMagProd = new DevExpress.XtraEditors.CheckEdit();
            this.frbitGenerujRozchod = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPrzyjmijProdukt = new DevExpress.XtraEditors.CheckEdit();
            this.frbitGenerujRuchyMag = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frbitProductWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintMagazynProdukcyjny = new DevExpress.XtraEditors.LookUpEdit();
            this.frintMagazynProduktow = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.frintMagazynMaterialow = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tabOgolne = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.frbitIncludeReservations = new DevExpress.XtraEditors.CheckEdit();
            this.frbitIncludeMinimumQuan = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.btnProducedQuantityInfo = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.frintProducedQuantity = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProducedQuantity = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.frbitAutozatwierdzanie = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnPriceLevelInfo = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.frintDecimalSpaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frbitAktualizujCeneProd = new DevExpress.XtraEditors.CheckEdit();
            this.frintPoziomCenAktualizacja = new DevExpress.XtraEditors.LookUpEdit();
            this.frintPoziomCen = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.frintOrderListVisibleDays = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.frintIloscDniZlecenie = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.tabDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.frintCustomerDocument = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCustomers = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.frintDocumentType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDocumentType = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.frbitShowDocumentOnError = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.frbitOsobnaNumeracjaZlec = new DevExpress.XtraEditors.CheckEdit();
            this.frbitOsobnaNumeracjaTech = new DevExpress.XtraEditors.CheckEdit();
            this.tabOrders = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.frintRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.grpCustomerOrder = new DevExpress.XtraEditors.GroupControl();
            this.frbitGroupImport = new DevExpress.XtraEditors.CheckEdit();
            this.frintProdOrderDesc = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.grpOrders = new DevExpress.XtraEditors.GroupControl();
            this.btnTooltipLinkOrders = new DevExpress.XtraEditors.PictureEdit();
            this.frbitLinkOrders = new DevExpress.XtraEditors.CheckEdit();
            this.btnTooltipOrdersNoCustomers = new DevExpress.XtraEditors.PictureEdit();
            this.btnTooltipSumProducts = new DevExpress.XtraEditors.PictureEdit();
            this.frbitProductionOrdersWithoutCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.frbitProductSumAllWarehouses = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwKategoriaListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.tabMagazyn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProdDekomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPWDekomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSurDekomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRWDekomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProdKomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPWKomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSurKomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRWKomplet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzeniesProduktyNaMagProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGenerujRozchod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzyjmijProdukt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGenerujRuchyMag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynProdukcyjny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynProduktow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynMaterialow.Properties)).BeginInit();
            this.tabOgolne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).BeginInit();
            this.groupControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitIncludeReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitIncludeMinimumQuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnProducedQuantityInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProducedQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducedQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutozatwierdzanie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPriceLevelInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDecimalSpaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAktualizujCeneProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCenAktualizacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintOrderListVisibleDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIloscDniZlecenie.Properties)).BeginInit();
            this.tabDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCustomerDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).BeginInit();
            this.groupControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDocumentOnError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOsobnaNumeracjaZlec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOsobnaNumeracjaTech.Properties)).BeginInit();
            this.tabOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerOrder)).BeginInit();
            this.grpCustomerOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGroupImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProdOrderDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrders)).BeginInit();
            this.grpOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipLinkOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitLinkOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipOrdersNoCustomers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipSumProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductionOrdersWithoutCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductSumAllWarehouses.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Location = new System.Drawing.Point(7, 4);
            this.tabSettings.SelectedTabPage = this.tabOgolne;
            this.tabSettings.Size = new System.Drawing.Size(474, 501);
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOgolne,
            this.tabDocuments,
            this.tabMagazyn,
            this.tabOrders});
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(325, 515);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(406, 515);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // sptwrPoziomCenPobierzBindingSource
            // 
            this.sptwrPoziomCenPobierzBindingSource.DataMember = "sp_twr_PoziomCenPobierz";
            this.sptwrPoziomCenPobierzBindingSource.DataSource = this.dS_Towar;
            // 
            // dS_Towar
            // 
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spslwKategoriaListaBindingSource
            // 
            this.spslwKategoriaListaBindingSource.DataMember = "sp_slw_KategoriaLista";
            this.spslwKategoriaListaBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spslwMagazynListaBindingSource
            // 
            this.spslwMagazynListaBindingSource.DataMember = "sp_slw_MagazynLista";
            this.spslwMagazynListaBindingSource.DataSource = this.dS_Magazyn;
            // 
            // dS_Magazyn
            // 
            this.dS_Magazyn.DataSetName = "DS_Magazyn";
            this.dS_Magazyn.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sp_slw_MagazynListaTableAdapter
            // 
            this.sp_slw_MagazynListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_slw_KategoriaListaTableAdapter
            // 
            this.sp_slw_KategoriaListaTableAdapter.ClearBeforeFill = true;
            // 
            // sp_twr_PoziomCenPobierzTableAdapter
            // 
            this.sp_twr_PoziomCenPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // tabMagazyn
            // 
            this.tabMagazyn.Controls.Add(this.groupControl6);
            this.tabMagazyn.Controls.Add(this.groupControl3);
            this.tabMagazyn.Controls.Add(this.groupControl2);
            this.tabMagazyn.Name = "tabMagazyn";
            this.tabMagazyn.Size = new System.Drawing.Size(472, 476);
            this.tabMagazyn.Text = "Magazyn";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl8);
            this.groupControl6.Controls.Add(this.frintKategoriaMMProdDekomplet);
            this.groupControl6.Controls.Add(this.frintKategoriaPWDekomplet);
            this.groupControl6.Controls.Add(this.frintKategoriaMMSurDekomplet);
            this.groupControl6.Controls.Add(this.frintKategoriaRWDekomplet);
            this.groupControl6.Controls.Add(this.labelControl6);
            this.groupControl6.Controls.Add(this.frintKategoriaMMProdKomplet);
            this.groupControl6.Controls.Add(this.frintKategoriaPWKomplet);
            this.groupControl6.Controls.Add(this.labelControl2);
            this.groupControl6.Controls.Add(this.labelControl5);
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Controls.Add(this.frintKategoriaMMSurKomplet);
            this.groupControl6.Controls.Add(this.labelControl4);
            this.groupControl6.Controls.Add(this.frintKategoriaRWKomplet);
            this.groupControl6.Location = new System.Drawing.Point(4, 289);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(464, 178);
            this.groupControl6.TabIndex = 2;
            this.groupControl6.Text = "Kategorie dokumentów magazynowych";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(265, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(89, 13);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "Dekompletacja:";
            // 
            // frintKategoriaMMProdDekomplet
            // 
            this.frintKategoriaMMProdDekomplet.Location = new System.Drawing.Point(265, 87);
            this.frintKategoriaMMProdDekomplet.Name = "frintKategoriaMMProdDekomplet";
            this.frintKategoriaMMProdDekomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions49, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaMMProdDekomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaMMProdDekomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMProdDekomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMProdDekomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMProdDekomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMProdDekomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaMMProdDekomplet.TabIndex = 16;
            this.frintKategoriaMMProdDekomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // frintKategoriaPWDekomplet
            // 
            this.frintKategoriaPWDekomplet.Location = new System.Drawing.Point(265, 57);
            this.frintKategoriaPWDekomplet.Name = "frintKategoriaPWDekomplet";
            this.frintKategoriaPWDekomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions51, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaPWDekomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaPWDekomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaPWDekomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaPWDekomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaPWDekomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaPWDekomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaPWDekomplet.TabIndex = 15;
            this.frintKategoriaPWDekomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // frintKategoriaMMSurDekomplet
            // 
            this.frintKategoriaMMSurDekomplet.Location = new System.Drawing.Point(265, 147);
            this.frintKategoriaMMSurDekomplet.Name = "frintKategoriaMMSurDekomplet";
            this.frintKategoriaMMSurDekomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions53, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaMMSurDekomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaMMSurDekomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMSurDekomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMSurDekomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMSurDekomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMSurDekomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaMMSurDekomplet.TabIndex = 18;
            this.frintKategoriaMMSurDekomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // frintKategoriaRWDekomplet
            // 
            this.frintKategoriaRWDekomplet.Location = new System.Drawing.Point(265, 117);
            this.frintKategoriaRWDekomplet.Name = "frintKategoriaRWDekomplet";
            this.frintKategoriaRWDekomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions55, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaRWDekomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaRWDekomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaRWDekomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaRWDekomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaRWDekomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaRWDekomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaRWDekomplet.TabIndex = 17;
            this.frintKategoriaRWDekomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(82, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Kompletacja:";
            // 
            // frintKategoriaMMProdKomplet
            // 
            this.frintKategoriaMMProdKomplet.Location = new System.Drawing.Point(82, 87);
            this.frintKategoriaMMProdKomplet.Name = "frintKategoriaMMProdKomplet";
            this.frintKategoriaMMProdKomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions57, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject129, serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaMMProdKomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaMMProdKomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMProdKomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMProdKomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMProdKomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMProdKomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaMMProdKomplet.TabIndex = 9;
            this.frintKategoriaMMProdKomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // frintKategoriaPWKomplet
            // 
            this.frintKategoriaPWKomplet.Location = new System.Drawing.Point(82, 57);
            this.frintKategoriaPWKomplet.Name = "frintKategoriaPWKomplet";
            this.frintKategoriaPWKomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions59, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject133, serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaPWKomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaPWKomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaPWKomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaPWKomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaPWKomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaPWKomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaPWKomplet.TabIndex = 7;
            this.frintKategoriaPWKomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "PW/PZ:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "MM prod.:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "MM mat.:";
            // 
            // frintKategoriaMMSurKomplet
            // 
            this.frintKategoriaMMSurKomplet.Location = new System.Drawing.Point(82, 147);
            this.frintKategoriaMMSurKomplet.Name = "frintKategoriaMMSurKomplet";
            this.frintKategoriaMMSurKomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions61, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject137, serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaMMSurKomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaMMSurKomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaMMSurKomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaMMSurKomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaMMSurKomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaMMSurKomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaMMSurKomplet.TabIndex = 13;
            this.frintKategoriaMMSurKomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "RW:";
            // 
            // frintKategoriaRWKomplet
            // 
            this.frintKategoriaRWKomplet.Location = new System.Drawing.Point(82, 117);
            this.frintKategoriaRWKomplet.Name = "frintKategoriaRWKomplet";
            this.frintKategoriaRWKomplet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions63, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject141, serializableAppearanceObject142, serializableAppearanceObject143, serializableAppearanceObject144, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintKategoriaRWKomplet.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa")});
            this.frintKategoriaRWKomplet.Properties.DataSource = this.spslwKategoriaListaBindingSource;
            this.frintKategoriaRWKomplet.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoriaRWKomplet.Properties.NullText = "Wybierz kategorię";
            this.frintKategoriaRWKomplet.Properties.ValueMember = "kat_Id";
            this.frintKategoriaRWKomplet.Size = new System.Drawing.Size(154, 20);
            this.frintKategoriaRWKomplet.TabIndex = 11;
            this.frintKategoriaRWKomplet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.frbitPrzeniesProduktyNaMagProd);
            this.groupControl3.Controls.Add(this.frbitGenerujRozchod);
            this.groupControl3.Controls.Add(this.frbitPrzyjmijProdukt);
            this.groupControl3.Controls.Add(this.frbitGenerujRuchyMag);
            this.groupControl3.Location = new System.Drawing.Point(4, 130);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(464, 153);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Ruch magazynowy";
            // 
            // frbitPrzeniesProduktyNaMagProd
            // 
            this.frbitPrzeniesProduktyNaMagProd.Enabled = false;
            this.frbitPrzeniesProduktyNaMagProd.Location = new System.Drawing.Point(50, 120);
            this.frbitPrzeniesProduktyNaMagProd.Name = "frbitPrzeniesProduktyNaMagProd";
            this.frbitPrzeniesProduktyNaMagProd.Properties.Caption = "Przenieś produkty na magazyn produktów";
            this.frbitPrzeniesProduktyNaMagProd.Size = new System.Drawing.Size(338, 20);
            this.frbitPrzeniesProduktyNaMagProd.TabIndex = 4;
            // 
            // frbitGenerujRozchod
            // 
            this.frbitGenerujRozchod.Enabled = false;
            this.frbitGenerujRozchod.Location = new System.Drawing.Point(50, 90);
            this.frbitGenerujRozchod.Name = "frbitGenerujRozchod";
            this.frbitGenerujRozchod.Properties.Caption = "Rozchoduj materiały / generuj przesunięcia międzymagazynowe";
            this.frbitGenerujRozchod.Size = new System.Drawing.Size(338, 20);
            this.frbitGenerujRozchod.TabIndex = 3;
            // 
            // frbitPrzyjmijProdukt
            // 
            this.frbitPrzyjmijProdukt.Enabled = false;
            this.frbitPrzyjmijProdukt.Location = new System.Drawing.Point(50, 60);
            this.frbitPrzyjmijProdukt.Name = "frbitPrzyjmijProdukt";
            this.frbitPrzyjmijProdukt.Properties.Caption = "Przyjmij produkty";
            this.frbitPrzyjmijProdukt.Size = new System.Drawing.Size(186, 20);
            this.frbitPrzyjmijProdukt.TabIndex = 1;
            this.frbitPrzyjmijProdukt.CheckedChanged += new System.EventHandler(this.frbitPrzyjmijProdukt_CheckedChanged);
            // 
            // frbitGenerujRuchyMag
            // 
            this.frbitGenerujRuchyMag.Location = new System.Drawing.Point(20, 30);
            this.frbitGenerujRuchyMag.Name = "frbitGenerujRuchyMag";
            this.frbitGenerujRuchyMag.Properties.Caption = "Generuj ruchy magazynowe";
            this.frbitGenerujRuchyMag.Size = new System.Drawing.Size(186, 20);
            this.frbitGenerujRuchyMag.TabIndex = 0;
            this.frbitGenerujRuchyMag.CheckedChanged += new System.EventHandler(this.frbitGenerujRuchyMag_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.frbitProductWarehouse);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.frintMagazynProdukcyjny);
            this.groupControl2.Controls.Add(this.frintMagazynProduktow);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.frintMagazynMaterialow);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Location = new System.Drawing.Point(4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(464, 120);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Domyślny magazyn";
            // 
            // frbitProductWarehouse
            // 
            this.frbitProductWarehouse.Location = new System.Drawing.Point(289, 57);
            this.frbitProductWarehouse.Name = "frbitProductWarehouse";
            this.frbitProductWarehouse.Properties.Caption = "Taki jak na zamówieniu";
            this.frbitProductWarehouse.Size = new System.Drawing.Size(155, 20);
            this.frbitProductWarehouse.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Mag. materiałów:";
            // 
            // frintMagazynProdukcyjny
            // 
            this.frintMagazynProdukcyjny.Location = new System.Drawing.Point(129, 27);
            this.frintMagazynProdukcyjny.Name = "frintMagazynProdukcyjny";
            this.frintMagazynProdukcyjny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions65, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject145, serializableAppearanceObject146, serializableAppearanceObject147, serializableAppearanceObject148, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintMagazynProdukcyjny.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa")});
            this.frintMagazynProdukcyjny.Properties.DataSource = this.spslwMagazynListaBindingSource;
            this.frintMagazynProdukcyjny.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazynProdukcyjny.Properties.NullText = "Wybierz magazyn";
            this.frintMagazynProdukcyjny.Properties.ValueMember = "mg_id";
            this.frintMagazynProdukcyjny.Size = new System.Drawing.Size(154, 20);
            this.frintMagazynProdukcyjny.TabIndex = 1;
            this.frintMagazynProdukcyjny.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // frintMagazynProduktow
            // 
            this.frintMagazynProduktow.Location = new System.Drawing.Point(129, 57);
            this.frintMagazynProduktow.Name = "frintMagazynProduktow";
            this.frintMagazynProduktow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions67, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject149, serializableAppearanceObject150, serializableAppearanceObject151, serializableAppearanceObject152, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintMagazynProduktow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa")});
            this.frintMagazynProduktow.Properties.DataSource = this.spslwMagazynListaBindingSource;
            this.frintMagazynProduktow.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazynProduktow.Properties.NullText = "Wybierz magazyn";
            this.frintMagazynProduktow.Properties.ValueMember = "mg_id";
            this.frintMagazynProduktow.Size = new System.Drawing.Size(154, 20);
            this.frintMagazynProduktow.TabIndex = 3;
            this.frintMagazynProduktow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(20, 60);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(82, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Mag. produktów:";
            // 
            // frintMagazynMaterialow
            // 
            this.frintMagazynMaterialow.Location = new System.Drawing.Point(129, 87);
            this.frintMagazynMaterialow.Name = "frintMagazynMaterialow";
            this.frintMagazynMaterialow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions69, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject153, serializableAppearanceObject154, serializableAppearanceObject155, serializableAppearanceObject156, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintMagazynMaterialow.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa")});
            this.frintMagazynMaterialow.Properties.DataSource = this.spslwMagazynListaBindingSource;
            this.frintMagazynMaterialow.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazynMaterialow.Properties.NullText = "Wybierz magazyn";
            this.frintMagazynMaterialow.Properties.ValueMember = "mg_id";
            this.frintMagazynMaterialow.Size = new System.Drawing.Size(154, 20);
            this.frintMagazynMaterialow.TabIndex = 7;
            this.frintMagazynMaterialow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(20, 30);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(104, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Mag. produkcyjny:";
            // 
            // tabOgolne
            // 
            this.tabOgolne.Controls.Add(this.groupControl12);
            this.tabOgolne.Controls.Add(this.groupControl10);
            this.tabOgolne.Controls.Add(this.groupControl9);
            this.tabOgolne.Controls.Add(this.groupControl5);
            this.tabOgolne.Controls.Add(this.groupControl4);
            this.tabOgolne.Name = "tabOgolne";
            this.tabOgolne.Size = new System.Drawing.Size(472, 476);
            this.tabOgolne.Text = "Ogólne";
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.frbitIncludeReservations);
            this.groupControl12.Controls.Add(this.frbitIncludeMinimumQuan);
            this.groupControl12.Location = new System.Drawing.Point(4, 356);
            this.groupControl12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(464, 90);
            this.groupControl12.TabIndex = 7;
            this.groupControl12.Text = "Stany magazynowe";
            // 
            // frbitIncludeReservations
            // 
            this.frbitIncludeReservations.Location = new System.Drawing.Point(20, 60);
            this.frbitIncludeReservations.Name = "frbitIncludeReservations";
            this.frbitIncludeReservations.Properties.Caption = "Uwzględniaj rezerwacje";
            this.frbitIncludeReservations.Size = new System.Drawing.Size(206, 20);
            this.frbitIncludeReservations.TabIndex = 3;
            // 
            // frbitIncludeMinimumQuan
            // 
            this.frbitIncludeMinimumQuan.Location = new System.Drawing.Point(20, 30);
            this.frbitIncludeMinimumQuan.Name = "frbitIncludeMinimumQuan";
            this.frbitIncludeMinimumQuan.Properties.Caption = "Uwzględniaj stany minimalne";
            this.frbitIncludeMinimumQuan.Size = new System.Drawing.Size(206, 20);
            this.frbitIncludeMinimumQuan.TabIndex = 2;
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.btnProducedQuantityInfo);
            this.groupControl10.Controls.Add(this.labelControl13);
            this.groupControl10.Controls.Add(this.frintProducedQuantity);
            this.groupControl10.Location = new System.Drawing.Point(4, 290);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Size = new System.Drawing.Size(464, 60);
            this.groupControl10.TabIndex = 6;
            this.groupControl10.Text = "Produkty";
            // 
            // btnProducedQuantityInfo
            // 
            this.btnProducedQuantityInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProducedQuantityInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
            this.btnProducedQuantityInfo.Location = new System.Drawing.Point(340, 26);
            this.btnProducedQuantityInfo.Name = "btnProducedQuantityInfo";
            this.btnProducedQuantityInfo.Properties.AllowFocused = false;
            this.btnProducedQuantityInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnProducedQuantityInfo.Properties.Appearance.Options.UseBackColor = true;
            this.btnProducedQuantityInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnProducedQuantityInfo.Properties.ShowMenu = false;
            this.btnProducedQuantityInfo.Size = new System.Drawing.Size(28, 28);
            this.btnProducedQuantityInfo.TabIndex = 2;
            this.btnProducedQuantityInfo.ToolTip = resources.GetString("btnProducedQuantityInfo.ToolTip");
            this.btnProducedQuantityInfo.ToolTipController = this.toolTipController1;
            this.btnProducedQuantityInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 20000;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(20, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(87, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Ilość do produkcji:";
            // 
            // frintProducedQuantity
            // 
            this.frintProducedQuantity.EditValue = 0;
            this.frintProducedQuantity.Location = new System.Drawing.Point(113, 30);
            this.frintProducedQuantity.Name = "frintProducedQuantity";
            this.frintProducedQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintProducedQuantity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Wybierz", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintProducedQuantity.Properties.DataSource = this.bsProducedQuantity;
            this.frintProducedQuantity.Properties.DisplayMember = "TypeName";
            this.frintProducedQuantity.Properties.NullText = "";
            this.frintProducedQuantity.Properties.PopupSizeable = false;
            this.frintProducedQuantity.Properties.ValueMember = "TypeValue";
            this.frintProducedQuantity.Size = new System.Drawing.Size(222, 20);
            this.frintProducedQuantity.TabIndex = 1;
            // 
            // bsProducedQuantity
            // 
            this.bsProducedQuantity.DataSource = typeof(elmeTia.Utilities.Reflection.Cl_DictionaryType);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.frbitAutozatwierdzanie);
            this.groupControl9.Location = new System.Drawing.Point(4, 224);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(464, 60);
            this.groupControl9.TabIndex = 4;
            this.groupControl9.Text = "Automatyczne zatwierdzanie przy zapisie";
            // 
            // frbitAutozatwierdzanie
            // 
            this.frbitAutozatwierdzanie.Location = new System.Drawing.Point(20, 30);
            this.frbitAutozatwierdzanie.Name = "frbitAutozatwierdzanie";
            this.frbitAutozatwierdzanie.Properties.Caption = "Automatycznie zatwierdzaj technologie i zlecenia przy zapisie";
            this.frbitAutozatwierdzanie.Size = new System.Drawing.Size(315, 20);
            this.frbitAutozatwierdzanie.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.btnPriceLevelInfo);
            this.groupControl5.Controls.Add(this.labelControl15);
            this.groupControl5.Controls.Add(this.frintDecimalSpaces);
            this.groupControl5.Controls.Add(this.frbitAktualizujCeneProd);
            this.groupControl5.Controls.Add(this.frintPoziomCenAktualizacja);
            this.groupControl5.Controls.Add(this.frintPoziomCen);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.labelControl7);
            this.groupControl5.Location = new System.Drawing.Point(4, 70);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(464, 148);
            this.groupControl5.TabIndex = 2;
            this.groupControl5.Text = "Ceny:";
            // 
            // btnPriceLevelInfo
            // 
            this.btnPriceLevelInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPriceLevelInfo.EditValue = global::Produkcja.Properties.Resources.info_16;
            this.btnPriceLevelInfo.Location = new System.Drawing.Point(357, 23);
            this.btnPriceLevelInfo.Name = "btnPriceLevelInfo";
            this.btnPriceLevelInfo.Properties.AllowFocused = false;
            this.btnPriceLevelInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPriceLevelInfo.Properties.Appearance.Options.UseBackColor = true;
            this.btnPriceLevelInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPriceLevelInfo.Properties.ShowMenu = false;
            this.btnPriceLevelInfo.Size = new System.Drawing.Size(28, 28);
            this.btnPriceLevelInfo.TabIndex = 5;
            this.btnPriceLevelInfo.ToolTip = "Domyślny poziom cen ustawiany podczas dodawania składników na technologie.";
            this.btnPriceLevelInfo.ToolTipController = this.toolTipController1;
            this.btnPriceLevelInfo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 60);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(121, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "Ilość miejsc po przecinku:";
            // 
            // frintDecimalSpaces
            // 
            this.frintDecimalSpaces.EditValue = "2";
            this.frintDecimalSpaces.Location = new System.Drawing.Point(188, 57);
            this.frintDecimalSpaces.Name = "frintDecimalSpaces";
            this.frintDecimalSpaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintDecimalSpaces.Properties.Items.AddRange(new object[] {
            "2",
            "3"});
            this.frintDecimalSpaces.Size = new System.Drawing.Size(167, 20);
            this.frintDecimalSpaces.TabIndex = 3;
            // 
            // frbitAktualizujCeneProd
            // 
            this.frbitAktualizujCeneProd.Location = new System.Drawing.Point(20, 90);
            this.frbitAktualizujCeneProd.Name = "frbitAktualizujCeneProd";
            this.frbitAktualizujCeneProd.Properties.Caption = "Aktualizuj ceny w kartotece przyjmowanych produktów";
            this.frbitAktualizujCeneProd.Size = new System.Drawing.Size(294, 20);
            this.frbitAktualizujCeneProd.TabIndex = 0;
            this.frbitAktualizujCeneProd.CheckedChanged += new System.EventHandler(this.frbitAktualizujCeneProd_CheckedChanged);
            // 
            // frintPoziomCenAktualizacja
            // 
            this.frintPoziomCenAktualizacja.Location = new System.Drawing.Point(188, 117);
            this.frintPoziomCenAktualizacja.Name = "frintPoziomCenAktualizacja";
            this.frintPoziomCenAktualizacja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintPoziomCenAktualizacja.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("twp_NazwaCeny", "Poziom")});
            this.frintPoziomCenAktualizacja.Properties.DataSource = this.sptwrPoziomCenPobierzBindingSource;
            this.frintPoziomCenAktualizacja.Properties.DisplayMember = "twp_NazwaCeny";
            this.frintPoziomCenAktualizacja.Properties.NullText = "Wybierz poziom";
            this.frintPoziomCenAktualizacja.Properties.ReadOnly = true;
            this.frintPoziomCenAktualizacja.Properties.ValueMember = "twp_id";
            this.frintPoziomCenAktualizacja.Size = new System.Drawing.Size(168, 20);
            this.frintPoziomCenAktualizacja.TabIndex = 2;
            // 
            // frintPoziomCen
            // 
            this.frintPoziomCen.Location = new System.Drawing.Point(188, 27);
            this.frintPoziomCen.Name = "frintPoziomCen";
            this.frintPoziomCen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, false, false, editorButtonImageOptions71, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject157, serializableAppearanceObject158, serializableAppearanceObject159, serializableAppearanceObject160, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintPoziomCen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("twp_NazwaCeny", "Nazwa")});
            this.frintPoziomCen.Properties.DataSource = this.sptwrPoziomCenPobierzBindingSource;
            this.frintPoziomCen.Properties.DisplayMember = "twp_NazwaCeny";
            this.frintPoziomCen.Properties.NullText = "Wybierz poziom";
            this.frintPoziomCen.Properties.ValueMember = "twp_id";
            this.frintPoziomCen.Size = new System.Drawing.Size(167, 20);
            this.frintPoziomCen.TabIndex = 1;
            this.frintPoziomCen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            this.frintPoziomCen.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintPoziomCen_EditValueChanging);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(60, 120);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Poziom:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(160, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Domyślny poziom cen technologii:";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.frintOrderListVisibleDays);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.frintIloscDniZlecenie);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Location = new System.Drawing.Point(4, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(464, 60);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Ilość wyświetlanych dni";
            // 
            // frintOrderListVisibleDays
            // 
            this.frintOrderListVisibleDays.Location = new System.Drawing.Point(256, 31);
            this.frintOrderListVisibleDays.Name = "frintOrderListVisibleDays";
            this.frintOrderListVisibleDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintOrderListVisibleDays.Properties.DisplayFormat.FormatString = "n0";
            this.frintOrderListVisibleDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintOrderListVisibleDays.Properties.EditFormat.FormatString = "n0";
            this.frintOrderListVisibleDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintOrderListVisibleDays.Properties.MaskSettings.Set("mask", "###0;###0");
            this.frintOrderListVisibleDays.Properties.Precision = 0;
            this.frintOrderListVisibleDays.Size = new System.Drawing.Size(100, 20);
            this.frintOrderListVisibleDays.TabIndex = 3;
            this.frintOrderListVisibleDays.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintOrderListVisibleDays_EditValueChanging);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(188, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Zamówienia:";
            // 
            // frintIloscDniZlecenie
            // 
            this.frintIloscDniZlecenie.Location = new System.Drawing.Point(69, 31);
            this.frintIloscDniZlecenie.Name = "frintIloscDniZlecenie";
            this.frintIloscDniZlecenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintIloscDniZlecenie.Properties.DisplayFormat.FormatString = "n0";
            this.frintIloscDniZlecenie.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintIloscDniZlecenie.Properties.EditFormat.FormatString = "n0";
            this.frintIloscDniZlecenie.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frintIloscDniZlecenie.Properties.Mask.EditMask = "###0;###0";
            this.frintIloscDniZlecenie.Properties.Precision = 0;
            this.frintIloscDniZlecenie.Size = new System.Drawing.Size(100, 20);
            this.frintIloscDniZlecenie.TabIndex = 1;
            this.frintIloscDniZlecenie.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frintIloscDniZlecenie_EditValueChanging);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Zlecenia:";
            // 
            // tabDocuments
            // 
            this.tabDocuments.Controls.Add(this.groupControl14);
            this.tabDocuments.Controls.Add(this.groupControl13);
            this.tabDocuments.Controls.Add(this.groupControl7);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Size = new System.Drawing.Size(472, 476);
            this.tabDocuments.Text = "Dokumenty";
            // 
            // groupControl14
            // 
            this.groupControl14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl14.Controls.Add(this.frintCustomerDocument);
            this.groupControl14.Controls.Add(this.labelControl18);
            this.groupControl14.Controls.Add(this.labelControl16);
            this.groupControl14.Controls.Add(this.frintDocumentType);
            this.groupControl14.Location = new System.Drawing.Point(5, 168);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(463, 125);
            this.groupControl14.TabIndex = 5;
            this.groupControl14.Text = "Typ dokumentu przyjęcia";
            // 
            // frintCustomerDocument
            // 
            this.frintCustomerDocument.Location = new System.Drawing.Point(150, 57);
            this.frintCustomerDocument.Name = "frintCustomerDocument";
            this.frintCustomerDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions73, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject161, serializableAppearanceObject162, serializableAppearanceObject163, serializableAppearanceObject164, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintCustomerDocument.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", "Nazwa")});
            this.frintCustomerDocument.Properties.DataSource = this.bsCustomers;
            this.frintCustomerDocument.Properties.DisplayMember = "Symbol";
            this.frintCustomerDocument.Properties.NullText = "Wybierz kontrahenta";
            this.frintCustomerDocument.Properties.ValueMember = "Id";
            this.frintCustomerDocument.Size = new System.Drawing.Size(154, 20);
            this.frintCustomerDocument.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            this.frintCustomerDocument.TabIndex = 6;
            // 
            // bsCustomers
            // 
            this.bsCustomers.DataSource = typeof(Produkcja.Kontrahent.Cl_Customer);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(20, 60);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(58, 13);
            this.labelControl18.TabIndex = 5;
            this.labelControl18.Text = "Kontrahent:";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(20, 30);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(124, 13);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "Typ dokumentu przyjęcia:";
            // 
            // frintDocumentType
            // 
            this.frintDocumentType.Location = new System.Drawing.Point(150, 27);
            this.frintDocumentType.Name = "frintDocumentType";
            this.frintDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions75, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject165, serializableAppearanceObject166, serializableAppearanceObject167, serializableAppearanceObject168, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintDocumentType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", "Typ", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.frintDocumentType.Properties.DataSource = this.bsDocumentType;
            this.frintDocumentType.Properties.DisplayMember = "Symbol";
            this.frintDocumentType.Properties.NullText = "Wybierz typ dokumentu";
            this.frintDocumentType.Properties.ValueMember = "ID";
            this.frintDocumentType.Size = new System.Drawing.Size(154, 20);
            this.frintDocumentType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonClicked);
            this.frintDocumentType.TabIndex = 3;
            // 
            // bsDocumentType
            // 
            this.bsDocumentType.DataSource = typeof(Produkcja.Slownik.Cl_DictionaryObject);
            // 
            // groupControl13
            // 
            this.groupControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl13.Controls.Add(this.frbitShowDocumentOnError);
            this.groupControl13.Location = new System.Drawing.Point(4, 101);
            this.groupControl13.Name = "groupControl13";
            this.groupControl13.Size = new System.Drawing.Size(464, 61);
            this.groupControl13.TabIndex = 4;
            this.groupControl13.Text = "Akcja przy błędnym zapisie dokumentu";
            // 
            // frbitShowDocumentOnError
            // 
            this.frbitShowDocumentOnError.Location = new System.Drawing.Point(20, 30);
            this.frbitShowDocumentOnError.Name = "frbitShowDocumentOnError";
            this.frbitShowDocumentOnError.Properties.Caption = "Wyświetlaj dokument podczas błędu zapisu";
            this.frbitShowDocumentOnError.Size = new System.Drawing.Size(294, 20);
            this.frbitShowDocumentOnError.TabIndex = 2;
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl7.Controls.Add(this.frbitOsobnaNumeracjaZlec);
            this.groupControl7.Controls.Add(this.frbitOsobnaNumeracjaTech);
            this.groupControl7.Location = new System.Drawing.Point(4, 4);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(464, 91);
            this.groupControl7.TabIndex = 4;
            this.groupControl7.Text = "Numeracja dokumentów";
            // 
            // frbitOsobnaNumeracjaZlec
            // 
            this.frbitOsobnaNumeracjaZlec.Location = new System.Drawing.Point(20, 60);
            this.frbitOsobnaNumeracjaZlec.Name = "frbitOsobnaNumeracjaZlec";
            this.frbitOsobnaNumeracjaZlec.Properties.Caption = "Osobna numeracja dla zleceń kompletacji i dekompletacji";
            this.frbitOsobnaNumeracjaZlec.Size = new System.Drawing.Size(294, 20);
            this.frbitOsobnaNumeracjaZlec.TabIndex = 1;
            // 
            // frbitOsobnaNumeracjaTech
            // 
            this.frbitOsobnaNumeracjaTech.Location = new System.Drawing.Point(20, 30);
            this.frbitOsobnaNumeracjaTech.Name = "frbitOsobnaNumeracjaTech";
            this.frbitOsobnaNumeracjaTech.Properties.Caption = "Osobna numeracja dla technologii kompletacji i dekompletacji";
            this.frbitOsobnaNumeracjaTech.Size = new System.Drawing.Size(315, 20);
            this.frbitOsobnaNumeracjaTech.TabIndex = 0;
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.groupControl11);
            this.tabOrders.Controls.Add(this.grpCustomerOrder);
            this.tabOrders.Controls.Add(this.grpOrders);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.Size = new System.Drawing.Size(472, 476);
            this.tabOrders.Text = "Zamówienia";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.frintRoundType);
            this.groupControl11.Controls.Add(this.labelControl14);
            this.groupControl11.Location = new System.Drawing.Point(4, 285);
            this.groupControl11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(464, 151);
            this.groupControl11.TabIndex = 8;
            this.groupControl11.Text = "Zamówienia na brakujące składniki";
            // 
            // frintRoundType
            // 
            this.frintRoundType.EditValue = 0;
            this.frintRoundType.Location = new System.Drawing.Point(20, 49);
            this.frintRoundType.Name = "frintRoundType";
            this.frintRoundType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintRoundType.Properties.Appearance.Options.UseBackColor = true;
            this.frintRoundType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nie zaokrąglaj"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "W górę"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "W dół")});
            this.frintRoundType.Size = new System.Drawing.Size(248, 92);
            this.frintRoundType.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 30);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(149, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Zaokrąglanie zamawianej ilości:";
            // 
            // grpCustomerOrder
            // 
            this.grpCustomerOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustomerOrder.Controls.Add(this.frbitGroupImport);
            this.grpCustomerOrder.Controls.Add(this.frintProdOrderDesc);
            this.grpCustomerOrder.Controls.Add(this.labelControl28);
            this.grpCustomerOrder.Location = new System.Drawing.Point(4, 130);
            this.grpCustomerOrder.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.grpCustomerOrder.Name = "grpCustomerOrder";
            this.grpCustomerOrder.Size = new System.Drawing.Size(464, 149);
            this.grpCustomerOrder.TabIndex = 7;
            this.grpCustomerOrder.Text = "Zamówienia kontrahentów";
            // 
            // frbitGroupImport
            // 
            this.frbitGroupImport.Location = new System.Drawing.Point(20, 30);
            this.frbitGroupImport.Name = "frbitGroupImport";
            this.frbitGroupImport.Properties.Caption = "Grupowy import zamówień";
            this.frbitGroupImport.Size = new System.Drawing.Size(206, 20);
            this.frbitGroupImport.TabIndex = 2;
            this.frbitGroupImport.CheckedChanged += new System.EventHandler(this.frbitGroupImport_CheckedChanged);
            // 
            // frintProdOrderDesc
            // 
            this.frintProdOrderDesc.Location = new System.Drawing.Point(20, 79);
            this.frintProdOrderDesc.Name = "frintProdOrderDesc";
            this.frintProdOrderDesc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintProdOrderDesc.Properties.Appearance.Options.UseBackColor = true;
            this.frintProdOrderDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintProdOrderDesc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Dokumentu ZK"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pozycji dokumentu ZK")});
            this.frintProdOrderDesc.Size = new System.Drawing.Size(248, 62);
            this.frintProdOrderDesc.TabIndex = 1;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(20, 60);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(206, 13);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "Opis zlecenia produkcyjnego importować z:";
            // 
            // grpOrders
            // 
            this.grpOrders.Controls.Add(this.btnTooltipLinkOrders);
            this.grpOrders.Controls.Add(this.frbitLinkOrders);
            this.grpOrders.Controls.Add(this.btnTooltipOrdersNoCustomers);
            this.grpOrders.Controls.Add(this.btnTooltipSumProducts);
            this.grpOrders.Controls.Add(this.frbitProductionOrdersWithoutCustomer);
            this.grpOrders.Controls.Add(this.frbitProductSumAllWarehouses);
            this.grpOrders.Location = new System.Drawing.Point(4, 4);
            this.grpOrders.Name = "grpOrders";
            this.grpOrders.Size = new System.Drawing.Size(464, 120);
            this.grpOrders.TabIndex = 6;
            this.grpOrders.Text = "Zamówienia ";
            // 
            // btnTooltipLinkOrders
            // 
            this.btnTooltipLinkOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTooltipLinkOrders.EditValue = global::Produkcja.Properties.Resources.info_16;
            this.btnTooltipLinkOrders.Location = new System.Drawing.Point(385, 86);
            this.btnTooltipLinkOrders.Name = "btnTooltipLinkOrders";
            this.btnTooltipLinkOrders.Properties.AllowFocused = false;
            this.btnTooltipLinkOrders.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTooltipLinkOrders.Properties.Appearance.Options.UseBackColor = true;
            this.btnTooltipLinkOrders.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTooltipLinkOrders.Properties.ShowMenu = false;
            this.btnTooltipLinkOrders.Size = new System.Drawing.Size(28, 28);
            this.btnTooltipLinkOrders.TabIndex = 3;
            this.btnTooltipLinkOrders.ToolTip = resources.GetString("btnTooltipLinkOrders.ToolTip");
            this.btnTooltipLinkOrders.ToolTipController = this.toolTipController1;
            this.btnTooltipLinkOrders.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // frbitLinkOrders
            // 
            this.frbitLinkOrders.Location = new System.Drawing.Point(20, 90);
            this.frbitLinkOrders.Name = "frbitLinkOrders";
            this.frbitLinkOrders.Properties.Caption = "Zapisz powiązanie pomiędzy dokumentem ZK a zleceniem produkcyjnym";
            this.frbitLinkOrders.Size = new System.Drawing.Size(364, 20);
            this.frbitLinkOrders.TabIndex = 2;
            // 
            // btnTooltipOrdersNoCustomers
            // 
            this.btnTooltipOrdersNoCustomers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTooltipOrdersNoCustomers.EditValue = global::Produkcja.Properties.Resources.info_16;
            this.btnTooltipOrdersNoCustomers.Location = new System.Drawing.Point(400, 55);
            this.btnTooltipOrdersNoCustomers.Name = "btnTooltipOrdersNoCustomers";
            this.btnTooltipOrdersNoCustomers.Properties.AllowFocused = false;
            this.btnTooltipOrdersNoCustomers.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTooltipOrdersNoCustomers.Properties.Appearance.Options.UseBackColor = true;
            this.btnTooltipOrdersNoCustomers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTooltipOrdersNoCustomers.Properties.ShowMenu = false;
            this.btnTooltipOrdersNoCustomers.Size = new System.Drawing.Size(28, 28);
            this.btnTooltipOrdersNoCustomers.TabIndex = 1;
            this.btnTooltipOrdersNoCustomers.ToolTip = resources.GetString("btnTooltipOrdersNoCustomers.ToolTip");
            this.btnTooltipOrdersNoCustomers.ToolTipController = this.toolTipController1;
            this.btnTooltipOrdersNoCustomers.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnTooltipSumProducts
            // 
            this.btnTooltipSumProducts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTooltipSumProducts.EditValue = global::Produkcja.Properties.Resources.info_16;
            this.btnTooltipSumProducts.Location = new System.Drawing.Point(307, 26);
            this.btnTooltipSumProducts.Name = "btnTooltipSumProducts";
            this.btnTooltipSumProducts.Properties.AllowFocused = false;
            this.btnTooltipSumProducts.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTooltipSumProducts.Properties.Appearance.Options.UseBackColor = true;
            this.btnTooltipSumProducts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTooltipSumProducts.Properties.ShowMenu = false;
            this.btnTooltipSumProducts.Size = new System.Drawing.Size(28, 28);
            this.btnTooltipSumProducts.TabIndex = 1;
            this.btnTooltipSumProducts.ToolTip = resources.GetString("btnTooltipSumProducts.ToolTip");
            this.btnTooltipSumProducts.ToolTipController = this.toolTipController1;
            this.btnTooltipSumProducts.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // frbitProductionOrdersWithoutCustomer
            // 
            this.frbitProductionOrdersWithoutCustomer.Location = new System.Drawing.Point(20, 60);
            this.frbitProductionOrdersWithoutCustomer.Name = "frbitProductionOrdersWithoutCustomer";
            this.frbitProductionOrdersWithoutCustomer.Properties.Caption = "Wyświetlaj ilość produkowanych towarów tylko dla zleceń bez kontrahenta";
            this.frbitProductionOrdersWithoutCustomer.Size = new System.Drawing.Size(381, 20);
            this.frbitProductionOrdersWithoutCustomer.TabIndex = 0;
            // 
            // frbitProductSumAllWarehouses
            // 
            this.frbitProductSumAllWarehouses.Location = new System.Drawing.Point(20, 30);
            this.frbitProductSumAllWarehouses.Name = "frbitProductSumAllWarehouses";
            this.frbitProductSumAllWarehouses.Properties.Caption = "Sumuj ilość danego produktu ze wszystkich magazynów";
            this.frbitProductSumAllWarehouses.Size = new System.Drawing.Size(294, 20);
            this.frbitProductSumAllWarehouses.TabIndex = 0;
            // 
            // Frm_Ustawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(488, 545);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Ustawienia";
            this.Text = "Ustawienia";
            this.Load += new System.EventHandler(this.Frm_Ustawienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptwrPoziomCenPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Towar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwKategoriaListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.tabMagazyn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProdDekomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPWDekomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSurDekomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRWDekomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMProdKomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaPWKomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaMMSurKomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoriaRWKomplet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzeniesProduktyNaMagProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGenerujRozchod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPrzyjmijProdukt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGenerujRuchyMag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynProdukcyjny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynProduktow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazynMaterialow.Properties)).EndInit();
            this.tabOgolne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl12)).EndInit();
            this.groupControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitIncludeReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitIncludeMinimumQuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            this.groupControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnProducedQuantityInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProducedQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducedQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitAutozatwierdzanie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPriceLevelInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDecimalSpaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAktualizujCeneProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCenAktualizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintPoziomCen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintOrderListVisibleDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIloscDniZlecenie.Properties)).EndInit();
            this.tabDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            this.groupControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintCustomerDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl13)).EndInit();
            this.groupControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDocumentOnError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frbitOsobnaNumeracjaZlec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitOsobnaNumeracjaTech.Properties)).EndInit();
            this.tabOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            this.groupControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerOrder)).EndInit();
            this.grpCustomerOrder.ResumeLayout(false);
            this.grpCustomerOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitGroupImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintProdOrderDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrders)).EndInit();
            this.grpOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipLinkOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitLinkOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipOrdersNoCustomers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTooltipSumProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductionOrdersWithoutCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitProductSumAllWarehouses.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Pola prywatne
        /// <summary>
        /// Container that owns the binding sources, datasets and error provider created with
        /// this.components, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Slownik.Magazyn.DS_Magazyn dS_Magazyn;
        /// <summary>
        /// Shared by the three warehouse lookups, which store mg_id.
        /// </summary>
        private System.Windows.Forms.BindingSource spslwMagazynListaBindingSource;
        private Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter sp_slw_MagazynListaTableAdapter;
        private Slownik.DS_Slownik dS_Slownik;
        /// <summary>
        /// Shared by the eight document-category lookups, which store kat_Id.
        /// </summary>
        private System.Windows.Forms.BindingSource spslwKategoriaListaBindingSource;
        private Slownik.DS_SlownikTableAdapters.sp_slw_KategoriaListaTableAdapter sp_slw_KategoriaListaTableAdapter;
        private Towar.DS_Towar dS_Towar;
        /// <summary>
        /// Shared by frintPoziomCen and frintPoziomCenAktualizacja, which both store twp_id.
        /// </summary>
        private System.Windows.Forms.BindingSource sptwrPoziomCenPobierzBindingSource;
        private Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter sp_twr_PoziomCenPobierzTableAdapter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraTab.XtraTabPage tabOgolne;
        private DevExpress.XtraEditors.CheckEdit frbitAktualizujCeneProd;
        /// <summary>
        /// Starts read-only in the designer and becomes editable only through
        /// frbitAktualizujCeneProd_CheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit frintPoziomCenAktualizacja;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LookUpEdit frintPoziomCen;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CalcEdit frintIloscDniZlecenie;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage tabMagazyn;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMProdKomplet;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit frbitPrzeniesProduktyNaMagProd;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaRWKomplet;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMSurKomplet;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaPWKomplet;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit frbitGenerujRozchod;
        private DevExpress.XtraEditors.CheckEdit frbitPrzyjmijProdukt;
        private DevExpress.XtraEditors.CheckEdit frbitGenerujRuchyMag;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit frintMagazynProdukcyjny;
        private DevExpress.XtraEditors.LookUpEdit frintMagazynProduktow;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LookUpEdit frintMagazynMaterialow;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMProdDekomplet;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaPWDekomplet;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaMMSurDekomplet;
        private DevExpress.XtraEditors.LookUpEdit frintKategoriaRWDekomplet;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.CheckEdit frbitAutozatwierdzanie;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.CheckEdit frbitProductWarehouse;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Given its reflection-built list in Load; before that it holds only the Cl_DictionaryType
        /// type.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProducedQuantity;
        private DevExpress.XtraEditors.LookUpEdit frintProducedQuantity;
        private DevExpress.XtraEditors.PictureEdit btnProducedQuantityInfo;
        private DevExpress.XtraTab.XtraTabPage tabOrders;
        private DevExpress.XtraEditors.GroupControl grpCustomerOrder;
        private DevExpress.XtraEditors.CheckEdit frbitGroupImport;
        private DevExpress.XtraEditors.RadioGroup frintProdOrderDesc;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl grpOrders;
        private DevExpress.XtraEditors.PictureEdit btnTooltipOrdersNoCustomers;
        private DevExpress.XtraEditors.PictureEdit btnTooltipSumProducts;
        private DevExpress.XtraEditors.CheckEdit frbitProductionOrdersWithoutCustomer;
        private DevExpress.XtraEditors.CheckEdit frbitProductSumAllWarehouses;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.RadioGroup frintRoundType;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.CheckEdit frbitIncludeReservations;
        private DevExpress.XtraEditors.CheckEdit frbitIncludeMinimumQuan;
        private DevExpress.XtraEditors.PictureEdit btnTooltipLinkOrders;
        private DevExpress.XtraEditors.CheckEdit frbitLinkOrders;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Offers only "2" and "3", and typing is disabled in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit frintDecimalSpaces;
        private DevExpress.XtraTab.XtraTabPage tabDocuments;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.CheckEdit frbitOsobnaNumeracjaZlec;
        private DevExpress.XtraEditors.CheckEdit frbitOsobnaNumeracjaTech;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.CheckEdit frbitShowDocumentOnError;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit frintDocumentType;
        /// <summary>
        /// Filled in Load with the two PW/PZ entries from AssignDocumentTypeDataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDocumentType;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LookUpEdit frintCustomerDocument;
        /// <summary>
        /// Filled in Load from LoadCustomers. If an earlier Load step throws, it stays empty.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCustomers;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit frintOrderListVisibleDays;
        private DevExpress.XtraEditors.PictureEdit btnPriceLevelInfo;
        #endregion Pola prywatne
    }
}
