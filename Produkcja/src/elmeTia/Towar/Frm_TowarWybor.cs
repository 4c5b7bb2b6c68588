/*
 * A modal dialog that filters a product list by kind, symbol, name and group, lets the user pick
 * one row, and exposes that row's tw_Id through ID. The constructor fills the kind combo and
 * points both table adapters at the shared connection. On load, the group dictionary is filled
 * first and then the list. Wybierz or a double-click stores the id and sets DialogResult OK. Dodaj
 * creates a new item of the chosen kind through Cl_Sphere's TowaryManager and then narrows the
 * list to it.
 */
namespace elmeTia.Towar
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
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
    using Produkcja.Towar;
    using Produkcja.Towar.DS_TowarTableAdapters;
    using Produkcja.Towar.Presenter;
    using ProductionCommon;

    /// <summary>
    /// Formularz wyboru towaru.
    /// </summary>
    public class Frm_TowarWybor : Frm_BaseForm
    {
        #region Konstruktor, zdarzenia, właściwości

        /// <summary>
        /// ID wybranego towaru.
        /// </summary>
        private int vrcTwId;

        private IContainer components;
        private GroupControl groupControl1;
        /// <summary>
        /// Holds boxed E_TowarRodzaj values, because WypelnijTowary and DodajTowar cast EditValue
        /// straight to the enum.
        /// </summary>
        private ComboBoxEdit frintRodzaj;
        /// <summary>
        /// EditValue is the grt_Id of the chosen group, or null when none is chosen; WypelnijTowary
        /// turns null into 0.
        /// </summary>
        private LookUpEdit frintGrupa;
        private TextEdit frtxtNazwa;
        private TextEdit frtxtSymbol;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnWyszukaj;
        private SimpleButton btnWyczysc;
        private SimpleButton btnDodaj;
        private GroupControl groupControl2;
        private Cl_ViewGrid grcTowary;
        private GridView grvTowary;
        private GridColumn coltw_Symbol;
        private GridColumn coltw_Nazwa;
        private GridColumn coltw_JednMiary;
        private GridColumn colgrt_Nazwa;
        /// <summary>
        /// Position and Current of this source drive btnWybierz_Click, so the selection follows the
        /// grid's focused row.
        /// </summary>
        private BindingSource sptwrTowarListaBindingSource;
        private BindingSource sptwrGrupaSlownikPobierzBindingSource;
        private DS_Towar dS_Towar;
        private sp_twr_TowarListaTableAdapter sp_twr_TowarListaTableAdapter;
        private sp_twr_GrupaSlownikPobierzTableAdapter sp_twr_GrupaSlownikPobierzTableAdapter;

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public Frm_TowarWybor()
        {
            // Must run first, since the following lines use the combo and the adapters it creates.
            this.InitializeComponent();

            // Items are the enum values themselves, so reading EditValue back yields an
            // E_TowarRodzaj rather than text.
            this.frintRodzaj.Properties.Items.AddRange(Enum.GetValues(typeof(E_TowarRodzaj)).Cast<object>().ToArray());
            this.frintRodzaj.EditValue = E_TowarRodzaj.Towar;

            // Both adapters must have the connection string before Load calls Fill.
            this.sp_twr_GrupaSlownikPobierzTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
            this.sp_twr_TowarListaTableAdapter.Connection.ConnectionString = Cl_Connection.Connection.ConnectionString;
        }

        /// <summary>
        /// Ustawia rodzaj wybieranych towarów i czy użytkownik może go zmienić.
        /// </summary>
        public void UstawRodzaj(E_TowarRodzaj vrpRodzaj, bool vrpZmianaRodzaju)
        {
            this.frintRodzaj.EditValue = vrpRodzaj;
            // Call before showing the form, so the first query in Load already uses the chosen
            // kind.
            this.frintRodzaj.Properties.ReadOnly = !vrpZmianaRodzaju;
        }

        /// <summary>
        /// Ładowanie formularza
        /// </summary>
        private void Frm_TowarWybor_Load(object sender, EventArgs e)
        {
            // Groups are loaded before the list so the group lookup has data; the first list query
            // runs with the default criteria.
            this.Zaladuj();
            this.WypelnijTowary();
        }

        /// <summary>
        /// Metoda ładowania formularza.
        /// </summary>
        private void Zaladuj()
        {
            try
            {
                this.sp_twr_GrupaSlownikPobierzTableAdapter.Fill(this.dS_Towar.sp_twr_GrupaSlownikPobierz, 0);
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the form stays open with an empty group
                // dictionary.
                Cl_Common.Messages.Error(ex.Message);
            }
        }

        /// <summary>
        /// Wypełnienie tabeli towarów.
        /// </summary>
        private void WypelnijTowary()
        {
            try
            {
                // Used when no group is chosen.
                int grupaId = 0;

                if (this.frintGrupa.EditValue != null)
                {
                    grupaId = Convert.ToInt32(this.frintGrupa.EditValue);
                }

                // EditValue is unboxed to the enum and then converted to int. Symbol and name are
                // passed as typed, so after Wyczyść they are empty strings. ClearBeforeFill is
                // true, so each call replaces the previous rows.
                this.sp_twr_TowarListaTableAdapter.Fill(this.dS_Towar.sp_twr_TowarLista, (int)(E_TowarRodzaj)this.frintRodzaj.EditValue, this.frtxtSymbol.Text, this.frtxtNazwa.Text, grupaId);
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
            this.WypelnijTowary();
        }

        /// <summary>
        /// Wybór towaru na podstawie podwójnego kliknięcia w siatce.
        /// </summary>
        private void grcTowary_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button selects.
            if (e.Button == MouseButtons.Left)
            {
                var control = sender as Control;
                // The hit test uses the current screen cursor position converted to grid
                // coordinates; clicks on headers or empty space give a negative RowHandle and are
                // ignored.
                GridHitInfo info = this.grvTowary.CalcHitInfo(control.PointToClient(MousePosition));
                if (info.RowHandle >= 0)
                {
                    this.vrcTwId = ((DS_Towar.sp_twr_TowarListaRow)this.grvTowary.GetDataRow(info.RowHandle)).tw_Id;
                    // Setting DialogResult closes the modal form, and the caller then reads ID.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Wybór towaru na podstawie zaznaczonego wiersza w tabeli.
        /// </summary>
        private void btnWybierz_Click(object sender, EventArgs e)
        {
            // Position is -1 when the list is empty, so nothing is chosen.
            if (this.sptwrTowarListaBindingSource.Position > -1)
            {
                // Current is a DataRowView, which is unwrapped to the typed row to read tw_Id.
                this.vrcTwId = ((DS_Towar.sp_twr_TowarListaRow)((DataRowView)this.sptwrTowarListaBindingSource.Current).Row).tw_Id;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Wyjście z formularza bez wybierania towaru.
        /// </summary>
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            // DialogResult stays unset, so the caller gets Cancel and ID keeps its previous value
            // (0 if nothing was picked).
            this.Close();
        }

        /// <summary>
        /// Dodaj nowy towar.
        /// </summary>
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            this.DodajTowar();
        }

        /// <summary>
        /// Metoda dodaj towar: kartoteka nowego towaru wybranego rodzaju w Subiekcie.
        /// </summary>
        private void DodajTowar()
        {
            // The sphere is disposed when the using block ends, after the finally block has
            // released both objects.
            using (Cl_Sphere sphere = new Cl_Sphere(Cl_ProgramProperties.SystemType))
            {
                InsERT.TowaryManager towaryInsert = null;
                InsERT.Towar towarInsert = null;

                try
                {
                    towaryInsert = sphere.TowaryManager;

                    // Towar and any value not listed fall to the default branch.
                    switch ((E_TowarRodzaj)this.frintRodzaj.EditValue)
                    {
                        case E_TowarRodzaj.Usluga:
                            towarInsert = towaryInsert.DodajUsluge();
                            break;
                        case E_TowarRodzaj.Opakowanie:
                            towarInsert = towaryInsert.DodajOpakowanie();
                            break;
                        case E_TowarRodzaj.Komplet:
                            towarInsert = towaryInsert.DodajKomplet();
                            break;
                        default:
                            towarInsert = towaryInsert.DodajTowar();
                            break;
                    }

                    towarInsert.Wyswietl(false);

                    // A non-DBNull Identyfikator after Wyswietl returns is the sign that the new
                    // item exists; otherwise the list is left unchanged.
                    if (!Convert.IsDBNull(towarInsert.Identyfikator))
                    {
                        // Criteria are narrowed to the new item's symbol and name, and the group
                        // is cleared so the refresh can find it; the kind stays as it was.
                        this.frtxtSymbol.Text = towarInsert.Symbol.ToString();
                        this.frtxtNazwa.Text = towarInsert.Nazwa.ToString();
                        this.frintGrupa.EditValue = null;

                        this.WypelnijTowary();
                    }
                }
                catch (Exception ex)
                {
                    Cl_Common.Messages.Error(ex.Message);
                }
                finally
                {
                    // Runs on success and on error alike, releasing the manager and the item and
                    // dropping both references.
                    Cl_ComObjectManager.ReleaseObject(towaryInsert);
                    towaryInsert = null;
                    Cl_ComObjectManager.ReleaseObject(towarInsert);
                    towarInsert = null;
                }
            }
        }

        /// <summary>
        /// Wyczyszczenie kryteriów wyszukiwania.
        /// </summary>
        private void btnWyczysc_Click(object sender, EventArgs e)
        {
            // Only resets the group, name and symbol fields; the kind is kept, and the list does
            // not refresh until Wyszukaj is pressed.
            this.frintGrupa.EditValue = null;
            this.frtxtNazwa.Text = "";
            this.frtxtSymbol.Text = "";
        }

        #endregion Przyciski na formularzu

        /// <summary>
        /// Właściwość zwracająca id wybranego towaru.
        /// </summary>
        public int ID
        {
            get
            {
                // Returns 0 until a row has been chosen.
                return this.vrcTwId;
            }
        }

        #endregion Konstruktor

        #region MVP

        /// <summary>
        /// Metoda tworzy Presentera.
        /// </summary>
        protected override ClP_BaseForm CreatePresenter()
        {
            // Called by the base form to create its presenter, which is then available as
            // PresenterBase.
            return new ClP_TowarWybor(this);
        }

        /// <summary>
        /// Dostęp do właściwości Presenter.
        /// </summary>
        private ClP_TowarWybor Presenter
        {
            // The as cast yields null if PresenterBase is of another type.
            get { return this.PresenterBase as ClP_TowarWybor; }
        }

        #endregion MVP

        #region Designer

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // components owns both binding sources, so they are disposed here.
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
            this.frintRodzaj = new ComboBoxEdit();
            this.frintGrupa = new LookUpEdit();
            this.sptwrGrupaSlownikPobierzBindingSource = new BindingSource(this.components);
            this.dS_Towar = new DS_Towar();
            this.frtxtNazwa = new TextEdit();
            this.frtxtSymbol = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.grcTowary = new Cl_ViewGrid();
            this.sptwrTowarListaBindingSource = new BindingSource(this.components);
            this.grvTowary = new GridView();
            this.coltw_Symbol = new GridColumn();
            this.coltw_Nazwa = new GridColumn();
            this.coltw_JednMiary = new GridColumn();
            this.colgrt_Nazwa = new GridColumn();
            this.sp_twr_TowarListaTableAdapter = new sp_twr_TowarListaTableAdapter();
            this.sp_twr_GrupaSlownikPobierzTableAdapter = new sp_twr_GrupaSlownikPobierzTableAdapter();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.frintRodzaj.Properties).BeginInit();
            ((ISupportInitialize)this.frintGrupa.Properties).BeginInit();
            ((ISupportInitialize)this.sptwrGrupaSlownikPobierzBindingSource).BeginInit();
            ((ISupportInitialize)this.dS_Towar).BeginInit();
            ((ISupportInitialize)this.frtxtNazwa.Properties).BeginInit();
            ((ISupportInitialize)this.frtxtSymbol.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.grcTowary).BeginInit();
            ((ISupportInitialize)this.sptwrTowarListaBindingSource).BeginInit();
            ((ISupportInitialize)this.grvTowary).BeginInit();
            this.SuspendLayout();
            //
            // btnSave
            //
            this.btnSave.Location = new Point(531, 599);
            this.btnSave.Text = "Wybierz";
            this.btnSave.Click += new EventHandler(this.btnWybierz_Click);
            //
            // btnCancel
            //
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
            this.groupControl1.Controls.Add(this.frintRodzaj);
            this.groupControl1.Controls.Add(this.frintGrupa);
            this.groupControl1.Controls.Add(this.frtxtNazwa);
            this.groupControl1.Controls.Add(this.frtxtSymbol);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new Point(7, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(680, 150);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kryteria";
            //
            // btnWyczysc
            //
            this.btnWyczysc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWyczysc.Location = new Point(515, 117);
            this.btnWyczysc.Name = "btnWyczysc";
            this.btnWyczysc.Size = new Size(75, 23);
            this.btnWyczysc.TabIndex = 9;
            this.btnWyczysc.Text = "Wyczyść";
            this.btnWyczysc.ToolTip = "Wyczyść kryteria";
            this.btnWyczysc.Click += new EventHandler(this.btnWyczysc_Click);
            //
            // btnWyszukaj
            //
            this.btnWyszukaj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWyszukaj.Location = new Point(596, 117);
            this.btnWyszukaj.Name = "btnWyszukaj";
            this.btnWyszukaj.Size = new Size(75, 23);
            this.btnWyszukaj.TabIndex = 10;
            this.btnWyszukaj.Text = "Wyszukaj";
            this.btnWyszukaj.ToolTip = "Wyszukaj towary";
            this.btnWyszukaj.Click += new EventHandler(this.btnWyszukaj_Click);
            //
            // btnDodaj
            //
            this.btnDodaj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDodaj.Location = new Point(596, 26);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new Size(75, 23);
            this.btnDodaj.TabIndex = 8;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.ToolTip = "Dodaj towar";
            this.btnDodaj.Click += new EventHandler(this.btnDodaj_Click);
            //
            // frintRodzaj
            //
            this.frintRodzaj.Location = new Point(300, 27);
            this.frintRodzaj.Name = "frintRodzaj";
            this.frintRodzaj.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.frintRodzaj.Size = new Size(120, 20);
            this.frintRodzaj.TabIndex = 2;
            //
            // frintGrupa
            //
            this.frintGrupa.Location = new Point(64, 87);
            this.frintGrupa.Name = "frintGrupa";
            this.frintGrupa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintGrupa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("grt_Nazwa", "Nazwa")});
            this.frintGrupa.Properties.DataSource = this.sptwrGrupaSlownikPobierzBindingSource;
            this.frintGrupa.Properties.DisplayMember = "grt_Nazwa";
            this.frintGrupa.Properties.NullText = "Wybierz grupę";
            this.frintGrupa.Properties.ValueMember = "grt_Id";
            this.frintGrupa.Size = new Size(170, 20);
            this.frintGrupa.TabIndex = 7;
            //
            // sptwrGrupaSlownikPobierzBindingSource
            //
            this.sptwrGrupaSlownikPobierzBindingSource.DataMember = "sp_twr_GrupaSlownikPobierz";
            this.sptwrGrupaSlownikPobierzBindingSource.DataSource = this.dS_Towar;
            //
            // dS_Towar
            //
            this.dS_Towar.DataSetName = "DS_Towar";
            this.dS_Towar.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            //
            // frtxtNazwa
            //
            this.frtxtNazwa.Location = new Point(64, 57);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Size = new Size(356, 20);
            this.frtxtNazwa.TabIndex = 5;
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
            this.labelControl4.Location = new Point(20, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(33, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Grupa:";
            //
            // labelControl3
            //
            this.labelControl3.Location = new Point(250, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(36, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Rodzaj:";
            //
            // labelControl2
            //
            this.labelControl2.Location = new Point(20, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(36, 13);
            this.labelControl2.TabIndex = 4;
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
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.grcTowary);
            this.groupControl2.Location = new Point(7, 160);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(680, 429);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lista";
            //
            // grcTowary
            //
            this.grcTowary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grcTowary.DataSource = this.sptwrTowarListaBindingSource;
            this.grcTowary.Location = new Point(5, 26);
            this.grcTowary.MainView = this.grvTowary;
            this.grcTowary.Name = "grcTowary";
            this.grcTowary.Size = new Size(670, 397);
            this.grcTowary.TabIndex = 0;
            this.grcTowary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvTowary});
            this.grcTowary.MouseDoubleClick += new MouseEventHandler(this.grcTowary_MouseDoubleClick);
            //
            // sptwrTowarListaBindingSource
            //
            this.sptwrTowarListaBindingSource.DataMember = "sp_twr_TowarLista";
            this.sptwrTowarListaBindingSource.DataSource = this.dS_Towar;
            //
            // grvTowary
            //
            this.grvTowary.Columns.AddRange(new GridColumn[] {
                this.coltw_Symbol,
                this.coltw_Nazwa,
                this.coltw_JednMiary,
                this.colgrt_Nazwa});
            this.grvTowary.GridControl = this.grcTowary;
            this.grvTowary.Name = "grvTowary";
            this.grvTowary.OptionsBehavior.Editable = false;
            this.grvTowary.OptionsView.ShowGroupPanel = false;
            //
            // coltw_Symbol
            //
            this.coltw_Symbol.Caption = "Symbol";
            this.coltw_Symbol.FieldName = "tw_Symbol";
            this.coltw_Symbol.Name = "coltw_Symbol";
            this.coltw_Symbol.Visible = true;
            this.coltw_Symbol.VisibleIndex = 0;
            this.coltw_Symbol.Width = 110;
            //
            // coltw_Nazwa
            //
            this.coltw_Nazwa.Caption = "Nazwa";
            this.coltw_Nazwa.FieldName = "tw_Nazwa";
            this.coltw_Nazwa.Name = "coltw_Nazwa";
            this.coltw_Nazwa.Visible = true;
            this.coltw_Nazwa.VisibleIndex = 1;
            this.coltw_Nazwa.Width = 300;
            //
            // coltw_JednMiary
            //
            this.coltw_JednMiary.Caption = "Jm";
            this.coltw_JednMiary.FieldName = "tw_JednMiary";
            this.coltw_JednMiary.Name = "coltw_JednMiary";
            this.coltw_JednMiary.Visible = true;
            this.coltw_JednMiary.VisibleIndex = 2;
            this.coltw_JednMiary.Width = 50;
            //
            // colgrt_Nazwa
            //
            this.colgrt_Nazwa.Caption = "Grupa";
            this.colgrt_Nazwa.FieldName = "grt_Nazwa";
            this.colgrt_Nazwa.Name = "colgrt_Nazwa";
            this.colgrt_Nazwa.Visible = true;
            this.colgrt_Nazwa.VisibleIndex = 3;
            this.colgrt_Nazwa.Width = 150;
            //
            // sp_twr_TowarListaTableAdapter
            //
            this.sp_twr_TowarListaTableAdapter.ClearBeforeFill = true;
            //
            // sp_twr_GrupaSlownikPobierzTableAdapter
            //
            this.sp_twr_GrupaSlownikPobierzTableAdapter.ClearBeforeFill = true;
            //
            // Frm_TowarWybor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(694, 629);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.MinimumSize = new Size(696, 649);
            this.Name = "Frm_TowarWybor";
            this.Padding = new Padding(4);
            this.Text = "Wybór towaru";
            this.Load += new EventHandler(this.Frm_TowarWybor_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.frintRodzaj.Properties).EndInit();
            ((ISupportInitialize)this.frintGrupa.Properties).EndInit();
            ((ISupportInitialize)this.sptwrGrupaSlownikPobierzBindingSource).EndInit();
            ((ISupportInitialize)this.dS_Towar).EndInit();
            ((ISupportInitialize)this.frtxtNazwa.Properties).EndInit();
            ((ISupportInitialize)this.frtxtSymbol.Properties).EndInit();
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)this.grcTowary).EndInit();
            ((ISupportInitialize)this.sptwrTowarListaBindingSource).EndInit();
            ((ISupportInitialize)this.grvTowary).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
