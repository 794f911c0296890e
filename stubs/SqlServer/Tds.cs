// Stand-in for SQL Server for this project: the TDS 7.4 subset that Mono's System.Data.SqlClient uses.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A result column; Type is one of bit, tinyint, smallint, int, bigint, float, datetime, nvarchar, nvarcharmax.</summary>
sealed record Col(string Name, string Type)
{
    public static string FromDeclared(string decl)
    {
        string b = decl.Split('(')[0];
        // Decimal, numeric and money columns are reported as float, and date, smalldatetime and
        // datetime2 as datetime, unlike SQL Server, which sends each column's declared type.
        return b switch
        {
            "bit" or "tinyint" or "smallint" or "int" or "bigint" => b,
            "float" or "real" or "decimal" or "numeric" or "money" => "float",
            "datetime" or "smalldatetime" or "datetime2" or "date" => "datetime",
            _ => decl.EndsWith("(max)") || b is "text" or "ntext" ? "nvarcharmax" : "nvarchar",
        };
    }

    /// <summary>The type of an expression column, from its values.</summary>
    public static string Infer(List<object[]> rows, int i)
    {
        bool any = false, real = false, big = false, text = false, longText = false;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case null: continue;
                case long l: big |= l is > int.MaxValue or < int.MinValue; break;
                case double: real = true; break;
                default: text = true; longText |= Functions.Str(r[i]).Length > 4000; break;
            }
            any = true;
        }
        return !any || text ? (longText ? "nvarcharmax" : "nvarchar") : real ? "float" : big ? "bigint" : "int";
    }
}

/// <summary>Builds the tokens of one response message.</summary>
sealed class TokenWriter
{
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    readonly MemoryStream ms = new();
    readonly BinaryWriter w;
    int lastToken = -1, lastDone = -1;

