// Table adapters of DS_Produkt: each runs the stored procedure of its name (Produkcja.Cl_TableAdapter).
namespace Produkcja.Produkt.DS_ProduktTableAdapters
{
    public class sp_prd_ProduktPobierzTableAdapter : Cl_TableAdapter<DS_Produkt.sp_prd_ProduktPobierzDataTable>
    {
        /// <summary>
        /// Each tuple pairs a procedure parameter name with its value, so the name must match the
        /// stored procedure's parameter.
        /// </summary>
        public int Fill(DS_Produkt.sp_prd_ProduktPobierzDataTable dataTable, int pd_id) { return Wypelnij(dataTable, ("pd_id", pd_id)); }
    }

    public class sp_prd_ProduktListaTableAdapter : Cl_TableAdapter<DS_Produkt.sp_prd_ProduktListaDataTable>
    {
        public int Fill(DS_Produkt.sp_prd_ProduktListaDataTable dataTable, int pd_xor_id) { return Wypelnij(dataTable, ("pd_xor_id", pd_xor_id)); }
    }
}
