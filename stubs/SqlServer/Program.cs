// Stand-in for SQL Server LocalDB, which these machines cannot run. It listens on 127.0.0.1 at
// PORT, speaks TDS 7.4 ([MS-TDS]) to System.Data.SqlClient and hands the program's T-SQL on to
// SQLite, in DATABASE_FILE, which it creates from Database1.sql when the file does not exist yet.
// Usage: dotnet SqlServer.dll PORT DATABASE_FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string database = Path.GetFullPath(args[1]);
            if (!File.Exists(database))
                using (var session = new Session(database))
                    session.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Database1.sql")),
                                    new Dictionary<string, object>(), new Tokens(false));

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1," + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, database)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, string database)
        {
            using (client)
            using (var session = new Session(database))
            {
                Stream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] message = Read(stream, out byte type);
                        var reply = new Tokens(type == 0x03);
                        if (type == 0x12) reply.PreLogin();
                        else if (type == 0x10) reply.LoginAck(); // LOGIN7: any login is accepted
                        else if (type == 0x01 || type == 0x03) Run(session, message, reply);
                        Send(stream, reply.ToArray());
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
            }
        }

        /// <summary>A SQL batch (0x01), or an RPC (0x03) of sp_executesql.</summary>
        static void Run(Session session, byte[] message, Tokens reply)
        {
            int start = BitConverter.ToInt32(message, 0); // past ALL_HEADERS
            try
            {
                // Parameter names are matched regardless of case, as under SQL Server's default collation.
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                string sql;
                if (reply.Rpc)
                {
                    List<KeyValuePair<string, object>> values = RpcParameters(message, start);
                    sql = (string)values[0].Value; // values[1] declares the parameters
                    for (int i = 2; i < values.Count; i++) parameters[values[i].Key] = values[i].Value;
                }
                else sql = Encoding.Unicode.GetString(message, start, message.Length - start);
                session.Execute(sql, parameters, reply);
                reply.End(false);
            }
            catch (Exception e)
            {
                reply.Error(e.Message);
                reply.End(true);
            }
        }

        static List<KeyValuePair<string, object>> RpcParameters(byte[] m, int p)
        {
            ushort nameLength = BitConverter.ToUInt16(m, p);
            p += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2; // procedure, option flags
            var values = new List<KeyValuePair<string, object>>();
            while (p < m.Length)
            {
                string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                p += 1 + m[p] * 2 + 1; // name, status flags
                byte type = m[p++];
                object value;
                if (type == 0x26) // INTN
                {
                    int length = m[p + 1];
                    p += 2;
                    value = length == 0 ? DBNull.Value : length == 8 ? BitConverter.ToInt64(m, p) : (object)BitConverter.ToInt32(m, p);
                    p += length;
                }
                else if (type == 0xE7 && BitConverter.ToUInt16(m, p) == 0xFFFF) // NVARCHAR(MAX), sent in chunks
                {
                    p += 7; // max length, collation
                    bool isNull = BitConverter.ToUInt64(m, p) == ulong.MaxValue;
                    var text = new MemoryStream();
                    for (p += 8; !isNull && BitConverter.ToInt32(m, p) > 0; p += 4 + BitConverter.ToInt32(m, p))
                        text.Write(m, p + 4, BitConverter.ToInt32(m, p));
                    if (!isNull) p += 4;
                    value = isNull ? DBNull.Value : (object)Encoding.Unicode.GetString(text.ToArray());
                }
                else if (type == 0xE7) // NVARCHAR
                {
                    int length = BitConverter.ToUInt16(m, p + 7); // past max length and collation
                    p += 9;
                    value = length == 0xFFFF ? DBNull.Value : (object)Encoding.Unicode.GetString(m, p, length);
                    if (length != 0xFFFF) p += length;
                }
                else throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
                values.Add(new KeyValuePair<string, object>(name, value));
            }
            return values;
        }

        /// <summary>Reads one message, which may span several packets, and returns its data.</summary>
        static byte[] Read(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                stream.ReadExactly(header);
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(data);
                message.Write(data);
            } while ((header[1] & 0x01) == 0); // until the end of message
            type = header[0];
            return message.ToArray();
        }

        /// <summary>Sends a reply (0x04) in packets of at most 4096 bytes.</summary>
        static void Send(Stream stream, byte[] data)
        {
            byte packet = 1;
            int offset = 0;
            do
            {
                int size = Math.Min(4088, data.Length - offset);
                bool last = offset + size == data.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, packet++, 0 });
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
        }
    }
}