    public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }

    void Token(byte t) { lastToken = (int)ms.Position; w.Write(t); }
    void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void WithLength(byte token, Action body)
    {
        Token(token);
        long at = ms.Position; w.Write((ushort)0);
        body();
        long end = ms.Position; ms.Position = at; w.Write((ushort)(end - at - 2)); ms.Position = end;
    }

    public void LoginAck() => WithLength(0xAD, () =>
    {
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar("Microsoft SQL Server"); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
    });

    public void EnvChange(byte type, string newValue, string oldValue) => WithLength(0xE3, () => { w.Write(type); BVarChar(newValue); BVarChar(oldValue); });

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) => WithLength(0xE3, () =>
    {
        w.Write(type); w.Write((byte)newValue.Length); w.Write(newValue); w.Write((byte)oldValue.Length); w.Write(oldValue);
    });

    public void Collation7() => EnvChange(7, Collation, []);

    /// <summary>A statement's DONE (or DONEINPROC inside a procedure/RPC), with the MORE bit; count null: no count.</summary>
    public void Done(bool inProc, ushort curCmd, long? count)
    {
        if (!inProc) lastDone = (int)ms.Position;
        DoneToken(inProc ? (byte)0xFF : (byte)0xFD, (ushort)(0x01 | (count.HasValue ? 0x10 : 0)), curCmd, count ?? 0);
    }

    void DoneToken(byte token, ushort status, ushort curCmd, long count) { Token(token); w.Write(status); w.Write(curCmd); w.Write(count); }

    public void Error(string message, int number = 50000)
    {
        WithLength(0xAA, () =>
        {
            w.Write(number); w.Write((byte)1); w.Write((byte)16);
            UsVarChar(message); BVarChar("SqlServerStandIn"); BVarChar(""); w.Write(1);
        });
    }

    /// <summary>Ends the message: the last top-level DONE loses its MORE bit, else a final DONE/DONEPROC is added.</summary>
    public byte[] Finish(bool rpc, bool error, ushort extraStatus = 0)
    {
        if (!rpc && !error && extraStatus == 0 && lastDone >= 0 && lastDone == lastToken)
        {
            ms.Position = lastDone + 1;
            ushort st = (ushort)(new BinaryReader(ms).ReadUInt16() & ~1);
            ms.Position = lastDone + 1; w.Write(st); ms.Position = ms.Length;
        }
        else DoneToken(rpc ? (byte)0xFE : (byte)0xFD, (ushort)((error ? 0x02 : 0) | extraStatus), 0, 0);
        return ms.ToArray();
    }

    public void ResultSet(List<Col> cols, List<object[]> rows)
    {
        Token(0x81);
        w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            w.Write(0u); w.Write((ushort)0x0001);
            switch (c.Type)
            {
                case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
                case "tinyint": case "smallint": case "int": case "bigint": w.Write((byte)0x26); w.Write((byte)IntSize(c.Type)); break;
                case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
                case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
                default: w.Write((byte)0xE7); w.Write(c.Type == "nvarcharmax" ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation); break;
            }
            BVarChar(c.Name);
        }
        foreach (var row in rows)
        {
            Token(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, row[i]);
        }
    }

    static int IntSize(string t) => t switch { "tinyint" => 1, "smallint" => 2, "int" => 4, _ => 8 };

    void Value(string type, object v)
    {
        try
        {
            switch (type)
            {
                case "bit":
                    if (v == null) w.Write((byte)0);
                    else { w.Write((byte)1); w.Write((byte)(v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0) : Convert.ToDouble(v) != 0 ? 1 : 0)); }
                    return;
                case "tinyint": case "smallint": case "int": case "bigint":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    long l = v is string s ? (long)double.Parse(s, CultureInfo.InvariantCulture) : v is double d ? (long)d : Convert.ToInt64(v);
                    int n = IntSize(type);
                    w.Write((byte)n);
                    if (n == 1) w.Write((byte)l); else if (n == 2) w.Write((short)l); else if (n == 4) w.Write((int)l); else w.Write(l);
                    return;
                }
                case "float":
                    if (v == null) w.Write((byte)0);
                    else { double d = v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDouble(v); w.Write((byte)8); w.Write(d); }
                    return;
                case "datetime":
                    if (Functions.ParseDate(v) is not DateTime t) { w.Write((byte)0); return; }
                    var span = t - new DateTime(1900, 1, 1);
                    w.Write((byte)8); w.Write((int)Math.Floor(span.TotalDays));
                    w.Write((uint)Math.Round((t - t.Date).Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                    return;
            }
        }
        catch (FormatException) { w.Write((byte)0); return; }   // a stored value that is not of the column's type: NULL
        string str = Functions.Str(v);
        if (type == "nvarcharmax")
        {
            if (str == null) { w.Write(ulong.MaxValue); return; }
            var bytes = Encoding.Unicode.GetBytes(str);
            w.Write((ulong)bytes.Length);
            if (bytes.Length > 0) { w.Write((uint)bytes.Length); w.Write(bytes); }
            w.Write(0u);
        }
        else if (str == null) w.Write((ushort)0xFFFF);
        else { if (str.Length > 4000) str = str[..4000]; w.Write((ushort)(str.Length * 2)); w.Write(Encoding.Unicode.GetBytes(str)); }
    }
}

/// <summary>One client connection: reads TDS messages, answers them.</summary>
sealed class TdsConnection(Stream stream, Session session, int spid)
{
    int packetSize = 4096;
    byte packetId;
    long tranId;

    public void Run()
    {
        while (ReadMessage() is var (type, status, data))
        {
            // Only an open transaction is rolled back here, while SQL Server's connection reset
            // also clears other session state such as temporary tables and SET options.
            if ((status & 0x08) != 0 && session.InTran) session.Rollback();   // RESETCONNECTION
            switch (type)
            {
                // The reply is the same whatever the client sent: encryption is always refused and
                // MARS is off, with no negotiation as SQL Server does.
                case 0x12: Send(0x04, PreLoginResponse()); break;
                case 0x10: Login(data); break;
                case 0x01: Execute(rpc: false, () => (Encoding.Unicode.GetString(data, SkipHeaders(data), data.Length - SkipHeaders(data)), null)); break;
                case 0x03: Execute(rpc: true, () => ParseRpc(data)); break;
                case 0x0E: Transaction(data); break;
                case 0x06: { var t = new TokenWriter(); Send(0x04, t.Finish(false, false, 0x20)); break; }
                default: { var t = new TokenWriter(); t.Error($"TDS packet type {type} is not supported."); Send(0x04, t.Finish(false, true)); break; }
            }
        }
    }

