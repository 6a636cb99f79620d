// A stand-in for SQL Server on this machine, where SQL Server cannot be had. It speaks the part of
// the TDS protocol that System.Data.SqlClient (under Mono, for Entity Framework and LINQ to SQL)
// sends, and hands every statement on to PostgreSQL through Npgsql, rewriting the few T-SQL forms
// that PostgreSQL's SQL does not take. It is not SQL Server: no encryption, no Windows logins, any
// SQL login is accepted, and the database named by the login is opened on PostgreSQL.
// Usage: SqlServer [port] [Npgsql connection string]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string postgres = args.Length > 1 ? args[1] : "Host=localhost;Username=mediabase;Password=mediabase";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on port {port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, postgres).Run());
}

sealed class Session(TcpClient client, string postgres)
{
    const byte Result = 4, SqlBatch = 1, Rpc = 3, Attention = 6, TransactionManager = 14, Login7 = 16, Prelogin = 18;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    /// <summary>
    /// SQL Server reports the version of the running instance. This stub always sends this fixed
    /// one, both in the PRELOGIN answer and in LOGINACK.
    /// </summary>
    static readonly byte[] Version = [10, 0, 0x06, 0x40]; // SQL Server 2008, 10.0.1600
    // The TYPE_INFO of the column types sent with a length byte: integer -> int, smallint -> tinyint,
    // boolean -> bit, time -> time. Anything else is sent as nvarchar(max).
    static readonly Dictionary<Type, byte[]> FixedTypes = new()
    {
        [typeof(int)] = [0x26, 4],
        [typeof(short)] = [0x26, 1],
        [typeof(bool)] = [0x68, 1],
        [typeof(TimeOnly)] = [0x29, 7],
    };

