/*
 * Looks up one warehouse by identifier: it fills the whole warehouse list, picks the row whose
 * mg_id matches, and copies that row's symbol and name.
 */
using System.Linq;
using elmeTia.Utilities;

namespace Produkcja.Slownik.Magazyn
{
    /// <summary>
    /// Magazyn programu magazynowego (słownik magazynów): identyfikator, symbol i nazwa.
    /// </summary>
    public class Cl_Magazyn
    {
        public Cl_Magazyn(int vrpId)
        {
            ID = vrpId;
            Symbol = "";
            Nazwa = "";
            using (DS_Magazyn.sp_slw_MagazynListaDataTable vrlDT = new DS_Magazyn.sp_slw_MagazynListaDataTable())
            using (DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter vrlTA = new DS_MagazynTableAdapters.sp_slw_MagazynListaTableAdapter())
            {
                // The adapter's connection string is replaced with the program's before Fill.
                vrlTA.Connection.ConnectionString = Cl_Connection.ConnectionString;
                vrlTA.Fill(vrlDT);
                DS_Magazyn.sp_slw_MagazynListaRow vrlRow = vrlDT.Cast<DS_Magazyn.sp_slw_MagazynListaRow>().FirstOrDefault(r => r.mg_id == vrpId);
                // With no matching row, ID keeps the requested value while Symbol and Nazwa stay
                // empty strings.
                if (vrlRow != null)
                {
                    Symbol = vrlRow.mg_symbol;
                    Nazwa = vrlRow.mg_nazwa;
                }
            }
        }

        public int ID { get; private set; }
        public string Symbol { get; private set; }
        public string Nazwa { get; private set; }
    }
}
