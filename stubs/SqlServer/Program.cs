// Stand-in for SQL Server, which no registry serves here. A TDS server on 127.0.0.1 that answers
// what the site's SqlClient sends (PRELOGIN without encryption, LOGIN7, SQL batches and
// sp_executesql calls) and runs each statement on SQLite, rewriting only the T-SQL forms that the
// site's own statements use. Errors go back as TDS errors, as SQL Server's would.
//   dotnet SqlServer.dll PORT SCHEMA.sql DATABASE_FILE
// The database file is made anew from the schema at every start.
using System.Net;
using System.Net.Sockets;

namespace SqlServer;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        Database db = Database.Create(args[2], File.ReadAllText(args[1]));
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + ", database " + Path.GetFullPath(args[2]));
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, db).Run()) { IsBackground = true }.Start();
        }
    }
}
