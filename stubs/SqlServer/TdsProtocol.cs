// Stand-in for Microsoft SQL Server: the TDS 7.4 wire format (packets, tokens, data types)
// as System.Data.SqlClient speaks it.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

static class Tds
{
    public const byte Batch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DecimalN = 0x6A, NumericN = 0x6C, MoneyN = 0x6E, DateTimeN = 0x6F,
        DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B, Guid = 0x24, NVarChar = 0xE7, NChar = 0xEF,
        VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD, Text = 0x23, NText = 0x63, Image = 0x22;
    public const ushort DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttention = 0x20;
    public const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly DateTime Day0 = new(1, 1, 1);
    public static readonly DateTime Day1900 = new(1900, 1, 1);

    /// <summary>Reads one whole message (all its packets); null when the client has gone.</summary>
    public static (byte Type, byte Status, byte[] Data)? Read(Stream s)
    {
        var data = new MemoryStream();
        var head = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            if (!Fill(s, head, 8)) return null;
            if (first) { type = head[0]; status = head[1]; }
            var body = new byte[(head[2] << 8 | head[3]) - 8];
            if (!Fill(s, body, body.Length)) return null;
            data.Write(body);
            if ((head[1] & 1) != 0) return (type, status, data.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] b, int n)
    {
        for (int got = 0, r; got < n; got += r)
            if ((r = s.Read(b, got, n - got)) <= 0) return false;
        return true;
    }

    public static int DecimalSize(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
    public static long Days(DateTime d) => (d.Date - Day0).Days;
    public static DateTime FromDays(long days) => Day0.AddDays(days);
}

/// <summary>A column or parameter type as TDS describes it. Size is in bytes; -1 means (max).</summary>
sealed record Col(string Name, byte Type, int Size, byte Precision = 0, byte Scale = 0, bool Fixed = false)
{
    public bool Plp => Size < 0 && Type is Tds.NVarChar or Tds.VarBinary;
}

/// <summary>Reads the fields of a received message.</summary>
sealed class TdsReader(byte[] data)
{
    public readonly byte[] Data = data;
    public int Pos;
    public bool More => Pos < Data.Length;
    public byte Byte() => Data[Pos++];
    public ushort UShort() { Pos += 2; return BitConverter.ToUInt16(Data, Pos - 2); }
    public int Int() { Pos += 4; return BitConverter.ToInt32(Data, Pos - 4); }
    public long Long() { Pos += 8; return BitConverter.ToInt64(Data, Pos - 8); }
    public byte[] Bytes(int n) { Pos += n; return Data[(Pos - n)..Pos]; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => Unicode(Byte());
    public void SkipAllHeaders() => Pos += BitConverter.ToInt32(Data, Pos);

    /// <summary>Reads a TYPE_INFO of a parameter.</summary>
    public Col TypeInfo(string name)
    {
        byte t = Byte();
        switch (t)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: return new(name, Tds.IntN, t switch { 0x30 => 1, 0x34 => 2, 0x38 => 4, _ => 8 }, Fixed: true);
            case 0x32: return new(name, Tds.BitN, 1, Fixed: true);
            case 0x3B: case 0x3E: return new(name, Tds.FltN, t == 0x3B ? 4 : 8, Fixed: true);
            case 0x3C: case 0x7A: return new(name, Tds.MoneyN, t == 0x3C ? 8 : 4, Fixed: true);
            case 0x3A: case 0x3D: return new(name, Tds.DateTimeN, t == 0x3A ? 4 : 8, Fixed: true);
            case Tds.IntN: case Tds.BitN: case Tds.FltN: case Tds.MoneyN: case Tds.DateTimeN: case Tds.Guid: return new(name, t, Byte());
            case Tds.DecimalN: case Tds.NumericN: return new(name, Tds.DecimalN, Byte(), Byte(), Byte());
            case Tds.DateN: return new(name, t, 3);
            case Tds.TimeN: case Tds.DateTime2N: case Tds.DateTimeOffsetN: return new(name, t, 0, 0, Byte());
            case Tds.NVarChar: case Tds.NChar: case Tds.VarChar: case Tds.Char:
                { int size = UShort(); Pos += 5; return new(name, t, size == 0xFFFF ? -1 : size); }
            case Tds.VarBinary: case Tds.Binary: { int size = UShort(); return new(name, t, size == 0xFFFF ? -1 : size); }
            case Tds.Text: case Tds.NText: { Int(); Pos += 5; return new(name, t, -2); }
            case Tds.Image: Int(); return new(name, t, -2);
            default: throw new StandInException(8009, $"Parameter type 0x{t:X2} is not supported by this server.");
        }
    }

