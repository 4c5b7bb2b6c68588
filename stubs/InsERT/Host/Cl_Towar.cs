// Stands in for Subiekt GT's goods card (Towar) with its prices at the price levels (TwCeny, TwCena) and its
// units (TwMiary), read from and saved to tw__Towar and tw_Cena.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

namespace InsERT.Host
{
    public class Cl_Towar : Towar
    {
        private readonly Cl_Baza vrcBaza;
        private int vrcId;
        private Cl_TwCeny vrcCeny;

        /// <summary>A new good of the kind given (1 towar, 2 usługa, 4 opakowanie, 8 komplet), not saved yet.</summary>
        public Cl_Towar(Cl_Baza vrpBaza, int vrpRodzaj)
        {
            vrcBaza = vrpBaza;
            Rodzaj = vrpRodzaj;
            Symbol = string.Empty;
            Nazwa = string.Empty;
            JednostkaPodstawowa = "szt";
            CenaKartotekowa = 0m;
            StanMin = 0m;
            Pole1 = Pole2 = Pole3 = Pole4 = Pole5 = Pole6 = Pole7 = Pole8 = string.Empty;
            Wysokosc = Szerokosc = Glebokosc = 0m;
        }

        public static Cl_Towar Wczytaj(Cl_Baza vrpBaza, object vrpId)
        {
            DataTable vrlTabela = vrpId is string
                ? vrpBaza.Tabela("SELECT * FROM tw__Towar WHERE tw_Symbol = @id", "@id", vrpId)
                : vrpBaza.Tabela("SELECT * FROM tw__Towar WHERE tw_Id = @id", "@id", Convert.ToInt32(vrpId));
            if (vrlTabela.Rows.Count == 0) { throw new COMException("Nie znaleziono towaru: " + vrpId + "."); }
            DataRow vrlRow = vrlTabela.Rows[0];
            return new Cl_Towar(vrpBaza, Convert.ToInt32(vrlRow["tw_Rodzaj"]))
            {
                vrcId = Convert.ToInt32(vrlRow["tw_Id"]),
                Symbol = Cl_Baza.Tekst(vrlRow["tw_Symbol"]),
                Nazwa = Cl_Baza.Tekst(vrlRow["tw_Nazwa"]),
                JednostkaPodstawowa = Cl_Baza.Tekst(vrlRow["tw_JednMiary"]),
                CenaKartotekowa = Cl_Baza.Liczba(vrlRow["tw_CenaKartotekowa"]),
                StanMin = Cl_Baza.Liczba(vrlRow["tw_StanMin"]),
                Pole1 = Cl_Baza.Tekst(vrlRow["tw_Pole1"]),
                Pole2 = Cl_Baza.Tekst(vrlRow["tw_Pole2"]),
                Pole3 = Cl_Baza.Tekst(vrlRow["tw_Pole3"]),
                Pole4 = Cl_Baza.Tekst(vrlRow["tw_Pole4"]),
                Pole5 = Cl_Baza.Tekst(vrlRow["tw_Pole5"]),
                Pole6 = Cl_Baza.Tekst(vrlRow["tw_Pole6"]),
                Pole7 = Cl_Baza.Tekst(vrlRow["tw_Pole7"]),
                Pole8 = Cl_Baza.Tekst(vrlRow["tw_Pole8"]),
                Wysokosc = Cl_Baza.Liczba(vrlRow["tw_Wysokosc"]),
                Szerokosc = Cl_Baza.Liczba(vrlRow["tw_Szerokosc"]),
                Glebokosc = Cl_Baza.Liczba(vrlRow["tw_Glebokosc"])
            };
        }

        public string JednostkaPodstawowa { get; set; }

        public dynamic Identyfikator => vrcId > 0 ? (object)vrcId : DBNull.Value;
        public dynamic Rodzaj { get; }
        public dynamic Symbol { get; set; }
        public dynamic Nazwa { get; set; }
        public dynamic CenaKartotekowa { get; set; }
        public dynamic StanMin { get; set; }
        public dynamic Pole1 { get; set; }
        public dynamic Pole2 { get; set; }
        public dynamic Pole3 { get; set; }
        public dynamic Pole4 { get; set; }
        public dynamic Pole5 { get; set; }
        public dynamic Pole6 { get; set; }
        public dynamic Pole7 { get; set; }
        public dynamic Pole8 { get; set; }
        public dynamic Wysokosc { get; set; }
        public dynamic Szerokosc { get; set; }
        public dynamic Glebokosc { get; set; }

