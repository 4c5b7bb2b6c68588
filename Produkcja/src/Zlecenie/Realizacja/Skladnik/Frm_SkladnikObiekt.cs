/*
 * Shows one component row of a production order in a dialog, where the requirement is either a
 * percentage of product weight or a direct quantity, and writes the edited values back into that
 * same row. On load the form fixes the mode for component type 5, fills the unit list for the
 * component's item and the warehouse list, copies the row into the editors, and locks them when
 * vrcEdycja is false. In percent mode, each change of percent or unit recomputes the quantity. The
 * loading and mode-switch flags suppress that recomputation while code sets values. OK runs
 * validation, and UzupelnijDane copies the editors into the row.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Produkcja.Zlecenie.Realizacja.Skladnik.Presenter;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using ProductionCommon;
using DevExpress.XtraEditors;

namespace Produkcja.Zlecenie.Realizacja.Skladnik
{
    /// <summary>
    /// Dialog over a single sp_rea_SkladnikListaRow, with vrcPdWaga, vrcIloscProd, MagazynID and
    /// vrcEdycja taken from the base form.
    /// </summary>
    public class Frm_SkladnikObiekt : Frm_Skladnik
    {
        /// <summary>
        /// The row being shown; UzupelnijDane writes into this same object.
        /// </summary>
        private DS_Realizacja.sp_rea_SkladnikListaRow vrcSkladnik;
        /// <summary>
        /// Divisor from the selected unit's xjm_przelicznik, kept at 1 or more so that PrzeliczWage
        /// never divides by zero or a negative value.
        /// </summary>
        private decimal vrcPrzelicznik = 1;
        /// <summary>
        /// True while the mode handler zeroes the inactive editor, so that zeroing the percent does
        /// not recompute and overwrite the quantity.
        /// </summary>
        private bool vrcZmianaTypuIlosci = false;
        /// <summary>
        /// Set only for component type 5, so that Wypelnij does not replace the forced quantity
        /// mode with the row's stored mode.
        /// </summary>
        private bool vrcZablokowanyWyborTypuIlosci = false;
        /// <summary>
        /// True for the whole Load handler, so values copied from the row are not recomputed as if
        /// the user had typed them.
        /// </summary>
        private bool vrcLadowanie = false;
        /// <summary>
        /// Lets the quantity, and only the quantity, stay editable and savable when the rest of the
        /// form is locked.
        /// </summary>
        private bool vrcEdycjaIlosci = false;
        #region Konstruktor
        public Frm_SkladnikObiekt(DS_Realizacja.sp_rea_SkladnikListaRow vrpSkladnik, bool vrpEdycjaIlosci)
        {
            vrcEdycjaIlosci = vrpEdycjaIlosci;
            // Forms start locked; ZablokujDoEdycji also clears this, and it only has an effect
            // before Load checks it.
            vrcEdycja = false;

            vrcSkladnik = vrpSkladnik;

            InitializeComponent();

            // The generated adapters are pointed at the application's shared connection string
            // before Load fills them.
            sp_slw_JednMiaryListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
            sp_slw_MagazynListaTableAdapter.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// The order matters: the units must be loaded before Wypelnij, because its unit check and
        /// the unit change handler look rows up in that table. Any exception is shown as a message,
        /// and the finally block always clears the loading flag.
        /// </summary>
        private void Frm_SkladnikObiekt_Load(object sender, EventArgs e)
        {
            try
            {
                vrcLadowanie = true;

                Ustaw();
                Inicjuj();
                Zaladuj();
                Wypelnij();

                if (!vrcEdycja)
                {
                    ZablokujKontrolki();
                }
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
            finally
            {
                vrcLadowanie = false;
            }
        }
        /// <summary>
        /// The percent is assigned before the quantity, and the loading flag stops that assignment
        /// from recomputing the stored quantity.
        /// </summary>
        private void Wypelnij()
        {
            lblProduktWaga.Text = vrcPdWaga.ToString("f3");

            if (vrcSkladnik != null)
            {
                lblSkladnikSymbol.Text = vrcSkladnik.sk_symbol;
                lblSkladnikNazwa.Text = vrcSkladnik.sk_nazwa;
                lblSkladnikRodzaj.Text = vrcSkladnik.sk_obtypnaz;

                if (!vrcZablokowanyWyborTypuIlosci)
                {
                    frintZapotrzebowanieRodzaj.SelectedIndex = vrcSkladnik.rs_ilosctyp;
                }

                frdecWagaProcent.EditValue = vrcSkladnik.rs_procentilos;
                frdecIlosc.EditValue = vrcSkladnik.rs_ilosc;

                // The unit is set only if it exists in the loaded list, because
                // frintJm_EditValueChanged dereferences the lookup result.
                if (dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id(vrcSkladnik.rs_xjm_id) != null)
                {
                    frintJm.EditValue = vrcSkladnik.rs_xjm_id;
                }

                // A warehouse stored on the row takes priority; otherwise the base form's
                // MagazynID is used when positive, and the editor is left empty when neither is
                // set.
                if (vrcSkladnik.rs_mg_id > 0)
                {
                    frintMagazyn.EditValue = vrcSkladnik.rs_mg_id;
                }
                else
                {
                    if (MagazynID > 0)
                    {
                        frintMagazyn.EditValue = MagazynID;
                    };
                }
            }
        }
        /// <summary>
        /// Type 5 forces index 1 (quantity) and makes the choice read-only; any other type leaves
        /// it editable.
        /// </summary>
        private void Ustaw()
        {
            if (vrcSkladnik.sk_obtyp == 5)
            {
                frintZapotrzebowanieRodzaj.SelectedIndex = 1;
                frintZapotrzebowanieRodzaj.Properties.ReadOnly = true;
                vrcZablokowanyWyborTypuIlosci = true;
            }
            else
            {
                frintZapotrzebowanieRodzaj.Properties.ReadOnly = false;
            }
        }
        /// <summary>
        /// Fills the units for the component's sk_tw_id and all warehouses. Errors are reported
        /// here, so Load continues with empty lists.
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                this.sp_slw_JednMiaryListaTableAdapter.Fill(dS_Slownik.sp_slw_JednMiaryLista, vrcSkladnik.sk_tw_id);
                this.sp_slw_MagazynListaTableAdapter.Fill(dS_Magazyn.sp_slw_MagazynLista);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }
        /// <summary>
        /// Default mode is quantity, and Wypelnij may then replace it with the row's rs_ilosctyp.
        /// </summary>
        private void Inicjuj()
        {
            frintZapotrzebowanieRodzaj.SelectedIndex = 1;
        }
        /// <summary>
        /// A missing quantity or unit is critical and blocks saving. A quantity of zero or less, or
        /// no warehouse, is only a warning.
        /// </summary>
        private void Kontrola()
        {
            epvError.ClearErrors();

            if (frdecIlosc.EditValue == null)
            {
                epvError.SetError(frdecIlosc, "Należy wprowadzić ilość", ErrorType.Critical);
                epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
            }
            else
            {
                if (Convert.ToDecimal(frdecIlosc.EditValue) <= 0)
                {
                    epvError.SetError(frdecIlosc, "Ilość powinna być większa od 0", ErrorType.Warning);
                    epvError.SetIconAlignment(frdecIlosc, ErrorIconAlignment.MiddleRight);
                }
            }

            if (frintMagazyn.EditValue == null)
            {
                epvError.SetError(frintMagazyn, "Nie wybrano magazynu", ErrorType.Warning);
                epvError.SetIconAlignment(frintMagazyn, ErrorIconAlignment.MiddleRight);
            }

            if (frintJm.EditValue == null)
            {
                epvError.SetError(frintJm, "Należy wybrać jednostkę miary", ErrorType.Critical);
                epvError.SetIconAlignment(frintJm, ErrorIconAlignment.MiddleRight);
            }
        }
        /// <summary>
        /// Returns 1 to accept and 0 to refuse. With warnings only, the user's answer to the
        /// question decides; any critical error returns 0 without asking.
        /// </summary>
        private int Zatwierdz()
        {
            Kontrola();

            if (!epvError.HasErrorsOfType(ErrorType.Critical))
            {
                return epvError.HasErrorsOfType(ErrorType.Warning) ? (Cl_Common.Messages.Question("Na pewno zatwierdzić pomimo ostrzeżeń?") ? 1 : 0) : 1;
            }

            return 0;
        }
        /// <summary>
        /// Convert turns an empty quantity, percent or unit into 0. An empty warehouse leaves the
        /// row's previous rs_mg_id unchanged, and rs_glowny is always cleared.
        /// </summary>
        public void UzupelnijDane()
        {
            if (vrcSkladnik != null)
            {
                //Rodzaj ilości
                vrcSkladnik.rs_ilosctyp = Convert.ToByte(frintZapotrzebowanieRodzaj.SelectedIndex);

                vrcSkladnik.rs_ilosc = Convert.ToDecimal(frdecIlosc.EditValue);
                vrcSkladnik.rs_procentilos = Convert.ToDecimal(frdecWagaProcent.EditValue);

                if (frintMagazyn.EditValue != null)
                {
                    vrcSkladnik.rs_mg_id = Convert.ToInt32(frintMagazyn.EditValue);
                }

                vrcSkladnik.rs_xjm_id = Convert.ToInt32(frintJm.EditValue);
                vrcSkladnik.rs_jm = frintJm.Text;
                vrcSkladnik.rs_glowny = false;
            }
        }

        public void ZablokujDoEdycji()
        {
            vrcEdycja = false;
        }

        /// <summary>
        /// Hides each lookup's Buttons[1], the Delete button added in InitializeComponent, so the
        /// value cannot be cleared. Without quantity editing, Save is hidden and Cancel reads
        /// Zamknij.
        /// </summary>
        private void ZablokujKontrolki()
        {
            frintZapotrzebowanieRodzaj.Enabled = false;

            frdecWagaProcent.Properties.ReadOnly = true;
            frintMagazyn.Properties.ReadOnly = true;
            frintZapotrzebowanieRodzaj.Properties.ReadOnly = true;
            frintJm.Properties.ReadOnly = true;

            frintMagazyn.Properties.Buttons[1].Visible = false;
            frintJm.Properties.Buttons[1].Visible = false;

            if (!vrcEdycjaIlosci)
            {
                btnCancel.Text = "Zamknij";
                btnSave.Visible = false;
            }

            frdecIlosc.Properties.ReadOnly = !vrcEdycjaIlosci;
        }
        /// <summary>
        /// Quantity = vrcIloscProd × vrcPdWaga × percent / 100 / vrcPrzelicznik. For example, 10 ×
        /// 2 × 25 / 100 / 0.5 = 10. Percent above 100 is clamped to 100 in the editor too, and
        /// nothing is computed when vrcPdWaga is 0 or less.
        /// </summary>
        private void PrzeliczWage()
        {
            if (!vrcLadowanie && !vrcZmianaTypuIlosci)
            {
                if (frdecWagaProcent.EditValue != null)
                {
                    decimal wartoscProcentowa = Convert.ToDecimal(frdecWagaProcent.EditValue);

                    if (wartoscProcentowa > 100)
                    {
                        frdecWagaProcent.EditValue = 100;
                        wartoscProcentowa = 100;
                    }

                    if (vrcPdWaga > 0)
                    {
                        frdecIlosc.EditValue = vrcIloscProd * ((vrcPdWaga * (wartoscProcentowa / 100)) / vrcPrzelicznik);
                    }
                }
            }
        } 
        #endregion
        #region Metody - zdarzenia kontrolek
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open on refusal, so the user can correct the values.
            if (Zatwierdz() > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Shared by both lookups; the Delete button empties the selection.
        /// </summary>
        private void frintKontrolka_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }
        #endregion

        /// <summary>
        /// Index 0 (percent) zeroes and locks the quantity, and index 1 zeroes and locks the
        /// percent, so only the active mode's value is kept.
        /// </summary>
        private void frintZapotrzebowanieRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            vrcZmianaTypuIlosci = true;

            if (frintZapotrzebowanieRodzaj.SelectedIndex == 0)
            {
                frdecIlosc.Properties.ReadOnly = true;
                frdecIlosc.EditValue = 0;
                frdecWagaProcent.Properties.ReadOnly = false;
            }
            else
            {
                frdecWagaProcent.Properties.ReadOnly = true;
                frdecWagaProcent.EditValue = 0;
                frdecIlosc.Properties.ReadOnly = false;
            }

            vrcZmianaTypuIlosci = false;
        }
        private void frdecWagaProcent_EditValueChanged(object sender, EventArgs e)
        {
            PrzeliczWage();
        }
        /// <summary>
        /// A unit missing or with a converter of 0 or less falls back to 1. The quantity is
        /// recomputed only in percent mode.
        /// </summary>
        private void frintJm_EditValueChanged(object sender, EventArgs e)
        {
            decimal vrlPrzelicznik = 1;

            if (frintJm.EditValue != null)
            {
                vrlPrzelicznik = this.dS_Slownik.sp_slw_JednMiaryLista.FindByxjm_id((int)frintJm.EditValue).xjm_przelicznik;
            }

            if (vrlPrzelicznik > 0)
            {
                vrcPrzelicznik = vrlPrzelicznik;
            }
            else
            {
                vrcPrzelicznik = 1;
            }

            if (frintZapotrzebowanieRodzaj.SelectedIndex == 0)
            {
                PrzeliczWage();
            }
        }
        /// <summary>
        /// Negative values are rejected by cancelling the change; an empty value converts to 0 and
        /// is allowed.
        /// </summary>
        private void frdecIlosc_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToDecimal(e.NewValue, CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
        }
        private void frdecWagaProcent_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToDecimal(e.NewValue, CultureInfo.InvariantCulture) < 0)
            {
                e.Cancel = true;
            }
        }
        #region Konstruktor oraz właściwości
        /// <summary>
        /// The base form calls this to get a presenter bound to this dialog; Presenter casts it
        /// back to the concrete type.
        /// </summary>
        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_SkladnikObiekt(this);
        }

        private ClP_SkladnikObiekt Presenter => PresenterBase as ClP_SkladnikObiekt;
        #endregion

        #region Kod projektanta
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl lblProduktWaga;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit frdecWagaProcent;
        private DevExpress.XtraEditors.RadioGroup frintZapotrzebowanieRodzaj;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit frintMagazyn;
        private DevExpress.XtraEditors.CalcEdit frdecIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblSkladnikRodzaj;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblSkladnikNazwa;
        private DevExpress.XtraEditors.LabelControl lblSkladnikSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Produkcja.Slownik.Magazyn.DS_Magazyn dS_Magazyn;
        private Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter sp_slw_MagazynListaTableAdapter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private System.Windows.Forms.BindingSource spslwMagazynListaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private System.Windows.Forms.BindingSource spslwJednMiaryListaBindingSource;
        private Produkcja.Slownik.DS_Slownik dS_Slownik;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Radio item 0 is percent and item 1 is quantity, matching the indexes used in code. The
        /// percent editor starts read-only until percent mode is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwJednMiaryListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.lblProduktWaga = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frdecWagaProcent = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.frintMagazyn = new DevExpress.XtraEditors.LookUpEdit();
            this.spslwMagazynListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Magazyn = new Produkcja.Slownik.Magazyn.DS_Magazyn();
            this.frdecIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frintZapotrzebowanieRodzaj = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSkladnikRodzaj = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblSkladnikNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblSkladnikSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sp_slw_MagazynListaTableAdapter = new Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWagaProcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintZapotrzebowanieRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(336, 260);
            this.btnSave.Text = "OK";
            this.btnSave.Visible = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(417, 260);
            this.btnCancel.Visible = true;
            this.btnCancel.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.frintJm);
            this.groupControl3.Controls.Add(this.lblProduktWaga);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.frdecWagaProcent);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.frintMagazyn);
            this.groupControl3.Controls.Add(this.frdecIlosc);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.frintZapotrzebowanieRodzaj);
            this.groupControl3.Location = new System.Drawing.Point(7, 130);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(485, 120);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "Zapotrzebowanie";
            // 
            // frintJm
            // 
            this.frintJm.Location = new System.Drawing.Point(348, 62);
            this.frintJm.Name = "frintJm";
            this.frintJm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usun", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintJm.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("xjm_nazwa", "Nazwa")});
            this.frintJm.Properties.DataSource = this.spslwJednMiaryListaBindingSource;
            this.frintJm.Properties.DisplayMember = "xjm_nazwa";
            this.frintJm.Properties.NullText = "Wybierz jednostkę";
            this.frintJm.Properties.ValueMember = "xjm_id";
            this.frintJm.Size = new System.Drawing.Size(128, 20);
            this.frintJm.TabIndex = 36;
            this.frintJm.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
            this.frintJm.EditValueChanged += new System.EventHandler(this.frintJm_EditValueChanged);
            // 
            // spslwJednMiaryListaBindingSource
            // 
            this.spslwJednMiaryListaBindingSource.DataMember = "sp_slw_JednMiaryLista";
            this.spslwJednMiaryListaBindingSource.DataSource = this.dS_Slownik;
            // 
            // dS_Slownik
            // 
            this.dS_Slownik.DataSetName = "DS_Slownik";
            this.dS_Slownik.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblProduktWaga
            // 
            this.lblProduktWaga.Location = new System.Drawing.Point(348, 39);
            this.lblProduktWaga.Name = "lblProduktWaga";
            this.lblProduktWaga.Size = new System.Drawing.Size(6, 13);
            this.lblProduktWaga.TabIndex = 10;
            this.lblProduktWaga.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(266, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Waga produktu:";
            // 
            // frdecWagaProcent
            // 
            this.frdecWagaProcent.Location = new System.Drawing.Point(149, 36);
            this.frdecWagaProcent.Name = "frdecWagaProcent";
            this.frdecWagaProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecWagaProcent.Properties.DisplayFormat.FormatString = "n2";
            this.frdecWagaProcent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWagaProcent.Properties.EditFormat.FormatString = "n2";
            this.frdecWagaProcent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecWagaProcent.Properties.Mask.EditMask = "n2";
            this.frdecWagaProcent.Properties.MaxLength = 3;
            this.frdecWagaProcent.Properties.Precision = 0;
            this.frdecWagaProcent.Properties.ReadOnly = true;
            this.frdecWagaProcent.Size = new System.Drawing.Size(98, 20);
            this.frdecWagaProcent.TabIndex = 1;
            this.frdecWagaProcent.EditValueChanged += new System.EventHandler(this.frdecWagaProcent_EditValueChanged);
            this.frdecWagaProcent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecWagaProcent_EditValueChanging);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(266, 65);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 3;
            this.labelControl12.Text = "Jedn. miary:";
            // 
            // frintMagazyn
            // 
            this.frintMagazyn.Location = new System.Drawing.Point(80, 88);
            this.frintMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.frintMagazyn.Name = "frintMagazyn";
            this.frintMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.frintMagazyn.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_symbol", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mg_nazwa", "Nazwa")});
            this.frintMagazyn.Properties.DataSource = this.spslwMagazynListaBindingSource;
            this.frintMagazyn.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazyn.Properties.NullText = "Wybierz magazyn";
            this.frintMagazyn.Properties.ValueMember = "mg_id";
            this.frintMagazyn.Size = new System.Drawing.Size(167, 20);
            this.frintMagazyn.TabIndex = 6;
            this.frintMagazyn.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.frintKontrolka_ButtonPressed);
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
            // frdecIlosc
            // 
            this.frdecIlosc.Location = new System.Drawing.Point(149, 62);
            this.frdecIlosc.Name = "frdecIlosc";
            this.frdecIlosc.Properties.AutoHeight = false;
            this.frdecIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecIlosc.Properties.DisplayFormat.FormatString = "n3";
            this.frdecIlosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.EditFormat.FormatString = "n3";
            this.frdecIlosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecIlosc.Properties.Mask.EditMask = "#####0.000;#####0.000";
            this.frdecIlosc.Properties.Mask.IgnoreMaskBlank = false;
            this.frdecIlosc.Properties.Mask.SaveLiteral = false;
            this.frdecIlosc.Properties.Mask.ShowPlaceHolders = false;
            this.frdecIlosc.Properties.Precision = 3;
            this.frdecIlosc.Size = new System.Drawing.Size(98, 20);
            this.frdecIlosc.TabIndex = 2;
            this.frdecIlosc.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.frdecIlosc_EditValueChanging);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Magazyn:";
            // 
            // frintZapotrzebowanieRodzaj
            // 
            this.frintZapotrzebowanieRodzaj.Location = new System.Drawing.Point(12, 30);
            this.frintZapotrzebowanieRodzaj.Name = "frintZapotrzebowanieRodzaj";
            this.frintZapotrzebowanieRodzaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintZapotrzebowanieRodzaj.Properties.Appearance.Options.UseBackColor = true;
            this.frintZapotrzebowanieRodzaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frintZapotrzebowanieRodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0D, "Procent wagi produktu:"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "Ilość:")});
            this.frintZapotrzebowanieRodzaj.Size = new System.Drawing.Size(146, 59);
            this.frintZapotrzebowanieRodzaj.TabIndex = 0;
            this.frintZapotrzebowanieRodzaj.SelectedIndexChanged += new System.EventHandler(this.frintZapotrzebowanieRodzaj_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblSkladnikRodzaj);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lblSkladnikNazwa);
            this.groupControl1.Controls.Add(this.lblSkladnikSymbol);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(7, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(485, 120);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Składnik";
            // 
            // lblSkladnikRodzaj
            // 
            this.lblSkladnikRodzaj.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikRodzaj.Appearance.Options.UseFont = true;
            this.lblSkladnikRodzaj.Location = new System.Drawing.Point(67, 90);
            this.lblSkladnikRodzaj.Name = "lblSkladnikRodzaj";
            this.lblSkladnikRodzaj.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikRodzaj.TabIndex = 5;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(20, 90);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Rodzaj:";
            // 
            // lblSkladnikNazwa
            // 
            this.lblSkladnikNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikNazwa.Appearance.Options.UseFont = true;
            this.lblSkladnikNazwa.Location = new System.Drawing.Point(67, 60);
            this.lblSkladnikNazwa.Name = "lblSkladnikNazwa";
            this.lblSkladnikNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikNazwa.TabIndex = 3;
            // 
            // lblSkladnikSymbol
            // 
            this.lblSkladnikSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSkladnikSymbol.Appearance.Options.UseFont = true;
            this.lblSkladnikSymbol.Location = new System.Drawing.Point(67, 30);
            this.lblSkladnikSymbol.Name = "lblSkladnikSymbol";
            this.lblSkladnikSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblSkladnikSymbol.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Nazwa:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Symbol:";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(495, 4);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 282);
            // 
            // sp_slw_MagazynListaTableAdapter
            // 
            this.sp_slw_MagazynListaTableAdapter.ClearBeforeFill = true;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // sp_slw_JednMiaryListaTableAdapter
            // 
            this.sp_slw_JednMiaryListaTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_SkladnikObiekt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(499, 290);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlRight);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_SkladnikObiekt";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Składnik";
            this.Load += new System.EventHandler(this.Frm_SkladnikObiekt_Load);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintJm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwJednMiaryListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Slownik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecWagaProcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spslwMagazynListaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Magazyn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintZapotrzebowanieRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
