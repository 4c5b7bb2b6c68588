// Stands in for Subiekt GT's document object (SuDokument) with its positions and shortages: a document
// added through SuDokumentyManager is kept in memory until Zapisz, which gives it a number, stores it with
// its positions in dok__Dokument/dok_Pozycja and moves the stock in tw_Stan. ZapiszSymulacja does the same
// in a transaction it rolls back. Shortages come from the stock of the document's warehouse.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;

namespace InsERT.Host
{
    public class Cl_SuDokument : SuDokument
    {
        public const int TypMM = 9, TypPZ = 10, TypPW = 12, TypRW = 13, TypZD = 15, TypZK = 16;
        public const int BrakTowaru = unchecked((int)0x80040F60);

        private readonly Cl_Subiekt vrcSubiekt;
        private int vrcId;
        private string vrcNumerPelny = string.Empty;
        private readonly Cl_SuPozycje vrcPozycje;
        private Cl_SuBraki vrcBraki = new Cl_SuBraki(new List<SuBrak>());

        public Cl_SuDokument(Cl_Subiekt vrpSubiekt, int vrpTyp)
        {
            vrcSubiekt = vrpSubiekt;
            Typ = vrpTyp;
            MagazynId = vrpSubiekt.MagazynId;
            DataWystawienia = DateTime.Now;
            KategoriaId = DBNull.Value;
            Uwagi = string.Empty;
            Wystawil = vrpSubiekt.Operator ?? string.Empty;
            OdbiorcaId = DBNull.Value;
            KontrahentId = DBNull.Value;
            vrcPozycje = new Cl_SuPozycje(vrpSubiekt.Baza);
        }

        public int Typ { get; }
        /// <summary>The warehouse of the document (Subiekt's current warehouse when it was added).</summary>
        public int MagazynId { get; set; }
        public dynamic Identyfikator => vrcId > 0 ? (object)vrcId : DBNull.Value;
        public dynamic DataWystawienia { get; set; }
        public dynamic KategoriaId { get; set; }
        public dynamic Uwagi { get; set; }
        public dynamic Wystawil { get; set; }
        public dynamic OdbiorcaId { get; set; }
        public dynamic KontrahentId { get; set; }
        public SubiektDokumentStatusEnum StatusDokumentu { get; set; }
        public dynamic Numer { get; set; }
        public dynamic NumerPelny => vrcNumerPelny;
        public SuPozycje Pozycje => vrcPozycje;
        public SuBraki PozycjeBrakujace => vrcBraki;

        public static string Symbol(int vrpTyp)
        {
            switch (vrpTyp)
            {
                case TypMM: return "MM";
                case TypPZ: return "PZ";
                case TypPW: return "PW";
                case TypRW: return "RW";
                case TypZD: return "ZD";
                case TypZK: return "ZK";
                default: return "DOK";
            }
        }

        public void ZapiszSymulacja() { Zapisz(true); }

        public void Zapisz() { Zapisz(false); }