    /// <summary>Reads a parameter value of the given TYPE_INFO; null for NULL.</summary>
    public object Value(Col c)
    {
        byte[] raw;
        if (c.Size == -2) { int n = Int(); if (n == -1) return null; raw = Bytes(n); }
        else if (c.Size == -1)
        {
            if (Long() == -1) return null;
            var ms = new MemoryStream();
            for (int n; (n = Int()) != 0;) ms.Write(Bytes(n));
            raw = ms.ToArray();
        }
        else if (c.Type is Tds.NVarChar or Tds.NChar or Tds.VarChar or Tds.Char or Tds.VarBinary or Tds.Binary)
        {
            int n = UShort(); if (n == 0xFFFF) return null; raw = Bytes(n);
        }
        else
        {
            int n = c.Fixed ? c.Size : Byte(); if (n == 0) return null; raw = Bytes(n);
        }
        switch (c.Type)
        {
            case Tds.NVarChar: case Tds.NChar: case Tds.NText: return Encoding.Unicode.GetString(raw);
            case Tds.VarChar: case Tds.Char: case Tds.Text: return Encoding.Latin1.GetString(raw);
            case Tds.VarBinary: case Tds.Binary: case Tds.Image: return raw;
            case Tds.IntN: return raw.Length switch { 1 => raw[0], 2 => BitConverter.ToInt16(raw), 4 => BitConverter.ToInt32(raw), _ => BitConverter.ToInt64(raw) };
            case Tds.BitN: return raw[0] != 0;
            case Tds.FltN: return raw.Length == 4 ? BitConverter.ToSingle(raw) : BitConverter.ToDouble(raw);
            case Tds.MoneyN: return (raw.Length == 4 ? BitConverter.ToInt32(raw) : (long)BitConverter.ToInt32(raw) << 32 | BitConverter.ToUInt32(raw, 4)) / 10000m;
            case Tds.Guid: return new Guid(raw);
            case Tds.DecimalN:
                {
                    var mag = new BigInteger(raw.AsSpan(1), isUnsigned: true);
                    var d = (decimal)mag / (decimal)BigInteger.Pow(10, c.Scale);
                    return raw[0] == 0 ? -d : d;
                }
            case Tds.DateTimeN:
                return raw.Length == 4
                    ? Tds.Day1900.AddDays(BitConverter.ToUInt16(raw)).AddMinutes(BitConverter.ToUInt16(raw, 2))
                    : Tds.Day1900.AddDays(BitConverter.ToInt32(raw)).AddTicks((long)Math.Round(BitConverter.ToUInt32(raw, 4) * 100000m / 3));
            case Tds.DateN: return Tds.FromDays(Int24(raw, 0));
            case Tds.TimeN: return new TimeSpan(Ticks(raw, raw.Length, c.Scale));
            case Tds.DateTime2N: return Tds.FromDays(Int24(raw, raw.Length - 3)).AddTicks(Ticks(raw, raw.Length - 3, c.Scale));
            case Tds.DateTimeOffsetN:
                {
                    int offset = BitConverter.ToInt16(raw, raw.Length - 2);
                    var utc = Tds.FromDays(Int24(raw, raw.Length - 5)).AddTicks(Ticks(raw, raw.Length - 5, c.Scale));
                    return utc.AddMinutes(offset);
                }
        }
        return null;
    }

    static int Int24(byte[] b, int at) => b[at] | b[at + 1] << 8 | b[at + 2] << 16;

    static long Ticks(byte[] b, int length, int scale)
    {
        long v = 0;
        for (int i = length - 1; i >= 0; i--) v = v << 8 | b[i];
        for (int s = scale; s < 7; s++) v *= 10;
        return v;
    }
}

/// <summary>Writes reply tokens, cut into packets of the agreed size.</summary>
sealed class TdsWriter(Stream net)
{
    public int PacketSize = 4096;
    byte[] buf = new byte[4096];
    int len = 8;
    byte packetId = 1;

    public void Byte(byte b) { if (len == PacketSize) Send(false); if (buf.Length < PacketSize) Array.Resize(ref buf, PacketSize); buf[len++] = b; }
    public void Bytes(ReadOnlySpan<byte> b) { foreach (var x in b) Byte(x); }
    public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void Int(int v) { UShort(v); UShort(v >> 16); }
    public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
    public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { Byte((byte)s.Length); Unicode(s); }
    public void UsVarChar(string s) { UShort(s.Length); Unicode(s); }

    /// <summary>Ends the reply: the last packet carries the end-of-message flag.</summary>
    public void Flush() => Send(true);

    void Send(bool last)
    {
        buf[0] = Tds.Reply; buf[1] = (byte)(last ? 1 : 0);
        buf[2] = (byte)(len >> 8); buf[3] = (byte)len; buf[4] = buf[5] = 0; buf[6] = packetId++; buf[7] = 0;
        net.Write(buf, 0, len);
        if (last) net.Flush();
        len = 8;
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(count);
    }

    public void Message(bool error, int number, string text, byte severity = 16, string proc = "")
    {
        var body = 4 + 1 + 1 + 2 + text.Length * 2 + 1 + Environment.MachineName.Length * 2 + 1 + proc.Length * 2 + 4;
        Byte((byte)(error ? 0xAA : 0xAB)); UShort(body);
        Int(number); Byte(1); Byte(severity); UsVarChar(text); BVarChar(Environment.MachineName); BVarChar(proc); Int(1);
    }

