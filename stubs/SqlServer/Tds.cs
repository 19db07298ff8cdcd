// SQL Server stand-in for this project (not a real server): TDS packet framing, the tokens it answers with, and a
// reader for the client's LOGIN7 and RPC payloads.
using System.Text;

namespace SqlServerStub;

/// <summary>One client message: the payloads of its packets up to end-of-message.</summary>
class TdsMessage
{
    public byte Type;
    public byte Status;    // of the first packet; 0x08/0x10 ask for a connection reset
    public byte[] Data;
}

/// <summary>Reads whole client messages and writes responses split into packets of the negotiated size.</summary>
class TdsStream
{
    public const byte SqlBatch = 1, Rpc = 3, Response = 4, Attention = 6, Login7 = 16, Sspi = 17, PreLogin = 18;

    readonly Stream stream;
    public int PacketSize = 4096;

    public TdsStream(Stream stream) { this.stream = stream; }

    /// <summary>Null when the client has closed the connection.</summary>
    public TdsMessage Read()
    {
        var body = new MemoryStream();
        TdsMessage msg = null;
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return null;
            int length = (header[2] << 8) | header[3];
            byte[] data = ReadExactly(length - 8);
            if (data == null) return null;
            msg ??= new TdsMessage { Type = header[0], Status = header[1] };
            body.Write(data);
            if ((header[1] & 0x01) != 0) break;
        }
        msg.Data = body.ToArray();
        return msg;
    }

    byte[] ReadExactly(int count)
    {
        var buf = new byte[count];
        int got = 0;
        while (got < count)
        {
            int n = stream.Read(buf, got, count - got);
            if (n <= 0) return null;
            got += n;
        }
        return buf;
    }

    public void Write(byte type, byte[] payload)
    {
        int chunk = PacketSize - 8;
        int offset = 0;
        byte packetId = 1;
        do
        {
            int len = Math.Min(chunk, payload.Length - offset);
            bool last = offset + len >= payload.Length;
            var packet = new byte[len + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((len + 8) >> 8);
            packet[3] = (byte)(len + 8);
            // Header bytes 4 and 5 stay zero here, whereas SQL Server fills them with the
            // session's SPID.
            packet[6] = packetId++;
            Array.Copy(payload, offset, packet, 8, len);
            stream.Write(packet, 0, packet.Length);
            offset += len;
        } while (offset < payload.Length);
        stream.Flush();
    }
}

/// <summary>Builds a response: the tokens SqlClient reads (little-endian, UTF-16 text).</summary>
class TdsWriter
{
    public const byte TokColMetadata = 0x81, TokError = 0xAA, TokLoginAck = 0xAD, TokRow = 0xD1, TokEnvChange = 0xE3,
        TokSspi = 0xED, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF, TokReturnStatus = 0x79;
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    // Latin1_General_CI_AS: code page 1252, which SqlClient under Mono can always load.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly MemoryStream ms = new MemoryStream();

    public byte[] ToArray() => ms.ToArray();
    public bool IsEmpty => ms.Length == 0;

