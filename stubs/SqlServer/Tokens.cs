// Part of the stand-in for SQL Server LocalDB (see Program.cs): the reply to one message, as
// [MS-TDS] lays it out, little-endian but where the document says otherwise.
using System.IO;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Tokens
    {
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case-insensitive, sort id 52 (code page 1252).
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly MemoryStream buffer = new MemoryStream();
        readonly BinaryWriter w;
        byte[] integer; // the size of each INT (4) or BIGINT (8) column of the current result set, else 0

        public Tokens(bool rpc)
        {
            Rpc = rpc;
            w = new BinaryWriter(buffer, Encoding.Unicode);
        }

        /// <summary>Whether this answers an RPC, whose statements end in DONEINPROC and itself in DONEPROC.</summary>
        public bool Rpc { get; }

        public byte[] ToArray() => buffer.ToArray();

        public void PreLogin()
        {
            // Options (token, offset and length, big-endian) VERSION, ENCRYPTION, INSTOPT and MARS,
            // then their data: version 15.0.2000, encryption not supported, no instance, no MARS.
            w.Write(new byte[] { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
                                 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 });
        }

        public void LoginAck()
        {
            w.Write((byte)0xE3); // ENVCHANGE: database
            w.Write((ushort)(1 + 1 + 2 * "Database1".Length + 1 + 2 * "master".Length));
            w.Write((byte)1);
            Name("Database1");
            Name("master");
            w.Write((byte)0xE3); // ENVCHANGE: collation
            w.Write((ushort)(1 + 1 + Collation.Length + 1));
            w.Write((byte)7);
            w.Write((byte)Collation.Length);
            w.Write(Collation);
            w.Write((byte)0);
            const string program = "SQL Server stand-in";
            w.Write((byte)0xAD); // LOGINACK: T-SQL, TDS 7.4, program name and version 15.0.2000
            w.Write((ushort)(1 + 4 + 1 + 2 * program.Length + 4));
            w.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
            Name(program);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(0xFD, 0, -1);
        }

        /// <summary>COLMETADATA: INT columns as INTN(4), BIGINT as INTN(8), all others as NVARCHAR(4000).</summary>
        public void Columns(SqliteDataReader reader)
        {
            integer = new byte[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string type = reader.GetDataTypeName(i).ToUpperInvariant();
                integer[i] = (byte)(type.Contains("BIGINT") ? 8 : type.Contains("INT") ? 4 : 0);
                w.Write(0u);         // user type
                w.Write((ushort)1);  // flags: nullable
                if (integer[i] > 0) w.Write(new byte[] { 0x26, integer[i] });
                else
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                Name(reader.GetName(i));
            }
        }

        public void Row(SqliteDataReader reader)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < integer.Length; i++)
            {
                if (integer[i] > 0 && reader.IsDBNull(i)) w.Write((byte)0);
                else if (integer[i] > 0)
                {
                    w.Write(integer[i]);
                    if (integer[i] == 8) w.Write(reader.GetInt64(i));
                    else w.Write(reader.GetInt32(i));
                }
                else if (reader.IsDBNull(i)) w.Write(ushort.MaxValue);
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(reader.GetString(i));
                    w.Write((ushort)text.Length);
                    w.Write(text);
                }
            }
        }

        /// <summary>The end of one statement, with its row count where it has one.</summary>
        public void StatementDone(long count) => Done((byte)(Rpc ? 0xFF : 0xFD), 0x01, count);

        public void End(bool error) => Done((byte)(Rpc ? 0xFE : 0xFD), (ushort)(error ? 0x02 : 0), -1);

        /// <summary>ERROR of class 16, for which SqlClient throws a SqlException.</summary>
        public void Error(string message)
        {
            const string server = "SqlServer";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            Name(server);
            Name("");
            w.Write(1); // line number
        }

        void Done(byte token, ushort status, long count)
        {
            w.Write(token);
            w.Write((ushort)(count >= 0 ? status | 0x10 : status)); // 0x10: the count is valid
            w.Write((ushort)0);
            w.Write(count >= 0 ? count : 0);
        }

        /// <summary>B_VARCHAR: a length in characters, then UTF-16.</summary>
        void Name(string name)
        {
            w.Write((byte)name.Length);
            w.Write(Encoding.Unicode.GetBytes(name));
        }
    }
}
