// Stand-in for SQL Server: a TDS listener on 127.0.0.1 that hands each request to MariaDB.
namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args) => 0;
    }
}
