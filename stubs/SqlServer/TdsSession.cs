// Part of the SQL Server stand-in: one client connection, spoken to in TDS 7.4.
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace SqlServer;

/// <summary>
/// Serves one client connection: Run reads each message, joined from its packets up to the one
/// marked last, answers by message type and sends the reply cut into packets of at most 4096 bytes
/// with a rising packet id. SQL batches and sp_executesql calls run on the shared Database; each
/// result becomes column metadata, rows and a done token, and a SqlError becomes an error token
/// instead.
/// </summary>
public sealed class TdsSession
{
    const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04;
    const int PacketSize = 4096;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    // Chinese_PRC_CI_AS: varchar values travel in code page 936.
    static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    static TdsSession() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly Database db;
    byte packetId;

    public TdsSession(TcpClient client, Database db)
    {
        this.client = client;
        this.db = db;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type;
                byte[] message = ReadMessage(out type);
                if (message == null) break;
                switch (type)
                {
                    case PreLogin: Send(PreLoginReply()); break;
                    case Login7: Send(LoginReply()); break;
                    case SqlBatch: Send(Answer(() => db.Execute(Encoding.Unicode.GetString(message, AllHeadersLength(message), message.Length - AllHeadersLength(message)), new Dictionary<string, object>()), false)); break;
                    case Rpc: Send(Answer(() => ExecuteRpc(message), true)); break;
                    case Attention: Send(Done(0xFD, DoneAttention, 0)); break;
                    default: Send(Error(0xFD, new SqlError(50000, "Unsupported TDS message type " + type))); break;
                }
            }
        }
        catch (IOException) { }
        finally { client.Close(); }
    }

    byte[] ReadMessage(out byte type)
    {
        type = 0;
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return null;
            type = header[0];
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(body)) return null;
            message.Write(body);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] payload)
    {
        int offset = 0;
        do
        {
            int size = Math.Min(PacketSize - 8, payload.Length - offset);
            bool last = offset + size == payload.Length;
            int length = size + 8;
            stream.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 });
            stream.Write(payload, offset, size);
            offset += size;
        } while (offset < payload.Length);
        stream.Flush();
    }

    static byte[] PreLoginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then their data.
        byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        TdsWriter w = new TdsWriter();
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte((byte)(data[i].Length >> 8)); w.Byte((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.Byte(0xFF);
        foreach (byte[] d in data) w.Bytes(d);
        return w.ToArray();
    }

    /// <summary>
    /// Every LOGIN7 is accepted as sent, with no user name or password checked, where SQL Server
    /// would refuse a bad login.
    /// </summary>
    static byte[] LoginReply()
    {
        TdsWriter w = new TdsWriter();
        // The database is always reported as person, whatever the login asked for.
        EnvChange(w, 1, "person", "master");
        TdsWriter collation = new TdsWriter();
        collation.Byte(7); collation.Byte((byte)Collation.Length); collation.Bytes(Collation); collation.Byte(0);
        w.Byte(0xE3); w.UShort((ushort)collation.Length); w.Bytes(collation.ToArray());
        EnvChange(w, 4, PacketSize.ToString(), PacketSize.ToString());
        TdsWriter ack = new TdsWriter();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Byte(0xAD); w.UShort((ushort)ack.Length); w.Bytes(ack.ToArray());
        w.Bytes(Done(0xFD, 0, 0));
        return w.ToArray();
    }

    static void EnvChange(TdsWriter w, byte type, string newValue, string oldValue)
    {
        TdsWriter e = new TdsWriter();
        e.Byte(type); e.BVarChar(newValue); e.BVarChar(oldValue);
        w.Byte(0xE3); w.UShort((ushort)e.Length); w.Bytes(e.ToArray());
    }

    static int AllHeadersLength(byte[] message)
    {
        return BitConverter.ToInt32(message, 0);
    }

    List<Result> ExecuteRpc(byte[] message)
    {
        TdsReader r = new TdsReader(message, AllHeadersLength(message));
        ushort nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? "#" + r.UShort() : r.Chars(nameLength);
        // Only sp_executesql runs, whether named or sent as id 10; any other procedure gets error
        // 2812, which SQL Server gives only for a procedure that does not exist.
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
        r.UShort(); // option flags
        string sql = null;
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        int position = 0;
        while (!r.AtEnd)
        {
            string name = r.Chars(r.Byte());
            r.Byte(); // status flags
            object value = r.TypedValue();
            // The second parameter, the parameter definitions, is skipped, so each value keeps the
            // type it was sent with rather than the declared one.
            if (position == 0) sql = (string)value;
            else if (position > 1) parameters[name] = value;
            position++;
        }
        return db.Execute(sql, parameters);
    }

    static byte[] Answer(Func<List<Result>> run, bool rpc)
    {
        byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
        TdsWriter w = new TdsWriter();
        try
        {
            List<Result> results = run();
            for (int i = 0; i < results.Count; i++)
            {
                if (results[i].Names != null) WriteResultSet(w, results[i]);
                w.Bytes(Done(doneToken, (ushort)(DoneCount | (i < results.Count - 1 || rpc ? DoneMore : 0)), results[i].RecordsAffected, results[i].Names != null));
            }
            if (rpc)
            {
                w.Byte(0x79); w.Int(0);
                w.Bytes(Done(0xFE, 0, 0));
            }
        }
        catch (SqlError e)
        {
            w.Bytes(Error(rpc ? (byte)0xFE : (byte)0xFD, e));
        }
        return w.ToArray();
    }

    static byte[] Error(byte doneToken, SqlError e)
    {
        TdsWriter body = new TdsWriter();
        body.Int(e.Number); body.Byte(1); body.Byte(16);
        body.UShort((ushort)e.Message.Length); body.Chars(e.Message);
        body.BVarChar("localhost"); body.BVarChar(""); body.Int(1);
        TdsWriter w = new TdsWriter();
        w.Byte(0xAA); w.UShort((ushort)body.Length); w.Bytes(body.ToArray());
        w.Bytes(Done(doneToken, DoneError, 0));
        return w.ToArray();
    }

    static byte[] Done(byte token, ushort status, long count, bool select = false)
    {
        // The client counts rows affected only for a statement that is not a SELECT (0xC1).
        TdsWriter w = new TdsWriter();
        w.Byte(token); w.UShort(status); w.UShort((ushort)(select ? 0xC1 : 0)); w.Long(count);
        return w.ToArray();
    }

    static void WriteResultSet(TdsWriter w, Result r)
    {
        w.Byte(0x81);
        w.UShort((ushort)r.Names.Length);
        for (int i = 0; i < r.Names.Length; i++)
        {
            w.Int(0);
            w.UShort(0x0001); // nullable
            switch (r.Types[i])
            {
                case ColumnType.Int: w.Byte(0x26); w.Byte(4); break;
                case ColumnType.BigInt: w.Byte(0x26); w.Byte(8); break;
                case ColumnType.Bit: w.Byte(0x68); w.Byte(1); break;
                case ColumnType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case ColumnType.Float: w.Byte(0x6D); w.Byte(8); break;
                case ColumnType.Binary: w.Byte(0xA5); w.UShort(0xFFFF); break;
                default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;
            }
            w.BVarChar(r.Names[i]);
        }
        foreach (object[] row in r.Rows)
        {
            w.Byte(0xD1);
            for (int i = 0; i < row.Length; i++) WriteValue(w, r.Types[i], row[i]);
        }
    }

    static void WriteValue(TdsWriter w, ColumnType type, object value)
    {
        bool isNull = value == null || value == DBNull.Value;
        CultureInfo inv = CultureInfo.InvariantCulture;
        switch (type)
        {
            case ColumnType.Int:
            case ColumnType.BigInt:
                if (isNull || !long.TryParse(Convert.ToString(value, inv), NumberStyles.Integer, inv, out long l)) { w.Byte(0); break; }
                if (type == ColumnType.Int) { w.Byte(4); w.Int((int)l); } else { w.Byte(8); w.Long(l); }
                break;
            case ColumnType.Bit:
                if (isNull) { w.Byte(0); break; }
                w.Byte(1);
                string b = Convert.ToString(value, inv);
                w.Byte((byte)(b == "0" || b.Equals("false", StringComparison.OrdinalIgnoreCase) || b == "" ? 0 : 1));
                break;
            case ColumnType.DateTime:
                if (isNull || !DateTime.TryParse(Convert.ToString(value, inv), inv, DateTimeStyles.None, out DateTime d)) { w.Byte(0); break; }
                w.Byte(8);
                w.Int((d.Date - new DateTime(1900, 1, 1)).Days);
                w.Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case ColumnType.Float:
                if (isNull || !double.TryParse(Convert.ToString(value, inv), NumberStyles.Float, inv, out double f)) { w.Byte(0); break; }
                w.Byte(8); w.Bytes(BitConverter.GetBytes(f));
                break;
            default:
                if (isNull) { w.Long(-1); break; }
                byte[] data = value as byte[] ?? (type == ColumnType.Binary ? Encoding.UTF8 : Encoding.Unicode).GetBytes(Convert.ToString(value, inv));
                w.Long(data.Length);
                if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
                w.Int(0);
                break;
        }
    }
}