        private void Zapisz(bool vrpSymulacja)
        {
            List<int> vrlNoweId = new List<int>();
            using (SqlConnection vrlConnection = vrcSubiekt.Baza.Otworz())
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                if (vrcId > 0) { Cofnij(vrlConnection, vrlTransaction, vrcId); }

                ObliczCeny(vrlConnection, vrlTransaction);
                SprawdzBraki(vrlConnection, vrlTransaction);

                if (vrpSymulacja)
                {
                    vrlTransaction.Rollback();
                    return;
                }

                int vrlId = ZapiszNaglowek(vrlConnection, vrlTransaction, out string vrlNumerPelny);
                int vrlLp = 1;
                foreach (Cl_SuPozycja vrlPozycja in vrcPozycje.Lista)
                {
                    Cl_Baza.Wykonaj(vrlConnection, vrlTransaction,
                        "INSERT INTO dok_Pozycja (ob_DokHanId, ob_Lp, ob_TowId, ob_Jm, ob_Przelicznik, ob_Ilosc, ob_IloscMag, ob_CenaNetto, ob_CenaMag, ob_WartNetto) " +
                        "VALUES (@dok, @lp, @tw, @jm, @prz, @il, @ilmag, @cena, @cenamag, @wart)",
                        "@dok", vrlId, "@lp", vrlLp++, "@tw", vrlPozycja.IdTowaru, "@jm", vrlPozycja.JmTekst, "@prz", vrlPozycja.Przelicznik,
                        "@il", vrlPozycja.IloscWJm, "@ilmag", vrlPozycja.IloscWJm * vrlPozycja.Przelicznik, "@cena", vrlPozycja.CenaNetto,
                        "@cenamag", vrlPozycja.CenaMag, "@wart", vrlPozycja.IloscWJm * vrlPozycja.CenaNetto);
                    vrlNoweId.Add(Cl_Baza.OstatnieId(vrlConnection, vrlTransaction));
                }
                RuchMagazynowy(vrlConnection, vrlTransaction, vrlId, 1);
                vrlTransaction.Commit();

                vrcId = vrlId;
                vrcNumerPelny = vrlNumerPelny;
                for (int i = 0; i < vrlNoweId.Count; i++) { vrcPozycje.Lista[i].IdPozycji = vrlNoweId[i]; }
            }
        }

        private int ZapiszNaglowek(SqlConnection vrpConnection, SqlTransaction vrpTransaction, out string vrpNumerPelny)
        {
            DateTime vrlData = Convert.ToDateTime(DataWystawienia);
            object vrlOdbiorca = Wartosc((object)OdbiorcaId);
            object vrlKontrahent = Wartosc((object)KontrahentId);
            if (vrlOdbiorca == DBNull.Value && Typ != TypMM) { vrlOdbiorca = vrlKontrahent; }
            decimal vrlWartosc = vrcPozycje.Lista.Sum(p => p.IloscWJm * p.CenaNetto);

            int vrlNr;
            if (vrcId > 0 && Numer == null)
            {
                vrlNr = Convert.ToInt32(Cl_Baza.Wartosc(vrpConnection, vrpTransaction, "SELECT dok_Nr FROM dok__Dokument WHERE dok_Id = @id", "@id", vrcId));
            }
            else if (Numer == null || Numer is DBNull)
            {
                vrlNr = Convert.ToInt32(Cl_Baza.Wartosc(vrpConnection, vrpTransaction,
                    "SELECT COALESCE(MAX(dok_Nr), 0) + 1 FROM dok__Dokument WHERE dok_Typ = @typ AND YEAR(dok_DataWyst) = @rok",
                    "@typ", Typ, "@rok", vrlData.Year));
            }
            else { vrlNr = Convert.ToInt32(Numer); }
            vrpNumerPelny = Symbol(Typ) + " " + vrlNr + "/" + vrlData.Year;

            object[] vrlParametry =
            {
                "@id", vrcId, "@typ", Typ, "@nr", vrlNr, "@nrpel", vrpNumerPelny, "@data", vrlData, "@mag", MagazynId,
                "@odb", vrlOdbiorca, "@pl", vrlKontrahent, "@kat", Wartosc((object)KategoriaId), "@uwagi", Convert.ToString(Uwagi),
                "@wyst", Convert.ToString(Wystawil), "@status", (int)StatusDokumentu, "@wart", vrlWartosc
            };
            if (vrcId > 0)
            {
                Cl_Baza.Wykonaj(vrpConnection, vrpTransaction,
                    "UPDATE dok__Dokument SET dok_Nr = @nr, dok_NrPelny = @nrpel, dok_DataWyst = @data, dok_MagId = @mag, dok_OdbiorcaId = @odb, " +
                    "dok_PlatnikId = @pl, dok_KatId = @kat, dok_Uwagi = @uwagi, dok_Wystawil = @wyst, dok_Status = @status, " +
                    "dok_WartNetto = @wart, dok_WartBrutto = @wart WHERE dok_Id = @id", vrlParametry);
                return vrcId;
            }
            Cl_Baza.Wykonaj(vrpConnection, vrpTransaction,
                "INSERT INTO dok__Dokument (dok_Typ, dok_Nr, dok_NrPelny, dok_DataWyst, dok_MagId, dok_OdbiorcaId, dok_PlatnikId, dok_KatId, " +
                "dok_Uwagi, dok_Wystawil, dok_Status, dok_WartNetto, dok_WartBrutto) " +
                "VALUES (@typ, @nr, @nrpel, @data, @mag, @odb, @pl, @kat, @uwagi, @wyst, @status, @wart, @wart)", vrlParametry);
            return Cl_Baza.OstatnieId(vrpConnection, vrpTransaction);
        }

