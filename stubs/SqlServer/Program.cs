// SQL Server stand-in for this project (not a real server): a TDS endpoint on 127.0.0.1 whose catalogs are
// SQLite files. Usage: SqlServerStub [port (1433)] [data folder (.data/sqlserver)]. Runs until killed.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStub;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(".data", "sqlserver"));
        Directory.CreateDirectory(dataFolder);
        var catalogs = new Catalogs(dataFolder, Path.Combine(AppContext.BaseDirectory, "hosts.sql"));

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data folder {dataFolder}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsSession(client, catalogs).Run()) { IsBackground = true }.Start();
        }
    }
}
