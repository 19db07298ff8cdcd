// SQL Server stand-in for this project (not a real server): one client connection. PRELOGIN (no encryption),
// LOGIN7 with a SQL login or SSPI (NTLM, not checked), SQL batches, RPC sp_executesql, attention, connection reset.
using System.Net.Sockets;

namespace SqlServerStub;

class TdsSession
{
    readonly TcpClient client;
    readonly Catalogs catalogs;
    TdsStream tds;
    CatalogSession catalog;

    public TdsSession(TcpClient client, Catalogs catalogs)
    {
        this.client = client;
        this.catalogs = catalogs;
    }

    public void Run()
    {
        try
        {
            using (client)
            {
                tds = new TdsStream(client.GetStream());
                Serve();
            }
        }
        catch (IOException)
        {
            // the client went away
        }
        catch (Exception e)
        {
            Console.WriteLine("connection failed: " + e);
        }
        finally
        {
            catalog?.Dispose();
        }
    }

    void Serve()
    {
        while (true)
        {
            TdsMessage msg = tds.Read();
            if (msg == null) return;
            switch (msg.Type)
            {
                case TdsStream.PreLogin:
                    tds.Write(TdsStream.Response, PreLoginAnswer());
                    break;
                case TdsStream.Login7:
                    if (!Login(msg)) return;
                    break;
                case TdsStream.SqlBatch:
                case TdsStream.Rpc:
                    Request(msg);
                    break;
                case TdsStream.Attention:
                {
                    // Requests run to completion before the next message is read, so an attention
                    // only gets its acknowledgement here, whereas SQL Server also cancels the
                    // request that is running.
                    var w = new TdsWriter();
                    w.Done(TdsWriter.TokDone, TdsWriter.DoneAttn, 0, 0);
                    tds.Write(TdsStream.Response, w.ToArray());
                    break;
                }
                default:
                {
                    var w = new TdsWriter();
                    w.Error(40000, $"The SQL Server stand-in does not support TDS messages of type {msg.Type}.");
                    w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
                    tds.Write(TdsStream.Response, w.ToArray());
                    break;
                }
            }
        }
    }

    /// <summary>VERSION 11.0.2100, ENCRYPTION 2 (not supported), INSTOPT 0, THREADID, MARS 0.</summary>
    static byte[] PreLoginAnswer()
    {
        byte[][] values = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        var w = new TdsWriter();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Byte(i);
            w.Byte(offset >> 8); w.Byte(offset);
            w.Byte(values[i].Length >> 8); w.Byte(values[i].Length);
            offset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (byte[] v in values) w.Bytes(v);
        return w.ToArray();
    }

