// Stand-in for Microsoft SQL Server, used only so ObveVel can run here (no SQL Server on this machine).
// This file: the part of TDS 7.4 (MS-TDS) that the program's SqlClient uses — PRELOGIN without encryption,
// LOGIN7, SQL batches, RPC (sp_executesql, stored procedures, sp_procedure_params_100_managed) and the
// result tokens (COLMETADATA, TABNAME/COLINFO for browse mode, ROW, DONE*, RETURNSTATUS, ERROR, ENVCHANGE).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Builds a token stream (little-endian) for one response message.</summary>
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    int lastDoneStatus = -1;

    public void B(byte v) => ms.WriteByte(v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
    public void Raw(ReadOnlySpan<byte> b) => ms.Write(b);
    public void Ucs2(string s) => ms.Write(Encoding.Unicode.GetBytes(s ?? ""));
    public void BVarChar(string s) { s ??= ""; B((byte)s.Length); Ucs2(s); }
    public void UsVarChar(string s) { s ??= ""; U16(s.Length); Ucs2(s); }
    public int Pos => (int)ms.Position;
    public byte[] ToArray() => ms.ToArray();
    public bool Empty => ms.Length == 0;

    /// <summary>Writes a token whose body is prefixed by its 16-bit length.</summary>
    public void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter();
        body(inner);
        var bytes = inner.ToArray();
        B(token); U16(bytes.Length); Raw(bytes);
    }

    /// <summary>DONE / DONEPROC / DONEINPROC; the previous one gets the MORE bit.</summary>
    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        if (lastDoneStatus >= 0)
        {
            var buf = ms.GetBuffer();
            buf[lastDoneStatus] |= 0x01;
        }
        B(token);
        lastDoneStatus = Pos;
        U16(status); U16(curCmd); I64(rows);
    }
}

/// <summary>Turns engine events into result tokens.</summary>
sealed class TdsSink : ISink
{
    readonly TokenWriter w;
    readonly Session s;
    public bool InProc;
    /// <summary>
    /// Every character column in every result is described with this one collation in this stub,
    /// whatever the database uses; SQL Server reports each column's own collation.
    /// </summary>
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    public TdsSink(TokenWriter w, Session s) { this.w = w; this.s = s; }

    byte DoneToken => InProc ? (byte)0xFF : (byte)0xFD;

    public void Count(ushort curCmd, long rows) => w.Done(DoneToken, (ushort)(s.NoCount ? 0 : 0x10), curCmd, rows);

    public void DatabaseChanged(string from, string to) => EnvChange(w, 1, to, from);

    public static void EnvChange(TokenWriter w, byte type, string now, string old) =>
        w.Sized(0xE3, t => { t.B(type); t.BVarChar(now); t.BVarChar(old); });

