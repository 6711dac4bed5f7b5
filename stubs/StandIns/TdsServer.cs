// Stand-in for SQL Server. It speaks the part of TDS 7.4 that Mono's System.Data.SqlClient uses
// (PRELOGIN without encryption, LOGIN7 accepting any user, SQL batches) and hands each batch to
// SQLite on DATABASE_FILE: a select answers its columns (as NVARCHAR) and rows, any other statement
// its DONE, and SQL that SQLite rejects an ERROR token with SQLite's message.
using Mono.Data.Sqlite;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns
{
    public class TdsServer
    {
        const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Reply = 0x04, LastPacket = 0x01;
        const int PacketSize = 4096;
        readonly TcpListener listener;
        readonly string connectionString;

        public TdsServer(int port, string databaseFile)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            connectionString = "Data Source=" + databaseFile;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Runs a script of statements on the database, as the sample's set-up.</summary>
        public void Execute(string script)
        {
            using (var db = new SqliteConnection(connectionString))
            using (var command = new SqliteCommand(script, db))
            {
                db.Open();
                command.ExecuteNonQuery();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var db = new SqliteConnection(connectionString))
            {
                db.Open();
                byte type;
                byte[] message;
                while ((message = ReadMessage(stream, out type)) != null)
                {
                    var answer = new MemoryStream();
                    var writer = new BinaryWriter(answer);
                    if (type == PreLogin)
                    {
                        // VERSION at offset 11, 6 bytes; ENCRYPTION at offset 17, 1 byte: 0x02, not supported.
                        writer.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 0x02 });
                    }
                    else if (type == Login7)
                    {
                        const string program = "SQL Server stand-in";
                        // Only LOGINACK and DONE are answered here, with server version 15.0
                        // fixed; SQL Server also sends ENVCHANGE tokens (database, collation,
                        // packet size) and INFO messages after a login.
                        writer.Write((byte)0xAD);
                        writer.Write((ushort)(1 + 4 + 1 + 2 * program.Length + 4));
                        writer.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
                        WriteBVarChar(writer, program);
                        writer.Write(new byte[] { 15, 0, 0, 0 });
                        WriteDone(writer, 0, 0, 0);
                    }
                    else if (type == SqlBatch)
                    {
                        int headersLength = BitConverter.ToInt32(message, 0);
                        RunBatch(db, Encoding.Unicode.GetString(message, headersLength, message.Length - headersLength), answer, writer);
                    }
                    writer.Flush();
                    WriteMessage(stream, answer.ToArray());
                }
            }
        }

        static void RunBatch(SqliteConnection db, string sql, MemoryStream answer, BinaryWriter writer)
        {
            try
            {
                using (var command = new SqliteCommand(sql, db))
                using (var reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        // A statement without columns answers DONE with status 0 and a count of 0,
                        // whereas SQL Server sets the count bit and reports the rows it changed.
                        WriteDone(writer, 0, 0xC1, 0);
                        return;
                    }
                    writer.Write((byte)0x81);
                    writer.Write((ushort)reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // user type 0, nullable, NVARCHAR(4000), collation, then the name.
                        writer.Write(0u);
                        writer.Write((ushort)0x0001);
                        writer.Write((byte)0xE7);
                        writer.Write((ushort)8000);
                        writer.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                        WriteBVarChar(writer, reader.GetName(i));
                    }
                    long rows = 0;
                    while (reader.Read())
                    {
                        rows++;
                        writer.Write((byte)0xD1);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            if (reader.IsDBNull(i)) { writer.Write((ushort)0xFFFF); continue; }
                            byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                            writer.Write((ushort)value.Length);
                            writer.Write(value);
                        }
                    }
                    WriteDone(writer, 0x0010, 0xC1, rows);
                }
            }
            catch (SqliteException ex)
            {
                writer.Flush();
                answer.SetLength(0);
                string message = ex.Message, server = "stand-in";
                writer.Write((byte)0xAA);
                writer.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
                writer.Write(50000);
                writer.Write((byte)1);
                writer.Write((byte)16);
                writer.Write((ushort)message.Length);
                writer.Write(Encoding.Unicode.GetBytes(message));
                WriteBVarChar(writer, server);
                WriteBVarChar(writer, "");
                writer.Write(1);
                WriteDone(writer, 0x0002, 0, 0);
            }
        }

        static void WriteBVarChar(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }

        static void WriteDone(BinaryWriter writer, ushort status, ushort command, long rows)
        {
            writer.Write((byte)0xFD);
            writer.Write(status);
            writer.Write(command);
            writer.Write(rows);
        }

        /// <summary>Reads packets up to the last one of a message; null once the client has closed.</summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header, 8)) { return null; }
                type = header[0];
                byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, payload, payload.Length)) { return null; }
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & LastPacket) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0) { return false; }
            }
            return true;
        }

        static void WriteMessage(Stream stream, byte[] message)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, message.Length - offset);
                bool last = offset + length == message.Length;
                stream.Write(new byte[] { Reply, last ? LastPacket : (byte)0, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(message, offset, length);
                offset += length;
            } while (offset < message.Length);
        }
    }
}
