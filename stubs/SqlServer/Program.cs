// Stand-in for the SQL Server Express instance dbserver.example\SQLEXPRESS that SYSTEM_DESIGN
// reaches through System.Data.SqlClient. It answers SQL Browser on UDP 1434 and TDS 7.4 on
// TCP 1433 (127.0.0.1), takes the Integrated Security token without checking it, and hands
// each statement, as it comes, to the MariaDB database named at login.
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

const int TdsPort = 1433;
// The login that stubs/SqlServer/start makes for the stand-in.
const string mariaDb = "Server=127.0.0.1;User ID=standin;Password=standin";

var browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
new Thread(() =>
{
    while (true)
    {
        var from = new IPEndPoint(IPAddress.Any, 0);
        byte[] request = browser.Receive(ref from);
        if (request.Length == 0 || request[0] != 0x04) continue;
        byte[] text = Encoding.ASCII.GetBytes($"ServerName;{Dns.GetHostName()};InstanceName;SQLEXPRESS;IsClustered;No;Version;11.0.0.0;tcp;{TdsPort};;");
        var answer = new List<byte> { 0x05, (byte)text.Length, (byte)(text.Length >> 8) };
        answer.AddRange(text);
        browser.Send(answer.ToArray(), answer.Count, from);
    }
}) { IsBackground = true }.Start();

var listener = new TcpListener(IPAddress.Loopback, TdsPort);
listener.Start();
Console.WriteLine($"SQL Server stand-in: SQL Browser on 127.0.0.1:1434/udp, TDS on 127.0.0.1:{TdsPort}");
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() =>
    {
        try { new Session(client.GetStream(), mariaDb).Run(); }
        catch (Exception ex) when (ex is IOException || ex is EndOfStreamException) { }
        finally { client.Close(); }
    }) { IsBackground = true }.Start();
}

class Session
{
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly Stream stream;
    readonly string mariaDb;
    MySqlConnection db;
    readonly List<byte> reply = new List<byte>();

    public Session(Stream stream, string mariaDb)
    {
        this.stream = stream;
        this.mariaDb = mariaDb;
    }

    public void Run()
    {
        while (true)
        {
            (byte type, byte[] message) = ReadMessage();
            reply.Clear();
            switch (type)
            {
                case 0x12: PreLogin(); break;
                case 0x10: Login(message); break;
                case 0x01: Batch(message); break;
                case 0x03: Rpc(message); break;
                case 0x06: Done(0x20, 0); break;
                default: Error($"TDS message type {type} is not served by this stand-in"); Done(0x02, 0); break;
            }
            Send();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        byte type;
        byte status;
        do
        {
            byte[] header = ReadExactly(8);
            type = header[0];
            status = header[1];
            message.Write(ReadExactly(((header[2] << 8) | header[3]) - 8));
        } while ((status & 0x01) == 0);
        return (type, message.ToArray());
    }

    byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        stream.ReadExactly(buffer);
        return buffer;
    }