        private static object Wartosc(object vrpWartosc)
        {
            return vrpWartosc == null || vrpWartosc is DBNull ? DBNull.Value : (object)Convert.ToInt32(vrpWartosc);
        }

        /// <summary>Warehouse price per base unit: an issue takes the warehouse's average price, a receipt its own net price.</summary>
        private void ObliczCeny(SqlConnection vrpConnection, SqlTransaction vrpTransaction)
        {
            foreach (Cl_SuPozycja vrlPozycja in vrcPozycje.Lista)
            {
                if (Typ == TypRW || Typ == TypMM)
                {
                    vrlPozycja.CenaMag = Cl_Baza.Liczba(Cl_Baza.Wartosc(vrpConnection, vrpTransaction,
                        "SELECT st_CenaMag FROM tw_Stan WHERE st_TowId = @tw AND st_MagId = @mag", "@tw", vrlPozycja.IdTowaru, "@mag", MagazynId));
                }
                else if (Typ == TypPW || Typ == TypPZ)
                {
                    vrlPozycja.CenaMag = vrlPozycja.Przelicznik == 0 ? 0 : vrlPozycja.CenaNetto / vrlPozycja.Przelicznik;
                }
            }
        }

        private bool MaSkutekMagazynowy(int vrpTyp, int vrpStatus)
        {
            return (vrpTyp == TypRW || vrpTyp == TypMM || vrpTyp == TypPW || vrpTyp == TypPZ)
                && vrpStatus != (int)SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
        }

        /// <summary>An issue (RW, MM) needs the stock of its warehouse; what is missing goes to PozycjeBrakujace.</summary>
        private void SprawdzBraki(SqlConnection vrpConnection, SqlTransaction vrpTransaction)
        {
            List<SuBrak> vrlBraki = new List<SuBrak>();
            if ((Typ == TypRW || Typ == TypMM) && MaSkutekMagazynowy(Typ, (int)StatusDokumentu))
            {
                foreach (IGrouping<int, Cl_SuPozycja> vrlTowar in vrcPozycje.Lista.GroupBy(p => p.IdTowaru))
                {
                    decimal vrlStan = Cl_Baza.Liczba(Cl_Baza.Wartosc(vrpConnection, vrpTransaction,
                        "SELECT st_Stan FROM tw_Stan WHERE st_TowId = @tw AND st_MagId = @mag", "@tw", vrlTowar.Key, "@mag", MagazynId));
                    if (vrlStan < vrlTowar.Sum(p => p.IloscWJm * p.Przelicznik))
                    {
                        foreach (Cl_SuPozycja vrlPozycja in vrlTowar)
                        {
                            vrlBraki.Add(new Cl_SuBrak(vrlPozycja, vrlPozycja.Przelicznik == 0 ? 0 : vrlStan / vrlPozycja.Przelicznik));
                        }
                    }
                }
            }
            vrcBraki = new Cl_SuBraki(vrlBraki);
            if (vrlBraki.Count > 0)
            {
                throw new COMException("Brak towaru w magazynie: " + string.Join(", ", vrlBraki.Select(b => (string)b.TowarSymbol).Distinct()) + ". 0x80040F60", BrakTowaru);
            }
        }