        /// <summary>The prices at every price level, read when first asked for.</summary>
        public TwCeny Ceny
        {
            get
            {
                if (vrcCeny == null)
                {
                    List<Cl_TwCena> vrlCeny = new List<Cl_TwCena>();
                    foreach (DataRow vrlRow in vrcBaza.Tabela(
                        "SELECT twp_Id, tc_CenaNetto, tc_Narzut FROM tw_PoziomCen LEFT JOIN tw_Cena ON tc_Poziom = twp_Id AND tc_IdTowar = @tw ORDER BY twp_Id",
                        "@tw", vrcId).Rows)
                    {
                        vrlCeny.Add(new Cl_TwCena(Convert.ToInt32(vrlRow["twp_Id"]), Cl_Baza.Liczba(vrlRow["tc_CenaNetto"]), Cl_Baza.Liczba(vrlRow["tc_Narzut"])));
                    }
                    vrcCeny = new Cl_TwCeny(vrlCeny);
                }
                return vrcCeny;
            }
        }

        public TwMiary Miary => new Cl_TwMiary(this);

        public void Zapisz()
        {
            object[] vrlParametry =
            {
                "@id", vrcId, "@symbol", Convert.ToString(Symbol), "@nazwa", Convert.ToString(Nazwa), "@rodzaj", (int)Rodzaj, "@jm", JednostkaPodstawowa,
                "@kart", Convert.ToDecimal(CenaKartotekowa), "@min", Convert.ToDecimal(StanMin),
                "@p1", Convert.ToString(Pole1), "@p2", Convert.ToString(Pole2), "@p3", Convert.ToString(Pole3), "@p4", Convert.ToString(Pole4),
                "@p5", Convert.ToString(Pole5), "@p6", Convert.ToString(Pole6), "@p7", Convert.ToString(Pole7), "@p8", Convert.ToString(Pole8),
                "@wys", Convert.ToDecimal(Wysokosc), "@szer", Convert.ToDecimal(Szerokosc), "@gleb", Convert.ToDecimal(Glebokosc)
            };
            using (SqlConnection vrlConnection = vrcBaza.Otworz())
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                if (vrcId > 0)
                {
                    Cl_Baza.Wykonaj(vrlConnection, vrlTransaction,
                        "UPDATE tw__Towar SET tw_Symbol = @symbol, tw_Nazwa = @nazwa, tw_CenaKartotekowa = @kart, tw_StanMin = @min, " +
                        "tw_Pole1 = @p1, tw_Pole2 = @p2, tw_Pole3 = @p3, tw_Pole4 = @p4, tw_Pole5 = @p5, tw_Pole6 = @p6, tw_Pole7 = @p7, tw_Pole8 = @p8, " +
                        "tw_Wysokosc = @wys, tw_Szerokosc = @szer, tw_Glebokosc = @gleb WHERE tw_Id = @id", vrlParametry);
                }
                else
                {
                    Cl_Baza.Wykonaj(vrlConnection, vrlTransaction,
                        "INSERT INTO tw__Towar (tw_Symbol, tw_Nazwa, tw_Rodzaj, tw_JednMiary, tw_CenaKartotekowa, tw_StanMin, " +
                        "tw_Pole1, tw_Pole2, tw_Pole3, tw_Pole4, tw_Pole5, tw_Pole6, tw_Pole7, tw_Pole8, tw_Wysokosc, tw_Szerokosc, tw_Glebokosc) " +
                        "VALUES (@symbol, @nazwa, @rodzaj, @jm, @kart, @min, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @wys, @szer, @gleb)", vrlParametry);
                    vrcId = Cl_Baza.OstatnieId(vrlConnection, vrlTransaction);
                }
                if (vrcCeny != null)
                {
                    foreach (Cl_TwCena vrlCena in vrcCeny.Lista)
                    {
                        Cl_Baza.Wykonaj(vrlConnection, vrlTransaction,
                            "INSERT INTO tw_Cena (tc_IdTowar, tc_Poziom, tc_CenaNetto, tc_Narzut) VALUES (@tw, @poz, @netto, @narzut) " +
                            "ON DUPLICATE KEY UPDATE tc_CenaNetto = @netto, tc_Narzut = @narzut",
                            "@tw", vrcId, "@poz", vrlCena.Poziom, "@netto", Convert.ToDecimal(vrlCena.Netto), "@narzut", Convert.ToDecimal(vrlCena.Narzut));
                    }
                }
                vrlTransaction.Commit();
            }
        }

