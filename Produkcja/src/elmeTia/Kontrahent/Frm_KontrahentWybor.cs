/*
 * Lets the user pick one contractor and hands its kh_Id back through the ID property, with
 * DialogResult set to OK when a row is chosen. On load, the group lookup is filled. Each search
 * refills the contractor table from the Symbol, Nazwa, NIP and group criteria, and the grid shows
 * that table through a binding source. A row can be chosen by double-clicking it or with the
 * Wybierz button. Adding a contractor copies the new record's fields into the criteria and
 * searches again, so the new record shows up in the list.
 */
namespace elmeTia.Kontrahent
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using elmeTia.Controls.BaseForms.Presenter;
    using elmeTia.Controls.BaseForms.View;
    using elmeTia.Controls.ViewControl.View;
    using elmeTia.Utilities;
    using elmeTia.Utilities.Sphere;
    using Produkcja.Kontrahent;
    using Produkcja.Kontrahent.DS_KontrahentTableAdapters;
    using Produkcja.Kontrahent.Presenter;
    using ProductionCommon;
    using ProductionWrapperInterface;

    /// <summary>
    /// Formularz wyboru kontrahenta.
    /// </summary>
    public class Frm_KontrahentWybor : Frm_BaseForm
    {
        #region Konstruktor, zdarzenia, właściwości

        /// <summary>
        /// ID wybranego kontrahenta.
        /// </summary>
        private int vrcKhId;

        /// <summary>
        /// Owns the two binding sources, so Dispose frees them through this container.
        /// </summary>
        private IContainer components;
        private GroupControl groupControl1;
        /// <summary>
        /// Lookup bound to the group list; its EditValue is a grk_Id, or null when no group is
        /// chosen.
        /// </summary>
        private LookUpEdit frintGrupa;
        private TextEdit frtxtNIP;
        private TextEdit frtxtNazwa;
        private TextEdit frtxtSymbol;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnWyszukaj;
        private SimpleButton btnDodaj;
        private GroupControl groupControl2;
        private GridView grvKontrahenci;
        private GridColumn colkh_Symbol;
        private GridColumn coladr_Nazwa;
        private GridColumn coladr_NazwaPelna;
        private GridColumn coladr_NIP;
        /// <summary>
        /// Current row of this source is what the Wybierz button reads; the grid displays the same
        /// list.
        /// </summary>
        private BindingSource spkntKontrahentPobierzBindingSource;
        /// <summary>
        /// Typed DataSet shared by the group lookup and the contractor grid; both adapters fill
        /// tables inside it.
        /// </summary>
        private DS_Kontrahent dS_Kontrahent;
        private sp_knt_KontrahentPobierzTableAdapter sp_knt_KontrahentPobierzTableAdapter;
        private BindingSource spkntGrupaPobierzBindingSource;
        private sp_knt_GrupaSlownikPobierzTableAdapter sp_knt_GrupaSlownikPobierzTableAdapter;
        private SimpleButton btnWyczysc;
        /// <summary>
        /// Grid whose double-click handler turns the clicked row into the selection.
        /// </summary>
        private Cl_ViewGrid grcKontrahenci;

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public Frm_KontrahentWybor()
        {
            // The adapters are created inside InitializeComponent, so their connections can only
            // be set after it.
            this.InitializeComponent();

            // Both adapters must take the shared connection string before Load runs any Fill.
            this.sp_knt_GrupaSlownikPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            this.sp_knt_KontrahentPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }

        /// <summary>
        /// Ładowanie formularza
        /// </summary>
        private void Frm_KontrahentWybor_Load(object sender, EventArgs e)
        {
            this.Zaladuj();
        }

        /// <summary>
        /// Metoda ładowania formularza.
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                // Fills the table behind spkntGrupaPobierzBindingSource, which feeds the group
                // lookup's grk_Nazwa list.
                this.sp_knt_GrupaSlownikPobierzTableAdapter.Fill(this.dS_Kontrahent.sp_knt_GrupaSlownikPobierz);
            }
            catch (Exception ex)
            {
                // On a failed load the error is shown and the form stays open with an empty group
                // list.
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Wypełnienie tabeli kontrahentów.
        /// </summary>
        private void WypelnijKontrahenta()
        {
            try
            {
                // Stays 0 when no group is picked, and that 0 is what goes to the query.
                int grupaId = 0;

                if (this.frintGrupa.EditValue != null)
                {
                    grupaId = Convert.ToInt32(this.frintGrupa.EditValue);
                }

                // ClearBeforeFill is true, so each search replaces the previous rows. The NIP is
                // sent without dashes, spaces or underscores, so "123-456 78_90" becomes
                // "1234567890".
                sp_knt_KontrahentPobierzTableAdapter.Fill(this.dS_Kontrahent.sp_knt_KontrahentPobierz, 0, this.frtxtSymbol.Text, this.frtxtNazwa.Text, this.frtxtNIP.Text.Replace("-", "").Replace(" ", "").Replace("_", ""), 0, grupaId);
            }
            catch (Exception ex)
            {
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        #region Przyciski na formularzu

        /// <summary>
        /// Przycisk wyszukaj.
        /// </summary>
        private void btnWyszukaj_Click(object sender, EventArgs e)
        {
            this.WypelnijKontrahenta();
        }

        /// <summary>
        /// Wybór kontrahenta na podstawie podwójnego kliknięcia w siatce.
        /// </summary>
        private void grcKontrahenci_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button selects; other double-clicks are ignored.
            if (e.Button == MouseButtons.Left)
            {
                var control = sender as Control;
                // The mouse position is converted to grid coordinates to find the row under the
                // cursor.
                GridHitInfo info = this.grvKontrahenci.CalcHitInfo(control.PointToClient(MousePosition));
                // Negative handles, such as the auto-filter row shown at the top, are not data
                // rows and must not be cast to a contractor row.
                if (info.RowHandle >= 0)
                {
                    this.vrcKhId = ((DS_Kontrahent.sp_knt_KontrahentPobierzRow)this.grvKontrahenci.GetDataRow(info.RowHandle)).kh_Id;
                    // Setting DialogResult on a modal form closes it, so the caller can read ID
                    // straight away.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Wybór kontrahenta na podstawie zaznaczonego wiersza w tabeli.
        /// </summary>
        private void btnWybierz_Click(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty, and then nothing is selected and the form
            // stays open.
            if (this.spkntKontrahentPobierzBindingSource.Position > -1)
            {
                // Reads kh_Id from the row the binding source treats as current, which is the one
                // focused in the grid.
                this.vrcKhId = ((DS_Kontrahent.sp_knt_KontrahentPobierzRow)((DataRowView)this.spkntKontrahentPobierzBindingSource.Current).Row).kh_Id;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Wyjście z formularza bez wybierania kontrahenta.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // Closes without touching vrcKhId, so ID keeps its default of 0 unless a row was
            // chosen earlier.
            this.Close();
        }

        /// <summary>
        /// Dodaj nowego kontrahenta.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            this.DodajKontrahenta();
        }

        /// <summary>
        /// Metoda dodaj kontrahenta.
        /// </summary>
        private void DodajKontrahenta()
        {
            // The sphere is disposed only after the finally block below has released the COM
            // objects it produced.
            using (Cl_Sphere sphere = new Cl_Sphere(elmeTia.Utilities.Cl_ProgramProperties.SystemType))
            {
                InsERT.KontrahenciManager kontrahenciInsert = null;
                InsERT.Kontrahent kontrahentInsert = null;

                try
                {
                    kontrahenciInsert = sphere.KontrahenciManager;
                    kontrahentInsert = kontrahenciInsert.DodajKontrahenta();
                    // The new record is read back only after this call returns.
                    kontrahentInsert.Wyswietl(false);

                    // A DBNull identifier means no contractor was stored, and then the criteria
                    // and list stay unchanged.
                    if (!Convert.IsDBNull(kontrahentInsert.Identyfikator))
                    {
                        this.frtxtNazwa.Text = kontrahentInsert.Nazwa.ToString();

                        this.frtxtSymbol.Text = kontrahentInsert.Symbol.ToString();

                        this.frtxtNIP.Text = kontrahentInsert.NIP.ToString();

                        // A group is copied only if the new contractor has one; the value matches
                        // the lookup's grk_Id ValueMember.
                        if (!Convert.IsDBNull(kontrahentInsert.GrupaId))
                        {
                            this.frintGrupa.EditValue = kontrahentInsert.GrupaId;
                        }

                        // Searching with the new record's symbol, name and NIP puts it in the
                        // list, but the user still has to choose it.
                        this.WypelnijKontrahenta();
                    }
                }
                catch (Exception ex)
                {
                    Cl_Common.Messages.Error(ex.Message);
                }
                finally
                {
                    // Runs on success and on error. Both references are released and cleared, so
                    // no COM object is held after the method ends.
                    Cl_ComObjectManager.ReleaseObject(kontrahenciInsert);
                    kontrahenciInsert = null;
                    Cl_ComObjectManager.ReleaseObject(kontrahentInsert);
                    kontrahentInsert = null;
                }
            }
        }

        /// <summary>
        /// Wyczyszczenie kryteriów wyszukiwania.
        /// </summary>
        private void btnWyczysc_Click(object sender, EventArgs e)
        {
            // Null brings back the lookup's "Wybierz grupę" prompt and makes the next search send
            // group 0.
            this.frintGrupa.EditValue = null;
            this.frtxtNazwa.Text = "";
            this.frtxtNIP.Text = "";
            // Only the criteria are cleared; the grid keeps its rows until the next search.
            this.frtxtSymbol.Text = "";
        }

        #endregion Przyciski na formularzu

        /// <summary>
        /// Właściwość zwracająca id wybranego kontrahenta.
        /// </summary>
        public int ID
        {
            get
            {
                // Returns 0 when nothing has been chosen, since the field is never set elsewhere.
                return this.vrcKhId;
            }
        }

        #endregion Konstruktor

        #region MVP

        /// <summary>
        /// Metoda tworzy Presentera.
        /// </summary>
        /// <returns>Presenter.</returns>
        protected override ClP_BaseForm CreatePresenter()
        {
            // Gives the base form a presenter bound to this form.
            return new ClP_KontrahentWybor(this);
        }

        /// <summary>
        /// Dostęp do właściwości Presenter.
        /// </summary>
        private ClP_KontrahentWybor Presenter
        {
            // The as-cast yields null if PresenterBase is not a ClP_KontrahentWybor.
            get { return this.PresenterBase as ClP_KontrahentWybor; }
        }

        #endregion MVP

        #region Designer

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is freed only on explicit disposal, before the base form
            // releases its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjalizacja kontrolek formularza.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupControl1 = new GroupControl();
            this.btnWyczysc = new SimpleButton();
            this.btnWyszukaj = new SimpleButton();
            this.btnDodaj = new SimpleButton();
            this.frintGrupa = new LookUpEdit();
            this.spkntGrupaPobierzBindingSource = new BindingSource(this.components);
            this.dS_Kontrahent = new DS_Kontrahent();
            this.frtxtNIP = new TextEdit();
            this.frtxtNazwa = new TextEdit();
            this.frtxtSymbol = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.grcKontrahenci = new Cl_ViewGrid();
            this.spkntKontrahentPobierzBindingSource = new BindingSource(this.components);
            this.grvKontrahenci = new GridView();
            this.colkh_Symbol = new GridColumn();
            this.coladr_Nazwa = new GridColumn();
            this.coladr_NazwaPelna = new GridColumn();
            this.coladr_NIP = new GridColumn();
            this.sp_knt_KontrahentPobierzTableAdapter = new sp_knt_KontrahentPobierzTableAdapter();
            this.sp_knt_GrupaSlownikPobierzTableAdapter = new sp_knt_GrupaSlownikPobierzTableAdapter();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.frintGrupa.Properties).BeginInit();
            ((ISupportInitialize)this.spkntGrupaPobierzBindingSource).BeginInit();
            ((ISupportInitialize)this.dS_Kontrahent).BeginInit();
            ((ISupportInitialize)this.frtxtNIP.Properties).BeginInit();
            ((ISupportInitialize)this.frtxtNazwa.Properties).BeginInit();
            ((ISupportInitialize)this.frtxtSymbol.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.grcKontrahenci).BeginInit();
            ((ISupportInitialize)this.spkntKontrahentPobierzBindingSource).BeginInit();
            ((ISupportInitialize)this.grvKontrahenci).BeginInit();
            this.SuspendLayout();
            //
            // btnSave
            //
            this.btnSave.Appearance.BackColor = Color.White;
            this.btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new Point(531, 599);
            this.btnSave.Text = "Wybierz";
            this.btnSave.Click += new EventHandler(this.btnWybierz_Click);
            //
            // btnCancel
            //
            this.btnCancel.Appearance.BackColor = Color.White;
            this.btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new Point(612, 599);
            this.btnCancel.Text = "Zamknij";
            this.btnCancel.Click += new EventHandler(this.btnAnuluj_Click);
            //
            // groupControl1
            //
            this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.btnWyczysc);
            this.groupControl1.Controls.Add(this.btnWyszukaj);
            this.groupControl1.Controls.Add(this.btnDodaj);
            this.groupControl1.Controls.Add(this.frintGrupa);
            this.groupControl1.Controls.Add(this.frtxtNIP);
            this.groupControl1.Controls.Add(this.frtxtNazwa);
            this.groupControl1.Controls.Add(this.frtxtSymbol);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new Point(7, 4);
            this.groupControl1.Margin = new Padding(0, 0, 0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(680, 150);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kryteria";
            //
            // btnWyczysc
            //
            this.btnWyczysc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWyczysc.Cursor = Cursors.Hand;
            this.btnWyczysc.ImageOptions.Image = Produkcja.Properties.Resources.eraser_24;
            this.btnWyczysc.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnWyczysc.Location = new Point(593, 107);
            this.btnWyczysc.Name = "btnWyczysc";
            this.btnWyczysc.Size = new Size(38, 38);
            this.btnWyczysc.TabIndex = 9;
            this.btnWyczysc.ToolTip = "Wyczyść kryteria";
            this.btnWyczysc.Click += new EventHandler(this.btnWyczysc_Click);
            //
            // btnWyszukaj
            //
            this.btnWyszukaj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWyszukaj.Cursor = Cursors.Hand;
            this.btnWyszukaj.ImageOptions.Image = Produkcja.Properties.Resources.zoom;
            this.btnWyszukaj.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnWyszukaj.Location = new Point(637, 107);
            this.btnWyszukaj.Name = "btnWyszukaj";
            this.btnWyszukaj.Size = new Size(38, 38);
            this.btnWyszukaj.TabIndex = 10;
            this.btnWyszukaj.ToolTip = "Wyszukaj kontrahentów";
            this.btnWyszukaj.Click += new EventHandler(this.btnWyszukaj_Click);
            //
            // btnDodaj
            //
            this.btnDodaj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDodaj.Cursor = Cursors.Hand;
            this.btnDodaj.ImageOptions.Image = Produkcja.Properties.Resources.add_24;
            this.btnDodaj.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.btnDodaj.Location = new Point(637, 26);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new Size(38, 38);
            this.btnDodaj.TabIndex = 8;
            this.btnDodaj.ToolTip = "Dodaj kontrahenta";
            this.btnDodaj.Click += new EventHandler(this.btnDodaj_Click);
            //
            // frintGrupa
            //
            this.frintGrupa.Location = new Point(64, 117);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grk_Nazwa", "Nazwa")});
            this.frintGrupa.Properties.DataSource = this.spkntGrupaPobierzBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grk_Nazwa";
            this.frintGrupa.Properties.NullText = "Wybierz grupę";
            this.frintGrupa.Properties.ValueMember = "grk_Id";
            this.frintGrupa.Size = new Size(170, 20);
            this.frintGrupa.TabIndex = 7;
            //
            // spkntGrupaPobierzBindingSource
            //
            this.spkntGrupaPobierzBindingSource.DataMember = "sp_knt_GrupaSlownikPobierz";
            this.spkntGrupaPobierzBindingSource.DataSource = this.dS_Kontrahent;
            //
            // dS_Kontrahent
            //
            this.dS_Kontrahent.DataSetName = "DS_Kontrahent";
            this.dS_Kontrahent.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // frtxtNIP
            //
            this.frtxtNIP.Location = new Point(64, 87);
            this.frtxtNIP.Name = "frtxtNIP";
            this.frtxtNIP.Size = new Size(170, 20);
            this.frtxtNIP.TabIndex = 5;
            //
            // frtxtNazwa
            //
            this.frtxtNazwa.Location = new Point(64, 57);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Size = new Size(330, 20);
            this.frtxtNazwa.TabIndex = 3;
            //
            // frtxtSymbol
            //
            this.frtxtSymbol.Location = new Point(64, 27);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Size = new Size(170, 20);
            this.frtxtSymbol.TabIndex = 1;
            //
            // labelControl4
            //
            this.labelControl4.Location = new Point(20, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(33, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Grupa:";
            //
            // labelControl3
            //
            this.labelControl3.Location = new Point(20, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(21, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "NIP:";
            //
            // labelControl2
            //
            this.labelControl2.Location = new Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Nazwa:";
            //
            // labelControl1
            //
            this.labelControl1.Location = new Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Symbol:";
            //
            // groupControl2
            //
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.grcKontrahenci);
            this.groupControl2.Location = new Point(7, 160);
            this.groupControl2.Margin = new Padding(0, 3, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(680, 429);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lista";
            //
            // grcKontrahenci
            //
            this.grcKontrahenci.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grcKontrahenci.DataSource = this.spkntKontrahentPobierzBindingSource;
            this.grcKontrahenci.IsControlDisposed = false;
            this.grcKontrahenci.IsRestored = false;
            this.grcKontrahenci.Location = new Point(5, 26);
            this.grcKontrahenci.MainView = this.grvKontrahenci;
            this.grcKontrahenci.Name = "grcKontrahenci";
            this.grcKontrahenci.ProgramId = 26;
            this.grcKontrahenci.SaveAs = false;
            this.grcKontrahenci.Size = new Size(670, 397);
            this.grcKontrahenci.TabIndex = 0;
            this.grcKontrahenci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvKontrahenci});
            this.grcKontrahenci.MouseDoubleClick += new MouseEventHandler(this.grcKontrahenci_MouseDoubleClick);
            //
            // spkntKontrahentPobierzBindingSource
            //
            this.spkntKontrahentPobierzBindingSource.DataMember = "sp_knt_KontrahentPobierz";
            this.spkntKontrahentPobierzBindingSource.DataSource = this.dS_Kontrahent;
            //
            // grvKontrahenci
            //
            this.grvKontrahenci.Columns.AddRange(new GridColumn[] {
                this.colkh_Symbol,
                this.coladr_Nazwa,
                this.coladr_NazwaPelna,
                this.coladr_NIP});
            this.grvKontrahenci.GridControl = this.grcKontrahenci;
            this.grvKontrahenci.Name = "grvKontrahenci";
            this.grvKontrahenci.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvKontrahenci.OptionsBehavior.Editable = false;
            this.grvKontrahenci.OptionsCustomization.AllowColumnMoving = false;
            this.grvKontrahenci.OptionsCustomization.AllowGroup = false;
            this.grvKontrahenci.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvKontrahenci.OptionsMenu.EnableColumnMenu = false;
            this.grvKontrahenci.OptionsMenu.EnableFooterMenu = false;
            this.grvKontrahenci.OptionsMenu.EnableGroupPanelMenu = false;
            this.grvKontrahenci.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.grvKontrahenci.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvKontrahenci.OptionsView.ShowAutoFilterRow = true;
            this.grvKontrahenci.OptionsView.ShowGroupPanel = false;
            //
            // colkh_Symbol
            //
            this.colkh_Symbol.Caption = "Symbol";
            this.colkh_Symbol.FieldName = "kh_Symbol";
            this.colkh_Symbol.Name = "colkh_Symbol";
            this.colkh_Symbol.Visible = true;
            this.colkh_Symbol.VisibleIndex = 0;
            this.colkh_Symbol.Width = 84;
            //
            // coladr_Nazwa
            //
            this.coladr_Nazwa.Caption = "Nazwa";
            this.coladr_Nazwa.FieldName = "adr_Nazwa";
            this.coladr_Nazwa.Name = "coladr_Nazwa";
            this.coladr_Nazwa.Visible = true;
            this.coladr_Nazwa.VisibleIndex = 1;
            this.coladr_Nazwa.Width = 296;
            //
            // coladr_NazwaPelna
            //
            this.coladr_NazwaPelna.Caption = "Nazwa pełna";
            this.coladr_NazwaPelna.FieldName = "adr_NazwaPelna";
            this.coladr_NazwaPelna.Name = "coladr_NazwaPelna";
            //
            // coladr_NIP
            //
            this.coladr_NIP.Caption = "NIP";
            this.coladr_NIP.FieldName = "adr_NIP";
            this.coladr_NIP.Name = "coladr_NIP";
            this.coladr_NIP.Visible = true;
            this.coladr_NIP.VisibleIndex = 2;
            this.coladr_NIP.Width = 89;
            //
            // sp_knt_KontrahentPobierzTableAdapter
            //
            this.sp_knt_KontrahentPobierzTableAdapter.ClearBeforeFill = true;
            //
            // sp_knt_GrupaSlownikPobierzTableAdapter
            //
            this.sp_knt_GrupaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            //
            // Frm_KontrahentWybor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(694, 629);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new Size(696, 649);
            this.Name = "Frm_KontrahentWybor";
            this.Padding = new Padding(4);
            this.Text = "Wybór kontrahenta";
            this.Load += new EventHandler(this.Frm_KontrahentWybor_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.frintGrupa.Properties).EndInit();
            ((ISupportInitialize)this.spkntGrupaPobierzBindingSource).EndInit();
            ((ISupportInitialize)this.dS_Kontrahent).EndInit();
            ((ISupportInitialize)this.frtxtNIP.Properties).EndInit();
            ((ISupportInitialize)this.frtxtNazwa.Properties).EndInit();
            ((ISupportInitialize)this.frtxtSymbol.Properties).EndInit();
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)this.grcKontrahenci).EndInit();
            ((ISupportInitialize)this.spkntKontrahentPobierzBindingSource).EndInit();
            ((ISupportInitialize)this.grvKontrahenci).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
