// Stand-in for SQL Server: one client connection. Answers PRELOGIN and LOGIN7, and hands each SQL batch,
// stored-procedure call (RPC), sp_executesql and transaction request to its own MariaDB connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed class Session
    {
        const byte DONE = TdsType.DONE, DONEPROC = TdsType.DONEPROC, DONEINPROC = TdsType.DONEINPROC;
        const int MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20, SELECT = 0xC1, DML = 0xC3;
        static long lastTransaction;

        readonly TcpClient client;
        readonly string connectionString;
        readonly ushort spid;
        TdsStream tds;
        MySqlConnection db;
        string loginDatabase;
        long transaction; // descriptor of the open transaction, 0 when none

        sealed class Parameter
        {
            public int Ordinal;
            public string Name;
            public bool Output;
            public TdsType Type;
            public object Value;
            public string Bare => Name.TrimStart('@');
        }

        public Session(TcpClient client, string connectionString, ushort spid)
        {
            this.client = client;
            this.connectionString = connectionString;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                tds = new TdsStream(client.GetStream(), spid);
                for (TdsMessage m; (m = tds.Read()) != null;)
                {
                    var o = new TdsWriter();
                    try
                    {
                        if (db != null && db.State != ConnectionState.Open) Connect(); // MariaDB dropped it
                        if ((m.Status & 0x18) != 0 && m.Type != 0x06) Reset(o, (m.Status & 0x10) != 0);
                        switch (m.Type)
                        {
                            case 0x12: PreLogin(o); break;
                            case 0x10: if (!Login(m.Data)) return; continue;
                            case 0x01: Batch(m.Data, o); break;
                            case 0x03: Rpc(m.Data, o); break;
                            case 0x0E: TransactionManager(m.Data, o); break;
                            // Nothing is cancelled: requests run one at a time, so an attention is
                            // read only after the request it targets has finished, while SQL
                            // Server stops the running request.
                            case 0x06: o.Done(DONE, ATTN, 0, 0); break;
                            default: throw new NotSupportedException($"TDS message type 0x{m.Type:X2}");
                        }
                    }
                    catch (Exception e) when (e is not System.IO.IOException)
                    {
                        Console.Error.WriteLine(e);
                        o = new TdsWriter();
                        o.Error(e is OverflowException ? 8115 : 50000, 1, 16, "SQL Server stand-in: " + e.Message, null);
                        o.Done(DONE, ERROR, 0, 0);
                    }
                    tds.Write(o.ToArray());
                }
            }
            catch (Exception e) { Console.Error.WriteLine(e.Message); }
            finally
            {
                db?.Dispose();
                client.Dispose();
            }
        }

        // PRELOGIN answer: version 15.0.2000, encryption not supported, no instance, no MARS.
        void PreLogin(TdsWriter o)
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                o.Byte(tokens[i]);
                o.Byte((byte)(offset >> 8)); o.Byte((byte)offset);
                o.Byte(0); o.Byte((byte)options[i].Length);
                offset += options[i].Length;
            }
            o.Byte(0xFF);
            foreach (var option in options) o.Bytes(option);
        }

        // LOGIN7: any user is accepted; the database named in the login becomes the MariaDB connection's database.
        bool Login(byte[] d)
        {
            int packetSize = BitConverter.ToInt32(d, 8);
            loginDatabase = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
            var o = new TdsWriter();
            try { Connect(); }
            catch (Exception e)
            {
                o.Error(4060, 1, 11, $"Cannot open database \"{loginDatabase}\" requested by the login. {e.Message}", null);
                o.Done(DONE, ERROR, 0, 0);
                tds.Write(o.ToArray());
                return false;
            }
            o.EnvChange(1, loginDatabase != "" ? loginDatabase : db.Database, "master");
            o.EnvChange(7, TdsType.DefaultCollation, Array.Empty<byte>());
            o.EnvChange(2, "us_english", "");
            o.Token(0xAD, w =>
            {
                w.Byte(1);
                w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                w.BVarChar("Microsoft SQL Server");
                w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            o.EnvChange(4, packetSize.ToString(), tds.PacketSize.ToString());
            o.Done(DONE, 0, 0, 0);
            tds.Write(o.ToArray());
            tds.PacketSize = packetSize;
            return true;
        }

        void Connect()
        {
            db?.Dispose();
            db = new MySqlConnection(connectionString);
            db.Open();
            if (loginDatabase != "") db.ChangeDatabase(loginDatabase);
            Exec("SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED"); // SQL Server's default
            transaction = 0;
        }

        // A pooled connection taken again: roll back what was left open, back to the login's database.
        void Reset(TdsWriter o, bool keepTransaction)
        {
            // Only the open transaction and the database are put back; temporary tables and
            // session settings left by earlier use remain, which a SQL Server reset would clear.
            if (transaction != 0 && !keepTransaction) { Exec("ROLLBACK"); transaction = 0; }
            if (loginDatabase != "" && !string.Equals(db.Database, loginDatabase, StringComparison.OrdinalIgnoreCase)) db.ChangeDatabase(loginDatabase);
            o.EnvChange(18, Array.Empty<byte>(), Array.Empty<byte>());
        }

        void Exec(string sql)
        {
            using var cmd = new MySqlCommand(sql, db);
            cmd.ExecuteNonQuery();
        }

        // SET options of SQL Server that MariaDB does not know; a batch of only these is answered with DONE.
        static readonly Regex SetOption = new Regex(
            @"^\s*SET\s+(NOCOUNT|ANSI_\w+|ARITHABORT|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|TEXTSIZE|FMTONLY|NUMERIC_ROUNDABORT|XACT_ABORT|DATEFORMAT|DATEFIRST|LANGUAGE|IMPLICIT_TRANSACTIONS|CURSOR_CLOSE_ON_COMMIT|LOCK_TIMEOUT|DEADLOCK_PRIORITY|NO_BROWSETABLE)\b[^;\r\n]*;?",
            RegexOptions.IgnoreCase);

        void Batch(byte[] data, TdsWriter o)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            string text = r.Unicode((data.Length - r.Pos) / 2);
            while (SetOption.IsMatch(text)) text = SetOption.Replace(text, "", 1);
            if (text.Trim().Length == 0) { o.Done(DONE, 0, 0, 0); return; }
            // The text reaches MariaDB unchanged, so T-SQL such as TOP or [bracketed] names fails
            // with a MariaDB error instead of running.
            using var cmd = new MySqlCommand(text, db);
            if (!Execute(cmd, o, DONE, null, out long affected, out bool results)) { o.Done(DONE, ERROR, 0, 0); return; }
            if (affected >= 0 && (affected > 0 || !results)) o.Done(DONE, COUNT, DML, affected);
            else o.Done(DONE, 0, 0, 0);
        }

        void Rpc(byte[] data, TdsWriter o)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int nameLength = r.UShort();
            // Of the special procedure ids only 10 is served; others, such as sp_prepare (11) or
            // sp_execute (12), become a CALL of a made-up name and fail.
            string name = nameLength == 0xFFFF ? (r.UShort() is var id && id == 10 ? "sp_executesql" : $"procedure id {id}") : r.Unicode(nameLength);
            r.UShort(); // option flags
            var parameters = new List<Parameter>();
            while (!r.End)
            {
                var p = new Parameter { Ordinal = parameters.Count, Name = r.BVarChar(), Output = (r.Byte() & 0x01) != 0 };
                p.Type = TdsType.Read(r);
                p.Value = p.Type.ReadValue(r);
                parameters.Add(p);
            }
            name = name.Split('.').Last().Trim('[', ']');
            var outputs = new List<(Parameter Parameter, string Variable)>();
            using var cmd = new MySqlCommand { Connection = db };
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                // Parameterised text (already MariaDB's dialect): inputs bound by name, outputs through user variables of the same name.
                cmd.CommandText = (string)parameters[0].Value;
                foreach (var p in parameters.Skip(2))
                {
                    if (!p.Output) { cmd.Parameters.AddWithValue(p.Name, p.Value); continue; }
                    using (var set = new MySqlCommand($"SET {p.Name} = @_v", db))
                    {
                        set.Parameters.AddWithValue("@_v", p.Value);
                        set.ExecuteNonQuery();
                    }
                    outputs.Add((p, p.Name));
                }
                name = null;
            }
            else if (!Procedure(name, parameters, cmd, outputs, o)) { o.Done(DONEPROC, ERROR, 0, 0); return; }

            if (!Execute(cmd, o, DONEINPROC, name, out long affected, out _)) { o.Done(DONEPROC, ERROR, 0, 0); return; }
            if (affected > 0) o.Done(DONEINPROC, MORE | COUNT, DML, affected);
            var values = new object[outputs.Count];
            if (outputs.Any(x => x.Variable != null))
            {
                using var select = new MySqlCommand("SELECT " + string.Join(", ", outputs.Select(x => x.Variable ?? "NULL")), db);
                using var rd = select.ExecuteReader();
                rd.Read();
                rd.GetValues(values);
            }
            o.Byte(0x79); // RETURNSTATUS
            // Always 0, whereas SQL Server sends the value the procedure returned.
            o.Int(0);
            for (int i = 0; i < outputs.Count; i++)
            {
                var p = outputs[i].Parameter;
                var type = p.Type.ForReturn();
                o.Byte(0xAC); // RETURNVALUE
                o.UShort(p.Ordinal);
                o.BVarChar(p.Name);
                o.Byte(0x01);
                o.Int(0);
                o.UShort(0x01);
                type.WriteInfo(o);
                type.WriteValue(o, outputs[i].Variable == null ? p.Value : values[i]);
            }
            o.Done(DONEPROC, 0, 0, 0);
        }

        // CALL of a MariaDB procedure: the client's @name goes to the procedure's parameter `name`, in the procedure's order
        // (information_schema.PARAMETERS); parameters the client leaves out get NULL; OUT/INOUT go through user variables.
        bool Procedure(string name, List<Parameter> parameters, MySqlCommand cmd, List<(Parameter, string)> outputs, TdsWriter o)
        {
            var declared = new List<(string Name, string Mode)>();
            using (var q = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db))
            {
                q.Parameters.AddWithValue("@n", name);
                using var rd = q.ExecuteReader();
                while (rd.Read()) declared.Add((rd.GetString(0), rd.GetString(1)));
            }
            // Parameters are matched only by name, so an unnamed positional parameter ends here as
            // error 8145 when the procedure has parameters, where SQL Server binds it by position.
            var unknown = declared.Count == 0 ? null : parameters.FirstOrDefault(p => !declared.Any(d => d.Name.Equals(p.Bare, StringComparison.OrdinalIgnoreCase)));
            if (unknown != null)
            {
                o.Error(8145, 2, 16, $"{unknown.Name} is not a parameter for procedure {name}.", name);
                return false;
            }
            var pre = new StringBuilder();
            var args = new List<string>();
            for (int i = 0; i < declared.Count; i++)
            {
                var p = parameters.FirstOrDefault(x => x.Bare.Equals(declared[i].Name, StringComparison.OrdinalIgnoreCase));
                if (declared[i].Mode == "IN")
                {
                    // A left-out parameter becomes NULL even when the procedure gives it no
                    // default, where SQL Server raises error 201.
                    if (p == null) { args.Add("NULL"); continue; }
                    cmd.Parameters.AddWithValue("@_p" + i, p.Value);
                    args.Add("@_p" + i);
                    if (p.Output) outputs.Add((p, null));
                    continue;
                }
                cmd.Parameters.AddWithValue("@_v" + i, p == null ? DBNull.Value : p.Value);
                pre.Append($"SET @_o{i} = @_v{i}; ");
                args.Add("@_o" + i);
                if (p != null && p.Output) outputs.Add((p, "@_o" + i));
            }
            foreach (var p in parameters.Where(p => p.Output && !outputs.Any(x => x.Item1 == p))) outputs.Add((p, null));
            cmd.CommandText = pre + "CALL `" + name.Replace("`", "``") + "`(" + string.Join(", ", args) + ")";
            return true;
        }

        // Sends the result sets of one MariaDB command as COLMETADATA, ROWs and DONE (or DONEINPROC);
        // a MariaDB error becomes an ERROR token and false.
        bool Execute(MySqlCommand cmd, TdsWriter o, byte done, string procedure, out long affected, out bool results)
        {
            affected = -1;
            results = false;
            try
            {
                using var rd = cmd.ExecuteReader();
                do
                {
                    if (rd.FieldCount == 0) continue;
                    results = true;
                    var columns = rd.GetColumnSchema();
                    var types = columns.Select(c => Columns.TypeOf((MySqlDbColumn)c)).ToArray();
                    o.Byte(0x81); // COLMETADATA
                    o.UShort(types.Length);
                    for (int i = 0; i < types.Length; i++)
                    {
                        o.Int(0);
                        o.UShort(types[i].Nullable ? 0x09 : 0x08);
                        types[i].WriteInfo(o);
                        o.BVarChar(columns[i].ColumnName);
                    }
                    long rows = 0;
                    while (rd.Read())
                    {
                        o.Byte(0xD1); // ROW
                        for (int i = 0; i < types.Length; i++) types[i].WriteValue(o, rd.IsDBNull(i) ? null : rd.GetValue(i));
                        rows++;
                    }
                    o.Done(done, MORE | COUNT, SELECT, rows);
                } while (rd.NextResult());
                affected = rd.RecordsAffected;
                return true;
            }
            catch (MySqlException e)
            {
                var (number, severity) = e.Number switch
                {
                    1644 => (50000, 16), // SIGNAL SQLSTATE '45000'
                    1062 => (2627, 14), // duplicate key
                    1451 or 1452 => (547, 16), // foreign key
                    1213 => (1205, 13), // deadlock
                    1205 => (1222, 16), // lock wait timeout
                    1305 => (2812, 16), // no such procedure
                    _ => (e.Number, 16)
                };
                o.Error(number, 1, (byte)severity, e.Message, procedure);
                return false;
            }
        }

        // TM requests of SqlTransaction and System.Transactions: begin (5), commit (7), rollback (8), save (9).
        void TransactionManager(byte[] data, TdsWriter o)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5:
                        Begin(r, o);
                        break;
                    case 7:
                    case 8:
                        string name = r.BVarChar();
                        byte flags = r.Byte();
                        if (request == 8 && name != "") Exec($"ROLLBACK TO SAVEPOINT `{name}`");
                        else
                        {
                            Exec(request == 7 ? "COMMIT" : "ROLLBACK");
                            o.EnvChange((byte)(request == 7 ? 9 : 10), Array.Empty<byte>(), BitConverter.GetBytes(transaction));
                            transaction = 0;
                        }
                        if ((flags & 0x01) != 0) Begin(r, o);
                        break;
                    case 9:
                        Exec($"SAVEPOINT `{r.BVarChar()}`");
                        break;
                    default:
                        o.Error(8501, 1, 16, "Distributed transactions are not supported.", null);
                        o.Done(DONE, ERROR, 0, 0);
                        return;
                }
                o.Done(DONE, 0, 0, 0);
            }
            catch (MySqlException e)
            {
                o.Error(e.Number, 1, 16, e.Message, null);
                o.Done(DONE, ERROR, 0, 0);
            }
        }

        void Begin(TdsReader r, TdsWriter o)
        {
            byte isolation = r.Byte();
            string level = isolation switch
            {
                1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 or 5 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => null
            };
            if (level != null) Exec("SET TRANSACTION ISOLATION LEVEL " + level);
            // In MariaDB this commits any transaction still open, so a nested begin ends the outer
            // one instead of nesting as in SQL Server.
            Exec("START TRANSACTION");
            transaction = Interlocked.Increment(ref lastTransaction);
            o.EnvChange(8, BitConverter.GetBytes(transaction), Array.Empty<byte>());
        }
    }
}
