// Stand-in for Microsoft SQL Server, used only so ObveVel can run here (no SQL Server on this machine).
// A console program that listens on 127.0.0.1 and speaks the part of TDS 7.4 that System.Data.SqlClient
// uses, running every statement on SQLite (one file per catalog in the data folder).
// Usage: dotnet run --project stubs/SqlServer -- [--port 1433] [--data DIR] [--schema PATH] [--password PWD]
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

var cfg = new Config { DataDir = Path.Combine(Directory.GetCurrentDirectory(), "sqldata") };
for (int i = 0; i < args.Length; i++)
{
    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
    switch (args[i])
    {
        case "--port": cfg.Port = int.Parse(Next()); break;
        case "--data": cfg.DataDir = Path.GetFullPath(Next()); break;
        case "--schema": cfg.SchemaPath = Path.GetFullPath(Next()); break;
        case "--password": cfg.Password = Next(); break;
        default:
            Console.Error.WriteLine("usage: SqlServer [--port 1433] [--data DIR] [--schema PATH] [--password PWD]");
            return 2;
    }
}
cfg.SchemaPath ??= FindSchema(Directory.GetCurrentDirectory()) ?? FindSchema(AppContext.BaseDirectory);
if (cfg.SchemaPath == null) Console.Error.WriteLine("warning: db/schema.sql not found; new catalogs start empty");
Directory.CreateDirectory(cfg.DataDir);

var listener = new TcpListener(IPAddress.Loopback, cfg.Port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{cfg.Port}");
Console.Out.Flush();
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new TdsConnection(client.GetStream(), cfg).Run()) { IsBackground = true }.Start();
}

static string FindSchema(string dir)
{
    for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
    {
        var p = Path.Combine(d.FullName, "db", "schema.sql");
        if (File.Exists(p)) return p;
    }
    return null;
}
