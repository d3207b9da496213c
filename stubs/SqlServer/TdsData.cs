// Part of the SQL Server stand-in: TDS's little-endian values, written and read.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServer;

/// <summary>
/// Writes and reads TDS's little-endian values: TdsWriter appends them to a growing in-memory
/// buffer, and TdsReader walks a received message from a given offset, turning each RPC parameter
/// into a long, double, DateTime, string, byte array or null.
/// </summary>
public sealed class TdsWriter
{
    readonly MemoryStream buffer = new MemoryStream();

    public int Length => (int)buffer.Length;
    public byte[] ToArray() => buffer.ToArray();
    public void Byte(byte b) => buffer.WriteByte(b);
    public void Bytes(byte[] data) => buffer.Write(data, 0, data.Length);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void Chars(string s) => Bytes(Encoding.Unicode.GetBytes(s));

    public void BVarChar(string s)
    {
        Byte((byte)s.Length);
        Chars(s);
    }
}

public sealed class TdsReader
{
    readonly byte[] data;
    int pos;

    public TdsReader(byte[] data, int pos)
    {
        this.data = data;
        this.pos = pos;
    }

    public bool AtEnd => pos >= data.Length;
    public byte Byte() => data[pos++];
    public ushort UShort() { ushort v = BitConverter.ToUInt16(data, pos); pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(data, pos); pos += 4; return v; }
    public byte[] Bytes(int n) { byte[] v = new byte[n]; Array.Copy(data, pos, v, 0, n); pos += n; return v; }
    public string Chars(int n) => Encoding.Unicode.GetString(Bytes(n * 2));

    /// <summary>Reads one RPC parameter's TYPE_INFO and value.</summary>
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x30: return (long)Byte();                                   // tinyint
            case 0x34: return (long)BitConverter.ToInt16(Bytes(2));           // smallint
            case 0x38: return (long)Int();                                    // int
            case 0x7F: return BitConverter.ToInt64(Bytes(8));                 // bigint
            case 0x32: return (long)Byte();                                   // bit
            case 0x3E: return BitConverter.ToDouble(Bytes(8));                // float
            case 0x3D: return DateTimeValue(Bytes(8));                        // datetime
            case 0x26: case 0x68: case 0x6D: case 0x6F:                       // intn, bitn, floatn, datetimn
            {
                Byte();
                int n = Byte();
                if (n == 0) return null;
                byte[] v = Bytes(n);
                if (type == 0x6F) return DateTimeValue(v);
                if (type == 0x6D) return n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                long l = 0;
                for (int i = n - 1; i >= 0; i--) l = (l << 8) | v[i];
                return n < 8 && (v[n - 1] & 0x80) != 0 && type == 0x26 ? l - (1L << (8 * n)) : l;
            }
            case 0x6A: case 0x6C:                                             // decimal, numeric
            {
                Byte(); Byte();
                int scale = Byte();
                int n = Byte();
                if (n == 0) return null;
                bool positive = Byte() == 1;
                BigInteger magnitude = new BigInteger(Bytes(n - 1), isUnsigned: true);
                decimal value = (decimal)magnitude / (decimal)Math.Pow(10, scale);
                // Decimal and numeric values come back as double, so digits beyond a double's
                // precision are lost, where SQL Server keeps the exact value.
                return (double)(positive ? value : -value);
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (n)varchar, (n)char, (var)binary
            {
                ushort max = UShort();
                byte[] collation = type == 0xA5 || type == 0xAD ? null : Bytes(5);
                byte[] v = max == 0xFFFF ? Plp() : Short();
                return Decode(type, collation, v);
            }
            case 0x23: case 0x63: case 0x22:                                  // text, ntext, image
            {
                Int();
                byte[] collation = type == 0x22 ? null : Bytes(5);
                int n = Int();
                return n < 0 ? null : Decode(type, collation, Bytes(n));
            }
            default:
                // Other parameter types, such as datetime2 or uniqueidentifier, are refused here,
                // though SQL Server accepts them.
                throw new SqlError(8016, "The parameter's data type 0x" + type.ToString("X2") + " is not supported here.");
        }
    }

    byte[] Short()
    {
        ushort n = UShort();
        return n == 0xFFFF ? null : Bytes(n);
    }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(Bytes(8));
        if (total == ulong.MaxValue) return null;
        MemoryStream v = new MemoryStream();
        for (int n = Int(); n != 0; n = Int()) v.Write(Bytes(n));
        return v.ToArray();
    }

    static object Decode(byte type, byte[] collation, byte[] v)
    {
        if (v == null) return null;
        if (collation == null) return v;
        if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(v);
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        int codePage;
        try { codePage = CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; }
        catch (CultureNotFoundException) { codePage = 1252; }
        return Encoding.GetEncoding(codePage).GetString(v);
    }

    static DateTime DateTimeValue(byte[] v)
    {
        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) / 0.3);
    }
}
