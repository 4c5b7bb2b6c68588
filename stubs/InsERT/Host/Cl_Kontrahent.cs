// Stands in for Subiekt GT's customer card (Kontrahent): a new customer is entered in a plain window
// and saved to kh__Kontrahent with its name, full name and NIP in adr__Ewid.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace InsERT.Host
{
    public class Cl_Kontrahent : Kontrahent
    {
        private readonly Cl_Baza vrcBaza;
        private int vrcId;

        public Cl_Kontrahent(Cl_Baza vrpBaza)
        {
            vrcBaza = vrpBaza;
            Symbol = string.Empty;
            Nazwa = string.Empty;
            NazwaPelna = string.Empty;
            NIP = string.Empty;
            GrupaId = DBNull.Value;
        }

        public string NazwaPelna { get; set; }

        /// <summary>DBNull until the customer is saved.</summary>
        public dynamic Identyfikator => vrcId > 0 ? (object)vrcId : DBNull.Value;
        public dynamic Symbol { get; set; }
        public dynamic Nazwa { get; set; }
        public dynamic NIP { get; set; }
        public dynamic GrupaId { get; set; }

        public void Zapisz()
        {
            object vrlGrupa = GrupaId == null || GrupaId is DBNull ? DBNull.Value : (object)Convert.ToInt32(GrupaId);
            using (SqlConnection vrlConnection = vrcBaza.Otworz())
            using (SqlTransaction vrlTransaction = vrlConnection.BeginTransaction())
            {
                Cl_Baza.Wykonaj(vrlConnection, vrlTransaction, "INSERT INTO kh__Kontrahent (kh_Symbol, kh_IdGrupa) VALUES (@symbol, @grupa)",
                    "@symbol", Convert.ToString(Symbol), "@grupa", vrlGrupa);
                int vrlId = Cl_Baza.OstatnieId(vrlConnection, vrlTransaction);
                Cl_Baza.Wykonaj(vrlConnection, vrlTransaction,
                    "INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_NIP) VALUES (@id, 1, @nazwa, @pelna, @nip)",
                    "@id", vrlId, "@nazwa", Convert.ToString(Nazwa),
                    "@pelna", NazwaPelna == string.Empty ? Convert.ToString(Nazwa) : NazwaPelna, "@nip", Convert.ToString(NIP));
                vrlTransaction.Commit();
                vrcId = vrlId;
            }
        }

        /// <summary>A plain window for the customer's symbol, name, full name, NIP and group; "Zapisz" saves a new customer.</summary>
        public void Wyswietl(bool bTylkoPokaz = false)
        {
            bool vrlEdycja = !bTylkoPokaz && vrcId == 0;
            List<Cl_Pole> vrlPola = new List<Cl_Pole>
            {
                new Cl_Pole("Symbol", (string)Convert.ToString(Symbol), vrlEdycja, v => Symbol = v),
                new Cl_Pole("Nazwa", (string)Convert.ToString(Nazwa), vrlEdycja, v => Nazwa = v),
                new Cl_Pole("Nazwa pełna", NazwaPelna, vrlEdycja, v => NazwaPelna = v),
                new Cl_Pole("NIP", (string)Convert.ToString(NIP), vrlEdycja, v => NIP = v),
                new Cl_Pole("Grupa", GrupaId is DBNull ? null : (object)GrupaId, vrlEdycja, v => GrupaId = v ?? (object)DBNull.Value,
                    vrcBaza.Tabela("SELECT grk_Id, grk_Nazwa FROM sl_GrupaKh ORDER BY grk_Nazwa"))
            };
            using (Frm_Rekord vrlOkno = new Frm_Rekord(vrcId > 0 ? "Kontrahent " + Convert.ToString(Symbol) : "Nowy kontrahent", vrlPola, null,
                vrlEdycja ? Zapisz : (Action)null))
            {
                vrlOkno.ShowDialog();
            }
        }
    }
}
