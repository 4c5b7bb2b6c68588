/*
 * Represents a recipe component that, when built from a positive id, loads its symbol, name, units
 * and weight by delegating to a concrete loader chosen from its kind. The main constructor stores
 * the kind and id, sets defaults through Inicjuj and then calls Wypelnij, which asks
 * UtworzSkladnik for a temporary object and copies its fields. The kind behind that choice is the
 * explicitly chosen kind when one is given, otherwise the numeric object type, and the same rule
 * drives the Rodzaj and SkladnikRodzaj getters. A second group of fields and a separate
 * constructor carry activity, category and product data that are only set from outside.
 */
using Produkcja.Slownik;
using System;
using System.Data;
using System.Windows.Forms;

namespace Produkcja.Technologia.Skladnik
{
    public class Cl_Skladnik : Cl_Obiekt
    {
        /// <summary>
        /// Numeric kind as passed to the constructor; elsewhere in the class it is cast both to
        /// E_SkladnikRodzaj and to E_ObiektTyp.
        /// </summary>
        private int vrcSkObTyp;

        private string vrcSkladnikRodzajNazwa;


        protected Int16 vrcIloscTyp;

        protected decimal vrcIlosc;
        protected decimal vrcWagaProc;

        protected int vrcMgId;
        protected int vrcPoziomCen;
        protected int vrcTwId;

        protected Produkcja.Slownik.Cl_Rodzaj vrcRodzaj;

        /// <summary>
        /// Explicitly chosen kind; Brak means none was chosen, and vrcSkObTyp then decides the
        /// loader and the getters.
        /// </summary>
        private E_SkladnikRodzaj vrcSkladnikWybierany;

        /// <summary>
        /// Loads nothing and leaves the id at its default; Cl_Towar constructors chain here
        /// implicitly, which is why building a Cl_Towar inside UtworzSkladnik does not loop back
        /// into this class's loading.
        /// </summary>
        public Cl_Skladnik()
        {
            vrcObiektTyp = E_ObiektTyp.TowarMaterial;
        }

        /// <summary>
        /// Passes Brak, so the numeric kind alone selects the loader.
        /// </summary>
        public Cl_Skladnik(int vrpSkId, int vrpSkObTyp) : this(vrpSkId, vrpSkObTyp, E_SkladnikRodzaj.Brak)
        {
        }

        /// <summary>
        /// Inicjuj runs before the id check, so the defaults exist even when the id is 0 or
        /// negative and nothing is loaded.
        /// </summary>
        public Cl_Skladnik(int vrpSkId, int vrpSkObTyp, E_SkladnikRodzaj vrpSkladnikWybierany)
        {
            vrcSkladnikWybierany = vrpSkladnikWybierany;
            vrcId = vrpSkId;
            vrcSkObTyp = vrpSkObTyp;
            Inicjuj();

            if (vrcId > 0)
            {
                Wypelnij();
            }
        }

        /// <summary>
        /// If UtworzSkladnik returns null (for example a chosen TowarSurowiec while vrcSkObTyp
        /// holds another kind), no fields are copied, but the object type and kind name it already
        /// set remain. On success vrcObiektTyp is reset from vrcSkObTyp at the end, replacing a
        /// type taken from the chosen kind.
        /// </summary>
        private void Wypelnij()
        {
            Cl_Skladnik vrlSkladnik = UtworzSkladnik();
            if (vrlSkladnik == null) return;

            vrcSymbol = vrlSkladnik.Symbol;
            vrcNazwa = vrlSkladnik.Nazwa;

            // For a Parametr component the temporary object carries only symbol and name, so
            // units, weight and TowarID are copied over as defaults.
            Jm = vrlSkladnik.Jm;
            XjmID = vrlSkladnik.XjmID;

            Waga = vrlSkladnik.Waga;
            XjmIDWag = vrlSkladnik.XjmIDWag;

            JmWag = vrlSkladnik.JmWag;

            vrcTwId = vrlSkladnik.TowarID;

            vrcObiektTyp = (E_ObiektTyp)vrcSkObTyp;
            vrcRodzaj = new Slownik.Cl_Rodzaj(vrcSkObTyp, E_ObiektTyp.Skladnik);
        }

        private void Inicjuj()
        {
            // IloscTyp starts at 1 and the weight percent at 0; only the main constructor calls
            // this.
            vrcIloscTyp = 1;
            vrcWagaProc = 0;
        }

