// Table adapters of DS_Plik: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Plik.DS_PlikTableAdapters
{
    public class sp_plk_PlikListaTableAdapter : Cl_TableAdapter<DS_Plik.sp_plk_PlikListaDataTable>
    {
        /// <summary>
        /// pl_prid is a smallint; Cl_Plik.Zaladuj converts the program id with Convert.ToInt16
        /// before calling this.
        /// </summary>
        public int Fill(DS_Plik.sp_plk_PlikListaDataTable dataTable, int pop_obid, int pop_obtyp, short pl_prid) { return Wypelnij(dataTable, ("pop_obid", pop_obid), ("pop_obtyp", pop_obtyp), ("pl_prid", pl_prid)); }
    }
}
