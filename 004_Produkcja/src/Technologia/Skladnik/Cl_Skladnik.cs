using Insert_dodatki;
using Produkcja.Slownik;
using System.Data;
using System.Windows.Forms;

namespace Produkcja.Technologia.Skladnik
{
    public partial class Cl_Skladnik
    {
        private DataTable vrcDetailBindTableSource;
        private DataTable vrcMasterBindTableSource;
        private DataTable vrcNarzedzieBindTableSource;

        // id produktu
        private int vrcSkRoId;

        // id kartoteki towaru
        private int vrcSkId;

        // rodzaj
        protected Cl_Rodzaj vrcRodzaj;
        private E_SkladnikRodzaj vrcSkladnikRodzaj;
        private decimal vrcIlosc;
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
        private decimal vrcSzerokosc;

        private int cl_GUID;
        protected int vrcTwId;

        protected string vrcSymbol;
        protected string vrcNazwa;
        private string jm;
        private decimal glebokosc;
        private decimal wysokosc;
        private decimal waga;
        private int vrcUti;
        private string vrcSymbolProdukt;
        private string vrcNazwaProdukt;
        private string vrcSymbolPodProduktu;
        private string vrcNazwaPodProduktu;

        public Cl_Skladnik()
        {
            vrcObiektTyp = E_ObiektTyp.TowarSkladnikMaterial;
        }

        // składnik jest wykorzystywany w czynnościach
        public Cl_Skladnik(int poId, int vrpSkId, E_ObiektTyp vrpSkladnikRodzaj)
        {
            vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.Brak);

            vrcSkRoId = poId;
            vrcId = vrpSkId;
            vrcObiektTyp = vrpSkladnikRodzaj;
        }

        public Cl_Skladnik(int vrpPoID, int vrpSkID, E_SkladnikRodzaj vrpSkladnikRodzaj)
        {
            vrcRodzaj = new Cl_Rodzaj(E_ObiektTyp.Brak);

            vrcSkRoId = vrpPoID;
            vrcId = vrpSkID;
            SkladnikRodzaj = vrpSkladnikRodzaj;
        }

        public string Nazwa { get => vrcNazwa; set => vrcNazwa = value; }
        public string Symbol { get => vrcSymbol; set => vrcSymbol = value; }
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

        public Cl_Rodzaj Rodzaj
        {
            get => vrcRodzaj;
            set => vrcRodzaj = value;
        }

        public E_SkladnikRodzaj SkladnikRodzaj
        {
            get => vrcSkladnikRodzaj;
            set => vrcSkladnikRodzaj = value;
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

        public decimal Ilosc
        {
            get => vrcIlosc;
            set => vrcIlosc = value;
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

        public string Jm { get => jm; set => jm = value; }
        public int Cl_GUID { get => cl_GUID; set => cl_GUID = value; }
        public int TwId { get => vrcTwId; set => vrcTwId = value; }
        public decimal Szerokosc { get => vrcSzerokosc; set => vrcSzerokosc = value; }
        public decimal Glebokosc { get => glebokosc; set => glebokosc = value; }
        public decimal Wysokosc { get => wysokosc; set => wysokosc = value; }
        public decimal Waga { get => waga; set => waga = value; }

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