    bool Login(TdsMessage msg)
    {
        byte[] data = msg.Data;
        var r = new TdsReader(data);
        int packetSize = Math.Clamp(BitConverter.ToInt32(data, 8), 512, 32767);
        // Only the database name is taken from LOGIN7; the user name and password are never read,
        // so any SQL login succeeds, whereas SQL Server rejects bad credentials with error 18456.
        string database = r.LoginString(68);
        int sspiOffset = BitConverter.ToUInt16(data, 78), sspiLength = BitConverter.ToUInt16(data, 80);
        if (sspiLength > 0)
        {
            // Integrated Security: answer the NEGOTIATE with a CHALLENGE; the AUTHENTICATE that follows is accepted.
            var challenge = new TdsWriter();
            challenge.Sspi(Ntlm.Answer(new TdsReader(data, sspiOffset).Bytes(sspiLength)));
            tds.Write(TdsStream.Response, challenge.ToArray());
            TdsMessage authenticate = tds.Read();
            if (authenticate == null) return false;
        }

        var w = new TdsWriter();
        try
        {
            catalog = catalogs.Open(database);
        }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{database}\" requested by the login. The login failed. ({e.Message})", 1, 11);
            w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
            tds.Write(TdsStream.Response, w.ToArray());
            return false;
        }
        w.EnvChange(1, database.Length > 0 ? database : "master", "master");
        w.EnvChangeBytes(7, TdsWriter.Collation);
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.LoginAck();
        w.Done(TdsWriter.TokDone, 0, 0, 0);
        tds.Write(TdsStream.Response, w.ToArray());
        tds.PacketSize = packetSize;
        return true;
    }

    void Request(TdsMessage msg)
    {
        var w = new TdsWriter();
        if ((msg.Status & 0x18) != 0)
        {
            // a pooled connection is being reused: sp_reset_connection
            catalog.Reset();
            w.EnvChange(18, "", "");
        }
        bool rpc = msg.Type == TdsStream.Rpc;
        try
        {
            var r = new TdsReader(msg.Data);
            // Only the length field of ALL_HEADERS is used; its transaction descriptor is ignored,
            // whereas SQL Server uses it to run the request inside the client's open transaction.
            r.Pos = r.Int();   // skip ALL_HEADERS (its first field is its own length)
            List<StatementResult> results;
            if (!rpc) results = catalog.ExecuteBatch(r.Unicode((msg.Data.Length - r.Pos) / 2), null);
            else results = ExecuteRpc(r);
            WriteResults(w, results, rpc);
        }
        catch (SqlError e)
        {
            w.Error(e.Number, e.Message);
            w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
        }
        catch (Exception e)
        {
            Console.WriteLine("request failed: " + e);
            w.Error(50000, "SQL Server stand-in: " + e.Message);
            w.Done(TdsWriter.TokDone, TdsWriter.DoneError, 0, 0);
        }
        tds.Write(TdsStream.Response, w.ToArray());
    }

    /// <summary>sp_executesql: @stmt, @params (the declarations, not needed), then the named parameters.</summary>
    List<StatementResult> ExecuteRpc(TdsReader r)
    {
        ushort nameLength = r.UShort();
        // A procedure ID other than 10 becomes "#" and fails below with error 2812, whereas SQL
        // Server also runs the other built-in procedures it knows by ID, such as sp_prepare.
        string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "#") : r.Unicode(nameLength);
        r.UShort();   // option flags
        var values = new List<(string Name, object Value)>();
        while (!r.AtEnd)
        {
            byte next = r.Raw[r.Pos];
            if (next == 0xFF || next == 0x80) break;   // another RPC in the same batch: not used by SqlClient here
            string name = r.BVarChar();
            r.Byte();   // status flags
            values.Add((name, ReadValue(r)));
        }
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
            throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
        var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var (name, value) in values.Skip(2))
            parameters[name.StartsWith("@") ? name : "@" + name] = value;
        return catalog.ExecuteBatch(values[0].Value as string ?? "", parameters);
    }

    /// <summary>A parameter's TYPE_INFO and value, as .NET: null, long, double, bool, decimal, DateTime, string, byte[].</summary>
    static object ReadValue(TdsReader r)
    {
        byte type = r.Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                r.Byte();
                int len = r.Byte();
                return len switch { 0 => null, 1 => (long)r.Byte(), 2 => (long)(short)r.UShort(), 4 => (long)r.Int(), _ => r.Long() };
            }
            case 0x68: // BITN
                r.Byte();
                return r.Byte() == 0 ? null : (object)(r.Byte() != 0);
            case 0x6D: // FLTN
            {
                r.Byte();
                int len = r.Byte();
                if (len == 0) return null;
                byte[] b = r.Bytes(len);
                return len == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
            }
            case 0x6E: // MONEYN
            {
                r.Byte();
                int len = r.Byte();
                if (len == 0) return null;
                if (len == 4) return r.Int() / 10000m;
                long high = r.Int();
                long low = r.UInt();
                return ((high << 32) | low) / 10000m;
            }
            case 0x6F: // DATETIMN
            {
                r.Byte();
                int len = r.Byte();
                if (len == 0) return null;
                var baseDate = new DateTime(1900, 1, 1);
                if (len == 4) return baseDate.AddDays(r.UShort()).AddMinutes(r.UShort());
                int days = r.Int();
                return baseDate.AddDays(days).AddMilliseconds(r.Int() / 0.3);
            }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                r.Byte();
                r.Byte();
                int scale = r.Byte();
                int len = r.Byte();
                if (len == 0) return null;
                bool positive = r.Byte() == 1;
                byte[] mag = r.Bytes(len - 1);
                decimal value = 0;
                for (int i = mag.Length - 1; i >= 0; i--) value = value * 256 + mag[i];
                for (int i = 0; i < scale; i++) value /= 10;
                return positive ? value : -value;
            }
            case 0x28: // DATEN
            {
                int len = r.Byte();
                if (len == 0) return null;
                byte[] b = r.Bytes(3);
                return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
            }
            case 0x2A: // DATETIME2N
            {
                int scale = r.Byte();
                int len = r.Byte();
                if (len == 0) return null;
                byte[] t = r.Bytes(len - 3);
                long time = 0;
                for (int i = t.Length - 1; i >= 0; i--) time = time * 256 + t[i];
                for (int i = scale; i < 7; i++) time *= 10;
                byte[] d = r.Bytes(3);
                return DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16).AddTicks(time);
            }
            case 0x24: // GUID
            {
                r.Byte();
                int len = r.Byte();
                return len == 0 ? null : new Guid(r.Bytes(16)).ToString();
            }
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
            {
                int max = r.UShort();
                r.Bytes(5);   // collation
                bool unicode = type == 0xE7 || type == 0xEF;
                byte[] b = max == 0xFFFF ? ReadPlp(r) : ReadUShortBytes(r);
                if (b == null) return null;
                return unicode ? System.Text.Encoding.Unicode.GetString(b) : System.Text.Encoding.Latin1.GetString(b);
            }
            case 0xA5: // VARBINARY
            case 0xAD: // BINARY
            {
                int max = r.UShort();
                return max == 0xFFFF ? ReadPlp(r) : ReadUShortBytes(r);
            }
            default:
                // Parameter types not handled above, such as XML or table-valued parameters, end
                // in this error, whereas SQL Server accepts them.
                throw new SqlError(8016, $"The SQL Server stand-in does not read parameters of TDS type 0x{type:X2}.");
        }
    }

    static byte[] ReadUShortBytes(TdsReader r)
    {
        int len = r.UShort();
        return len == 0xFFFF ? null : r.Bytes(len);
    }

    static byte[] ReadPlp(TdsReader r)
    {
        long total = r.Long();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = r.Int();
            if (chunk == 0) break;
            ms.Write(r.Bytes(chunk));
        }
        return ms.ToArray();
    }

    /// <summary>Each statement's result set or row count, and its own DONE (DONEINPROC inside sp_executesql).</summary>
    static void WriteResults(TdsWriter w, List<StatementResult> results, bool rpc)
    {
        byte done = rpc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone;
        bool anyError = false;
        for (int i = 0; i < results.Count; i++)
        {
            StatementResult res = results[i];
            ushort more = rpc || i < results.Count - 1 ? TdsWriter.DoneMore : (ushort)0;
            ushort cmd = res.Kind switch
            {
                StmtKind.Select => 0xC1,
                StmtKind.Insert => 0xC3,
                StmtKind.Delete => 0xC4,
                StmtKind.Update => 0xC5,
                StmtKind.CreateTable => 0xC6,
                _ => 0,
            };
            if (res.Error != null)
            {
                anyError = true;
                w.Error(res.Error.Number, res.Error.Message);
                w.Done(done, (ushort)(TdsWriter.DoneError | more), cmd, 0);
            }
            else if (res.Columns != null)
            {
                w.ColMetadata(res.Columns);
                foreach (object[] row in res.Rows) w.Row(res.Columns, row);
                w.Done(done, (ushort)(TdsWriter.DoneCount | more), 0xC1, res.RowCount);
            }
            else if (res.Kind == StmtKind.Insert || res.Kind == StmtKind.Update || res.Kind == StmtKind.Delete)
                w.Done(done, (ushort)(TdsWriter.DoneCount | more), cmd, res.RowCount);
            else
                w.Done(done, more, cmd, 0);
        }
        if (rpc)
        {
            w.ReturnStatus(0);
            w.Done(TdsWriter.TokDoneProc, anyError ? TdsWriter.DoneError : (ushort)0, 0xE0, 0);
        }
        else if (results.Count == 0)
            w.Done(TdsWriter.TokDone, 0, 0, 0);
    }
}
