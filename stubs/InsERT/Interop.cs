// Stands in for InsERT's interop assembly of Subiekt GT's COM API (Sfera): the InsERT types the program
// uses that the first commit's interop files (Produkcja/src/InsERT/InsERT.cs, ProductionWrapper/src/InsERT/
// SuDokument.cs and SuDokumentyManager.cs, compiled here as linked files) do not hold. VARIANT members are
// declared `dynamic`, as the callers saw them when the interop types were embedded. GT is a plain class
// (Mono has no COM): it opens the stand-in host of Host/*.cs.
using System;
using System.Runtime.InteropServices;
using InsERT.Host;

namespace InsERT
{
    /// <summary>Base of every Sfera object.</summary>
    public interface _GTA
    {
    }

    /// <summary>Base of Sfera's collections.</summary>
    public interface _Kolekcja : _GTA
    {
    }

    public partial interface SuDokumentyManager
    {
        SuDokument DodajRW();
        SuDokument DodajPW();
        SuDokument DodajPZ();
        SuDokument DodajMM();
        SuDokument DodajZD();
    }

    public partial interface SuDokument
    {
        /// <summary>dok_Typ: 9 MM, 10 PZ, 12 PW, 13 RW, 15 ZD, 16 ZK.</summary>
        int Typ { get; }
        dynamic DataWystawienia { get; set; }
        /// <summary>Category id, or DBNull.Value for none.</summary>
        dynamic KategoriaId { get; set; }
        dynamic Uwagi { get; set; }
        dynamic Wystawil { get; set; }
        /// <summary>The customer; on an MM the target warehouse.</summary>
        dynamic OdbiorcaId { get; set; }
        dynamic KontrahentId { get; set; }
        SubiektDokumentStatusEnum StatusDokumentu { get; set; }
        /// <summary>null: the number is given on saving.</summary>
        dynamic Numer { get; set; }
        dynamic NumerPelny { get; }
        SuPozycje Pozycje { get; }
        /// <summary>The shortages found by the last ZapiszSymulacja/Zapisz.</summary>
        SuBraki PozycjeBrakujace { get; }
        void ZapiszSymulacja();
        void Zapisz();
        void Zamknij();
        void Usun(bool bPotwierdz);
    }

    /// <summary>Positions of a document, numbered from 1.</summary>
    public interface SuPozycje : _Kolekcja
    {
        int Liczba { get; }
        dynamic this[int idx] { get; }
        dynamic Dodaj(object TowarId);
    }

    public interface SuPozycja : _GTA
    {
        dynamic Id { get; }
        dynamic TowarId { get; }
        dynamic TowarSymbol { get; }
        dynamic TowarNazwa { get; }
        dynamic Jm { get; set; }
        dynamic IloscJm { get; set; }
        /// <summary>Quantity in the good's base unit.</summary>
        dynamic Ilosc { get; }
        /// <summary>Warehouse price per base unit.</summary>
        dynamic CenaMagazynowa { get; }
        dynamic CenaNettoPrzedRabatem { get; set; }
    }

    /// <summary>Shortages of a document, numbered from 1.</summary>
    public interface SuBraki : _Kolekcja
    {
        int Liczba { get; }
        dynamic this[int idx] { get; }
    }

    public interface SuBrak : _GTA
    {
        dynamic TowarId { get; }
        dynamic TowarSymbol { get; }
        dynamic TowarNazwa { get; }
        /// <summary>The quantity asked for, in the position's unit.</summary>
        dynamic IloscJm { get; }
        /// <summary>The warehouse stock, in the position's unit.</summary>
        dynamic MagazynStan { get; }
    }

    public enum SubiektDokumentStatusEnum
    {
        /// <summary>Saved with its stock effect.</summary>
        gtaSubiektDokumentStatusWywolany = 1,
        /// <summary>Put aside: no stock effect.</summary>
        gtaSubiektDokumentStatusOdlozony = 2
    }

    public interface KontrahenciManager : _GTA
    {
        Kontrahent DodajKontrahenta();
    }

    public interface Kontrahent : _Obiekt
    {
        new dynamic Identyfikator { get; }
        dynamic Symbol { get; set; }
        dynamic Nazwa { get; set; }
        dynamic NIP { get; set; }
        /// <summary>Customer group id, or DBNull.Value for none.</summary>
        dynamic GrupaId { get; set; }
        void Wyswietl(bool bTylkoPokaz = false);
    }

    /// <summary>A running Subiekt GT: its managers and the warehouse new documents are made in.</summary>
    public interface Subiekt : _GTA
    {
        SuDokumentyManager SuDokumentyManager { get; }
        TowaryManager TowaryManager { get; }
        KontrahenciManager KontrahenciManager { get; }
        int MagazynId { get; set; }
        void Zakoncz();
    }

    public enum ProduktEnum
    {
        gtaProduktSubiekt = 1
    }

    /// <summary>Starts an InsERT GT program on a company database (here: the host's tables behind Serwer/Baza).</summary>
    public class GT
    {
        public ProduktEnum Produkt { get; set; }
        public string Serwer { get; set; }
        public string Baza { get; set; }
        /// <summary>Database login; none means Windows authentication.</summary>
        public string Uzytkownik { get; set; }
        public string UzytkownikHaslo { get; set; }
        /// <summary>The operator, written as "Wystawił" on new documents.</summary>
        public string Operator { get; set; }

        public Subiekt Uruchom()
        {
            if (Produkt != ProduktEnum.gtaProduktSubiekt)
            {
                throw new COMException("Nieobsługiwany produkt: " + Produkt);
            }
            return new Cl_Subiekt(new Cl_Baza(this), Operator);
        }
    }
}

namespace Insert_dodatki
{
    /// <summary>Stands in for InsERT's "Dodatki" interop namespace, which Cl_Skladnik.cs imports; nothing in it is called.</summary>
    internal static class Dodatki
    {
    }
}
