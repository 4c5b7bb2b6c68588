/*
 * Loads one contractor's identity and address through the sp_knt_KontrahentPobierz table adapter,
 * but only when built with a positive id. Every text property starts empty and stays empty unless
 * the procedure returns exactly one row.
 */
using elmeTia.Utilities;

namespace Produkcja.Kontrahent
{
    /// <summary>
    /// Kontrahent programu magazynowego: symbol, nazwa, nazwa pełna i adres (z kartoteki kontrahentów).
    /// </summary>
    public class Cl_Kontrahent
    {
        public Cl_Kontrahent(int vrpKhId)
        {
            ID = vrpKhId;
            Symbol = ""; Nazwa = ""; NazwaPelna = ""; NIP = ""; Adres = "";
            if (vrpKhId > 0)
                Wypelnij();
        }

        private void Wypelnij()
        {
            using (DS_Kontrahent.sp_knt_KontrahentPobierzDataTable vrlDT = new DS_Kontrahent.sp_knt_KontrahentPobierzDataTable())
            using (DS_KontrahentTableAdapters.sp_knt_KontrahentPobierzTableAdapter vrlTA = new DS_KontrahentTableAdapters.sp_knt_KontrahentPobierzTableAdapter())
            {
                vrlTA.Connection.ConnectionString = Cl_Connection.ConnectionString;
                // Filters only by id: the three text filters are empty and the two numeric
                // arguments are 0.
                vrlTA.Fill(vrlDT, ID, "", "", "", 0, 0);
                // With zero rows or more than one, all fields keep their empty defaults.
                if (vrlDT.Count == 1)
                {
                    DS_Kontrahent.sp_knt_KontrahentPobierzRow vrlRow = vrlDT[0];
                    Symbol = vrlRow.kh_Symbol;
                    Nazwa = vrlRow.Isadr_NazwaNull() ? "" : vrlRow.adr_Nazwa;
                    NazwaPelna = vrlRow.adr_NazwaPelna;
                    NIP = vrlRow.adr_NIP;
                    // Builds "street, postcode town", then trims spaces and commas at both ends.
                    // For example, an empty street, code 00-001 and town Warszawa give ", 00-001
                    // Warszawa", which becomes "00-001 Warszawa". All three empty give an empty
                    // string.
                    Adres = (vrlRow.adr_Ulica + ", " + (vrlRow.adr_Kod + " " + vrlRow.adr_Miejscowosc).Trim()).Trim(' ', ',');
                }
            }
        }

        public int ID { get; private set; }
        public string Symbol { get; private set; }
        public string Nazwa { get; private set; }
        public string NazwaPelna { get; private set; }
        public string NIP { get; private set; }
        public string Adres { get; private set; }
    }
}
