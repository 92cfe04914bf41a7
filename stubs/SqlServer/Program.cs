// Stand-in for Microsoft SQL Server, which no registry serves. It speaks just enough TDS 7.4 for
// System.Data.SqlClient: PRELOGIN (encryption not supported), LOGIN7 accepted for any login, SQL
// batches and sp_executesql calls. Every statement runs on one SQLite database held in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Listens on 127.0.0.1 at the port given as the first argument, 1433 by default.
    /// </summary>
    public static class Program
    {
        private static readonly SqliteConnection database = new SqliteConnection("Data Source=:memory:");
        private static readonly DateTime baseDate = new DateTime(1900, 1, 1);
        private static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            database.Open();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte type;
                        BinaryReader message = new BinaryReader(new MemoryStream(ReadMessage(stream, out type)), Encoding.Unicode);
                        Reply reply = new Reply();
                        switch (type)
                        {
                            case 0x12:
                                PreLogin(reply);
                                break;
                            case 0x10:
                                LoginAck(reply);
                                break;
                            case 0x01:
                                SkipAllHeaders(message);
                                Execute(reply, Encoding.Unicode.GetString(message.ReadBytes((int)message.BaseStream.Length)), new Dictionary<string, object>(), false);
                                break;
                            case 0x03:
                                SkipAllHeaders(message);
                                Rpc(reply, message);
                                break;
                            case 0x06:
                                reply.Done(0xFD, 0x20, 0, 0);
                                break;
                            default:
                                // Any other message type, such as the transaction manager requests
                                // SqlClient sends for BeginTransaction, ends the connection, where
                                // SQL Server would answer them.
                                return;
                        }
                        reply.Send(stream);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Joins the packets of one client message, up to the one marked end of message.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte status;
            do
            {
                byte[] header = ReadExactly(stream, 8);
                type = header[0];
                status = header[1];
                message.Write(ReadExactly(stream, (header[2] << 8 | header[3]) - 8));
            }
            while ((status & 0x01) == 0);
            return message.ToArray();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] data = new byte[count];
            stream.ReadExactly(data, 0, count);
            return data;
        }

        private static void SkipAllHeaders(BinaryReader message)
        {
            // The ALL_HEADERS length counts from the start of the message, so it is also the
            // offset of what follows; any transaction descriptor in the block is ignored, where
            // SQL Server runs the request in the transaction it names.
            message.BaseStream.Position = message.ReadInt32();
        }

        private static void PreLogin(Reply reply)
        {
            // Option table (token, offset, length), terminator, then data: VERSION,
            // ENCRYPTION = not supported, INSTOPT = valid, MARS = off.
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                reply.Write(tokens[i]);
                reply.WriteBigEndian((ushort)offset);
                reply.WriteBigEndian((ushort)options[i].Length);
                offset += options[i].Length;
            }
            reply.Write((byte)0xFF);
            foreach (byte[] option in options)
            {
                reply.Write(option);
            }
        }

        private static void LoginAck(Reply reply)
        {
            // ENVCHANGE of the collation (Latin1_General_CI_AS), which SqlClient needs to send
            // character parameters.
            reply.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
            // Only the collation is reported; SQL Server also sends ENVCHANGE tokens for the
            // database, the language and the packet size after a login.
            reply.Write(collation);
            reply.Write((byte)0);
            string name = "SQL Server stand-in";
            reply.Write((byte)0xAD);
            reply.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            reply.Write((byte)1);
            reply.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            reply.WriteBVarChar(name);
            reply.Write(new byte[] { 16, 0, 0, 0 });
            reply.Done(0xFD, 0, 0, 0);
        }

        /// <summary>
        /// Only sp_executesql is served: its statement, its declarations (not needed) and then the
        /// values, bound by name.
        /// </summary>
        private static void Rpc(Reply reply, BinaryReader message)
        {
            ushort nameLength = message.ReadUInt16();
            string procedure = nameLength == 0xFFFF ? (message.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(message.ReadBytes(nameLength * 2));
            message.ReadUInt16();
            List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
            try
            {
                while (message.BaseStream.Position < message.BaseStream.Length)
                {
                    string name = Encoding.Unicode.GetString(message.ReadBytes(message.ReadByte() * 2));
                    message.ReadByte();
                    parameters.Add(new KeyValuePair<string, object>(name, ReadValue(message)));
                }
            }
            catch (NotSupportedException ex)
            {
                reply.Error(ex.Message);
                reply.Done(0xFE, 0x02, 0, 0);
                return;
            }
            if (!string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count < 1)
            {
                reply.Error("Only sp_executesql is supported by the SQL Server stand-in.");
                reply.Done(0xFE, 0x02, 0, 0);
                return;
            }
            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 2; i < parameters.Count; i++)
            {
                values[parameters[i].Key] = parameters[i].Value;
            }
            Execute(reply, (string)parameters[0].Value, values, true);
        }

        /// <summary>
        /// Reads TYPE_INFO and the value for the types SqlClient sends for int, bigint, nvarchar,
        /// float, bit and datetime.
        /// </summary>
        private static object ReadValue(BinaryReader message)
        {
            byte type = message.ReadByte();
            switch (type)
            {
                case 0x26:
                case 0x6D:
                case 0x68:
                case 0x6F:
                    message.ReadByte();
                    int length = message.ReadByte();
                    if (length == 0)
                    {
                        return null;
                    }
                    byte[] data = message.ReadBytes(length);
                    switch (type)
                    {
                        case 0x26:
                            return length == 1 ? data[0] : length == 2 ? BitConverter.ToInt16(data, 0) : length == 4 ? BitConverter.ToInt32(data, 0) : BitConverter.ToInt64(data, 0);
                        case 0x6D:
                            return length == 4 ? BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                        case 0x68:
                            return data[0] != 0;
                        default:
                            return baseDate.AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) / 0.3));
                    }
                case 0xE7:
                case 0xA5:
                    ushort maxLength = message.ReadUInt16();
                    if (type == 0xE7)
                    {
                        message.ReadBytes(5);
                    }
                    byte[] bytes = maxLength == 0xFFFF ? ReadPlp(message) : ReadShortValue(message);
                    return bytes == null || type == 0xA5 ? (object)bytes : Encoding.Unicode.GetString(bytes);
                default:
                    // Other parameter types, among them the decimal, money and uniqueidentifier
                    // values SqlClient sends, are refused with an error, where SQL Server takes
                    // them.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in.");
            }
        }

        private static byte[] ReadShortValue(BinaryReader message)
        {
            ushort length = message.ReadUInt16();
            return length == 0xFFFF ? null : message.ReadBytes(length);
        }

        private static byte[] ReadPlp(BinaryReader message)
        {
            if (message.ReadUInt64() == ulong.MaxValue)
            {
                return null;
            }
            MemoryStream value = new MemoryStream();
            for (uint chunk = message.ReadUInt32(); chunk != 0; chunk = message.ReadUInt32())
            {
                value.Write(message.ReadBytes((int)chunk));
            }
            return value.ToArray();
        }

        /// <summary>
        /// Runs the statement on SQLite and answers with its rows and the count of rows changed, or
        /// with an ERROR token that SqlClient raises as a SqlException.
        /// </summary>
        private static void Execute(Reply reply, string sql, Dictionary<string, object> parameters, bool rpc)
        {
            long mark = reply.Length;
            lock (database)
            {
                try
                {
                    using (SqliteCommand command = database.CreateCommand())
                    {
                        command.CommandText = sql;
                        foreach (KeyValuePair<string, object> parameter in parameters)
                        {
                            command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                        }
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            bool rows = false;
                            do
                            {
                                if (reader.FieldCount > 0)
                                {
                                    WriteRows(reply, reader, rpc);
                                    rows = true;
                                }
                            }
                            while (reader.NextResult());
                            int changed = reader.RecordsAffected;
                            reply.Done(rpc ? (byte)0xFE : (byte)0xFD, (ushort)(changed >= 0 && !rows ? 0x10 : 0), 0xC3, changed);
                        }
                    }
                }
                catch (Exception ex) when (ex is SqliteException || ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    // Rows of earlier result sets in the same batch are cut away with the rest of
                    // the reply, so only the error goes back; SQL Server keeps the results it
                    // produced before the failure.
                    reply.Length = mark;
                    reply.Error(ex.Message);
                    reply.Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
                }
            }
        }

        private enum Column
        {
            Int,
            BigInt,
            Float,
            Bit,
            DateTime,
            NVarChar,
            VarBinary,
        }

        private static void WriteRows(Reply reply, SqliteDataReader reader, bool rpc)
        {
            List<object[]> rows = new List<object[]>();
            string[] declared = new string[reader.FieldCount];
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                if (rows.Count == 0)
                {
                    for (int i = 0; i < declared.Length; i++)
                    {
                        declared[i] = reader.GetDataTypeName(i);
                    }
                }
                rows.Add(row);
            }

            // When the result has no rows, declared stays null and every column goes out as
            // nvarchar(max); SQL Server reports each column's own type even for an empty result.
            Column[] columns = new Column[reader.FieldCount];
            reply.Write((byte)0x81);
            reply.Write((ushort)columns.Length);
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = ColumnOf(declared[i]);
                reply.Write(0);
                // Every column is flagged nullable whatever its definition, unlike SQL Server,
                // which reports NOT NULL columns as such.
                reply.Write((ushort)0x0001);
                switch (columns[i])
                {
                    case Column.Int:
                        reply.Write(new byte[] { 0x26, 4 });
                        break;
                    case Column.BigInt:
                        reply.Write(new byte[] { 0x26, 8 });
                        break;
                    case Column.Float:
                        reply.Write(new byte[] { 0x6D, 8 });
                        break;
                    case Column.Bit:
                        reply.Write(new byte[] { 0x68, 1 });
                        break;
                    case Column.DateTime:
                        reply.Write(new byte[] { 0x6F, 8 });
                        break;
                    case Column.NVarChar:
                        reply.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                        reply.Write(collation);
                        break;
                    default:
                        reply.Write(new byte[] { 0xA5, 0xFF, 0xFF });
                        break;
                }
                reply.WriteBVarChar(reader.GetName(i));
            }

            foreach (object[] row in rows)
            {
                reply.Write((byte)0xD1);
                for (int i = 0; i < columns.Length; i++)
                {
                    WriteValue(reply, columns[i], row[i]);
                }
            }
            reply.Done(rpc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, rows.Count);
        }

        /// <summary>
        /// SQLite's own rules of type affinity, from the declared type or else the first row's
        /// value.
        /// </summary>
        private static Column ColumnOf(string declared)
        {
            string type = (declared ?? "").ToUpperInvariant();
            if (type.Contains("BIGINT"))
            {
                return Column.BigInt;
            }
            if (type.Contains("INT"))
            {
                return Column.Int;
            }
            if (type.Contains("BIT"))
            {
                return Column.Bit;
            }
            if (type.Contains("DATE") || type.Contains("TIME"))
            {
                return Column.DateTime;
            }
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB"))
            {
                return Column.Float;
            }
            if (type.Contains("BLOB") || type.Contains("BINARY"))
            {
                return Column.VarBinary;
            }
            return Column.NVarChar;
        }

        private static void WriteValue(Reply reply, Column column, object value)
        {
            if (value == null || value is DBNull)
            {
                if (column == Column.NVarChar || column == Column.VarBinary)
                {
                    reply.Write(ulong.MaxValue);
                }
                else
                {
                    reply.Write((byte)0);
                }
                return;
            }
            switch (column)
            {
                case Column.Int:
                    reply.Write((byte)4);
                    reply.Write(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                    break;
                case Column.BigInt:
                    reply.Write((byte)8);
                    reply.Write(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                    break;
                case Column.Float:
                    reply.Write((byte)8);
                    reply.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    break;
                case Column.Bit:
                    reply.Write((byte)1);
                    reply.Write((byte)(Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? 1 : 0));
                    break;
                case Column.DateTime:
                    DateTime time = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                    reply.Write((byte)8);
                    reply.Write((time.Date - baseDate).Days);
                    reply.Write((uint)Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                default:
                    byte[] bytes = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    reply.Write((ulong)bytes.Length);
                    if (bytes.Length > 0)
                    {
                        reply.Write((uint)bytes.Length);
                        reply.Write(bytes);
                    }
                    reply.Write(0);
                    break;
            }
        }

        /// <summary>
        /// The tokens of one answer, sent as tabular-result packets of at most 4096 bytes.
        /// </summary>
        private class Reply : BinaryWriter
        {
            public Reply() : base(new MemoryStream(), Encoding.Unicode)
            {
            }

            public long Length
            {
                get { return BaseStream.Length; }
                set { BaseStream.SetLength(value); }
            }

            public void WriteBigEndian(ushort value)
            {
                Write((byte)(value >> 8));
                Write((byte)value);
            }

            public void WriteBVarChar(string value)
            {
                Write((byte)value.Length);
                Write(Encoding.Unicode.GetBytes(value));
            }

            public void Done(byte token, ushort status, ushort command, long count)
            {
                Write(token);
                Write(status);
                Write(command);
                Write(count);
            }

            public void Error(string text)
            {
                string server = "127.0.0.1";
                Write((byte)0xAA);
                Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + server.Length * 2 + 1 + 4));
                Write(50000);
                Write((byte)1);
                Write((byte)16);
                Write((ushort)text.Length);
                Write(Encoding.Unicode.GetBytes(text));
                WriteBVarChar(server);
                Write((byte)0);
                Write(1);
            }

            public void Send(Stream stream)
            {
                byte[] data = ((MemoryStream)BaseStream).ToArray();
                int offset = 0;
                byte packetId = 1;
                do
                {
                    int size = Math.Min(4088, data.Length - offset);
                    bool last = offset + size == data.Length;
                    byte[] packet = new byte[size + 8];
                    packet[0] = 0x04;
                    packet[1] = (byte)(last ? 0x01 : 0x00);
                    packet[2] = (byte)((size + 8) >> 8);
                    packet[3] = (byte)(size + 8);
                    // Bytes 4 and 5 of the header, the SPID, stay zero here, where SQL Server puts
                    // the session's id.
                    packet[6] = packetId++;
                    Array.Copy(data, offset, packet, 8, size);
                    stream.Write(packet, 0, packet.Length);
                    offset += size;
                }
                while (offset < data.Length);
            }
        }
    }
}
