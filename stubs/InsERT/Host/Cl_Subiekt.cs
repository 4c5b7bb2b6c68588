// Stands in for a running Subiekt GT (the object GT.Uruchom gives) and its managers of documents, goods
// and customers, working on the host's tables.
using System;

namespace InsERT.Host
{
    public class Cl_Subiekt : Subiekt
    {
        public Cl_Subiekt(Cl_Baza vrpBaza, string vrpOperator)
        {
            Baza = vrpBaza;
            Operator = vrpOperator;
            // Subiekt starts in the first warehouse.
            MagazynId = Convert.ToInt32(Cl_Baza.Liczba(Baza.Wartosc("SELECT MIN(mag_Id) FROM sl_Magazyn")));
        }

        public Cl_Baza Baza { get; }
        public string Operator { get; }
        public int MagazynId { get; set; }

        public SuDokumentyManager SuDokumentyManager => new Cl_SuDokumentyManager(this);
        public TowaryManager TowaryManager => new Cl_TowaryManager(this);
        public KontrahenciManager KontrahenciManager => new Cl_KontrahenciManager(this);

        /// <summary>
        /// Empty here, whereas the real Zakoncz ends the running program instance.
        /// </summary>
        public void Zakoncz()
        {
        }
    }

    public class Cl_SuDokumentyManager : SuDokumentyManager
    {
        private readonly Cl_Subiekt vrcSubiekt;

        public Cl_SuDokumentyManager(Cl_Subiekt vrpSubiekt) { vrcSubiekt = vrpSubiekt; }

        public SuDokument DodajRW() => new Cl_SuDokument(vrcSubiekt, Cl_SuDokument.TypRW);
        public SuDokument DodajPW() => new Cl_SuDokument(vrcSubiekt, Cl_SuDokument.TypPW);
        public SuDokument DodajPZ() => new Cl_SuDokument(vrcSubiekt, Cl_SuDokument.TypPZ);
        public SuDokument DodajMM() => new Cl_SuDokument(vrcSubiekt, Cl_SuDokument.TypMM);
        public SuDokument DodajZD() => new Cl_SuDokument(vrcSubiekt, Cl_SuDokument.TypZD);

        public SuDokument WczytajDokument(object Id)
        {
            return Cl_SuDokument.Wczytaj(vrcSubiekt, Convert.ToInt32(Id));
        }

        public bool Istnieje(object vId)
        {
            return Convert.ToInt32(vrcSubiekt.Baza.Wartosc("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Id = @id", "@id", Convert.ToInt32(vId))) > 0;
        }
    }

    public class Cl_TowaryManager : TowaryManager
    {
        private readonly Cl_Subiekt vrcSubiekt;

        public Cl_TowaryManager(Cl_Subiekt vrpSubiekt) { vrcSubiekt = vrpSubiekt; }

        /// <summary>By id (a number) or by symbol (a text).</summary>
        public Towar WczytajTowar(object Id)
        {
            return Cl_Towar.Wczytaj(vrcSubiekt.Baza, Id);
        }

        public Towar DodajTowar() => new Cl_Towar(vrcSubiekt.Baza, 1);
        public Towar DodajUsluge() => new Cl_Towar(vrcSubiekt.Baza, 2);
        public Towar DodajOpakowanie() => new Cl_Towar(vrcSubiekt.Baza, 4);
        public Towar DodajKomplet() => new Cl_Towar(vrcSubiekt.Baza, 8);
    }

    public class Cl_KontrahenciManager : KontrahenciManager
    {
        private readonly Cl_Subiekt vrcSubiekt;

        public Cl_KontrahenciManager(Cl_Subiekt vrpSubiekt) { vrcSubiekt = vrpSubiekt; }

        public Kontrahent DodajKontrahenta() => new Cl_Kontrahent(vrcSubiekt.Baza);
    }
}