    readonly NetworkStream stream = client.GetStream();
    NpgsqlConnection db;
    NpgsqlTransaction transaction;
    long transactionId;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                var response = new BinaryWriter(new MemoryStream());
                try
                {
                    switch (type)
                    {
                        case Prelogin: WritePrelogin(response); break;
                        case Login7: Login(response, data); break;
                        case SqlBatch: Execute(response, Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), []); break;
                        case Rpc: ExecuteRpc(response, data); break;
                        case TransactionManager: ManageTransaction(response, data); break;
                        // On an attention signal SQL Server cancels the running request and then
                        // acknowledges it. Here each request is answered in full before the next
                        // message is read, so the stub only sends the acknowledging DONE.
                        case Attention: Done(response, DoneAttention, 0); break;
                        default: throw new NotSupportedException($"TDS message type {type} is not supported");
                    }
                }
                catch (NotSupportedException e)
                {
                    Error(response, e.Message);
                    Done(response, DoneError, 0);
                }
                Send(((MemoryStream)response.BaseStream).ToArray());
            }
        }
        catch (IOException)
        {
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        do
        {
            stream.ReadExactly(header);
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            stream.ReadExactly(body);
            message.Write(body);
        }
        while ((header[1] & 1) == 0);
        return (header[0], message.ToArray());
    }

    void Send(byte[] data)
    {
        int chunk = packetSize - 8;
        byte packetId = 1;
        for (int offset = 0; ; offset += chunk)
        {
            int length = Math.Min(chunk, data.Length - offset);
            bool last = offset + length == data.Length;
            stream.Write([Result, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0]);
            stream.Write(data, offset, length);
            if (last) return;
        }
    }

    static int Headers(byte[] data) => BitConverter.ToInt32(data, 0);

    static void WritePrelogin(BinaryWriter w)
    {
        // Options VERSION, ENCRYPTION (not supported), INSTOPT and MARS, each with its data after the list.
        byte[][] options = [[.. Version, 0, 0], [2], [0], [0]];
        byte[] tokens = [0, 1, 2, 4];
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.Write(tokens[i]);
            w.Write(BigEndian(offset));
            w.Write(BigEndian(options[i].Length));
            offset += options[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var option in options) w.Write(option);
    }

    static byte[] BigEndian(int value) => [(byte)(value >> 8), (byte)value];

    void Login(BinaryWriter w, byte[] data)
    {
        packetSize = BitConverter.ToInt32(data, 8);
        string database = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 68), 2 * BitConverter.ToUInt16(data, 70));
        try
        {
            db = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = database }.ConnectionString);
            db.Open();
        }
        catch (Exception e) when (e is NpgsqlException or ArgumentException)
        {
            Error(w, $"Cannot open database \"{database}\": {e.Message}", 4060, 14);
            Done(w, DoneError, 0);
            return;
        }
        EnvChange(w, 1, Chars(database), Chars("master"));
        // SQL Server reports the collation of the database. This stub always sends the fixed one
        // above, whatever the PostgreSQL database uses.
        EnvChange(w, 7, [(byte)Collation.Length, .. Collation], [0]);
        EnvChange(w, 4, Chars(packetSize.ToString()), Chars("4096"));
        byte[] name = Chars("SqlServer stand-in");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + name.Length + 4));
        w.Write((byte)1);
        w.Write([0x73, 0x0B, 0x00, 0x03]); // TDS 7.3B
        w.Write(name);
        w.Write(Version);
        Done(w, 0, 0);
    }

    static byte[] Chars(string value) => [(byte)value.Length, .. Encoding.Unicode.GetBytes(value)];

    static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write(newValue);
        w.Write(oldValue);
    }

    static void Done(BinaryWriter w, ushort status, long count, ushort command = 0)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    static void Error(BinaryWriter w, string message, int number = 50000, byte severity = 16)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
        w.Write(number);
        w.Write((byte)1);
        w.Write(severity);
        w.Write((ushort)message.Length);
        w.Write(text);
        w.Write((byte)0); // server name
        w.Write((byte)0); // procedure name
        w.Write(0); // line number
    }

    // Begin, commit and rollback requests, each answered with the ENVCHANGE that carries the transaction.
    void ManageTransaction(BinaryWriter w, byte[] data)
    {
        int request = BitConverter.ToUInt16(data, Headers(data));
        byte[] descriptor = [8, .. BitConverter.GetBytes(transactionId)];
        try
        {
            if (request == 5)
            {
                transaction = db.BeginTransaction();
                descriptor = [8, .. BitConverter.GetBytes(++transactionId)];
                EnvChange(w, 8, descriptor, [0]);
            }
            else if (request == 7 || request == 8)
            {
                if (request == 7) transaction.Commit(); else transaction.Rollback();
                transaction = null;
                EnvChange(w, (byte)(request == 7 ? 9 : 10), [0], descriptor);
            }
            else
            {
                // SQL Server accepts further transaction manager requests. This stub answers every
                // request other than begin, commit and rollback with an error and leaves any open
                // transaction as it was.
                throw new NotSupportedException($"Transaction manager request {request} is not supported");
            }
            Done(w, 0, 0);
        }
        catch (Exception e) when (e is NpgsqlException or InvalidOperationException)
        {
            Error(w, e.Message);
            Done(w, DoneError, 0);
        }
    }

    // sp_executesql: the statement, the declaration of its parameters, then the parameters' values.
    void ExecuteRpc(BinaryWriter w, byte[] data)
    {
        int pos = Headers(data);
        int nameLength = BitConverter.ToUInt16(data, pos);
        // The procedure name or ID is skipped without being checked, so every RPC is run as
        // sp_executesql. SQL Server, by contrast, runs the procedure that is named.
        pos += nameLength == 0xFFFF ? 4 : 2 + 2 * nameLength;
        pos += 2; // option flags
        var values = new List<(string Name, NpgsqlParameter Value)>();
        while (pos < data.Length)
        {
            string name = Encoding.Unicode.GetString(data, pos + 1, 2 * data[pos]);
            pos += 1 + 2 * data[pos] + 1; // name and status flags
            values.Add((name, ReadValue(data, ref pos)));
        }
        var parameters = new Dictionary<string, NpgsqlParameter>(StringComparer.OrdinalIgnoreCase);
        // The parameter declaration in the second value is ignored. SQL Server checks and converts
        // values against it, while here each parameter keeps the type its value arrived with.
        foreach (var (name, value) in values.Skip(2)) parameters[name] = value;
        Execute(w, (string)values[0].Value.Value, parameters);
    }

    static NpgsqlParameter ReadValue(byte[] data, ref int pos)
    {
        byte type = data[pos++];
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            {
                int length = data[pos + 1];
                pos += 2 + length;
                if (length == 0) return new NpgsqlParameter { Value = DBNull.Value };
                long value = LittleEndian(data, pos - length, length);
                return new NpgsqlParameter
                {
                    Value = type == 0x68 ? value != 0 : length == 8 ? value : length == 4 ? (int)value : (object)(short)value,
                };
            }
            case 0x29: // TIME
            {
                int scale = data[pos], length = data[pos + 1];
                pos += 2 + length;
                if (length == 0) return new NpgsqlParameter { Value = DBNull.Value, NpgsqlDbType = NpgsqlDbType.Time };
                long units = LittleEndian(data, pos - length, length);
                return new NpgsqlParameter { Value = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale)), NpgsqlDbType = NpgsqlDbType.Time };
            }
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
            {
                int maxLength = BitConverter.ToUInt16(data, pos);
                pos += 2 + Collation.Length;
                byte[] bytes = maxLength == 0xFFFF ? ReadPlp(data, ref pos) : ReadShortLength(data, ref pos);
                var encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                return new NpgsqlParameter { Value = bytes == null ? DBNull.Value : encoding.GetString(bytes) };
            }
            default:
                throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported");
        }
    }

    static long LittleEndian(byte[] data, int start, int length)
    {
        long value = 0;
        for (int i = length - 1; i >= 0; i--) value = value << 8 | data[start + i];
        return value;
    }

    static byte[] ReadShortLength(byte[] data, ref int pos)
    {
        int length = BitConverter.ToUInt16(data, pos);
        pos += 2;
        if (length == 0xFFFF) return null;
        pos += length;
        return data[(pos - length)..pos];
    }

    static byte[] ReadPlp(byte[] data, ref int pos)
    {
        ulong total = BitConverter.ToUInt64(data, pos);
        pos += 8;
        if (total == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (int chunk; (chunk = BitConverter.ToInt32(data, pos)) != 0; pos += chunk) bytes.Write(data, pos += 4, chunk);
        pos += 4;
        return bytes.ToArray();
    }

    // The T-SQL forms that the clients generate and PostgreSQL does not take, each rewritten on its own.
    static string[] Translate(string sql)
    {
        const RegexOptions ignoreCase = RegexOptions.IgnoreCase;
        sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
        // A bit column compared with 1 or 0: a quoted literal takes the column's type, boolean too.
        sql = Regex.Replace(sql, @"(""\w+"")\s*=\s*([01])\b", "$1 = '$2'");
        sql = Regex.Replace(sql, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", ignoreCase);
        sql = Regex.Replace(sql, @"@@ROWCOUNT\s*>\s*0\s+AND\s+", "", ignoreCase);
        sql = Regex.Replace(sql, @"\bscope_identity\(\)", "lastval()", ignoreCase);
        sql = Regex.Replace(sql, @"\bCONVERT\((\w+),\s*(\w+\(\))\)", "CAST($2 AS $1)", ignoreCase);
        sql = Regex.Replace(sql, @"^\s*EXEC(UTE)?\s+(@\w+\s*=\s*)?(\S+)\s*$", "SELECT * FROM $3()", ignoreCase);
        // An insert and the SELECT that reads its identity back come as one batch: run them one after the other.
        return Regex.Split(sql, @"(?<=\bVALUES\s*\([^()]*\))\s*(?=SELECT\b)", ignoreCase);
    }

    void Execute(BinaryWriter w, string sql, Dictionary<string, NpgsqlParameter> parameters)
    {
        Console.WriteLine(sql);
        string[] statements = Translate(sql);
        for (int s = 0; s < statements.Length; s++)
        {
            ushort more = s < statements.Length - 1 ? DoneMore : (ushort)0;
            using var command = new NpgsqlCommand { Connection = db, Transaction = transaction };
            command.CommandText = Regex.Replace(statements[s], @"(?<![@\w])@\w+", m =>
            {
                if (!parameters.TryGetValue(m.Value, out var parameter)) return m.Value;
                command.Parameters.Add(parameter.Clone());
                return "$" + command.Parameters.Count;
            });
            try
            {
                using var reader = command.ExecuteReader();
                if (reader.FieldCount == 0)
                {
                    Done(w, (ushort)(DoneCount | more), Math.Max(reader.RecordsAffected, 0));
                    continue;
                }
                WriteColumns(w, reader);
                long rows = 0;
                for (; reader.Read(); rows++) WriteRow(w, reader);
                Done(w, (ushort)(DoneCount | more), rows, 0xC1);
            }
            catch (NpgsqlException e)
            {
                Console.WriteLine(e.Message);
                Error(w, e.Message);
                Done(w, DoneError, 0);
                return;
            }
        }
    }

    static void WriteColumns(BinaryWriter w, NpgsqlDataReader reader)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0); // user type
            w.Write((ushort)1); // nullable
            w.Write(FixedTypes.TryGetValue(reader.GetFieldType(i), out byte[] typeInfo) ? typeInfo : [0xE7, 0xFF, 0xFF, .. Collation]);
            w.Write(Chars(reader.GetName(i)));
        }
    }

    static void WriteRow(BinaryWriter w, NpgsqlDataReader reader)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            object value = reader.GetValue(i);
            if (FixedTypes.ContainsKey(reader.GetFieldType(i)))
            {
                if (value is DBNull) w.Write((byte)0);
                else if (value is int number) { w.Write((byte)4); w.Write(number); }
                else if (value is short tiny) { w.Write((byte)1); w.Write((byte)tiny); }
                else if (value is bool flag) { w.Write((byte)1); w.Write(flag); }
                else { w.Write((byte)5); w.Write(BitConverter.GetBytes(((TimeOnly)value).Ticks)[..5]); }
            }
            else if (value is DBNull)
            {
                w.Write(ulong.MaxValue);
            }
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((ulong)text.Length);
                if (text.Length > 0)
                {
                    w.Write(text.Length);
                    w.Write(text);
                }
                w.Write(0);
            }
        }
    }
}
