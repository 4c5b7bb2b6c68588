// Stand-in for SQL Server: a TDS listener on 127.0.0.1 that hands each request to MariaDB.
//   dotnet SqlServerStandIn.dll --port 14330 --mariadb "Server=...;Database=...;AllowUserVariables=true"
// What the procedures see (MariaDB's side):
// - A call of sp_x with @a, @b becomes CALL sp_x(...) with the procedure's parameters in their declared order,
//   matched by name (case ignored, without @); a parameter the client leaves out is NULL; a client parameter the
//   procedure does not have is error 8145. OUT/INOUT parameters go back to the client's output parameters.
// - Every SELECT of a procedure is a result set; its columns go by name and type (see Columns.cs): BIGINT and
//   COUNT(*) stay bigint (Int64), so a value the code reads as int must be INT (a column, or a local INT variable).
// - SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '...' is error 50000, class 16, with that text as its message.
// - Each client connection has its own MariaDB connection (READ COMMITTED), so transactions span calls.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 14330;
            string mariadb = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--mariadb") mariadb = args[i + 1];
            }
            if (mariadb == null)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn --port PORT --mariadb CONNECTIONSTRING");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var connectionString = new MySqlConnectionStringBuilder(mariadb)
            {
                AllowUserVariables = true,
                GuidFormat = MySqlGuidFormat.None,
                Pooling = false,
                ConvertZeroDateTime = true,
                CharacterSet = "utf8mb4"
            }.ConnectionString;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}");
            ushort spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new Session(client, connectionString, ++spid);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
