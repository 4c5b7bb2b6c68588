using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Produkcja
{
    /// <summary>
    /// Common part of the table adapters of the typed DataSets (DS_XTableAdapters.sp_yTableAdapter):
    /// runs the stored procedure named like the adapter (sp_y) with the given parameters and fills the table.
    /// </summary>
    public abstract class Cl_TableAdapter<T> : Component where T : DataTable, new()
    {
        private SqlConnection vrcConnection;

        public SqlConnection Connection
        {
            get
            {
                // Created empty on first use. If no connection string is set, the first fill fails
                // when the adapter opens the connection.
                if (vrcConnection == null)
                    vrcConnection = new SqlConnection();
                return vrcConnection;
            }
            set { vrcConnection = value; }
        }

        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>Procedure name: the adapter's class name without "TableAdapter".</summary>
        protected virtual string Procedura
        {
            get
            {
                string vrlNazwa = GetType().Name;
                // Example: sp_his_StatusListaTableAdapter runs sp_his_StatusLista, so renaming an
                // adapter class changes the procedure it calls.
                return vrlNazwa.EndsWith("TableAdapter") ? vrlNazwa.Substring(0, vrlNazwa.Length - "TableAdapter".Length) : vrlNazwa;
            }
        }

        /// <summary>Fills the table; parameters are (name without @, value) pairs, null goes as DBNull.</summary>
        protected int Wypelnij(T vrpTabela, params (string Nazwa, object Wartosc)[] vrpParametry)
        {
            using (SqlCommand vrlCmd = new SqlCommand(Procedura, Connection))
            using (SqlDataAdapter vrlAdapter = new SqlDataAdapter(vrlCmd))
            {
                vrlCmd.CommandType = CommandType.StoredProcedure;
                foreach (var vrlParametr in vrpParametry)
                    vrlCmd.Parameters.AddWithValue("@" + vrlParametr.Nazwa, vrlParametr.Wartosc ?? System.DBNull.Value);
                // With ClearBeforeFill off, new rows are added to those already in the table, or
                // update them where the table has a primary key.
                if (ClearBeforeFill)
                    vrpTabela.Clear();
                // Fill opens a closed connection and closes it again. It returns the number of
                // rows added or refreshed.
                return vrlAdapter.Fill(vrpTabela);
            }
        }

        /// <summary>Returns a new table filled by the procedure.</summary>
        protected T Pobierz(params (string Nazwa, object Wartosc)[] vrpParametry)
        {
            T vrlTabela = new T();
            Wypelnij(vrlTabela, vrpParametry);
            return vrlTabela;
        }
    }
}