    void Send()
    {
        const int size = 4096;
        for (int at = 0, id = 1; at == 0 || at < reply.Count; at += size - 8, id++)
        {
            int length = Math.Min(size - 8, reply.Count - at);
            bool last = at + length >= reply.Count;
            byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)id, 0 };
            stream.Write(header);
            stream.Write(reply.GetRange(at, length).ToArray());
            if (last) break;
        }
        stream.Flush();
    }

    void PreLogin()
    {
        // VERSION at offset 11 (6 bytes), ENCRYPTION at offset 17 (1 byte: not supported), terminator.
        reply.AddRange(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 0x02 });
    }

    void Login(byte[] login)
    {
        // Only the database name is read from the login record and the user name and password are
        // ignored. Any login is accepted if MariaDB opens that database, whereas SQL Server would
        // check the credentials.
        int offset = BitConverter.ToUInt16(login, 68), length = BitConverter.ToUInt16(login, 70);
        string database = Encoding.Unicode.GetString(login, offset, length * 2);
        try
        {
            db = new MySqlConnection(mariaDb + ";Database=" + database);
            db.Open();
        }
        catch (MySqlException ex)
        {
            Error(ex.Message, 18456);
            Done(0x02, 0);
            return;
        }
        var env = new List<byte> { 0x01 };
        AddBVarChar(env, database);
        AddBVarChar(env, "master");
        Token(0xE3, env);
        var collation = new List<byte> { 0x07, (byte)Collation.Length };
        collation.AddRange(Collation);
        collation.Add(0);
        Token(0xE3, collation);
        var ack = new List<byte> { 0x01, 0x74, 0x00, 0x00, 0x04 };
        AddBVarChar(ack, "Microsoft SQL Server");
        ack.AddRange(new byte[] { 11, 0, 0, 0 });
        Token(0xAD, ack);
        Done(0x00, 0);
    }

    void Batch(byte[] message)
    {
        int start = BitConverter.ToInt32(message, 0);
        Execute(new MySqlCommand(Encoding.Unicode.GetString(message, start, message.Length - start), db));
    }

    void Rpc(byte[] message)
    {
        int at = BitConverter.ToInt32(message, 0);
        if (BitConverter.ToUInt16(message, at) != 0xFFFF || BitConverter.ToUInt16(message, at + 2) != 10)
        {
            Error("Only sp_executesql is served by this stand-in");
            Done(0x02, 0);
            return;
        }
        at += 6;
        var values = new List<(string Name, string Value)>();
        while (at < message.Length)
        {
            string name = Encoding.Unicode.GetString(message, at + 1, message[at] * 2);
            at += 1 + message[at] * 2 + 1;
            values.Add((name, ReadValue(message, ref at)));
        }
        // values[0] is the statement text and values[1] the parameter declarations, which are
        // skipped. Every parameter is bound as a string, whereas sp_executesql on SQL Server types
        // each one from those declarations.
        var command = new MySqlCommand(values[0].Value, db);
        foreach (var (name, value) in values.Skip(2))
            command.Parameters.AddWithValue(name, value);
        Execute(command);
    }

    static string ReadValue(byte[] message, ref int at)
    {
        byte type = message[at++];
        if (type == 0x63)
        {
            // NTEXT: 4-byte max length, collation, table name parts, text pointer, 4-byte length.
            at += 4 + 5;
            at += 1 + message[at];
            int textLength = BitConverter.ToInt32(message, at);
            at += 4;
            if (textLength == -1) return null;
            string text = Encoding.Unicode.GetString(message, at, textLength);
            at += textLength;
            return text;
        }
        if (type != 0xE7 && type != 0xEF)
            throw new NotSupportedException($"parameter type 0x{type:X2} is not served by this stand-in");
        ushort maxLength = BitConverter.ToUInt16(message, at);
        at += 2 + 5;
        if (maxLength != 0xFFFF)
        {
            ushort valueLength = BitConverter.ToUInt16(message, at);
            at += 2;
            if (valueLength == 0xFFFF) return null;
            string value = Encoding.Unicode.GetString(message, at, valueLength);
            at += valueLength;
            return value;
        }
        // PLP: 8-byte total length, then chunks each led by a 4-byte length, ended by an empty one.
        ulong total = BitConverter.ToUInt64(message, at);
        at += 8;
        if (total == ulong.MaxValue) return null;
        var plp = new MemoryStream();
        for (int chunk; (chunk = BitConverter.ToInt32(message, at)) != 0; at += chunk)
        {
            at += 4;
            plp.Write(message, at, chunk);
        }
        at += 4;
        return Encoding.Unicode.GetString(plp.ToArray());
    }

    void Execute(MySqlCommand command)
    {
        try
        {
            using MySqlDataReader reader = command.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount == 0) continue;
                results = true;
                // Every column is described with the same type and collation whatever its MariaDB
                // type, and each value is sent as UTF-16 text. A client therefore reads numbers
                // and dates as strings, while SQL Server sends each column in its own type.
                var columns = new List<byte> { (byte)reader.FieldCount, (byte)(reader.FieldCount >> 8) };
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    columns.AddRange(new byte[] { 0, 0, 0, 0, 0x09, 0x00, 0xE7, 0x40, 0x1F });
                    columns.AddRange(Collation);
                    AddBVarChar(columns, reader.GetName(i));
                }
                Token(0x81, columns, false);
                long rows = 0;
                while (reader.Read())
                {
                    reply.Add(0xD1);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (reader.IsDBNull(i))
                        {
                            reply.AddRange(new byte[] { 0xFF, 0xFF });
                            continue;
                        }
                        byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i)));
                        reply.AddRange(BitConverter.GetBytes((ushort)value.Length));
                        reply.AddRange(value);
                    }
                    rows++;
                }
                Done(0x11, rows);
            } while (reader.NextResult());
            reader.Close();
            Done(results ? 0x00 : 0x10, results ? 0 : reader.RecordsAffected, results ? 0xC1 : 0x00);
        }
        catch (MySqlException ex)
        {
            // Errors carry MariaDB's number and message, not the ones SQL Server gives for the
            // same fault.
            Error(ex.Message, ex.Number);
            Done(0x02, 0);
        }
    }

    void Error(string text, int number = 50000)
    {
        var error = new List<byte>();
        error.AddRange(BitConverter.GetBytes(number));
        error.Add(1);
        error.Add(16);
        error.AddRange(BitConverter.GetBytes((ushort)text.Length));
        error.AddRange(Encoding.Unicode.GetBytes(text));
        AddBVarChar(error, "dbserver.example\\SQLEXPRESS");
        AddBVarChar(error, "");
        error.AddRange(BitConverter.GetBytes(1));
        Token(0xAA, error);
    }

    // command is CurCmd, 0xC1 for a SELECT: SqlClient takes no rows affected from a SELECT's DONE.
    void Done(int status, long rows, int command = 0xC1)
    {
        reply.Add(0xFD);
        reply.AddRange(BitConverter.GetBytes((ushort)status));
        reply.AddRange(BitConverter.GetBytes((ushort)command));
        reply.AddRange(BitConverter.GetBytes(rows));
    }

    void Token(byte token, List<byte> body, bool withLength = true)
    {
        reply.Add(token);
        if (withLength) reply.AddRange(BitConverter.GetBytes((ushort)body.Count));
        reply.AddRange(body);
    }

    static void AddBVarChar(List<byte> to, string text)
    {
        to.Add((byte)text.Length);
        to.AddRange(Encoding.Unicode.GetBytes(text));
    }
}
