// Stand-in for Microsoft SQL Server, which cannot run here. It answers the TDS 7.x protocol of
// System.Data.SqlClient on 127.0.0.1:<port> (pre-login without encryption, login, SQL batches, RPC
// calls of sp_executesql and of named procedures, attention, transaction requests) and runs each
// request on PostgreSQL through Npgsql, sending the results back with SQL Server's types.
//
//   dotnet SqlServer.dll <port> "<npgsql connection string>"
//
// A named procedure is the PostgreSQL function of the same name in lower case, called with named
// arguments: a set-returning function gives a result set, a scalar one the return status.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer <port> \"<npgsql connection string>\"");
                Environment.Exit(2);
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new Session(client, args[1], spid++);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection, with its own PostgreSQL connection.</summary>
    class Session
    {
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly string connectionString;
        readonly int spid;
        readonly MemoryStream output = new MemoryStream();
        readonly BinaryWriter w;
        NpgsqlConnection pg;
        int packetSize = 4096;
        long transactionId;

        public Session(TcpClient client, string connectionString, int spid)
        {
            this.client = client;
            this.connectionString = connectionString;
            this.spid = spid;
            net = client.GetStream();
            w = new BinaryWriter(output, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] message = ReadMessage(out type, out status);
                    if (message == null) break;
                    // Only an open transaction is rolled back when a request carries the
                    // reset-connection flag, whereas SQL Server also resets the rest of the
                    // session state, such as temporary tables and SET options.
                    if ((status & 0x08) != 0 && transactionId != 0 && pg != null)
                    {
                        Execute("rollback");   // a pooled connection being reset drops its open transaction
                        transactionId = 0;
                    }
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(message)) { Flush(); return; } break;
                        case 0x01: Batch(message); break;
                        case 0x03: Rpc(message); break;
                        case 0x0E: TransactionRequest(message); break;
                        // An attention gets only the acknowledging DONE: each request here runs to
                        // its end before the next message is read, so there is no running batch to
                        // cancel as SQL Server would.
                        case 0x06: Done(DONE, ATTN, 0, 0); break;
                        default: throw new InvalidDataException("unexpected TDS packet type 0x" + type.ToString("X2"));
                    }
                    Flush();
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                if (pg != null) pg.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        byte[] ReadMessage(out byte type, out byte status)
        {
            var message = new MemoryStream();
            type = 0;
            status = 0;
            bool first = true;
            while (true)
            {
                byte[] header = ReadExact(8);
                if (header == null) return null;
                if (first) status = header[1];
                first = false;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExact(length - 8);
                if (body == null) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        byte[] ReadExact(int count)
        {
            var buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = net.Read(buffer, done, count - done);
                if (n <= 0) return null;
                done += n;
            }
            return buffer;
        }

        // Sends what was written to output as tabular-result packets of the negotiated size.
        void Flush()
        {
            byte[] data = output.ToArray();
            output.SetLength(0);
            int chunk = packetSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                net.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }

        // ---- pre-login and login ----

        void PreLogin()
        {
            // options: version, encryption (not supported), instance, thread id (empty), MARS (off)
            byte[] data = { 16, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0 };
            byte[][] options = { new byte[] { 0, 26, 6 }, new byte[] { 1, 32, 1 }, new byte[] { 2, 33, 1 }, new byte[] { 3, 34, 0 }, new byte[] { 4, 34, 1 } };
            foreach (byte[] o in options)
            {
                w.Write(o[0]);
                w.Write((byte)0); w.Write(o[1]);
                w.Write((byte)0); w.Write(o[2]);
            }
            w.Write((byte)0xFF);
            w.Write(data);
        }

        bool Login(byte[] m)
        {
            // The login's user name and password are never read: PostgreSQL is reached with the
            // credentials of the connection string, and only a failure to open that connection
            // gives error 18456, whereas SQL Server checks the client's own credentials.
            int requested = BitConverter.ToInt32(m, 8);
            string database = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
            var builder = new NpgsqlConnectionStringBuilder(connectionString) { IncludeErrorDetail = true };
            if (database.Length > 0) builder.Database = database;
            try
            {
                pg = new NpgsqlConnection(builder.ConnectionString);
                pg.Open();
            }
            catch (Exception e)
            {
                Error(18456, 14, "Login failed: " + e.Message);
                Done(DONE, ERROR, 0, 0);
                return false;
            }
            Token(0xE3, t => { t.Write((byte)1); BVarchar(t, builder.Database); BVarchar(t, "master"); });
            Token(0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });
            Token(0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
                BVarchar(t, "Microsoft SQL Server");
                t.Write(new byte[] { 16, 0, 0x07, 0xD0 });
            });
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            Token(0xE3, t => { t.Write((byte)4); BVarchar(t, packetSize.ToString()); BVarchar(t, "4096"); });
            Done(DONE, 0, 0, 0);
            return true;
        }

        // ---- requests ----

        static int SkipHeaders(byte[] m)
        {
            return BitConverter.ToInt32(m, 0);
        }

        void Batch(byte[] m)
        {
            int start = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            if (RunSql(sql, new List<KeyValuePair<string, object>>(), false)) Done(DONE, 0, 0, 0);
            else Done(DONE, ERROR, 0, 0);
        }

        void Rpc(byte[] m)
        {
            var b = new Reader(m, SkipHeaders(m));
            while (b.Pos < m.Length)
            {
                string name = null;
                int nameLength = b.U16();
                int procId = 0;
                if (nameLength == 0xFFFF) procId = b.U16();
                else name = b.Chars(nameLength);
                b.U16();   // option flags
                var parameters = new List<KeyValuePair<string, object>>();
                while (b.Pos < m.Length && m[b.Pos] != 0xFF && m[b.Pos] != 0x80 && m[b.Pos] != 0xFE)
                {
                    string pname = b.Chars(b.U8());
                    // The flags byte is used only for its default bit: output parameters are never
                    // sent back, unlike SQL Server, which returns each output parameter's value to
                    // the client after the call.
                    byte flags = b.U8();
                    object value = ReadValue(b);
                    if ((flags & 0x02) != 0) value = null;   // "default": no value given
                    parameters.Add(new KeyValuePair<string, object>(pname, value));
                }
                if (b.Pos < m.Length) b.U8();
                bool last = b.Pos >= m.Length;
                ushort more = last ? (ushort)0 : MORE;

                if (name != null) name = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
                int status;
                bool ok;
                if (procId == 10 || (name != null && name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                {
                    string sql = parameters.Count > 0 ? parameters[0].Value as string : null;
                    var args = parameters.GetRange(Math.Min(2, parameters.Count), Math.Max(0, parameters.Count - 2));
                    ok = RunSql(sql ?? "", args, true);
                    status = 0;
                }
                else if (name != null)
                    ok = CallProcedure(name, parameters, out status);
                else
                {
                    // Of the numbered system procedures only the id of sp_executesql is run; any
                    // other id gets error 2812, though SQL Server carries out the others, such as
                    // those for prepared statements and cursors.
                    Error(2812, 16, "Procedure id " + procId + " is not supported.");
                    ok = false;
                    status = 0;
                }
                if (ok)
                {
                    w.Write((byte)0x79);
                    w.Write(status);
                    Done(DONEPROC, more, 0, 0);
                }
                else Done(DONEPROC, (ushort)(ERROR | more), 0, 0);
            }
        }

        /// <summary>
        /// A procedure call runs a PostgreSQL function instead: a scalar result becomes the return
        /// status (true as 1, false as 0, a text that does not parse as 0), while SQL Server's
        /// status is what the procedure's RETURN gives.
        /// </summary>
        bool CallProcedure(string name, List<KeyValuePair<string, object>> parameters, out int status)
        {
            status = 0;
            string function = name.ToLowerInvariant();
            bool returnsSet;
            try
            {
                using (var cmd = new NpgsqlCommand("select proretset from pg_proc where proname = @n and pg_function_is_visible(oid) limit 1", pg))
                {
                    cmd.Parameters.AddWithValue("n", function);
                    object found = cmd.ExecuteScalar();
                    if (found == null || !Regex.IsMatch(function, @"^\w+$"))
                    {
                        Error(2812, 16, "Could not find stored procedure '" + name + "'.");
                        return false;
                    }
                    returnsSet = (bool)found;
                }
            }
            catch (Exception e)
            {
                Error(e);
                return false;
            }

            var arguments = new List<string>();
            var values = new List<KeyValuePair<string, object>>();
            foreach (var p in parameters)
            {
                if (p.Value == null) continue;   // left to the function's default
                string argument = p.Key.TrimStart('@').ToLowerInvariant();
                arguments.Add(argument + " => @p" + values.Count);
                values.Add(new KeyValuePair<string, object>("p" + values.Count, p.Value));
            }
            string call = function + "(" + string.Join(", ", arguments) + ")";
            if (returnsSet) return RunStatement("select * from " + call, values, true);

            try
            {
                using (var cmd = new NpgsqlCommand("select " + call, pg))
                {
                    foreach (var v in values) cmd.Parameters.Add(ToPg(v.Key, v.Value));
                    object result = cmd.ExecuteScalar();
                    if (result is bool) status = (bool)result ? 1 : 0;
                    else if (result != null && !(result is DBNull))
                    {
                        try { status = Convert.ToInt32(result, CultureInfo.InvariantCulture); }
                        catch (FormatException) { status = 0; }
                    }
                }
            }
            catch (Exception e)
            {
                Error(e);
                return false;
            }
            return true;
        }

        void TransactionRequest(byte[] m)
        {
            var b = new Reader(m, SkipHeaders(m));
            // Only begin, commit and rollback do anything; any other request gets a bare DONE, and
            // the isolation level or name a request may carry is not read, whereas SQL Server acts
            // on them.
            int request = b.U16();
            try
            {
                if (request == 5)   // begin
                {
                    Execute("begin");
                    transactionId++;
                    long id = transactionId;
                    Token(0xE3, t => { t.Write((byte)8); t.Write((byte)8); t.Write(id); t.Write((byte)0); });
                }
                else if (request == 7 || request == 8)   // commit, rollback
                {
                    Execute(request == 7 ? "commit" : "rollback");
                    long id = transactionId;
                    transactionId = 0;
                    Token(0xE3, t => { t.Write((byte)(request == 7 ? 9 : 10)); t.Write((byte)0); t.Write((byte)8); t.Write(id); });
                }
                Done(DONE, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(e);
                Done(DONE, ERROR, 0, 0);
            }
        }

        void Execute(string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, pg)) cmd.ExecuteNonQuery();
        }

        // ---- running SQL ----

        // Runs every statement of a T-SQL text; false (with an error token written) on the first failure.
        bool RunSql(string sql, List<KeyValuePair<string, object>> parameters, bool inProc)
        {
            // Apart from the few rewrites in SqlText, the T-SQL text reaches PostgreSQL unchanged,
            // so other T-SQL syntax fails or is read with PostgreSQL's meaning rather than SQL
            // Server's.
            foreach (string statement in SqlText.Split(SqlText.Rewrite(sql)))
                if (!RunStatement(statement, parameters, inProc)) return false;
            return true;
        }

        bool RunStatement(string sql, List<KeyValuePair<string, object>> parameters, bool inProc)
        {
            long mark = output.Length;
            byte done = inProc ? DONEINPROC : DONE;
            try
            {
                using (var cmd = new NpgsqlCommand(sql, pg))
                {
                    foreach (var p in parameters) cmd.Parameters.Add(ToPg(p.Key.TrimStart('@'), p.Value));
                    using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount > 0)
                        {
                            int rows = WriteResultSet(reader);
                            Done(done, MORE | COUNT, 0xC1, rows);
                        }
                        else
                        {
                            reader.Close();
                            int n = reader.RecordsAffected;
                            Done(done, n >= 0 ? (ushort)(MORE | COUNT) : MORE, 0xC3, Math.Max(n, 0));
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                output.SetLength(mark);
                Error(e);
                return false;
            }
        }

        static NpgsqlParameter ToPg(string name, object value)
        {
            var p = new NpgsqlParameter { ParameterName = name };
            if (value == null || value is DBNull)
            {
                p.NpgsqlDbType = NpgsqlDbType.Unknown;
                p.Value = DBNull.Value;
            }
            else if (value is byte[])
            {
                p.NpgsqlDbType = NpgsqlDbType.Bytea;
                p.Value = value;
            }
            else
            {
                // an untyped literal: PostgreSQL casts it to the column's or argument's type
                p.NpgsqlDbType = NpgsqlDbType.Unknown;
                if (value is bool) p.Value = (bool)value ? "1" : "0";
                else if (value is DateTime) p.Value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                else if (value is double) p.Value = ((double)value).ToString("R", CultureInfo.InvariantCulture);
                else if (value is float) p.Value = ((float)value).ToString("R", CultureInfo.InvariantCulture);
                else p.Value = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return p;
        }

        // ---- result sets ----

        class Column
        {
            public string Name;
            public char Kind;   // i integer, d decimal, f float, b bit, t datetime, s nvarchar, x varbinary(max)
            public byte Size, Precision, Scale;
            public bool Max;
        }

        int WriteResultSet(NpgsqlDataReader reader)
        {
            int count = reader.FieldCount;
            var schema = reader.GetColumnSchema();
            var columns = new Column[count];
            for (int i = 0; i < count; i++)
            {
                Type type = reader.GetFieldType(i);
                var c = new Column { Name = reader.GetName(i), Kind = 's' };
                // Column types come from the .NET type Npgsql reports: any type not listed, such
                // as uuid or interval, is sent as nvarchar text, and dates with or without a time
                // become datetime, so declared types can differ from what SQL Server would report.
                if (type == typeof(short)) { c.Kind = 'i'; c.Size = 2; }
                else if (type == typeof(int)) { c.Kind = 'i'; c.Size = 4; }
                else if (type == typeof(long)) { c.Kind = 'i'; c.Size = 8; }
                else if (type == typeof(decimal)) c.Kind = 'd';
                else if (type == typeof(double)) { c.Kind = 'f'; c.Size = 8; }
                else if (type == typeof(float)) { c.Kind = 'f'; c.Size = 4; }
                else if (type == typeof(bool)) c.Kind = 'b';
                else if (type == typeof(DateTime) || type == typeof(DateOnly)) c.Kind = 't';
                else if (type == typeof(byte[])) c.Kind = 'x';
                columns[i] = c;
            }

            // All rows are buffered before anything is written, because the nvarchar(max) choice
            // and a decimal's scale depend on every value, whereas SQL Server streams rows as they
            // are produced.
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    if (reader.IsDBNull(i)) continue;
                    object v = reader.GetValue(i);
                    if (columns[i].Kind == 't')
                    {
                        if (v is DateOnly) v = ((DateOnly)v).ToDateTime(TimeOnly.MinValue);
                        else if (((DateTime)v).Kind == DateTimeKind.Utc) v = ((DateTime)v).ToLocalTime();
                    }
                    else if (columns[i].Kind == 's' && !(v is string))
                        v = Convert.ToString(v, CultureInfo.InvariantCulture);
                    row[i] = v;
                }
                rows.Add(row);
            }

            for (int i = 0; i < count; i++)
            {
                Column c = columns[i];
                if (c.Kind == 's')
                    foreach (object[] row in rows)
                        if (row[i] != null && ((string)row[i]).Length > 4000) c.Max = true;
                if (c.Kind == 'd')
                {
                    if (schema[i].NumericPrecision.HasValue && schema[i].NumericScale.HasValue)
                    {
                        c.Precision = (byte)schema[i].NumericPrecision.Value;
                        c.Scale = (byte)schema[i].NumericScale.Value;
                    }
                    else
                    {
                        // unconstrained numeric: the scale that the values carry
                        c.Precision = 18;
                        // With no rows the scale falls back to 2, and a value needing more than 18
                        // digits makes the column decimal(38, s), whereas SQL Server sends the
                        // column's declared type whatever the values are.
                        c.Scale = (byte)(rows.Count == 0 ? 2 : 0);
                        foreach (object[] row in rows)
                            if (row[i] != null) c.Scale = Math.Max(c.Scale, ((decimal)row[i]).Scale);
                        foreach (object[] row in rows)
                            if (row[i] != null && Math.Truncate(Math.Abs((decimal)row[i])).ToString(CultureInfo.InvariantCulture).Length + c.Scale > 18)
                                c.Precision = 38;
                    }
                }
            }

            w.Write((byte)0x81);
            w.Write((ushort)count);
            foreach (Column c in columns)
            {
                w.Write(0u);             // user type
                w.Write((ushort)0x0001); // nullable
                switch (c.Kind)
                {
                    case 'i': w.Write((byte)0x26); w.Write(c.Size); break;
                    case 'd': w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Precision); w.Write(c.Scale); break;
                    case 'f': w.Write((byte)0x6D); w.Write(c.Size); break;
                    case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                    case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
                    case 'x': w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)(c.Max ? 0xFFFF : 8000)); w.Write(Collation); break;
                }
                BVarchar(w, c.Name);
            }

            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < count; i++) WriteValue(columns[i], row[i]);
            }
            return rows.Count;
        }

        void WriteValue(Column c, object v)
        {
            if (v == null)
            {
                if (c.Kind == 'x' || (c.Kind == 's' && c.Max)) w.Write(ulong.MaxValue);
                else if (c.Kind == 's') w.Write((ushort)0xFFFF);
                else w.Write((byte)0);
                return;
            }
            switch (c.Kind)
            {
                case 'i':
                    w.Write(c.Size);
                    if (c.Size == 2) w.Write(Convert.ToInt16(v));
                    else if (c.Size == 4) w.Write(Convert.ToInt32(v));
                    else w.Write(Convert.ToInt64(v));
                    break;
                case 'd':
                    {
                        decimal d = Math.Round((decimal)v, c.Scale);
                        while (d.Scale < c.Scale) d *= 1.0m;
                        int[] bits = decimal.GetBits(d);
                        w.Write((byte)17);
                        w.Write((byte)(bits[3] < 0 ? 0 : 1));
                        w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                        break;
                    }
                case 'f':
                    w.Write(c.Size);
                    if (c.Size == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                    break;
                case 'b':
                    w.Write((byte)1);
                    w.Write((byte)((bool)v ? 1 : 0));
                    break;
                case 't':
                    {
                        var dt = (DateTime)v;
                        int days = (dt.Date - Base1900).Days;
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Write((byte)8);
                        w.Write(days);
                        w.Write((uint)ticks);
                        break;
                    }
                case 'x':
                    Plp((byte[])v);
                    break;
                default:
                    {
                        byte[] data = Encoding.Unicode.GetBytes((string)v);
                        if (c.Max) Plp(data);
                        else { w.Write((ushort)data.Length); w.Write(data); }
                        break;
                    }
            }
        }

        void Plp(byte[] data)
        {
            w.Write((ulong)data.Length);
            if (data.Length > 0)
            {
                w.Write((uint)data.Length);
                w.Write(data);
            }
            w.Write(0u);
        }

        // ---- parameter values from the client ----

        object ReadValue(Reader b)
        {
            byte type = b.U8();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // INTN BITN FLTN MONEYN DATETIMN GUID
                    {
                        b.U8();
                        int length = b.U8();
                        return length == 0 ? DBNull.Value : Fixed(type, length, b);
                    }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                    {
                        b.U8();
                        b.U8();   // precision
                        byte scale = b.U8();
                        int length = b.U8();
                        if (length == 0) return DBNull.Value;
                        bool positive = b.U8() == 1;
                        var magnitude = new byte[16];
                        Buffer.BlockCopy(b.Bytes(length - 1), 0, magnitude, 0, length - 1);
                        return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                    }
                case 0x28:   // DATEN
                    {
                        int length = b.U8();
                        return length == 0 ? DBNull.Value : (object)DateTime.MinValue.AddDays(b.Int(3));
                    }
                case 0x2A:   // DATETIME2N
                    {
                        int scale = b.U8();
                        int length = b.U8();
                        if (length == 0) return DBNull.Value;
                        long time = b.Int(length - 3);
                        for (int i = scale; i < 7; i++) time *= 10;
                        return DateTime.MinValue.AddDays(b.Int(3)).AddTicks(time);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // (n)varchar, (n)char, varbinary, binary
                    {
                        int max = b.U16();
                        bool binary = type == 0xA5 || type == 0xAD;
                        if (!binary) b.Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = b.Plp();
                        else
                        {
                            int length = b.U16();
                            data = length == 0xFFFF ? null : b.Bytes(length);
                        }
                        return Decode(type, data);
                    }
                case 0x63: case 0x23: case 0x22:   // ntext, text, image
                    {
                        b.Bytes(4);
                        if (type != 0x22) b.Bytes(5);
                        int length = (int)b.Int(4);
                        return Decode(type, length < 0 ? null : b.Bytes(length));
                    }
                case 0x30: return Fixed(0x26, 1, b);
                case 0x34: return Fixed(0x26, 2, b);
                case 0x38: return Fixed(0x26, 4, b);
                case 0x7F: return Fixed(0x26, 8, b);
                case 0x32: return Fixed(0x68, 1, b);
                case 0x3B: return Fixed(0x6D, 4, b);
                case 0x3E: return Fixed(0x6D, 8, b);
                case 0x3D: return Fixed(0x6F, 8, b);
                // Any other type, such as time, datetimeoffset, xml or a table-valued parameter,
                // throws and ends the session, whereas SQL Server accepts such parameters.
                default: throw new InvalidDataException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        static object Decode(byte type, byte[] data)
        {
            if (data == null) return DBNull.Value;
            if (type == 0xA5 || type == 0xAD || type == 0x22) return data;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            // Single-byte text is decoded as Latin-1 whatever collation the client sent, whereas
            // SQL Server uses the collation's code page.
            return Encoding.Latin1.GetString(data);
        }

        static object Fixed(byte type, int length, Reader b)
        {
            switch (type)
            {
                case 0x26:
                    if (length == 1) return b.U8();
                    if (length == 2) return (short)b.Int(2);
                    if (length == 4) return (int)b.Int(4);
                    return b.Int(8);
                case 0x68: return b.U8() != 0;
                case 0x6D: return length == 4 ? (object)BitConverter.ToSingle(b.Bytes(4), 0) : BitConverter.ToDouble(b.Bytes(8), 0);
                case 0x6E:
                    if (length == 4) return (decimal)(int)b.Int(4) / 10000m;
                    long high = (int)b.Int(4), low = (uint)b.Int(4);
                    return (decimal)((high << 32) | low) / 10000m;
                case 0x24: return new Guid(b.Bytes(16));
                default:   // DATETIMN
                    if (length == 4) return Base1900.AddDays(b.Int(2)).AddMinutes(b.Int(2));
                    int days = (int)b.Int(4);
                    long ticks = (uint)b.Int(4);
                    return Base1900.AddDays(days).AddTicks((ticks * 100000 + 1) / 3);
            }
        }

        // ---- tokens ----

        void Token(byte type, Action<BinaryWriter> body)
        {
            var ms = new MemoryStream();
            var t = new BinaryWriter(ms, Encoding.Unicode);
            body(t);
            t.Flush();
            w.Write(type);
            w.Write((ushort)ms.Length);
            w.Write(ms.ToArray());
        }

        void Done(byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        void Error(Exception e)
        {
            var pe = e as PostgresException;
            string message = pe != null ? pe.MessageText + (string.IsNullOrEmpty(pe.Detail) ? "" : " " + pe.Detail) : e.Message;
            Console.Error.WriteLine("error: " + message);
            // Every failure is reported as error 50000 with severity 16, whereas SQL Server gives
            // each error its own number and severity.
            Error(50000, 16, message);
        }

        void Error(int number, byte severity, string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            Token(0xAA, t =>
            {
                t.Write(number);
                t.Write((byte)1);
                t.Write(severity);
                t.Write((ushort)message.Length);
                t.Write(Encoding.Unicode.GetBytes(message));
                BVarchar(t, "127.0.0.1");
                BVarchar(t, "");
                t.Write(1);
            });
        }

        static void BVarchar(BinaryWriter t, string s)
        {
            t.Write((byte)s.Length);
            t.Write(Encoding.Unicode.GetBytes(s));
        }
    }

    /// <summary>Reads the little-endian fields of a client message.</summary>
    class Reader
    {
        readonly byte[] data;
        public int Pos;

        public Reader(byte[] data, int pos)
        {
            this.data = data;
            Pos = pos;
        }

        public byte U8() { return data[Pos++]; }

        public int U16() { return (int)Int(2); }

        public long Int(int size)
        {
            ulong v = 0;
            for (int i = 0; i < size; i++) v |= (ulong)data[Pos + i] << (8 * i);
            Pos += size;
            return (long)v;   // unsigned; callers cast to short or int for signed values
        }

        public byte[] Bytes(int count)
        {
            var result = new byte[count];
            Buffer.BlockCopy(data, Pos, result, 0, count);
            Pos += count;
            return result;
        }

        public string Chars(int count) { return Encoding.Unicode.GetString(Bytes(count * 2)); }

        public byte[] Plp()
        {
            ulong total = (ulong)Int(8);
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = (int)(uint)Int(4);
                if (chunk == 0) break;
                ms.Write(data, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }
    }

    /// <summary>Splits T-SQL text into statements and rewrites the T-SQL forms PostgreSQL lacks.</summary>
    static class SqlText
    {
        static readonly KeyValuePair<Regex, string>[] Rewrites =
        {
            new KeyValuePair<Regex, string>(new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase), "coalesce("),
            new KeyValuePair<Regex, string>(new Regex(@"\bdelete\s+(?!from\b)", RegexOptions.IgnoreCase), "delete from "),
        };

        static readonly Regex Alias = new Regex(@"^(\s*(?:distinct\s+)?)(\w+)\s*=(?![=<>])\s*(.*?)(\s*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly string[] ListEnd = { "from", "into", "where", "group", "having", "order", "union", "except", "intersect" };

        public static string Rewrite(string sql)
        {
            foreach (var r in Rewrites) sql = r.Key.Replace(sql, r.Value);
            return RewriteAliases(sql);
        }

        /// <summary>
        /// Statements are cut only at semicolons outside quotes and comments, so T-SQL statements
        /// separated only by whitespace stay one statement for PostgreSQL, whereas SQL Server's
        /// parser tells them apart.
        /// </summary>
        public static List<string> Split(string sql)
        {
            var result = new List<string>();
            int start = 0;
            for (int i = 0; i <= sql.Length; i = Next(sql, i))
            {
                if (i < sql.Length && sql[i] != ';') continue;
                string statement = sql.Substring(start, i - start);
                if (statement.Trim().Length > 0) result.Add(statement);
                start = i + 1;
                if (i == sql.Length) break;
            }
            return result;
        }

        // "select name = expr, ..." becomes "select expr as name, ..." in every select list.
        static string RewriteAliases(string sql)
        {
            var starts = new List<int>();
            for (int i = 0; i < sql.Length; i = Next(sql, i))
                if (IsWord(sql, i, "select")) starts.Add(i + 6);
            for (int k = starts.Count - 1; k >= 0; k--)
            {
                var items = new List<int[]>();
                int depth = 0, itemStart = starts[k], pos = starts[k];
                for (; pos < sql.Length; pos = Next(sql, pos))
                {
                    char c = sql[pos];
                    if (c == '(') depth++;
                    else if (c == ')' && depth > 0) depth--;
                    else if (depth == 0 && (c == ')' || c == ';' || Array.Exists(ListEnd, word => IsWord(sql, pos, word)))) break;
                    else if (depth == 0 && c == ',')
                    {
                        items.Add(new[] { itemStart, pos });
                        itemStart = pos + 1;
                    }
                }
                items.Add(new[] { itemStart, pos });
                for (int j = items.Count - 1; j >= 0; j--)
                {
                    string item = sql.Substring(items[j][0], items[j][1] - items[j][0]);
                    Match m = Alias.Match(item);
                    if (!m.Success || m.Groups[3].Length == 0) continue;
                    string rewritten = m.Groups[1].Value + m.Groups[3].Value + " as " + m.Groups[2].Value + m.Groups[4].Value;
                    sql = sql.Substring(0, items[j][0]) + rewritten + sql.Substring(items[j][1]);
                }
            }
            return sql;
        }

        static bool IsWord(string sql, int i, string word)
        {
            if (i > 0 && (char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_' || sql[i - 1] == '@')) return false;
            if (string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = i + word.Length;
            return end >= sql.Length || !(char.IsLetterOrDigit(sql[end]) || sql[end] == '_');
        }

        // The position after the character at i, or after the quoted text or comment starting there.
        static int Next(string sql, int i)
        {
            if (i >= sql.Length) return i + 1;
            char c = sql[i];
            if (c == '\'' || c == '"')
            {
                int j = sql.IndexOf(c, i + 1);
                return j < 0 ? sql.Length : j + 1;   // a doubled quote reads as two quoted texts
            }
            if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                int j = sql.IndexOf('\n', i);
                return j < 0 ? sql.Length : j + 1;
            }
            if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                return j < 0 ? sql.Length : j + 2;
            }
            return i + 1;
        }
    }
}