    public void Byte(int b) => ms.WriteByte((byte)b);
    public void UShort(int v) { Byte(v); Byte(v >> 8); }
    public void Int(int v) => ms.Write(BitConverter.GetBytes(v));
    public void UInt(uint v) => ms.Write(BitConverter.GetBytes(v));
    public void Long(long v) => ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => ms.Write(b);
    void Unicode(string s) => ms.Write(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { Byte(s.Length); Unicode(s); }
    public void UsVarChar(string s) { UShort(s.Length); Unicode(s); }

    public void Done(byte token, ushort status, ushort curCmd, long rowCount)
    {
        Byte(token);
        UShort(status);
        UShort(curCmd);
        Long(rowCount);
    }

    public void Error(int number, string message, byte state = 1, byte severity = 16)
    {
        // The server name is fixed, the procedure name is left empty and the line number is always
        // 1, unlike SQL Server, which reports its own name and the procedure and line where the
        // error was raised.
        string server = "SQLSTUB";
        Byte(TokError);
        UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        Int(number);
        Byte(state);
        Byte(severity);
        UsVarChar(message);
        BVarChar(server);
        BVarChar("");
        Int(1);   // line number
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(TokEnvChange);
        UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
        Byte(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    public void EnvChangeBytes(byte type, byte[] newValue)
    {
        Byte(TokEnvChange);
        UShort(1 + 1 + newValue.Length + 1);
        Byte(type);
        Byte(newValue.Length);
        Bytes(newValue);
        Byte(0);
    }

    /// <summary>
    /// The TDS version (7.4) and server version (11.0.2100) are fixed whatever the client asked for
    /// in LOGIN7, whereas SQL Server answers with the TDS version it agrees on with that client.
    /// </summary>
    public void LoginAck()
    {
        string prog = "Microsoft SQL Server";
        Byte(TokLoginAck);
        UShort(1 + 4 + 1 + prog.Length * 2 + 4);
        Byte(1);                                   // SQL_TSQL
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
        BVarChar(prog);
        Bytes(new byte[] { 11, 0, 0x08, 0x34 });   // 11.0.2100
    }

    public void Sspi(byte[] token)
    {
        Byte(TokSspi);
        UShort(token.Length);
        Bytes(token);
    }

    public void ReturnStatus(int value)
    {
        Byte(TokReturnStatus);
        Int(value);
    }

    public void ColMetadata(List<ResultColumn> columns)
    {
        Byte(TokColMetadata);
        UShort(columns.Count);
        foreach (ResultColumn c in columns)
        {
            // Every column is declared nullable with user type 0, and only these five types plus
            // NVARCHAR are written, whereas SQL Server reports each column's real type and
            // nullability.
            UInt(0);          // user type
            UShort(0x0001);   // nullable
            switch (c.Class)
            {
                case ColClass.Int: Byte(0x26); Byte(4); break;          // INTN
                case ColClass.BigInt: Byte(0x26); Byte(8); break;
                case ColClass.Float: Byte(0x6D); Byte(8); break;        // FLTN
                case ColClass.Bit: Byte(0x68); Byte(1); break;          // BITN
                case ColClass.DateTime: Byte(0x6F); Byte(8); break;     // DATETIMN
                default:                                                // NVARCHAR(4000) or NVARCHAR(MAX)
                    Byte(0xE7);
                    UShort(c.Max ? 0xFFFF : 8000);
                    Bytes(Collation);
                    break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(List<ResultColumn> columns, object[] values)
    {
        Byte(TokRow);
        for (int i = 0; i < columns.Count; i++)
        {
            object v = values[i];
            switch (columns[i].Class)
            {
                case ColClass.Int:
                    if (v == null) Byte(0); else { Byte(4); Int((int)v); }
                    break;
                case ColClass.BigInt:
                    if (v == null) Byte(0); else { Byte(8); Long((long)v); }
                    break;
                case ColClass.Float:
                    if (v == null) Byte(0); else { Byte(8); ms.Write(BitConverter.GetBytes((double)v)); }
                    break;
                case ColClass.Bit:
                    if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? 1 : 0); }
                    break;
                case ColClass.DateTime:
                    if (v == null) Byte(0);
                    else
                    {
                        var d = (DateTime)v;
                        var baseDate = new DateTime(1900, 1, 1);
                        int days = (int)Math.Floor((d - baseDate).TotalDays);
                        long ticks = (long)Math.Round((d - baseDate.AddDays(days)).TotalMilliseconds * 0.3);
                        Byte(8);
                        Int(days);
                        Int((int)Math.Min(ticks, 25919999));   // 1/300 s, at most 23:59:59.997
                    }
                    break;
                default:
                    if (columns[i].Max) PlpText(v as string);
                    else if (v == null) UShort(0xFFFF);
                    else
                    {
                        byte[] b = Encoding.Unicode.GetBytes((string)v);
                        UShort(b.Length);
                        Bytes(b);
                    }
                    break;
            }
        }
    }

    void PlpText(string s)
    {
        if (s == null) { Long(-1); return; }
        byte[] b = Encoding.Unicode.GetBytes(s);
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }
}

/// <summary>Reads the little-endian fields of a client payload.</summary>
class TdsReader
{
    readonly byte[] data;
    public int Pos;

    public TdsReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }

    public bool AtEnd => Pos >= data.Length;
    public byte Byte() => data[Pos++];
    public ushort UShort() { ushort v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
    public uint UInt() { uint v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
    public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(data, Pos, b, 0, n); Pos += n; return b; }
    public string Unicode(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Unicode(Byte());
    public string UsVarChar() => Unicode(UShort());

    /// <summary>Reads a string at an offset/length pair of the LOGIN7 header (offsets from the start).</summary>
    public string LoginString(int fieldOffset)
    {
        int offset = BitConverter.ToUInt16(data, fieldOffset);
        int length = BitConverter.ToUInt16(data, fieldOffset + 2);
        return Encoding.Unicode.GetString(data, offset, length * 2);
    }

    public byte[] Raw => data;
}