    public void EnvChange(byte type, string value, string old)
    {
        Byte(0xE3); UShort(3 + 2 * (value.Length + old.Length)); Byte(type); BVarChar(value); BVarChar(old);
    }

    public void EnvChange(byte type, byte[] value, byte[] old)
    {
        Byte(0xE3); UShort(3 + value.Length + old.Length); Byte(type);
        Byte((byte)value.Length); Bytes(value); Byte((byte)old.Length); Bytes(old);
    }

    public void ColMetadata(IList<Col> cols)
    {
        Byte(0x81); UShort(cols.Count);
        foreach (var c in cols) { Int(0); UShort(0x09); TypeInfo(c); BVarChar(c.Name); }
    }

    public void TypeInfo(Col c)
    {
        Byte(c.Type);
        switch (c.Type)
        {
            case Tds.DecimalN: Byte((byte)Tds.DecimalSize(c.Precision)); Byte(c.Precision); Byte(c.Scale); break;
            case Tds.DateN: break;
            case Tds.TimeN: case Tds.DateTime2N: Byte(c.Scale); break;
            case Tds.NVarChar: case Tds.NChar: UShort(c.Size < 0 ? 0xFFFF : c.Size); Bytes(Tds.Collation); break;
            case Tds.VarBinary: UShort(c.Size < 0 ? 0xFFFF : c.Size); break;
            default: Byte((byte)c.Size); break;
        }
    }

    public void Row(IList<Col> cols, object[] values)
    {
        Byte(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
    }

    public void Value(Col c, object v)
    {
        if (v is null or DBNull)
        {
            if (c.Plp) Long(-1);
            else if (c.Type is Tds.NVarChar or Tds.NChar or Tds.VarBinary) UShort(0xFFFF);
            else Byte(0);
            return;
        }
        switch (c.Type)
        {
            case Tds.IntN:
                {
                    long n = v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v);
                    Byte((byte)c.Size);
                    for (int i = 0; i < c.Size; i++) Byte((byte)(n >> (8 * i)));
                    break;
                }
            case Tds.BitN: Byte(1); Byte((byte)(Convert.ToBoolean(v is string s0 ? s0 != "0" && s0 != "" : v) ? 1 : 0)); break;
            case Tds.FltN:
                Byte((byte)c.Size);
                if (c.Size == 4) Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                break;
            case Tds.MoneyN:
                {
                    long m = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    Byte(8); Int((int)(m >> 32)); Int((int)m);
                    break;
                }
            case Tds.DecimalN:
                {
                    var d = decimal.Round(Convert.ToDecimal(v), c.Scale);
                    var bits = decimal.GetBits(d);
                    var mag = (BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0];
                    mag *= BigInteger.Pow(10, c.Scale - (bits[3] >> 16 & 0xFF));
                    int size = Tds.DecimalSize(c.Precision);
                    var bytes = new byte[size - 1];
                    mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                    Byte((byte)size); Byte((byte)(d < 0 ? 0 : 1)); Bytes(bytes);
                    break;
                }
            case Tds.DateTimeN:
                {
                    var dt = ToDateTime(v);
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000m);
                    Byte(8); Int((dt.Date - Tds.Day1900).Days); Int((int)t300);
                    break;
                }
            case Tds.DateN: Byte(3); Int24(Tds.Days(ToDateTime(v))); break;
            case Tds.TimeN: Byte(5); Int40(v is TimeSpan ts ? ts.Ticks : ToDateTime(v).TimeOfDay.Ticks); break;
            case Tds.DateTime2N: { var dt = ToDateTime(v); Byte(8); Int40(dt.TimeOfDay.Ticks); Int24(Tds.Days(dt)); break; }
            case Tds.Guid: Byte(16); Bytes((v is Guid g ? g : Guid.Parse(Convert.ToString(v))).ToByteArray()); break;
            case Tds.NVarChar: case Tds.NChar: Chunk(c, Encoding.Unicode.GetBytes(ToText(v))); break;
            case Tds.VarBinary: Chunk(c, v as byte[] ?? (v is Guid g2 ? g2.ToByteArray() : Encoding.UTF8.GetBytes(ToText(v)))); break;
        }
    }

    void Chunk(Col c, byte[] b)
    {
        if (!c.Plp) { UShort(b.Length); Bytes(b); return; }
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }

    void Int24(long v) { Byte((byte)v); Byte((byte)(v >> 8)); Byte((byte)(v >> 16)); }
    void Int40(long v) { for (int i = 0; i < 5; i++) Byte((byte)(v >> (8 * i))); }

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        string s => DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture),
        _ => Convert.ToDateTime(v),
    };

    static string ToText(object v) => v switch
    {
        string s => s,
        byte[] b => Encoding.UTF8.GetString(b),
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF").TrimEnd('.'),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };
}

/// <summary>An error the stand-in reports with a SQL Server error number.</summary>
sealed class StandInException(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}