        /// <summary>A plain window with the good's card; unless bTylkoPokaz, symbol, name and (for a new good) unit can be changed and saved.</summary>
        public void Wyswietl(bool bTylkoPokaz = false)
        {
            bool vrlEdycja = !bTylkoPokaz;
            List<Cl_Pole> vrlPola = new List<Cl_Pole>
            {
                new Cl_Pole("Symbol", (string)Convert.ToString(Symbol), vrlEdycja, v => Symbol = v),
                new Cl_Pole("Nazwa", (string)Convert.ToString(Nazwa), vrlEdycja, v => Nazwa = v),
                new Cl_Pole("Jednostka podstawowa", JednostkaPodstawowa, vrlEdycja && vrcId == 0, v => JednostkaPodstawowa = v),
                new Cl_Pole("Cena kartotekowa", Convert.ToString(CenaKartotekowa))
            };
            DataTable vrlCeny = new DataTable();
            vrlCeny.Columns.Add("Poziom", typeof(int));
            vrlCeny.Columns.Add("Cena netto", typeof(decimal));
            vrlCeny.Columns.Add("Narzut %", typeof(decimal));
            foreach (Cl_TwCena vrlCena in ((Cl_TwCeny)Ceny).Lista)
            {
                vrlCeny.Rows.Add(vrlCena.Poziom, (decimal)vrlCena.Netto, (decimal)vrlCena.Narzut);
            }
            // The price table is a copy, so changes made to it in the window do not reach the
            // good's prices; the real card edits the whole good, prices included.
            using (Frm_Rekord vrlOkno = new Frm_Rekord("Towar " + Convert.ToString(Symbol), vrlPola, vrlCeny, bTylkoPokaz ? (Action)null : Zapisz))
            {
                vrlOkno.ShowDialog();
            }
        }
    }

    public class Cl_TwCeny : TwCeny
    {
        public Cl_TwCeny(List<Cl_TwCena> vrpLista) { Lista = vrpLista; }

        public List<Cl_TwCena> Lista { get; }
        public int Liczba => Lista.Count;
        public dynamic this[int idx] => Lista[idx - 1];

        /// <summary>The price at the price level with this id.</summary>
        public dynamic Wczytaj(object Id)
        {
            int vrlPoziom = Convert.ToInt32(Id);
            Cl_TwCena vrlCena = Lista.FirstOrDefault(c => c.Poziom == vrlPoziom);
            if (vrlCena == null) { throw new COMException("Nie ma poziomu cen " + vrlPoziom + "."); }
            return vrlCena;
        }
    }

    public class Cl_TwCena : TwCena
    {
        public Cl_TwCena(int vrpPoziom, decimal vrpNetto, decimal vrpNarzut)
        {
            Poziom = vrpPoziom;
            Netto = vrpNetto;
            Narzut = vrpNarzut;
        }

        public int Poziom { get; }
        public dynamic Netto { get; set; }
        public dynamic Narzut { get; set; }
    }

    public class Cl_TwMiary : TwMiary
    {
        private readonly Cl_Towar vrcTowar;

        public Cl_TwMiary(Cl_Towar vrpTowar) { vrcTowar = vrpTowar; }

        public dynamic Podstawowa { get => vrcTowar.JednostkaPodstawowa; set => vrcTowar.JednostkaPodstawowa = Convert.ToString(value); }
    }
}
