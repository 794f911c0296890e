// Stand-in for SQL Server for this project: `SqlServer PORT DBFILE SCHEMAFILE` serves TDS on 127.0.0.1:PORT from a SQLite file.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SqlServerStandIn;

if (args.Length != 3) { Console.Error.WriteLine("usage: SqlServer PORT DBFILE SCHEMAFILE"); return 2; }
int port = int.Parse(args[0]);
string dbFile = Path.GetFullPath(args[1]), schemaFile = args[2];

bool fresh = !File.Exists(dbFile);
using (var s = new Session(dbFile, init: true))
{
    // a new database: run the schema's batches (separated by lines holding only GO)
    var batches = fresh ? Regex.Split(File.ReadAllText(schemaFile), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase) : [];
    foreach (var batch in batches.Where(b => b.Trim().Length > 0))
    {
        try { s.Run(batch, new(), new TokenWriter(), false); }
        catch (Exception e) { Console.Error.WriteLine($"schema: {e.Message}\n  in batch: {batch.Trim()[..Math.Min(200, batch.Trim().Length)]}"); }
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("listening");
int nextSpid = 51;
while (true)
{
    var client = listener.AcceptTcpClient();
    int spid = nextSpid++;
    new Thread(() =>
    {
        try
        {
            using var c = client;
            c.NoDelay = true;
            using var session = new Session(dbFile);
            new TdsConnection(c.GetStream(), session, spid).Run();
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine($"connection {spid}: {e}"); }
    }) { IsBackground = true }.Start();
}