    public void Result(ResultSet rs)
    {
        w.B(0x81);
        w.U16(rs.Cols.Count);
        foreach (var c in rs.Cols)
        {
            w.U32(0);
            int flags = (c.Nullable ? 0x01 : 0) | (c.Table > 0 && c.Updatable ? 0x08 : 0) | (c.Identity ? 0x10 : 0) | (c.Table == 0 && rs.Browse ? 0x20 : 0);
            w.U16(flags);
            TypeInfo(c.Type);
            w.BVarChar(c.Name);
        }
        if (rs.Browse)
        {
            w.Sized(0xA4, t => { foreach (var tn in rs.Tables) { t.B(1); t.UsVarChar(tn); } });
            w.Sized(0xA5, t =>
            {
                for (int i = 0; i < rs.Cols.Count; i++)
                {
                    var c = rs.Cols[i];
                    bool renamed = c.Table > 0 && !string.Equals(c.BaseColumn, c.Name, StringComparison.Ordinal);
                    t.B((byte)(i + 1));
                    t.B((byte)c.Table);
                    t.B((byte)((c.Table == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (renamed ? 0x20 : 0)));
                    if (renamed) t.BVarChar(c.BaseColumn);
                }
            });
        }
        foreach (var row in rs.Rows)
        {
            w.B(0xD1);
            for (int i = 0; i < rs.Cols.Count; i++) Value(rs.Cols[i].Type, row[i], !rs.Cols[i].Nullable);
        }
        w.Done(DoneToken, (ushort)(s.NoCount ? 0 : 0x10), 0xC1, rs.Rows.Count);
    }

    void TypeInfo(SqlType t)
    {
        switch (t.K)
        {
            case Kind.Int: w.B(0x26); w.B(4); break;
            case Kind.SmallInt: w.B(0x26); w.B(2); break;
            case Kind.BigInt: w.B(0x26); w.B(8); break;
            case Kind.Bit: w.B(0x68); w.B(1); break;
            case Kind.Float: w.B(0x6D); w.B(8); break;
            case Kind.Decimal: w.B(0x6A); w.B(DecLen(t.Prec)); w.B(t.Prec); w.B(t.Scale); break;
            case Kind.Date: w.B(0x28); break;
            case Kind.DateTime: w.B(0x6F); w.B(8); break;
            case Kind.Time: w.B(0x29); w.B(7); break;
            default:
                w.B(0xE7); w.U16(t.Len < 0 || t.Len > 4000 ? 0xFFFF : Math.Max(1, t.Len) * 2); w.Raw(Collation);
                break;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static byte DecLen(byte p) => p <= 9 ? (byte)5 : p <= 19 ? (byte)9 : p <= 28 ? (byte)13 : (byte)17;

    static long? AsLong(object v) => v switch
    {
        null or DBNull => null,
        long l => l,
        double d => (long)Math.Truncate(d),
        bool b => b ? 1 : 0,
        string s => long.TryParse(s.Trim(), out var l) ? l : double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? (long)d : null,
        IConvertible c => c.ToInt64(System.Globalization.CultureInfo.InvariantCulture),
        _ => null
    };

    static double? AsDouble(object v) => v switch
    {
        null or DBNull => null,
        string s => double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : null,
        IConvertible c => c.ToDouble(System.Globalization.CultureInfo.InvariantCulture),
        _ => null
    };

    /// <summary>One value of a ROW. For a NOT NULL column the client expects the fixed-length
    /// type (INT4, BIT, FLT8, DATETIME: no length byte), for a nullable one the N-type.</summary>
    void Value(SqlType t, object v, bool fixedLen)
    {
        switch (t.K)
        {
            case Kind.Int: case Kind.SmallInt: case Kind.BigInt:
            {
                var l = AsLong(v);
                int size = t.K == Kind.Int ? 4 : t.K == Kind.SmallInt ? 2 : 8;
                if (l == null) { if (!fixedLen) { w.B(0); return; } l = 0; }
                if (!fixedLen) w.B((byte)size);
                if (size == 2) w.U16((short)l.Value); else if (size == 4) w.I32((int)l.Value); else w.I64(l.Value);
                return;
            }
            case Kind.Bit:
            {
                long? l = v is string s && bool.TryParse(s, out var b) ? (b ? 1 : 0) : AsLong(v);
                if (l == null) { if (!fixedLen) { w.B(0); return; } l = 0; }
                if (!fixedLen) w.B(1);
                w.B((byte)(l != 0 ? 1 : 0));
                return;
            }
            case Kind.Float:
            {
                var d = AsDouble(v);
                if (d == null) { if (!fixedLen) { w.B(0); return; } d = 0; }
                if (!fixedLen) w.B(8);
                w.I64(BitConverter.DoubleToInt64Bits(d.Value));
                return;
            }
            case Kind.Decimal:
            {
                var d = AsDouble(v);
                if (d == null) { w.B(0); return; }
                BigInteger big;
                bool neg;
                // A value that overflows decimal is sent as NULL in this stub; SQL Server raises
                // an arithmetic overflow error instead of returning NULL.
                try
                {
                    decimal m = v is decimal dm ? dm : v is long lv ? lv : (decimal)d.Value;
                    m = Math.Round(m, Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                    neg = m < 0;
                    big = new BigInteger(decimal.Truncate(Math.Abs(m) * Pow10(Math.Min((int)t.Scale, 28))));
                    if (t.Scale > 28) big *= BigInteger.Pow(10, t.Scale - 28);
                }
                catch (OverflowException) { w.B(0); return; }
                byte len = DecLen(t.Prec);
                var bytes = new byte[len - 1];
                var raw = big.ToByteArray(isUnsigned: true, isBigEndian: false);
                Array.Copy(raw, bytes, Math.Min(raw.Length, bytes.Length));
                w.B(len); w.B((byte)(neg ? 0 : 1)); w.Raw(bytes);
                return;
            }
            case Kind.Date: case Kind.DateTime: case Kind.Time:
            {
                DateTime? d = v is TimeSpan ts0 ? new DateTime(1900, 1, 1).Add(ts0) : (DateTime?)Dates.ToDateTime(v is double or long ? null : v);
                if (d == null && fixedLen && t.K == Kind.DateTime) d = new DateTime(1900, 1, 1);
                if (d == null) { w.B(0); return; }
                var dt = d.Value;
                if (t.K == Kind.Date)
                {
                    int days = (int)(dt.Date.Ticks / TimeSpan.TicksPerDay);
                    w.B(3); w.B((byte)days); w.B((byte)(days >> 8)); w.B((byte)(days >> 16));
                }
                else if (t.K == Kind.Time)
                {
                    long ticks = dt.TimeOfDay.Ticks;
                    w.B(5); for (int i = 0; i < 5; i++) w.B((byte)(ticks >> (8 * i)));
                }
                else
                {
                    // In this stub a value earlier than the smallest datetime is raised to that
                    // minimum and sent; SQL Server cannot hold such a datetime and raises an
                    // out-of-range error when a value is converted to it.
                    if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                    int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (t300 >= 300L * 86400) { days++; t300 = 0; }
                    if (!fixedLen) w.B(8);
                    w.I32(days); w.U32((uint)t300);
                }
                return;
            }
            default:
            {
                string s = v is DateTime dtv ? Dates.Iso(dtv) : v is TimeSpan tsv ? Dates.IsoTime(tsv) : v is bool bv ? (bv ? "1" : "0") : Builtins.ToText(v);
                if (t.Len < 0 || t.Len > 4000)
                {
                    if (s == null) { w.I64(-1); return; }
                    var b = Encoding.Unicode.GetBytes(s);
                    w.I64(b.Length);
                    if (b.Length > 0) { w.I32(b.Length); w.Raw(b); }
                    w.I32(0);
                    return;
                }
                if (s == null) { w.U16(0xFFFF); return; }
                var bytes = Encoding.Unicode.GetBytes(s);
                w.U16(bytes.Length); w.Raw(bytes);
                return;
            }
        }
    }
}

/// <summary>Reads the typed values of RPC parameters.</summary>
sealed class TdsReader
{
    readonly byte[] d;
    public int Pos;
    public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
    public bool More => Pos < d.Length;
    public byte Peek => d[Pos];
    public byte B() => d[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var r = d.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }

    byte[] Plp()
    {
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int n = I32();
            if (n == 0) break;
            ms.Write(d, Pos, n); Pos += n;
        }
        return ms.ToArray();
    }

    static long LittleInt(byte[] b) { long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }

    /// <summary>TYPE_INFO followed by the value; returns the value (null for NULL) and its client type.</summary>
    public (object value, SqlType type) TypedValue()
    {
        byte type = B();
        switch (type)
        {
            case 0x26: // INTN
            {
                B(); int n = B();
                object v = n switch { 0 => null, 1 => (long)B(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() };
                return (v, SqlType.Of(Kind.BigInt));
            }
            case 0x30: return ((long)B(), SqlType.Of(Kind.Int));
            case 0x34: return ((long)(short)U16(), SqlType.Of(Kind.Int));
            case 0x38: return ((long)I32(), SqlType.Of(Kind.Int));
            case 0x7F: return (I64(), SqlType.Of(Kind.BigInt));
            case 0x32: return (B() != 0, SqlType.Of(Kind.Bit));
            case 0x68: { B(); int n = B(); return (n == 0 ? null : B() != 0, SqlType.Of(Kind.Bit)); }
            case 0x3E: return (BitConverter.Int64BitsToDouble(I64()), SqlType.Of(Kind.Float));
            case 0x3B: return ((double)BitConverter.Int32BitsToSingle(I32()), SqlType.Of(Kind.Float));
            case 0x6D:
            {
                B(); int n = B();
                object v = n switch { 0 => null, 4 => (double)BitConverter.Int32BitsToSingle(I32()), _ => BitConverter.Int64BitsToDouble(I64()) };
                return (v, SqlType.Of(Kind.Float));
            }
            case 0x6A: case 0x6C: // DECIMALN / NUMERICN
            {
                B(); byte prec = B(), scale = B();
                int n = B();
                var t = new SqlType { K = Kind.Decimal, Prec = prec, Scale = scale };
                if (n == 0) return (null, t);
                byte sign = B();
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true, isBigEndian: false);
                decimal m = (decimal)mag / (decimal)Math.Pow(10, scale);
                return (sign == 1 ? m : -m, t);
            }
            case 0x6E: case 0x3C: case 0x7A: // MONEYN / MONEY / MONEY4
            {
                int n = type == 0x3C ? 8 : type == 0x7A ? 4 : (B() > 0 ? B() : 0);
                if (type == 0x6E && n == 0) return (null, new SqlType { K = Kind.Decimal, Prec = 19, Scale = 4 });
                long raw = n == 4 ? I32() : ((long)I32() << 32) | U32();
                return (raw / 10000m, new SqlType { K = Kind.Decimal, Prec = 19, Scale = 4 });
            }
            case 0x6F: case 0x3D: case 0x3A: // DATETIMN / DATETIME / DATETIM4
            {
                int n = type == 0x3D ? 8 : type == 0x3A ? 4 : (B() > 0 ? B() : 0);
                if (n == 0) return (null, SqlType.Of(Kind.DateTime));
                if (n == 4) { int days = U16(), mins = U16(); return (new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins), SqlType.Of(Kind.DateTime)); }
                int dd = I32(); uint t300 = U32();
                return (new DateTime(1900, 1, 1).AddDays(dd).AddTicks((long)Math.Round(t300 * (TimeSpan.TicksPerSecond / 300.0))), SqlType.Of(Kind.DateTime));
            }
            case 0x28: // DATEN
            {
                int n = B();
                if (n == 0) return (null, SqlType.Of(Kind.Date));
                var b = Bytes(3);
                return (new DateTime(LittleInt(b) * TimeSpan.TicksPerDay), SqlType.Of(Kind.Date));
            }
            case 0x29: case 0x2A: case 0x2B: // TIMEN / DATETIME2N / DATETIMEOFFSETN
            {
                byte scale = B();
                int n = B();
                var kind = type == 0x29 ? Kind.Time : Kind.DateTime;
                if (n == 0) return (null, SqlType.Of(kind));
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long units = LittleInt(Bytes(tlen));
                long ticks = units * (long)Math.Pow(10, 7 - scale);
                if (type == 0x29) return (new TimeSpan(ticks), SqlType.Of(Kind.Time));
                long days = LittleInt(Bytes(3));
                var dt = new DateTime(days * TimeSpan.TicksPerDay + ticks);
                if (type == 0x2B) dt = dt.AddMinutes((short)U16());
                return (dt, SqlType.Of(Kind.DateTime));
            }
            case 0x24: // GUID
            {
                B(); int n = B();
                return (n == 0 ? null : new Guid(Bytes(16)).ToString(), SqlType.Of(Kind.NVarChar));
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR / NCHAR / BIGVARCHAR / BIGCHAR
            {
                int max = U16(); Bytes(5);
                bool unicode = type is 0xE7 or 0xEF;
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                var t = new SqlType { K = Kind.NVarChar, Len = max == 0xFFFF ? -1 : unicode ? max / 2 : max };
                return (b == null ? null : unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b), t);
            }
            case 0xA5: case 0xAD: // BIGVARBIN / BIGBINARY
            {
                int max = U16();
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                return (b, new SqlType { K = Kind.NVarChar, Len = -1 });
            }
            case 0x63: case 0x23: case 0x22: // NTEXT / TEXT / IMAGE
            {
                I32();
                if (type != 0x22) Bytes(5);
                int n = I32();
                if (n == -1) return (null, new SqlType { K = Kind.NVarChar, Len = -1 });
                var b = Bytes(n);
                object v = type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.Latin1.GetString(b) : b;
                return (v, new SqlType { K = Kind.NVarChar, Len = -1 });
            }
            case 0x1F: return (null, SqlType.Of(Kind.NVarChar));
        }
        throw new SqlError(8016, $"The stand-in does not read parameters of TDS type 0x{type:X2}.");
    }
}

/// <summary>One client connection: reads requests, answers them.</summary>
sealed class TdsConnection
{
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") == "1";
    readonly Stream net;
    readonly Config cfg;
    int packetSize = 4096;
    byte packetId;
    Session session;
    string loginCatalog;

    public TdsConnection(Stream net, Config cfg) { this.net = net; this.cfg = cfg; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage();
                if (msg == null) break;
                var (type, status, data) = msg.Value;
                if ((status & 0x08) != 0 && session != null) session.Reset(loginCatalog);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x06: { var w = new TokenWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; }
                    default:
                    {
                        var w = new TokenWriter();
                        Error(w, new SqlError(50000, $"The stand-in does not handle TDS message type 0x{type:X2}."));
                        w.Done(0xFD, 0x02, 0, 0);
                        Send(w);
                        break;
                    }
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine($"connection error: {e}"); }
        finally
        {
            try { session?.Close(); } catch (Exception) { }
            net.Dispose();
        }
    }

    (byte type, byte status, byte[] data)? ReadMessage()
    {
        var payload = new MemoryStream();
        var hdr = new byte[8];
        byte type = 0, status;
        do
        {
            if (!ReadExactly(hdr)) return null;
            type = hdr[0]; status = hdr[1];
            int len = BinaryPrimitives.ReadUInt16BigEndian(hdr.AsSpan(2));
            var body = new byte[len - 8];
            if (!ReadExactly(body)) return null;
            payload.Write(body);
        } while ((status & 0x01) == 0);
        return (type, hdr[1], payload.ToArray());
    }

    bool ReadExactly(byte[] b)
    {
        int got = 0;
        while (got < b.Length)
        {
            int n = net.Read(b, got, b.Length - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }

    void Send(TokenWriter w, byte type = 0x04) => Send(w.ToArray(), type);

    void Send(byte[] data, byte type = 0x04)
    {
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var pkt = new byte[n + 8];
            pkt[0] = type;
            pkt[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(n + 8));
            pkt[4] = 0; pkt[5] = 0x34;
            pkt[6] = ++packetId;
            Array.Copy(data, off, pkt, 8, n);
            net.Write(pkt);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    void PreLogin()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
        var opts = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0 }),
            (0x03, new byte[] { 0, 0, 0, 0 }),
            (0x04, new byte[] { 0 }),
        };
        // The answer ignores the client's PRELOGIN options and always offers no encryption and no
        // MARS; SQL Server supports TLS encryption and MARS and negotiates them from the client's
        // request.
        var ms = new MemoryStream();
        int off = opts.Length * 5 + 1;
        foreach (var (token, data) in opts)
        {
            ms.WriteByte(token);
            ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
            ms.WriteByte((byte)(data.Length >> 8)); ms.WriteByte((byte)data.Length);
            off += data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, data) in opts) ms.Write(data);
        Send(ms.ToArray());
    }

    bool Login(byte[] d)
    {
        string Field(int at, bool password = false)
        {
            int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at));
            int len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2));
            if (len == 0 || off + len * 2 > d.Length) return "";
            var b = d.AsSpan(off, len * 2).ToArray();
            if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        int requested = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(8));
        string user = Field(40), password = Field(44, true), database = Field(68);
        var w = new TokenWriter();
        // Only the login sa with the configured password is accepted; SQL Server checks the name
        // and password against its own logins and also supports Windows authentication, which this
        // stub never reads.
        if (!user.Equals("sa", StringComparison.OrdinalIgnoreCase) || password != cfg.Password)
        {
            Error(w, new SqlError(18456, $"Login failed for user '{user}'."), 14);
            w.Done(0xFD, 0x02, 0, 0);
            Send(w);
            return false;
        }
        loginCatalog = database.Length > 0 ? database : "master";
        try { session = new Session(cfg, Catalog.Get(loginCatalog, cfg)); }
        catch (Exception e)
        {
            Console.Error.WriteLine($"cannot open catalog {loginCatalog}: {e.Message}");
            Error(w, new SqlError(4060, $"Cannot open database \"{loginCatalog}\" requested by the login. {e.Message}"), 11);
            w.Done(0xFD, 0x02, 0, 0);
            Send(w);
            return false;
        }
        int newSize = requested <= 0 ? 4096 : Math.Clamp(requested, 512, 32767);
        TdsSink.EnvChange(w, 1, session.Cat.Name, "master");
        w.Sized(0xE3, t => { t.B(7); t.B(5); t.Raw(TdsSink.Collation); t.B(0); });
        TdsSink.EnvChange(w, 2, "us_english", "");
        w.Sized(0xAD, t =>
        {
            t.B(1);
            t.B(0x74); t.B(0x00); t.B(0x00); t.B(0x04);
            t.BVarChar("Microsoft SQL Server");
            t.B(15); t.B(0); t.B(0x07); t.B(0xD0);
        });
        TdsSink.EnvChange(w, 4, newSize.ToString(), packetSize.ToString());
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        packetSize = newSize;
        return true;
    }

    static int SkipHeaders(byte[] d)
    {
        if (d.Length < 4) return 0;
        int total = BinaryPrimitives.ReadInt32LittleEndian(d);
        return total >= 4 && total <= d.Length ? total : 0;
    }

    static void Error(TokenWriter w, SqlError e, byte cls = 16, string proc = "") =>
        w.Sized(0xAA, t =>
        {
            // State and line number are fixed at 1 in this stub; SQL Server reports the error's
            // actual state and the line of the batch where it occurred.
            t.I32(e.Number); t.B(1); t.B(cls);
            t.UsVarChar(e.Message);
            // The server name is a fixed text in this stub, while SQL Server sends its own
            // instance name.
            t.BVarChar("OBVEVEL-STANDIN");
            t.BVarChar(proc);
            t.I32(1);
        });

    static SqlError AsSqlError(Exception e)
    {
        if (e is SqlError se) return se;
        if (e is Microsoft.Data.Sqlite.SqliteException) return new SqlError(50000, e.Message);
        Console.Error.WriteLine($"internal error: {e}");
        return new SqlError(50000, e.InnerException?.Message ?? e.Message);
    }

    void Batch(byte[] d)
    {
        int p = SkipHeaders(d);
        var sql = Encoding.Unicode.GetString(d, p, d.Length - p);
        if (Trace) Console.Error.WriteLine($"batch: {sql}");
        var w = new TokenWriter();
        var sink = new TdsSink(w, session);
        try
        {
            session.RunBatch(sql, sink);
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Error(w, AsSqlError(e));
            w.Done(0xFD, 0x02, 0, 0);
        }
        Send(w);
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        var w = new TokenWriter();
        while (r.More)
        {
            string name;
            int nameLen = r.U16();
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "procid " + id };
            }
            else name = r.Ucs2(nameLen);
            r.U16(); // option flags
            var args = new List<(string name, Var value)>();
            SqlError readError = null;
            try
            {
                while (r.More && r.Peek != 0x80 && r.Peek != 0xFF && r.Peek != 0xFE)
                {
                    int nl = r.B();
                    string pn = nl > 0 ? r.Ucs2(nl) : null;
                    r.B(); // status flags
                    var (v, t) = r.TypedValue();
                    args.Add((pn, new Var { Value = v, Type = t }));
                }
            }
            catch (SqlError e) { readError = e; r.Pos = d.Length; }
            if (r.More) r.B(); // batch separator
            if (Trace) Console.Error.WriteLine($"rpc: {name} " + string.Join(", ", args.Select(a => $"{a.name}={a.value.Value}")));
            var sink = new TdsSink(w, session) { InProc = true };
            var proc = TSql.StripQualifiers(TSql.Lex(name)).LastOrDefault()?.S ?? name;
            try
            {
                if (readError != null) throw readError;
                int rc = 0;
                switch (proc.ToLowerInvariant())
                {
                    case "sp_executesql":
                    {
                        if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                        var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
                        // The second argument, the parameter declaration list, is skipped, so
                        // values keep the types they arrived with and unnamed ones are dropped;
                        // SQL Server parses that list and converts each value to its declared
                        // type.
                        foreach (var (an, av) in args.Skip(2)) if (an != null) vars[an] = av;
                        session.ExecuteSql(args[0].value.Value as string ?? "", vars, sink);
                        break;
                    }
                    case "sp_procedure_params_100_managed": case "sp_procedure_params_managed": case "sp_procedure_params_rowset":
                    {
                        var pn = args.FirstOrDefault(a => a.name?.Equals("@procedure_name", StringComparison.OrdinalIgnoreCase) == true).value?.Value as string
                                 ?? args.FirstOrDefault().value?.Value as string;
                        sink.Result(session.ProcedureParams(pn));
                        break;
                    }
                    default:
                        rc = session.CallProcedure(proc, args, sink);
                        break;
                }
                w.B(0x79); w.I32(rc);
                w.Done(0xFE, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(w, AsSqlError(e), 16, proc);
                w.Done(0xFE, 0x02, 0, 0);
            }
        }
        if (w.Empty) w.Done(0xFD, 0, 0, 0);
        Send(w);
    }
}