        /// <summary>Moves the stock of the stored document dok_Id: vrpZnak 1 applies it, -1 takes it back.</summary>
        private void RuchMagazynowy(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpId, int vrpZnak)
        {
            DataTable vrlNaglowek = Cl_Baza.Tabela(vrpConnection, vrpTransaction,
                "SELECT dok_Typ, dok_Status, dok_MagId, dok_OdbiorcaId FROM dok__Dokument WHERE dok_Id = @id", "@id", vrpId);
            if (vrlNaglowek.Rows.Count == 0) { return; }
            DataRow vrlDok = vrlNaglowek.Rows[0];
            int vrlTyp = Convert.ToInt32(vrlDok["dok_Typ"]);
            if (!MaSkutekMagazynowy(vrlTyp, Convert.ToInt32(vrlDok["dok_Status"]))) { return; }
            int vrlMag = Convert.ToInt32(vrlDok["dok_MagId"]);

            foreach (DataRow vrlPoz in Cl_Baza.Tabela(vrpConnection, vrpTransaction,
                "SELECT ob_TowId, ob_IloscMag, ob_CenaMag FROM dok_Pozycja WHERE ob_DokHanId = @id ORDER BY ob_Lp", "@id", vrpId).Rows)
            {
                int vrlTowar = Convert.ToInt32(vrlPoz["ob_TowId"]);
                decimal vrlIlosc = Convert.ToDecimal(vrlPoz["ob_IloscMag"]) * vrpZnak;
                decimal vrlCena = Convert.ToDecimal(vrlPoz["ob_CenaMag"]);
                if (vrlTyp == TypPW || vrlTyp == TypPZ) { Przesun(vrpConnection, vrpTransaction, vrlTowar, vrlMag, vrlIlosc, vrlCena); }
                else
                {
                    Przesun(vrpConnection, vrpTransaction, vrlTowar, vrlMag, -vrlIlosc, vrlCena);
                    if (vrlTyp == TypMM)
                    {
                        Przesun(vrpConnection, vrpTransaction, vrlTowar, Convert.ToInt32(vrlDok["dok_OdbiorcaId"]), vrlIlosc, vrlCena);
                    }
                }
            }
        }

        /// <summary>Adds a quantity to the stock of a good in a warehouse; a receipt sets the average warehouse price.</summary>
        private static void Przesun(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpTowar, int vrpMagazyn, decimal vrpIlosc, decimal vrpCena)
        {
            Cl_Baza.Wykonaj(vrpConnection, vrpTransaction,
                "INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_CenaMag) VALUES (@tw, @mag, @il, @cena) " +
                "ON DUPLICATE KEY UPDATE st_CenaMag = CASE WHEN @il > 0 AND st_Stan + @il > 0 THEN (GREATEST(st_Stan, 0) * st_CenaMag + @il * @cena) / (GREATEST(st_Stan, 0) + @il) ELSE st_CenaMag END, " +
                "st_Stan = st_Stan + @il",
                "@tw", vrpTowar, "@mag", vrpMagazyn, "@il", vrpIlosc, "@cena", vrpCena);
        }

        /// <summary>Takes back the stock movement of the stored document and removes its positions.</summary>
        private void Cofnij(SqlConnection vrpConnection, SqlTransaction vrpTransaction, int vrpId)
        {
            RuchMagazynowy(vrpConnection, vrpTransaction, vrpId, -1);
            Cl_Baza.Wykonaj(vrpConnection, vrpTransaction, "DELETE FROM dok_Pozycja WHERE ob_DokHanId = @id", "@id", vrpId);
        }

        /// <summary>
        /// The body is empty, unlike Subiekt GT, where Zamknij closes the document object. Here the
        /// object stays usable after the call, and its positions and id are kept.
        /// </summary>
        public void Zamknij()
        {
        }

