// Stand-in for SQL Server: a TDS listener on 127.0.0.1 that hands each request to MariaDB.
//   dotnet SqlServerStandIn.dll --port 14330 --mariadb "Server=...;Database=...;AllowUserVariables=true"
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
