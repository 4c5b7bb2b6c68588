namespace Produkcja.Technologia
{
    partial class Frm_Technologia
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Control Pole(System.Windows.Forms.Control vrpRodzic, string vrpEtykieta, System.Windows.Forms.Control vrpKontrolka, int vrpX, int vrpY, int vrpSzerokosc)
        {
            if (vrpEtykieta != null)
            {
                DevExpress.XtraEditors.LabelControl vrlEtykieta = new DevExpress.XtraEditors.LabelControl();
                vrlEtykieta.Text = vrpEtykieta;
                vrlEtykieta.AutoSize = true;
                vrlEtykieta.Location = new System.Drawing.Point(vrpX, vrpY + 3);
                vrpRodzic.Controls.Add(vrlEtykieta);
                vrpX += 110;
            }
            vrpKontrolka.Location = new System.Drawing.Point(vrpX, vrpY);
            vrpKontrolka.Size = new System.Drawing.Size(vrpSzerokosc, vrpKontrolka is DevExpress.XtraEditors.SimpleButton ? 23 : 20);
            vrpRodzic.Controls.Add(vrpKontrolka);
            return vrpKontrolka;
        }

        private DevExpress.XtraEditors.SimpleButton Przycisk(string vrpTekst, System.EventHandler vrpZdarzenie)
        {
            DevExpress.XtraEditors.SimpleButton vrlPrzycisk = new DevExpress.XtraEditors.SimpleButton();
            vrlPrzycisk.Text = vrpTekst;
            vrlPrzycisk.Click += vrpZdarzenie;
            return vrlPrzycisk;
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Kolumna(DevExpress.XtraGrid.Views.Grid.GridView vrpWidok, string vrpPole, string vrpNaglowek, int vrpSzerokosc, bool vrpEdycja)
        {
            DevExpress.XtraGrid.Columns.GridColumn vrlKolumna = new DevExpress.XtraGrid.Columns.GridColumn();
            vrlKolumna.FieldName = vrpPole;
            vrlKolumna.Caption = vrpNaglowek;
            vrlKolumna.Width = vrpSzerokosc;
            vrlKolumna.Visible = true;
            vrlKolumna.VisibleIndex = vrpWidok.Columns.Count;
            vrlKolumna.OptionsColumn.AllowEdit = vrpEdycja;
            vrpWidok.Columns.Add(vrlKolumna);
            return vrlKolumna;
        }

        private static void Siatka(DevExpress.XtraGrid.GridControl vrpSiatka, DevExpress.XtraGrid.Views.Grid.GridView vrpWidok, bool vrpEdycja)
        {
            vrpSiatka.MainView = vrpWidok;
            vrpWidok.GridControl = vrpSiatka;
            vrpWidok.OptionsBehavior.Editable = vrpEdycja;
            vrpWidok.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dS_Magazyn = new Produkcja.Slownik.Magazyn.DS_Magazyn();
            this.dS_Slownik = new Produkcja.Slownik.DS_Slownik();
            this.dS_Stawka = new Produkcja.Slownik.Stawka.DS_Stawka();
            this.dS_Historia = new Produkcja.Historia.DS_Historia();
            this.dS_Kontrahent = new Produkcja.Kontrahent.DS_Kontrahent();
            this.dS_Towar = new Produkcja.Towar.DS_Towar();
            this.sp_slw_MagazynListaTableAdapter = new Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter();
            this.sp_slw_JednMiaryListaTableAdapter = new Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter();
            this.sp_stw_StawkaTechnologiaPobierzTableAdapter = new Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter();
            this.sp_his_StatusListaTableAdapter = new Produkcja.Historia.DS_HistoriaTableAdapters.sp_his_StatusListaTableAdapter();
            this.sp_knt_KontrahentPobierzTableAdapter = new Produkcja.Kontrahent.DS_KontrahentTableAdapters.sp_knt_KontrahentPobierzTableAdapter();
            this.sp_twr_PoziomCenPobierzTableAdapter = new Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter();
            this.sptchOperacjaListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sptchOperacjaSkladnikListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sptwStawkaTechnologiaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sphisStatusListaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.lblNumer = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblUtworzenie = new DevExpress.XtraEditors.LabelControl();
            this.lblZatwierdzenie = new DevExpress.XtraEditors.LabelControl();
            this.lblArchiwizacja = new DevExpress.XtraEditors.LabelControl();
            this.frstrNazwa = new DevExpress.XtraEditors.TextEdit();
            this.frstrProdukt = new DevExpress.XtraEditors.TextEdit();
            this.frdecIlosc = new DevExpress.XtraEditors.CalcEdit();
            this.frintJm = new DevExpress.XtraEditors.LookUpEdit();
            this.frdecWaga = new DevExpress.XtraEditors.CalcEdit();
            this.frcmbRodzaj = new DevExpress.XtraEditors.ComboBoxEdit();
            this.frstrKontrahent = new DevExpress.XtraEditors.TextEdit();
            this.frintMagazynSur = new DevExpress.XtraEditors.LookUpEdit();
            this.frintMagazynProd = new DevExpress.XtraEditors.LookUpEdit();
            this.frbitDomyslna = new DevExpress.XtraEditors.CheckEdit();
            this.frbitParametr = new DevExpress.XtraEditors.CheckEdit();
            this.frstrOpis = new DevExpress.XtraEditors.MemoEdit();
            this.frmZakladki = new DevExpress.XtraTab.XtraTabControl();
            this.tabOperacje = new DevExpress.XtraTab.XtraTabPage();
            this.tabStawki = new DevExpress.XtraTab.XtraTabPage();
            this.tabHistoria = new DevExpress.XtraTab.XtraTabPage();
            this.grcOperacja = new DevExpress.XtraGrid.GridControl();
            this.grvOperacja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcSkladnik = new DevExpress.XtraGrid.GridControl();
            this.grvSkladnik = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcStawka = new DevExpress.XtraGrid.GridControl();
            this.grvStawka = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcHistoria = new DevExpress.XtraGrid.GridControl();
            this.grvHistoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.frintStawka = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlDol = new System.Windows.Forms.FlowLayoutPanel();
            this.btnProduktWybierz = Przycisk("Wybierz...", this.btnProduktWybierz_Click);
            this.btnProduktPokaz = Przycisk("Pokaż", this.btnProduktPokaz_Click);
            this.btnKontrahentWybierz = Przycisk("Wybierz...", this.btnKontrahentWybierz_Click);
            this.btnKontrahentUsun = Przycisk("Usuń", this.btnKontrahentUsun_Click);
            this.btnOperacjaDodaj = Przycisk("Dodaj operację", this.btnOperacjaDodaj_Click);
            this.btnOperacjaUsun = Przycisk("Usuń operację", this.btnOperacjaUsun_Click);
            this.btnSkladnikDodaj = Przycisk("Dodaj składnik", this.btnSkladnikDodaj_Click);
            this.btnSkladnikEdytuj = Przycisk("Edytuj składnik", this.btnSkladnikEdytuj_Click);
            this.btnSkladnikUsun = Przycisk("Usuń składnik", this.btnSkladnikUsun_Click);
            this.btnStawkaDodaj = Przycisk("Dodaj stawkę", this.btnStawkaDodaj_Click);
            this.btnStawkaUsun = Przycisk("Usuń stawkę", this.btnStawkaUsun_Click);
            this.btnZatwierdz = Przycisk("Zatwierdź", this.btnZatwierdz_Click);
            this.btnArchiwizuj = Przycisk("Archiwizuj", this.btnArchiwizuj_Click);
            this.btnAnulujTechnologie = Przycisk("Anuluj techn.", this.btnAnulujTechnologie_Click);
            this.btnWersja = Przycisk("Nowa wersja", this.btnWersja_Click);
            this.btnLustrzana = Przycisk("Lustrzana", this.btnLustrzana_Click);
            this.btnZlecenie = Przycisk("Utwórz zlecenie", this.btnZlecenie_Click);
            this.SuspendLayout();
            //
            // data
            //
            this.sptchOperacjaListaBindingSource.CurrentChanged += new System.EventHandler(this.sptchOperacjaListaBindingSource_CurrentChanged);
            this.sptwStawkaTechnologiaBindingSource.DataSource = this.dS_Stawka;
            this.sptwStawkaTechnologiaBindingSource.DataMember = "sp_stw_StawkaTechnologiaPobierz";
            //
            // pnlNaglowek
            //
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Height = 230;
            Pole(this.pnlNaglowek, "Numer:", this.lblNumer, 10, 10, 250);
            Pole(this.pnlNaglowek, "Status:", this.lblStatus, 480, 10, 150);
            Pole(this.pnlNaglowek, "Nazwa:", this.frstrNazwa, 10, 36, 350);
            Pole(this.pnlNaglowek, null, this.lblUtworzenie, 590, 36, 200);
            Pole(this.pnlNaglowek, "Produkt:", this.frstrProdukt, 10, 62, 280);
            Pole(this.pnlNaglowek, null, this.btnProduktWybierz, 404, 61, 75);
            Pole(this.pnlNaglowek, null, this.btnProduktPokaz, 482, 61, 60);
            Pole(this.pnlNaglowek, null, this.lblZatwierdzenie, 590, 62, 200);
            Pole(this.pnlNaglowek, "Ilość:", this.frdecIlosc, 10, 88, 100);
            Pole(this.pnlNaglowek, "Jm:", this.frintJm, 240, 88, 80);
            Pole(this.pnlNaglowek, null, this.lblArchiwizacja, 590, 88, 200);
            Pole(this.pnlNaglowek, "Waga produktu:", this.frdecWaga, 10, 114, 100);
            Pole(this.pnlNaglowek, "Rodzaj zlecenia:", this.frcmbRodzaj, 240, 114, 120);
            Pole(this.pnlNaglowek, "Kontrahent:", this.frstrKontrahent, 10, 140, 280);
            Pole(this.pnlNaglowek, null, this.btnKontrahentWybierz, 404, 139, 75);
            Pole(this.pnlNaglowek, null, this.btnKontrahentUsun, 482, 139, 60);
            Pole(this.pnlNaglowek, "Magazyn surowców:", this.frintMagazynSur, 10, 166, 160);
            Pole(this.pnlNaglowek, "Magazyn produkcji:", this.frintMagazynProd, 300, 166, 160);
            Pole(this.pnlNaglowek, null, this.frbitDomyslna, 10, 194, 110);
            Pole(this.pnlNaglowek, null, this.frbitParametr, 130, 194, 130);
            Pole(this.pnlNaglowek, "Opis:", this.frstrOpis, 480, 114, 290);
            this.frstrOpis.Height = 100;
            this.frstrProdukt.Properties.ReadOnly = true;
            this.frstrKontrahent.Properties.ReadOnly = true;
            this.lblStatus.Font = new System.Drawing.Font(this.lblStatus.Font, System.Drawing.FontStyle.Bold);
            this.frdecWaga.EditValueChanged += new System.EventHandler(this.frdecWaga_EditValueChanged);
            this.frcmbRodzaj.Properties.Items.AddRange(new object[] { "Kompletacja", "Dekompletacja" });
            this.frbitDomyslna.Properties.Caption = "Domyślna";
            this.frbitParametr.Properties.Caption = "Parametryczna";
            this.frintJm.Properties.DataSource = this.dS_Slownik.sp_slw_JednMiaryLista;
            this.frintJm.Properties.DisplayMember = "xjm_nazwa";
            this.frintJm.Properties.ValueMember = "xjm_id";
            this.frintMagazynSur.Properties.DataSource = this.dS_Magazyn.sp_slw_MagazynLista;
            this.frintMagazynSur.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazynSur.Properties.ValueMember = "mg_id";
            this.frintMagazynProd.Properties.DataSource = this.dS_Magazyn.sp_slw_MagazynLista;
            this.frintMagazynProd.Properties.DisplayMember = "mg_nazwa";
            this.frintMagazynProd.Properties.ValueMember = "mg_id";
            //
            // tabOperacje: operacje (góra) i składniki wybranej operacji (dół)
            //
            this.tabOperacje.Text = "Operacje i składniki";
            System.Windows.Forms.SplitContainer vrlPodzial = new System.Windows.Forms.SplitContainer();
            vrlPodzial.Dock = System.Windows.Forms.DockStyle.Fill;
            vrlPodzial.Orientation = System.Windows.Forms.Orientation.Horizontal;
            vrlPodzial.SplitterDistance = 150;
            System.Windows.Forms.FlowLayoutPanel vrlOpPrzyciski = new System.Windows.Forms.FlowLayoutPanel();
            vrlOpPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
            vrlOpPrzyciski.Height = 30;
            this.btnOperacjaDodaj.Width = 110;
            this.btnOperacjaUsun.Width = 110;
            vrlOpPrzyciski.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOperacjaDodaj, this.btnOperacjaUsun });
            Siatka(this.grcOperacja, this.grvOperacja, true);
            this.grcOperacja.Dock = System.Windows.Forms.DockStyle.Fill;
            Kolumna(this.grvOperacja, "op_lp", "Lp.", 40, true);
            Kolumna(this.grvOperacja, "op_kod", "Kod", 80, true);
            Kolumna(this.grvOperacja, "op_nazwa", "Nazwa operacji", 220, true);
            Kolumna(this.grvOperacja, "op_iloscosob", "Ilość osób", 70, true);
            Kolumna(this.grvOperacja, "op_czasplanjed", "Czas jedn. [min]", 100, true);
            Kolumna(this.grvOperacja, "op_czasplanprzzak", "Czas przyg.-zak. [min]", 120, true);
            this.grcOperacja.DataSource = this.sptchOperacjaListaBindingSource;
            vrlPodzial.Panel1.Controls.Add(this.grcOperacja);
            vrlPodzial.Panel1.Controls.Add(vrlOpPrzyciski);
            System.Windows.Forms.FlowLayoutPanel vrlSkPrzyciski = new System.Windows.Forms.FlowLayoutPanel();
            vrlSkPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
            vrlSkPrzyciski.Height = 30;
            this.btnSkladnikDodaj.Width = 110;
            this.btnSkladnikEdytuj.Width = 110;
            this.btnSkladnikUsun.Width = 110;
            vrlSkPrzyciski.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSkladnikDodaj, this.btnSkladnikEdytuj, this.btnSkladnikUsun });
            this.sptchOperacjaSkladnikListaBindingSource.DataSource = typeof(Produkcja.Technologia.DS_Technologia.sp_tch_OperacjaSkladnikListaDataTable);
            Siatka(this.grcSkladnik, this.grvSkladnik, false);
            this.grcSkladnik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSkladnik.MouseDoubleClick += (s, e) => this.btnSkladnikEdytuj_Click(s, e);
            Kolumna(this.grvSkladnik, "sk_obtypnaz", "Rodzaj", 80, false);
            Kolumna(this.grvSkladnik, "sk_symbol", "Symbol", 100, false);
            Kolumna(this.grvSkladnik, "sk_nazwa", "Nazwa składnika", 220, false);
            Kolumna(this.grvSkladnik, "ops_ilosc", "Ilość", 70, false);
            Kolumna(this.grvSkladnik, "ops_procentilos", "Procent", 60, false);
            Kolumna(this.grvSkladnik, "ops_jm", "Jm", 50, false);
            Kolumna(this.grvSkladnik, "ops_mg_id", "Magazyn", 110, false).ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit { DataSource = this.dS_Magazyn.sp_slw_MagazynLista, DisplayMember = "mg_nazwa", ValueMember = "mg_id" };
            Kolumna(this.grvSkladnik, "ops_cenapoz", "Poziom cen", 70, false).ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit { DataSource = this.dS_Towar.sp_twr_PoziomCenPobierz, DisplayMember = "twp_NazwaCeny", ValueMember = "twp_id" };
            this.grcSkladnik.DataSource = this.sptchOperacjaSkladnikListaBindingSource;
            vrlPodzial.Panel2.Controls.Add(this.grcSkladnik);
            vrlPodzial.Panel2.Controls.Add(vrlSkPrzyciski);
            this.tabOperacje.Controls.Add(vrlPodzial);
            //
            // tabStawki
            //
            this.tabStawki.Text = "Stawki";
            System.Windows.Forms.FlowLayoutPanel vrlStPrzyciski = new System.Windows.Forms.FlowLayoutPanel();
            vrlStPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
            vrlStPrzyciski.Height = 30;
            this.frintStawka.Size = new System.Drawing.Size(220, 20);
            this.frintStawka.Properties.DisplayMember = "sw_nazwa";
            this.frintStawka.Properties.ValueMember = "sw_id";
            this.btnStawkaDodaj.Width = 110;
            this.btnStawkaUsun.Width = 110;
            vrlStPrzyciski.Controls.AddRange(new System.Windows.Forms.Control[] { this.frintStawka, this.btnStawkaDodaj, this.btnStawkaUsun });
            Siatka(this.grcStawka, this.grvStawka, true);
            this.grcStawka.Dock = System.Windows.Forms.DockStyle.Fill;
            Kolumna(this.grvStawka, "sw_symbol", "Symbol", 100, false);
            Kolumna(this.grvStawka, "sw_nazwa", "Stawka", 220, false);
            Kolumna(this.grvStawka, "st_wartosc", "Wartość", 90, true);
            this.grcStawka.DataSource = this.sptwStawkaTechnologiaBindingSource;
            this.tabStawki.Controls.Add(this.grcStawka);
            this.tabStawki.Controls.Add(vrlStPrzyciski);
            //
            // tabHistoria
            //
            this.tabHistoria.Text = "Historia statusów";
            this.sphisStatusListaBindingSource.DataSource = this.dS_Historia;
            this.sphisStatusListaBindingSource.DataMember = "sp_his_StatusLista";
            Siatka(this.grcHistoria, this.grvHistoria, false);
            this.grcHistoria.Dock = System.Windows.Forms.DockStyle.Fill;
            Kolumna(this.grvHistoria, "xst_nazwa", "Status", 120, false);
            Kolumna(this.grvHistoria, "hxst_dataod", "Od", 130, false);
            Kolumna(this.grvHistoria, "uz_uzytkownik", "Zmienił", 120, false);
            Kolumna(this.grvHistoria, "hxst_uwaga", "Uwaga", 300, false);
            this.grcHistoria.DataSource = this.sphisStatusListaBindingSource;
            this.tabHistoria.Controls.Add(this.grcHistoria);
            //
            // frmZakladki
            //
            this.frmZakladki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmZakladki.TabPages.Add(this.tabOperacje);
            this.frmZakladki.TabPages.Add(this.tabStawki);
            this.frmZakladki.TabPages.Add(this.tabHistoria);
            //
            // pnlDol: zmiany statusu, dalsze czynności, zapis
            //
            this.pnlDol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDol.Height = 36;
            this.pnlDol.Padding = new System.Windows.Forms.Padding(4);
            foreach (DevExpress.XtraEditors.SimpleButton vrlPrzycisk in new DevExpress.XtraEditors.SimpleButton[] { this.btnZatwierdz, this.btnArchiwizuj, this.btnAnulujTechnologie, this.btnWersja, this.btnLustrzana, this.btnZlecenie })
            {
                vrlPrzycisk.Size = new System.Drawing.Size(100, 25);
                this.pnlDol.Controls.Add(vrlPrzycisk);
            }
            this.Controls.Remove(this.btnSave);
            this.Controls.Remove(this.btnCancel);
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            this.btnCancel.Text = "Zamknij";
            this.pnlDol.Controls.Add(this.btnSave);
            this.pnlDol.Controls.Add(this.btnCancel);
            //
            // Frm_Technologia
            //
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.frmZakladki);
            this.Controls.Add(this.pnlNaglowek);
            this.Controls.Add(this.pnlDol);
            this.Name = "Frm_Technologia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Technologia";
            this.Load += new System.EventHandler(this.Frm_Technologia_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private Produkcja.Slownik.Magazyn.DS_Magazyn dS_Magazyn;
        private Produkcja.Slownik.DS_Slownik dS_Slownik;
        private Produkcja.Slownik.Stawka.DS_Stawka dS_Stawka;
        private Produkcja.Historia.DS_Historia dS_Historia;
        private Produkcja.Kontrahent.DS_Kontrahent dS_Kontrahent;
        private Produkcja.Towar.DS_Towar dS_Towar;
        private Produkcja.Slownik.Magazyn.DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter sp_slw_MagazynListaTableAdapter;
        private Produkcja.Slownik.DS_SlownikTableAdapters.sp_slw_JednMiaryListaTableAdapter sp_slw_JednMiaryListaTableAdapter;
        private Produkcja.Slownik.Stawka.DS_StawkaTableAdapters.sp_stw_StawkaTechnologiaPobierzTableAdapter sp_stw_StawkaTechnologiaPobierzTableAdapter;
        private Produkcja.Historia.DS_HistoriaTableAdapters.sp_his_StatusListaTableAdapter sp_his_StatusListaTableAdapter;
        private Produkcja.Kontrahent.DS_KontrahentTableAdapters.sp_knt_KontrahentPobierzTableAdapter sp_knt_KontrahentPobierzTableAdapter;
        private Produkcja.Towar.DS_TowarTableAdapters.sp_twr_PoziomCenPobierzTableAdapter sp_twr_PoziomCenPobierzTableAdapter;
        private System.Windows.Forms.BindingSource sptchOperacjaListaBindingSource;
        private System.Windows.Forms.BindingSource sptchOperacjaSkladnikListaBindingSource;
        private System.Windows.Forms.BindingSource sptwStawkaTechnologiaBindingSource;
        private System.Windows.Forms.BindingSource sphisStatusListaBindingSource;
        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.FlowLayoutPanel pnlDol;
        private DevExpress.XtraEditors.LabelControl lblNumer;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblUtworzenie;
        private DevExpress.XtraEditors.LabelControl lblZatwierdzenie;
        private DevExpress.XtraEditors.LabelControl lblArchiwizacja;
        private DevExpress.XtraEditors.TextEdit frstrNazwa;
        private DevExpress.XtraEditors.TextEdit frstrProdukt;
        private DevExpress.XtraEditors.CalcEdit frdecIlosc;
        private DevExpress.XtraEditors.LookUpEdit frintJm;
        private DevExpress.XtraEditors.CalcEdit frdecWaga;
        private DevExpress.XtraEditors.ComboBoxEdit frcmbRodzaj;
        private DevExpress.XtraEditors.TextEdit frstrKontrahent;
        private DevExpress.XtraEditors.LookUpEdit frintMagazynSur;
        private DevExpress.XtraEditors.LookUpEdit frintMagazynProd;
        private DevExpress.XtraEditors.CheckEdit frbitDomyslna;
        private DevExpress.XtraEditors.CheckEdit frbitParametr;
        private DevExpress.XtraEditors.MemoEdit frstrOpis;
        private DevExpress.XtraTab.XtraTabControl frmZakladki;
        private DevExpress.XtraTab.XtraTabPage tabOperacje;
        private DevExpress.XtraTab.XtraTabPage tabStawki;
        private DevExpress.XtraTab.XtraTabPage tabHistoria;
        private DevExpress.XtraGrid.GridControl grcOperacja;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOperacja;
        private DevExpress.XtraGrid.GridControl grcSkladnik;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSkladnik;
        private DevExpress.XtraGrid.GridControl grcStawka;
        private DevExpress.XtraGrid.Views.Grid.GridView grvStawka;
        private DevExpress.XtraGrid.GridControl grcHistoria;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistoria;
        private DevExpress.XtraEditors.LookUpEdit frintStawka;
        private DevExpress.XtraEditors.SimpleButton btnProduktWybierz;
        private DevExpress.XtraEditors.SimpleButton btnProduktPokaz;
        private DevExpress.XtraEditors.SimpleButton btnKontrahentWybierz;
        private DevExpress.XtraEditors.SimpleButton btnKontrahentUsun;
        private DevExpress.XtraEditors.SimpleButton btnOperacjaDodaj;
        private DevExpress.XtraEditors.SimpleButton btnOperacjaUsun;
        private DevExpress.XtraEditors.SimpleButton btnSkladnikDodaj;
        private DevExpress.XtraEditors.SimpleButton btnSkladnikEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnSkladnikUsun;
        private DevExpress.XtraEditors.SimpleButton btnStawkaDodaj;
        private DevExpress.XtraEditors.SimpleButton btnStawkaUsun;
        private DevExpress.XtraEditors.SimpleButton btnZatwierdz;
        private DevExpress.XtraEditors.SimpleButton btnArchiwizuj;
        private DevExpress.XtraEditors.SimpleButton btnAnulujTechnologie;
        private DevExpress.XtraEditors.SimpleButton btnWersja;
        private DevExpress.XtraEditors.SimpleButton btnLustrzana;
        private DevExpress.XtraEditors.SimpleButton btnZlecenie;
    }
}