        /// <summary>
        /// Chooses the switch key and vrcObiektTyp together: with vrcSkObTyp = (int)Produkt and
        /// chosen kind Parametr, the key is Parametr, so the component list is read instead of the
        /// product. A key outside the three cases returns null.
        /// </summary>
        private Cl_Skladnik UtworzSkladnik()
        {
            Cl_Skladnik vrlSkladnik = null;
            int vrlSwitch=0; 


            if (vrcSkladnikWybierany == E_SkladnikRodzaj.Brak)
            {
                vrlSwitch = vrcSkObTyp;
                vrcObiektTyp = (E_ObiektTyp)vrcSkObTyp;
            }
            else
            {
                vrlSwitch = (int)vrcSkladnikWybierany;
                vrcObiektTyp = (E_ObiektTyp)vrcSkladnikWybierany;
            }
            switch ((E_SkladnikRodzaj)vrlSwitch)
            {
                case E_SkladnikRodzaj.TowarSurowiec:
                    {
                        // A Cl_Towar is built only when the numeric kind itself is TowarSurowiec;
                        // when TowarSurowiec was only chosen, null is returned but the kind name
                        // is still set.
                        if (vrcSkObTyp == (int)E_SkladnikRodzaj.TowarSurowiec)
                        {
                            vrlSkladnik = new Towar.Cl_Towar(vrcId, (E_SkladnikRodzaj)vrcSkObTyp);    
                        }
                        vrcSkladnikRodzajNazwa = "Materiał";
                        break;
                    }
                case E_SkladnikRodzaj.Produkt:
                    {
                        vrlSkladnik = new Produkt.Cl_Produkt(vrcId);
                        vrcSkladnikRodzajNazwa = "Produkt";
                        break;
                    }
                case E_SkladnikRodzaj.Parametr:
                    {
                        // złożenie: parametr z listy składników (produkt elementu zlecenia)
                        using (var vrlTA = new DS_SkladnikTableAdapters.sp_skl_SkladnikListaTableAdapter())
                        using (var vrlDT = new DS_Skladnik.sp_skl_SkladnikListaDataTable())
                        {
                            vrlTA.Connection.ConnectionString = elmeTia.Utilities.Cl_Connection.Connection.ConnectionString;
                            vrlTA.Fill(vrlDT, vrcId, vrcSkObTyp, 0);
                            // Reads only the first row of the list filled by id, numeric kind and
                            // 0; the result is built through the parameterless constructor, so
                            // only symbol and name are set on it.
                            vrlSkladnik = new Cl_Skladnik { Symbol = vrlDT[0].sk_symbol, Nazwa = vrlDT[0].sk_nazwa };
                            vrcSkladnikRodzajNazwa = vrlDT[0].sk_obtypnaz;
                        }
                        break;
                    }
            }

            return vrlSkladnik;
        }

        /// <summary>
        /// Reads and writes vrcObiektTyp, which the constructors and UtworzSkladnik also assign.
        /// </summary>
        public new E_ObiektTyp ObiektTyp
        {
            get { return vrcObiektTyp; }
            set { vrcObiektTyp = value; }
        }

        public int MagazynID
        {
            get { return vrcMgId; }
            set { vrcMgId = value; }
        }

        public Int16 IloscTyp
        {
            get { return vrcIloscTyp; }
            set { vrcIloscTyp = value; }
        }

        public decimal Ilosc
        {
            get { return vrcIlosc; }
            set { vrcIlosc = value; }
        }

        public decimal WagaProcent
        {
            get { return vrcWagaProc; }
            set { vrcWagaProc = value; }
        }

        public int PoziomCen
        {
            get { return vrcPoziomCen; }
            set { vrcPoziomCen = value; }
        }

        public int TowarID
        {
            get { return vrcTwId; }
            set { vrcTwId = value; }
        }

        /// <summary>
        /// With no chosen kind this returns the stored vrcRodzaj, which is null until Wypelnij, a
        /// constructor or the setter assigns it; with a chosen kind a new Cl_Rodzaj is built on
        /// every read and the setter's value is not returned.
        /// </summary>
        public Produkcja.Slownik.Cl_Rodzaj Rodzaj
        {
            get
            {
                if (vrcSkladnikWybierany == E_SkladnikRodzaj.Brak)
                {
                    return vrcRodzaj;
                }
                else
                {
                    return new Slownik.Cl_Rodzaj((int)vrcSkladnikWybierany, E_ObiektTyp.Skladnik); ;
                }
             }
            set { vrcRodzaj = value; }
        }

        /// <summary>
        /// The setter writes vrcSkObTyp, but while a chosen kind is set the getter keeps returning
        /// that kind, so a written value shows only when the chosen kind is Brak.
        /// </summary>
        public E_SkladnikRodzaj SkladnikRodzaj
        {
            get 
            {
                if (vrcSkladnikWybierany == E_SkladnikRodzaj.Brak)
                {
                    return (E_SkladnikRodzaj)vrcSkObTyp;
                }
                else
                {
                    return vrcSkladnikWybierany;
                }
            }
            set { vrcSkObTyp = (int)value; }
        }

        /// <summary>
        /// Assigned only in UtworzSkladnik, so it stays null when no positive id was loaded.
        /// </summary>
        public string SkladnikRodzajNazwa
        {
            get { return vrcSkladnikRodzajNazwa; }
        }


