using System.Data.SqlClient;

namespace elmeTia.Utilities
{
    /// <summary>The program's database connection; the start sets its string from App.config.</summary>
    public class Cl_Connection
    {
        /// <summary>
        /// Read on every Connection call, so a later change affects only connections made after it.
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>A new connection on every call: table adapters take it over.</summary>
        public static SqlConnection Connection => new SqlConnection(ConnectionString);
    }
}
