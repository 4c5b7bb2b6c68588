// Stands in for Subiekt GT's own access to its company database: the stand-in host reads and writes the
// host's tables (01_host_tables.sql) through System.Data.SqlClient; the SQL text is MariaDB's dialect.
using System;
using System.Data;
using System.Data.SqlClient;

namespace InsERT.Host
{
    /// <summary>The company database a GT session works on.</summary>
    public class Cl_Baza
    {
        private readonly string vrcConnectionString;

        public Cl_Baza(GT vrpGT)
        {
            SqlConnectionStringBuilder vrlBuilder = new SqlConnectionStringBuilder
            {
                DataSource = vrpGT.Serwer,
                InitialCatalog = vrpGT.Baza
            };
            if (string.IsNullOrEmpty(vrpGT.Uzytkownik)) { vrlBuilder.IntegratedSecurity = true; }
            else
            {
                vrlBuilder.UserID = vrpGT.Uzytkownik;
                vrlBuilder.Password = vrpGT.UzytkownikHaslo ?? string.Empty;
            }
            vrcConnectionString = vrlBuilder.ConnectionString;
        }

        public SqlConnection Otworz()
        {
            SqlConnection vrlConnection = new SqlConnection(vrcConnectionString);
            vrlConnection.Open();
            return vrlConnection;
        }

        /// <summary>Parameters as name/value pairs: "@x", value, "@y", value …</summary>
        public static SqlCommand Polecenie(SqlConnection vrpConnection, SqlTransaction vrpTransaction, string vrpSql, object[] vrpParametry)
        {
            SqlCommand vrlCommand = new SqlCommand(vrpSql, vrpConnection, vrpTransaction);
            for (int i = 0; i + 1 < vrpParametry.Length; i += 2)
            {
                vrlCommand.Parameters.AddWithValue((string)vrpParametry[i], vrpParametry[i + 1] ?? DBNull.Value);
            }
            return vrlCommand;
        }

        public DataTable Tabela(string vrpSql, params object[] vrpParametry)
        {
            using (SqlConnection vrlConnection = Otworz())
            {
                return Tabela(vrlConnection, null, vrpSql, vrpParametry);
            }
        }

        public static DataTable Tabela(SqlConnection vrpConnection, SqlTransaction vrpTransaction, string vrpSql, params object[] vrpParametry)
        {
            using (SqlCommand vrlCommand = Polecenie(vrpConnection, vrpTransaction, vrpSql, vrpParametry))
            using (SqlDataReader vrlReader = vrlCommand.ExecuteReader())
            {
                DataTable vrlTabela = new DataTable();
                vrlTabela.Load(vrlReader);
                return vrlTabela;
            }
        }

        public object Wartosc(string vrpSql, params object[] vrpParametry)
        {
            using (SqlConnection vrlConnection = Otworz())
            {
                return Wartosc(vrlConnection, null, vrpSql, vrpParametry);
            }
        }

        public static object Wartosc(SqlConnection vrpConnection, SqlTransaction vrpTransaction, string vrpSql, params object[] vrpParametry)
        {
            using (SqlCommand vrlCommand = Polecenie(vrpConnection, vrpTransaction, vrpSql, vrpParametry))
            {
                return vrlCommand.ExecuteScalar();
            }
        }

        public static int Wykonaj(SqlConnection vrpConnection, SqlTransaction vrpTransaction, string vrpSql, params object[] vrpParametry)
        {
            using (SqlCommand vrlCommand = Polecenie(vrpConnection, vrpTransaction, vrpSql, vrpParametry))
            {
                return vrlCommand.ExecuteNonQuery();
            }
        }

        public int Wykonaj(string vrpSql, params object[] vrpParametry)
        {
            using (SqlConnection vrlConnection = Otworz())
            {
                return Wykonaj(vrlConnection, null, vrpSql, vrpParametry);
            }
        }

        /// <summary>The id given to the row the last INSERT on this connection added.</summary>
        public static int OstatnieId(SqlConnection vrpConnection, SqlTransaction vrpTransaction)
        {
            return Convert.ToInt32(Wartosc(vrpConnection, vrpTransaction, "SELECT LAST_INSERT_ID()"));
        }

        /// <summary>A column value as text; NULL as "".</summary>
        public static string Tekst(object vrpWartosc)
        {
            return vrpWartosc == null || vrpWartosc == DBNull.Value ? string.Empty : Convert.ToString(vrpWartosc);
        }

        public static decimal Liczba(object vrpWartosc)
        {
            return vrpWartosc == null || vrpWartosc == DBNull.Value ? 0m : Convert.ToDecimal(vrpWartosc);
        }
    }
}