        public decimal Wysokosc { get; set; }

        public decimal Szerokosc { get; set; }

        public decimal Glebokosc { get; set; }

        public int XjmID { get; set; }

        public string Jm { get; set; }

        public decimal Waga { get; set; }

        public int XjmIDWag { get; set; }

        public string JmWag { get; set; }

        /// <summary>
        /// Tables kept for data binding; this class only stores them through the properties below.
        /// </summary>
        private DataTable vrcDetailBindTableSource;
        private DataTable vrcMasterBindTableSource;
        private DataTable vrcNarzedzieBindTableSource;

        // id produktu
        private int vrcSkRoId;

        // id kartoteki towaru
        private int vrcSkId;

        private decimal vrcWspPrzeliczeniaNaProdukt;
        private int vrcDostawaId;

        // tekst dodatkowy na etykiete
        private string vrcSkTekst;
        private string vrcSkNazwa;
        private int vrcIdKategorii;
        private string vrcNazwaKategorii;
        private string vrcSymbolKategorii;
        private string vrcSkDoDysponowania;
        private string vrcSkIloscWProdukcji;
        private int vrcZamowienieNode;

        private int cl_GUID;
        private int vrcUti;
        private string vrcSymbolProdukt;
        private string vrcNazwaProdukt;
        private string vrcSymbolPodProduktu;
        private string vrcNazwaPodProduktu;

        // składnik jest wykorzystywany w czynnościach
        public Cl_Skladnik(int poId, int vrpSkId, E_ObiektTyp vrpSkladnikRodzaj)
        {
            // No Inicjuj and no database load happen here, so IloscTyp stays 0 and symbol and name
            // stay unset until the caller assigns them; vrcRodzaj gets a Brak kind so Rodzaj is
            // not null.
            vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.Brak);

            vrcSkRoId = poId;
            vrcId = vrpSkId;
            vrcObiektTyp = vrpSkladnikRodzaj;
        }

        /// <summary>
        /// Backed by vrcSkId, which is separate from the vrcId that the constructors fill.
        /// </summary>
        public int SkId { get => vrcSkId; set => vrcSkId = value; }
        public DataTable VrcDetailBindTableSource { get => vrcDetailBindTableSource; set => vrcDetailBindTableSource = value; }
        public DataTable VrcMasterBindTableSource { get => vrcMasterBindTableSource; set => vrcMasterBindTableSource = value; }
        public DataTable VrcNarzedzieBindTableSource { get => vrcNarzedzieBindTableSource; set => vrcNarzedzieBindTableSource = value; }

        public int SkRoId
        {
            get => vrcSkRoId;
            set => vrcSkRoId = value;
        }

        public string SkTekst
        {
            get => vrcSkTekst;
            set => vrcSkTekst = value;
        }

        public int IdKategorii
        {
            get => vrcIdKategorii;
            set => vrcIdKategorii = value;
        }

        public string NazwaKategorii
        {
            get => vrcNazwaKategorii;
            set => vrcNazwaKategorii = value;
        }

        public string SymbolKategorii
        {
            get => vrcSymbolKategorii;
            set => vrcSymbolKategorii = value;
        }

        public string SkDoDysponowania
        {
            get => vrcSkDoDysponowania;
            set => vrcSkDoDysponowania = value;
        }

        public string SkIloscWProdukcji
        {
            get => vrcSkIloscWProdukcji;
            set => vrcSkIloscWProdukcji = value;
        }

        public decimal WspPrzeliczeniaNaProdukt
        {
            get => vrcWspPrzeliczeniaNaProdukt;
            set => vrcWspPrzeliczeniaNaProdukt = value;
        }

        public int ZamowienieNode
        {
            get => vrcZamowienieNode;
            set => vrcZamowienieNode = value;
        }

        public int DostawaId
        {
            get => vrcDostawaId;
            set => vrcDostawaId = value;
        }

        public int Cl_GUID { get => cl_GUID; set => cl_GUID = value; }
        /// <summary>
        /// TwId and TowarID share vrcTwId, so writing either changes both.
        /// </summary>
        public int TwId { get => vrcTwId; set => vrcTwId = value; }

        public int Uti
        {
            get => vrcUti;
            set => vrcUti = value;
        }

        public string SymbolProdukt
        {
            get => vrcSymbolProdukt;
            set => vrcSymbolProdukt = value;
        }

        public string NazwaProdukt
        {
            get => vrcNazwaProdukt;
            set => vrcNazwaProdukt = value;
        }

        public string SymbolPodProduktu
        {
            get => vrcSymbolPodProduktu;
            set => vrcSymbolPodProduktu = value;
        }

        public string NazwaPodProduktu
        {
            get => vrcNazwaPodProduktu;
            set => vrcNazwaPodProduktu = value;
        }
    }
}