        /// <summary>
        /// bPotwierdz is ignored here, so the stored document is deleted without asking; in Subiekt
        /// GT, Usun(true) first asks the user to confirm. A document that was never saved is left
        /// as it is.
        /// </summary>
        public void Usun(bool bPotwierdz)
        {
            if (vrcId == 0) { return; }
            using (SqlConnection vrlConnection = vrcSubiekt.Baza.Otworz())
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                Cofnij(vrlConnection, vrlTransaction, vrcId);
                Cl_Baza.Wykonaj(vrlConnection, vrlTransaction, "DELETE FROM dok__Dokument WHERE dok_Id = @id", "@id", vrcId);
                vrlTransaction.Commit();
            }
            vrcId = 0;
        }

        public static Cl_SuDokument Wczytaj(Cl_Subiekt vrpSubiekt, int vrpId)
        {
            DataTable vrlNaglowek = vrpSubiekt.Baza.Tabela("SELECT * FROM dok__Dokument WHERE dok_Id = @id", "@id", vrpId);
            if (vrlNaglowek.Rows.Count == 0) { throw new COMException("Nie znaleziono dokumentu o identyfikatorze " + vrpId + "."); }
            DataRow vrlDok = vrlNaglowek.Rows[0];
            Cl_SuDokument vrlDokument = new Cl_SuDokument(vrpSubiekt, Convert.ToInt32(vrlDok["dok_Typ"]))
            {
                vrcId = vrpId,
                vrcNumerPelny = Cl_Baza.Tekst(vrlDok["dok_NrPelny"]),
                MagazynId = Convert.ToInt32(vrlDok["dok_MagId"]),
                DataWystawienia = Convert.ToDateTime(vrlDok["dok_DataWyst"]),
                KategoriaId = vrlDok["dok_KatId"],
                Uwagi = Cl_Baza.Tekst(vrlDok["dok_Uwagi"]),
                Wystawil = Cl_Baza.Tekst(vrlDok["dok_Wystawil"]),
                OdbiorcaId = vrlDok["dok_OdbiorcaId"],
                KontrahentId = vrlDok["dok_PlatnikId"],
                StatusDokumentu = (SubiektDokumentStatusEnum)Convert.ToInt32(vrlDok["dok_Status"])
            };
            foreach (DataRow vrlPoz in vrpSubiekt.Baza.Tabela("SELECT * FROM dok_Pozycja WHERE ob_DokHanId = @id ORDER BY ob_Lp", "@id", vrpId).Rows)
            {
                Cl_SuPozycja vrlPozycja = (Cl_SuPozycja)vrlDokument.vrcPozycje.Dodaj(Convert.ToInt32(vrlPoz["ob_TowId"]));
                vrlPozycja.IdPozycji = Convert.ToInt32(vrlPoz["ob_Id"]);
                vrlPozycja.Jm = Cl_Baza.Tekst(vrlPoz["ob_Jm"]);
                vrlPozycja.IloscJm = Convert.ToDecimal(vrlPoz["ob_Ilosc"]);
                vrlPozycja.CenaNettoPrzedRabatem = Convert.ToDecimal(vrlPoz["ob_CenaNetto"]);
                vrlPozycja.CenaMag = Convert.ToDecimal(vrlPoz["ob_CenaMag"]);
            }
            return vrlDokument;
        }

        /// <summary>A plain window with the document's header and positions; unless bTylkoPokaz, "Zapisz" saves it.</summary>
        public void Wyswietl(bool bTylkoPokaz = false)
        {
            Cl_Baza vrlBaza = vrcSubiekt.Baza;
            string vrlMagazyn = Cl_Baza.Tekst(vrlBaza.Wartosc("SELECT CONCAT(mag_Symbol, ' - ', mag_Nazwa) FROM sl_Magazyn WHERE mag_Id = @id", "@id", MagazynId));
            List<Cl_Pole> vrlPola = new List<Cl_Pole>
            {
                new Cl_Pole("Dokument", vrcId > 0 ? vrcNumerPelny : Symbol(Typ) + " (niezapisany)"),
                new Cl_Pole("Data wystawienia", Convert.ToDateTime(DataWystawienia).ToString("yyyy-MM-dd")),
                new Cl_Pole("Magazyn", vrlMagazyn)
            };
            if (Typ == TypMM)
            {
                vrlPola.Add(new Cl_Pole("Magazyn docelowy", Cl_Baza.Tekst(vrlBaza.Wartosc(
                    "SELECT CONCAT(mag_Symbol, ' - ', mag_Nazwa) FROM sl_Magazyn WHERE mag_Id = @id", "@id", Wartosc((object)OdbiorcaId)))));
            }
            else
            {
                object vrlKontrahent = Wartosc((object)KontrahentId) != DBNull.Value ? Wartosc((object)KontrahentId) : Wartosc((object)OdbiorcaId);
                vrlPola.Add(new Cl_Pole("Kontrahent", Cl_Baza.Tekst(vrlBaza.Wartosc(
                    "SELECT CONCAT(kh_Symbol, ' - ', adr_Nazwa) FROM kh__Kontrahent JOIN adr__Ewid ON adr_IdObiektu = kh_Id AND adr_TypAdresu = 1 WHERE kh_Id = @id",
                    "@id", vrlKontrahent))));
            }
            vrlPola.Add(new Cl_Pole("Kategoria", Cl_Baza.Tekst(vrlBaza.Wartosc("SELECT kat_Nazwa FROM sl_Kategoria WHERE kat_Id = @id", "@id", Wartosc((object)KategoriaId)))));
            vrlPola.Add(new Cl_Pole("Uwagi", Convert.ToString(Uwagi)));
            vrlPola.Add(new Cl_Pole("Wystawił", Convert.ToString(Wystawil)));
            vrlPola.Add(new Cl_Pole("Status", StatusDokumentu == SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony ? "odłożony" : "wykonany"));

            DataTable vrlPozycje = new DataTable();
            vrlPozycje.Columns.Add("Lp", typeof(int));
            vrlPozycje.Columns.Add("Symbol", typeof(string));
            vrlPozycje.Columns.Add("Nazwa", typeof(string));
            vrlPozycje.Columns.Add("Ilość", typeof(decimal));
            vrlPozycje.Columns.Add("Jm", typeof(string));
            vrlPozycje.Columns.Add("Cena netto", typeof(decimal));
            vrlPozycje.Columns.Add("Wartość netto", typeof(decimal));
            vrlPozycje.Columns.Add("Cena mag.", typeof(decimal));
            int vrlLp = 1;
            foreach (Cl_SuPozycja vrlPozycja in vrcPozycje.Lista)
            {
                vrlPozycje.Rows.Add(vrlLp++, vrlPozycja.TowarSymbol, vrlPozycja.TowarNazwa, vrlPozycja.IloscWJm, vrlPozycja.JmTekst,
                    vrlPozycja.CenaNetto, Math.Round(vrlPozycja.IloscWJm * vrlPozycja.CenaNetto, 2), vrlPozycja.CenaMag);
            }

            using (Frm_Rekord vrlOkno = new Frm_Rekord(Symbol(Typ) + " " + (vrcId > 0 ? vrcNumerPelny : string.Empty), vrlPola, vrlPozycje,
                bTylkoPokaz ? (Action)null : Zapisz))
            {
                vrlOkno.ShowDialog();
            }
        }
    }

    public class Cl_SuPozycje : SuPozycje
    {
        private readonly Cl_Baza vrcBaza;

        public Cl_SuPozycje(Cl_Baza vrpBaza) { vrcBaza = vrpBaza; }

        public List<Cl_SuPozycja> Lista { get; } = new List<Cl_SuPozycja>();
        public int Liczba => Lista.Count;
        public dynamic this[int idx] => Lista[idx - 1];

        /// <summary>A new position of the good (its id, or its symbol), in its base unit.</summary>
        public dynamic Dodaj(object TowarId)
        {
            DataTable vrlTowar = TowarId is string
                ? vrcBaza.Tabela("SELECT tw_Id, tw_Symbol, tw_Nazwa, tw_JednMiary FROM tw__Towar WHERE tw_Symbol = @tw", "@tw", TowarId)
                : vrcBaza.Tabela("SELECT tw_Id, tw_Symbol, tw_Nazwa, tw_JednMiary FROM tw__Towar WHERE tw_Id = @tw", "@tw", Convert.ToInt32(TowarId));
            if (vrlTowar.Rows.Count == 0) { throw new COMException("Nie znaleziono towaru: " + TowarId + "."); }
            DataRow vrlRow = vrlTowar.Rows[0];
            int vrlId = Convert.ToInt32(vrlRow["tw_Id"]);
            Dictionary<string, decimal> vrlJednostki = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase)
            {
                [Cl_Baza.Tekst(vrlRow["tw_JednMiary"])] = 1m
            };
            foreach (DataRow vrlJm in vrcBaza.Tabela("SELECT jm_Symbol, jm_Przelicznik FROM tw_JednMiary WHERE jm_IdTowar = @tw", "@tw", vrlId).Rows)
            {
                vrlJednostki[Cl_Baza.Tekst(vrlJm["jm_Symbol"])] = Convert.ToDecimal(vrlJm["jm_Przelicznik"]);
            }
            Cl_SuPozycja vrlPozycja = new Cl_SuPozycja(vrlId, Cl_Baza.Tekst(vrlRow["tw_Symbol"]), Cl_Baza.Tekst(vrlRow["tw_Nazwa"]),
                Cl_Baza.Tekst(vrlRow["tw_JednMiary"]), vrlJednostki);
            Lista.Add(vrlPozycja);
            return vrlPozycja;
        }
    }

    public class Cl_SuPozycja : SuPozycja
    {
        private readonly Dictionary<string, decimal> vrcJednostki;

        public Cl_SuPozycja(int vrpTowarId, string vrpSymbol, string vrpNazwa, string vrpJm, Dictionary<string, decimal> vrpJednostki)
        {
            IdTowaru = vrpTowarId;
            TowarSymbol = vrpSymbol;
            TowarNazwa = vrpNazwa;
            JmTekst = vrpJm;
            vrcJednostki = vrpJednostki;
        }

        public int IdTowaru { get; }
        public int IdPozycji { get; set; }
        public string JmTekst { get; private set; }
        public decimal Przelicznik => vrcJednostki[JmTekst];
        public decimal IloscWJm { get; private set; }
        public decimal CenaNetto { get; private set; }
        public decimal CenaMag { get; set; }

        public dynamic Id => IdPozycji > 0 ? (object)IdPozycji : DBNull.Value;
        public dynamic TowarId => IdTowaru;
        public dynamic TowarSymbol { get; }
        public dynamic TowarNazwa { get; }

        public dynamic Jm
        {
            get => JmTekst;
            set
            {
                string vrlJm = Convert.ToString(value);
                if (!vrcJednostki.ContainsKey(vrlJm)) { throw new COMException("Towar " + TowarSymbol + " nie ma jednostki miary \"" + vrlJm + "\"."); }
                JmTekst = vrcJednostki.Keys.First(k => string.Equals(k, vrlJm, StringComparison.OrdinalIgnoreCase));
            }
        }

        public dynamic IloscJm { get => IloscWJm; set => IloscWJm = Convert.ToDecimal(value); }
        public dynamic Ilosc => IloscWJm * Przelicznik;
        public dynamic CenaMagazynowa => CenaMag;
        public dynamic CenaNettoPrzedRabatem { get => CenaNetto; set => CenaNetto = Convert.ToDecimal(value); }
    }

    public class Cl_SuBraki : SuBraki
    {
        private readonly List<SuBrak> vrcLista;

        public Cl_SuBraki(List<SuBrak> vrpLista) { vrcLista = vrpLista; }

        public int Liczba => vrcLista.Count;
        public dynamic this[int idx] => vrcLista[idx - 1];
    }

    public class Cl_SuBrak : SuBrak
    {
        public Cl_SuBrak(Cl_SuPozycja vrpPozycja, decimal vrpStan)
        {
            TowarId = vrpPozycja.IdTowaru;
            TowarSymbol = (string)vrpPozycja.TowarSymbol;
            TowarNazwa = (string)vrpPozycja.TowarNazwa;
            IloscJm = vrpPozycja.IloscWJm;
            MagazynStan = vrpStan;
        }

        public dynamic TowarId { get; }
        public dynamic TowarSymbol { get; }
        public dynamic TowarNazwa { get; }
        public dynamic IloscJm { get; }
        public dynamic MagazynStan { get; }
    }
}