    (byte type, byte status, byte[] data)? ReadMessage()
    {
        var body = new MemoryStream();
        var head = new byte[8];
        byte type = 0, status0 = 0;
        for (bool first = true; ; first = false)
        {
            if (!ReadExactly(head)) return null;
            if (first) { type = head[0]; status0 = head[1]; }
            var part = new byte[BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2)) - 8];
            if (!ReadExactly(part)) return null;
            body.Write(part);
            if ((head[1] & 0x01) != 0) return (type, status0, body.ToArray());
        }
    }

    bool ReadExactly(byte[] buf)
    {
        for (int n = 0; n < buf.Length;)
        {
            int k = stream.Read(buf, n, buf.Length - n);
            if (k <= 0) return false;
            n += k;
        }
        return true;
    }

    void Send(byte type, byte[] payload)
    {
        int chunk = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(chunk, payload.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= payload.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(4), (ushort)spid);
            p[6] = packetId++;
            Array.Copy(payload, off, p, 8, n);
            stream.Write(p);
            off += n;
        } while (off < payload.Length);
        stream.Flush();
    }

    static byte[] PreLoginResponse()
    {   // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID (empty), MARS = 0
        var opts = new (byte token, byte[] data)[] { (0, [15, 0, 0x07, 0xD0, 0, 0]), (1, [2]), (2, [0]), (3, []), (4, [0]) };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var (token, data) in opts)
        {
            ms.WriteByte(token);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        return ms.ToArray();
    }

    void Login(byte[] d)
    {
        // The user name and password are never read, so every login succeeds, and any database
        // name is accepted, unlike SQL Server, which authenticates and rejects an unknown
        // database.
        int size = BitConverter.ToInt32(d, 8);
        int ib = BitConverter.ToUInt16(d, 68), cch = BitConverter.ToUInt16(d, 70);
        string database = cch > 0 ? Encoding.Unicode.GetString(d, ib, cch * 2) : "master";
        var t = new TokenWriter();
        t.LoginAck();
        t.EnvChange(1, database, "master");
        t.Collation7();
        int newSize = size is >= 512 and <= 32767 ? size : 4096;
        t.EnvChange(4, newSize.ToString(), packetSize.ToString());
        Send(0x04, t.Finish(false, false));
        packetSize = newSize;
    }

    static int SkipHeaders(byte[] d) => BitConverter.ToInt32(d, 0);

    void Execute(bool rpc, Func<(string sql, Dictionary<string, object> prms)> parse)
    {
        var t = new TokenWriter();
        bool error = false;
        try
        {
            var (sql, prms) = parse();
            session.Run(sql, prms, t, rpc);
        }
        catch (Exception e) when (e is not IOException)
        {
            error = true;
            t.Error(System.Text.RegularExpressions.Regex.Replace(e.Message, @"^SQLite Error \d+: '(.*)'\.$", "$1", System.Text.RegularExpressions.RegexOptions.Singleline));
        }
        Send(0x04, t.Finish(rpc, error));
    }

    void Transaction(byte[] d)
    {
        int p = SkipHeaders(d);
        int req = BitConverter.ToUInt16(d, p);
        var t = new TokenWriter();
        bool error = false;
        try
        {
            var desc = BitConverter.GetBytes(tranId);
            switch (req)
            {
                case 5: session.Begin(); desc = BitConverter.GetBytes(++tranId); t.EnvChange(8, desc, []); break;
                case 7: session.Commit(); t.EnvChange(9, [], desc); break;
                case 8: session.Rollback(); t.EnvChange(10, [], desc); break;
                // Only begin, commit and rollback are handled, while SQL Server also handles other
                // transaction manager requests such as save points. The isolation level and name
                // that follow a begin request are not read.
                default: throw new SqlError($"Transaction manager request {req} is not supported.");
            }
        }
        catch (Exception e) when (e is not IOException) { error = true; t.Error(e.Message); }
        Send(0x04, t.Finish(false, error));
    }

    // ---------- RPC ----------

    (string, Dictionary<string, object>) ParseRpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
        r.BaseStream.Position = SkipHeaders(d);
        int nameLen = r.ReadUInt16();
        // Only sp_executesql, called by its numeric id, is accepted, whereas SQL Server also runs
        // procedures called by name.
        if (nameLen != 0xFFFF) throw new SqlError($"RPC of procedure '{Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2))}' is not supported: use EXEC in the command text.");
        int procId = r.ReadUInt16();
        if (procId != 10) throw new SqlError($"RPC procedure id {procId} is not supported (only sp_executesql).");
        r.ReadUInt16();
        string sql = null;
        var prms = new Dictionary<string, object>();
        for (int i = 0; r.BaseStream.Position < d.Length; i++)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)).ToLowerInvariant();
            // The status flags are skipped, so output parameters get no values back, unlike
            // sp_executesql on SQL Server.
            r.ReadByte();
            object v = ReadValue(r);
            if (i == 0) sql = (string)v;
            else if (i > 1) prms[name.StartsWith('@') ? name : "@" + name] = v;
        }
        return (sql ?? "", prms);
    }

    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:   // INTN BITN FLTN DATETIMN MONEYN GUID
            {
                r.ReadByte();
                int n = r.ReadByte();
                if (n == 0) return null;
                var b = r.ReadBytes(n);
                return type switch
                {
                    0x26 => n switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0 ? 1L : 0L,
                    0x6D => n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => (n == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0,
                    0x24 => new Guid(b).ToString(),
                    _ => Text(n == 8
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))),
                };
            }
            case 0x6A: case 0x6C:   // DECIMALN NUMERICN
            {
                r.ReadByte(); r.ReadByte(); int scale = r.ReadByte();
                int n = r.ReadByte();
                if (n == 0) return null;
                int sign = r.ReadByte();
                var mag = new BigInteger(r.ReadBytes(n - 1), isUnsigned: true);
                // Decimal and numeric values with a scale become doubles and can lose digits,
                // whereas SQL Server keeps them exact.
                double v = (double)mag / Math.Pow(10, scale);
                return scale == 0 ? (object)(sign == 1 ? (long)mag : -(long)mag) : sign == 1 ? v : -v;
            }
            case 0x2A: case 0x28:   // DATETIME2N DATEN
            {
                int scale = type == 0x2A ? r.ReadByte() : 0;
                int n = r.ReadByte();
                if (n == 0) return null;
                var b = r.ReadBytes(n);
                long time = 0;
                for (int i = n - 4; i >= 0 && type == 0x2A; i--) time = (time << 8) | b[i];
                int days = b[n - 3] | (b[n - 2] << 8) | (b[n - 1] << 16);
                return Text(new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale)));
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // NVARCHAR NCHAR BIGVARCHAR BIGCHAR BIGVARBINARY BIGBINARY
            {
                int max = r.ReadUInt16();
                bool binary = type is 0xA5 or 0xAD;
                if (!binary) r.ReadBytes(5);
                byte[] b;
                if (max == 0xFFFF)
                {
                    if (r.ReadUInt64() == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n));
                    b = ms.ToArray();
                }
                else
                {
                    int n = r.ReadUInt16();
                    if (n == 0xFFFF) return null;
                    b = r.ReadBytes(n);
                }
                // The collation bytes skipped above are ignored, so char and varchar data is
                // always decoded as Latin-1 rather than with the collation's code page as SQL
                // Server does.
                return binary ? b : type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            default: throw new SqlError($"Parameter type 0x{type:X2} is not supported.");
        }
    }

    static string Text(DateTime t) => t.ToString(Session.DateFormat, CultureInfo.InvariantCulture);
}
