// A stand-in for Microsoft SQL Server for this project: it speaks TDS to SqlClient and hands
// the work to PostgreSQL. One TdsSession serves one client connection with one NpgsqlConnection
// to the database named by the login's Initial Catalog (used exactly as given, case included).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        public static readonly string ServerName = Environment.MachineName;
        const ushort More = TdsWriter.More, Error = TdsWriter.Error, Count = TdsWriter.Count;
        const ushort CmdSelect = 0xC1, CmdInsert = 0xC3;
        static readonly byte[] Empty = new byte[0];
        // T-SQL session settings that SqlClient or old code sends and PostgreSQL does not know: accepted and ignored.
        static readonly Regex SessionSet = new Regex(
            @"^\s*SET\s+(NOCOUNT|FMTONLY|NO_BROWSETABLE|ANSI_\w+|ARITHABORT|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|TEXTSIZE|XACT_ABORT|IMPLICIT_TRANSACTIONS|DATEFORMAT|DATEFIRST|LANGUAGE|LOCK_TIMEOUT|NUMERIC_ROUNDABORT|DEADLOCK_PRIORITY|CURSOR_CLOSE_ON_COMMIT)\b[^;\r\n]*;?",
            RegexOptions.IgnoreCase | RegexOptions.Multiline);

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly TdsWriter w;
        readonly string baseConnectionString;
        /// <summary>The table columns declared tinyint (a domain over smallint): they go out as SQL Server's tinyint.</summary>
        readonly HashSet<(uint Table, short Column)> tinyintColumns = new HashSet<(uint, short)>();
        readonly Dictionary<string, List<PgFunction>> functions = new Dictionary<string, List<PgFunction>>(StringComparer.OrdinalIgnoreCase);
        readonly List<string> notices = new List<string>();
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        int resultSets;                 // result sets sent by the current statement
        string statement;               // the SQL text last run, for the error log

        public TdsSession(TcpClient c, string connectionString, int spid)
        {
            client = c;
            net = c.GetStream();
            w = new TdsWriter(net, spid);
            baseConnectionString = connectionString;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    // Only a transaction left open is undone here; a SQL Server reset also clears
                    // the session's settings, temporary tables and other state.
                    if ((status & 0x08) != 0) Reset();
                    statement = null;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransactionManager(msg); break;
                        // A request runs to completion before the next message is read, so an
                        // attention is only seen afterwards and nothing is cancelled; SQL Server
                        // stops the running request.
                        case 0x06: w.DoneToken(TdsWriter.Done, TdsWriter.Attn, 0, 0); w.Send(); break;
                        // Other message types, such as bulk load, end the session because Run
                        // catches this exception and closes the client.
                        default: throw new NotSupportedException("TDS packet type " + type + " is not supported");
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Program.Log("session ended", e); }
            finally
            {
                try { tx?.Dispose(); pg?.Dispose(); } catch (Exception e) { Program.Log("closing PostgreSQL connection", e); }
                client.Close();
            }
        }

        /// <summary>Reads one whole message (all its packets); null at end of stream.</summary>
        byte[] ReadMessage(out byte type, out byte status)
        {
            type = status = 0;
            var header = new byte[8];
            var body = new MemoryStream();
            for (bool first = true; ; first = false)
            {
                if (net.ReadAtLeast(header, 8, false) < 8) return null;
                if (first) { type = header[0]; status = header[1]; }
                var data = new byte[((header[2] << 8) | header[3]) - 8];
                net.ReadExactly(data);
                body.Write(data);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        // ---------------------------------------------------------------- login

        void PreLogin()
        {
            // VERSION 11.0.2100, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT ok, THREADID (none), MARS off
            byte[] tokens = { 0, 1, 2, 3, 4 };
            byte[][] data = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Empty, new byte[] { 0 } };
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                w.U8(tokens[i]); w.U8((byte)(offset >> 8)); w.U8((byte)offset); w.U8(0); w.U8((byte)data[i].Length);
                offset += data[i].Length;
            }
            w.U8(0xFF);
            foreach (var d in data) w.Bytes(d);
            w.Send();
        }

        bool Login(byte[] p)
        {
            string Field(int at)
            {
                int off = BitConverter.ToUInt16(p, at), len = BitConverter.ToUInt16(p, at + 2);
                return Encoding.Unicode.GetString(p, off, len * 2);
            }
            int packetSize = Math.Clamp(BitConverter.ToInt32(p, 8), 512, 32767);
            string database = Field(68);
            try
            {
                var b = new NpgsqlConnectionStringBuilder(baseConnectionString);
                if (database.Length > 0) b.Database = database;
                else database = b.Database ??= "postgres";
                pg = new NpgsqlConnection(b.ConnectionString);
                pg.Notice += (s, e) => notices.Add(e.Notice.MessageText);
                pg.Open();
                // Tinyint columns are looked up once per login, so a table created later in the
                // session goes out with its smallint type.
                using (var cmd = new NpgsqlCommand("SELECT attrelid::oid, attnum FROM pg_attribute WHERE format_type(atttypid, NULL) = 'tinyint'", pg))
                using (var rdr = cmd.ExecuteReader())
                    while (rdr.Read()) tinyintColumns.Add((rdr.GetFieldValue<uint>(0), rdr.GetInt16(1)));
            }
            catch (Exception e)
            {
                Program.Log("login of '" + Field(40) + "' to database '" + database + "' failed", e);
                // number 18456 (login failed): SqlClient does not retry it, as it would 4060
                w.Message(0xAA, 18456, 1, 14, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")", "", 1);
                w.DoneToken(TdsWriter.Done, Error, 0, 0);
                w.Send();
                return false;
            }
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TypeMap.Collation, Empty);
            w.EnvChange(2, "us_english", "");
            const string prog = "Microsoft SQL Server";
            w.U8(0xAD); w.U16(1 + 4 + 1 + prog.Length * 2 + 4);
            w.U8(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(prog); w.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.DoneToken(TdsWriter.Done, 0, 0, 0);
            w.Send();
            w.PacketSize = packetSize;
            return true;
        }

        /// <summary>The reset-connection flag of a pooled connection's next request: roll back what was left open.</summary>
        void Reset()
        {
            if (tx == null) return;
            try { tx.Rollback(); } catch (Exception e) { Program.Log("rollback on connection reset", e); }
            tx.Dispose();
            tx = null;
        }

        void EnsureOpen()
        {
            if (pg.FullState == ConnectionState.Open) return;
            tx = null;                                                         // the connection broke: open it again
            pg.Close();
            pg.Open();
        }

        // ---------------------------------------------------------------- requests

        void Batch(byte[] p)
        {
            var r = new TdsReader(p);
            r.SkipAllHeaders();
            string sql = SessionSet.Replace(r.Ucs2((p.Length - r.Pos) / 2), "");
            try
            {
                EnsureOpen();
                long affected = -1;
                if (sql.Trim().Trim(';').Trim().Length > 0)
                    using (var cmd = new NpgsqlCommand(sql, pg, tx)) affected = RunReader(cmd, TdsWriter.Done);
                WriteNotices();
                // The batch gets a single DONE carrying Npgsql's total of affected rows, always
                // marked as an insert; SQL Server sends one DONE per statement with that
                // statement's own command.
                w.DoneToken(TdsWriter.Done, affected >= 0 ? Count : (ushort)0, affected >= 0 ? CmdInsert : (ushort)0, Math.Max(affected, 0));
            }
            catch (Exception e) { WriteError(e, "", TdsWriter.Done, 0); }
            w.Send();
        }

        /// <summary>Sends each result set of the command; returns the rows inserted, updated or deleted (-1 if none).</summary>
        long RunReader(NpgsqlCommand cmd, byte doneToken, string[] declaredTypes = null)
        {
            statement = cmd.CommandText;
            using var rdr = cmd.ExecuteReader();
            do
            {
                if (rdr.FieldCount == 0) continue;
                long rows = TypeMap.WriteResultSet(w, rdr, declaredTypes, tinyintColumns);
                resultSets++;
                w.DoneToken(doneToken, More | Count, CmdSelect, rows);
            } while (rdr.NextResult());
            rdr.Close();
            return rdr.RecordsAffected;
        }

        void Rpc(byte[] p)
        {
            var r = new TdsReader(p);
            r.SkipAllHeaders();
            var calls = new List<(string Name, List<RpcParam> Params)>();
            try
            {
                while (!r.Eof)
                {
                    int nameLength = r.U16();
                    // Only sp_executesql is run as such; sp_prepare, sp_execute and the other
                    // special procedures fall through to CallFunction under that name.
                    string name = nameLength == 0xFFFF ? SpecialProc(r.U16()) : r.Ucs2(nameLength);
                    r.U16();                                                   // option flags
                    var ps = new List<RpcParam>();
                    while (!r.Eof)
                    {
                        byte next = r.Peek();
                        if (next == 0x80 || next == 0xFF || next == 0xFE) { r.U8(); break; }   // next RPC of the batch
                        ps.Add(TypeMap.ReadParam(r));
                    }
                    calls.Add((name, ps));
                }
            }
            catch (Exception e)
            {
                WriteError(e, "", TdsWriter.DoneProc, 0);
                w.Send();
                return;
            }
            for (int i = 0; i < calls.Count; i++)
                RunRpc(calls[i].Name, calls[i].Params, i == calls.Count - 1 ? (ushort)0 : More);
            w.Send();
        }

        static string SpecialProc(int id) => id switch
        {
            10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare",
            _ => "special procedure " + id,
        };

        void RunRpc(string name, List<RpcParam> ps, ushort more)
        {
            try
            {
                EnsureOpen();
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) ExecuteSql(ps);
                else CallFunction(name, ps);
                WriteNotices();
                // The return status is always 0 and no RETURNVALUE tokens follow, so output
                // parameters come back unchanged; SQL Server sends the procedure's RETURN value
                // and its output values.
                w.U8(0x79); w.I32(0);                                          // RETURNSTATUS 0
                w.DoneToken(TdsWriter.DoneProc, more, 0, 0);
            }
            catch (Exception e) { WriteError(e, name, TdsWriter.DoneProc, more); }
        }

        /// <summary>sp_executesql: @stmt, @params, then the parameters, bound by name (Npgsql reads @name placeholders).</summary>
        void ExecuteSql(List<RpcParam> ps)
        {
            if (ps.Count == 0 || !(ps[0].Value is string stmt)) throw new ArgumentException("sp_executesql needs @stmt");
            var args = ps.Skip(1).Where((q, i) => !(i == 0 && (q.Name == "" || q.Name.Equals("params", StringComparison.OrdinalIgnoreCase)))).ToList();
            // Strings go first as 'unknown', so that PostgreSQL converts them as SQL Server would; where it cannot
            // tell a type from the context (@p IS NULL, SELECT @p), they go again as text.
            bool retry = args.Any(q => q.Type == NpgsqlTypes.NpgsqlDbType.Unknown);
            if (retry && tx != null) tx.Save("tds_unknown");
            try { ExecuteSql(stmt, args, false); }
            catch (PostgresException e) when (retry && e.SqlState == "42P18" && resultSets == 0)
            {
                if (tx != null) tx.Rollback("tds_unknown");
                ExecuteSql(stmt, args, true);
                return;
            }
            if (retry && tx != null) tx.Release("tds_unknown");
        }

        void ExecuteSql(string stmt, List<RpcParam> args, bool stringsAsText)
        {
            resultSets = 0;
            using var cmd = new NpgsqlCommand(SessionSet.Replace(stmt, ""), pg, tx);
            foreach (var q in args)
            {
                var p = q.ToNpgsql(true);
                if (stringsAsText && q.Type == NpgsqlTypes.NpgsqlDbType.Unknown) p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Text;
                cmd.Parameters.Add(p);
            }
            long affected = RunReader(cmd, TdsWriter.DoneInProc);
            if (affected >= 0) w.DoneToken(TdsWriter.DoneInProc, More | Count, CmdInsert, affected);
        }

        /// <summary>A stored procedure call runs the PostgreSQL function of the same name.</summary>
        void CallFunction(string rpcName, List<RpcParam> ps)
        {
            // Only the last part of a dotted name is kept, so the function is found through
            // PostgreSQL's search path rather than by the schema the caller gave.
            string name = rpcName.Split('.').Last().Trim('[', ']', '"', ' ');
            PgFunction f = FindFunction(name, ps);
            using var cmd = new NpgsqlCommand { Connection = pg, Transaction = tx };
            var args = new List<string>();
            for (int i = 0; i < ps.Count; i++)
            {
                RpcParam q = ps[i];
                bool named = q.Name.Length > 0;
                // A parameter sent with the default flag is left out, so the function's own
                // default applies; a positional one with that flag is still passed.
                if (named && (q.Status & 0x02) != 0) continue;                // default value: the function's own default
                cmd.Parameters.Add(q.ToNpgsql(false));
                string type = f?.TypeOf(named ? q.Name : null, i);
                string arg = "$" + cmd.Parameters.Count + (type != null ? "::" + type : "");
                if (named) arg = Quote(f?.ArgName(q.Name) ?? q.Name.ToLowerInvariant()) + " => " + arg;
                args.Add(arg);
            }
            string call = Quote(f?.Name ?? name.ToLowerInvariant()) + "(" + string.Join(", ", args) + ")";
            try
            {
                if (f != null && f.Kind == "p") { statement = cmd.CommandText = "CALL " + call; cmd.ExecuteNonQuery(); }
                else if (f != null && f.ReturnsVoid) { statement = cmd.CommandText = "SELECT " + call; cmd.ExecuteNonQuery(); }
                else { cmd.CommandText = "SELECT * FROM " + call; RunReader(cmd, TdsWriter.DoneInProc, f?.OutTypes); }
            }
            catch { functions.Remove(name); throw; }                          // look the function up again next time
        }

        static readonly Regex AutoName = new Regex(@"^Parameter\d+$", RegexOptions.IgnoreCase);

        static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        PgFunction FindFunction(string name, List<RpcParam> ps)
        {
            if (!functions.TryGetValue(name, out var list))
                functions[name] = list = PgFunction.Load(pg, tx, name);
            // SqlClient names a parameter added without a name "ParameterN": such a one is positional
            foreach (var q in ps)
                if (AutoName.IsMatch(q.Name) && list.All(f => f.ArgName(q.Name) == null)) q.Name = "";
            var names = ps.Where(q => q.Name.Length > 0).Select(q => q.Name).ToList();
            return list.Where(f => f.InTypes.Length >= ps.Count - names.Count && names.All(n => f.ArgName(n) != null))
                       .OrderBy(f => Math.Abs(f.InTypes.Length - ps.Count)).FirstOrDefault();
        }

        // ---------------------------------------------------------------- transactions

        void TransactionManager(byte[] p)
        {
            var r = new TdsReader(p);
            r.SkipAllHeaders();
            int request = r.U16();
            try
            {
                EnsureOpen();
                switch (request)
                {
                    case 5:                                                    // TM_BEGIN_XACT
                        Begin(r.U8());
                        break;
                    case 7: case 8:                                            // TM_COMMIT_XACT, TM_ROLLBACK_XACT
                        // The transaction name is read only to move past it; no savepoint or named
                        // transaction is made from it.
                        TransactionName(r);
                        byte flags = r.Eof ? (byte)0 : r.U8();
                        try
                        {
                            if (request == 7) tx?.Commit(); else tx?.Rollback();
                        }
                        finally
                        {
                            tx?.Dispose();
                            tx = null;
                            w.EnvChange(request == 7 ? (byte)9 : (byte)10, Empty, BitConverter.GetBytes(txId));
                        }
                        if ((flags & 1) != 0) Begin(r.U8());                   // begin a new transaction at once
                        break;
                    default:
                        throw new NotSupportedException("transaction manager request " + request + " is not supported");
                }
                w.DoneToken(TdsWriter.Done, 0, 0, 0);
            }
            catch (Exception e) { WriteError(e, "", TdsWriter.Done, 0); }
            w.Send();
        }

        // SqlClient sends a transaction name with its length in bytes, not characters
        static string TransactionName(TdsReader r) => r.Eof ? "" : r.Ucs2(r.U8() / 2);

        void Begin(byte isolation)
        {
            // Read uncommitted (1) becomes PostgreSQL's read committed, because PostgreSQL runs
            // READ UNCOMMITTED as READ COMMITTED; snapshot (5) runs as REPEATABLE READ.
            var level = isolation switch
            {
                1 => IsolationLevel.ReadUncommitted, 3 => IsolationLevel.RepeatableRead, 4 => IsolationLevel.Serializable,
                5 => IsolationLevel.RepeatableRead, _ => IsolationLevel.ReadCommitted,
            };
            if (tx != null) throw new InvalidOperationException("a transaction is already open on this connection");
            tx = pg.BeginTransaction(level);
            txId++;
            w.EnvChange(8, BitConverter.GetBytes(txId), Empty);
        }

        // ---------------------------------------------------------------- messages

        void WriteNotices()
        {
            // Each PostgreSQL notice becomes an INFO token with number 0 and class 0, not the
            // number SQL Server would give it.
            foreach (string n in notices) w.Message(0xAB, 0, 1, 0, n, "", 1);
            notices.Clear();
        }

        /// <summary>A failure becomes an ERROR token (number 50000, class 16) and a DONE with the error bit.</summary>
        void WriteError(Exception e, string proc, byte doneToken, ushort more)
        {
            WriteNotices();
            string text = e is PostgresException pe ? pe.MessageText : e.Message;
            string sql = statement == null ? "" : " (" + (statement.Length > 200 ? statement.Substring(0, 200) + "..." : statement) + ")";
            Program.Log("error in " + (proc.Length > 0 ? proc : "request") + sql, e);
            w.Message(0xAA, 50000, 1, 16, text, proc, 1);
            w.DoneToken(doneToken, (ushort)(Error | more), 0, 0);
        }
    }

    /// <summary>A PostgreSQL function's input arguments and result columns, from pg_proc.</summary>
    sealed class PgFunction
    {
        public string Name, Kind;
        public bool ReturnsVoid;
        public string[] InNames, InTypes, OutTypes;

        public string ArgName(string name) => InNames.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

        public string TypeOf(string name, int position)
        {
            if (name == null) return position < InTypes.Length ? InTypes[position] : null;
            int i = Array.FindIndex(InNames, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            return i >= 0 && i < InTypes.Length ? InTypes[i] : null;
        }

        public static List<PgFunction> Load(NpgsqlConnection pg, NpgsqlTransaction tx, string name)
        {
            const string sql = @"SELECT p.proname, p.prokind::text, p.prorettype = 'void'::regtype,
                                        p.proargnames, p.proargmodes::text[], p.proargtypes::regtype[]::text[],
                                        coalesce((SELECT array_agg(format_type(a.atttypid, NULL) ORDER BY a.attnum) FROM pg_attribute a
                                                  WHERE a.attrelid = r.typrelid AND a.attnum > 0 AND NOT a.attisdropped),
                                                 (SELECT array_agg(format_type(x.t, NULL) ORDER BY x.n)
                                                  FROM unnest(p.proallargtypes, p.proargmodes) WITH ORDINALITY x(t, m, n) WHERE x.m = 't'))
                                 FROM pg_proc p JOIN pg_type r ON r.oid = p.prorettype
                                 WHERE lower(p.proname) = lower($1) AND pg_function_is_visible(p.oid)
                                 ORDER BY (p.proname = $1) DESC, p.oid";
            using var cmd = new NpgsqlCommand(sql, pg, tx);
            cmd.Parameters.Add(new NpgsqlParameter { Value = name });
            using var rdr = cmd.ExecuteReader();
            var list = new List<PgFunction>();
            while (rdr.Read())
            {
                var types = rdr.GetFieldValue<string[]>(5);
                var names = rdr.IsDBNull(3) ? new string[0] : rdr.GetFieldValue<string[]>(3);
                var modes = rdr.IsDBNull(4) ? null : rdr.GetFieldValue<string[]>(4);
                var inNames = modes == null ? names : names.Where((n, i) => "ibv".Contains(modes[i])).ToArray();
                list.Add(new PgFunction
                {
                    Name = rdr.GetString(0), Kind = rdr.GetString(1), ReturnsVoid = rdr.GetBoolean(2), InTypes = types,
                    OutTypes = rdr.IsDBNull(6) ? null : rdr.GetFieldValue<string[]>(6),
                    InNames = inNames.Concat(Enumerable.Repeat("", Math.Max(0, types.Length - inNames.Length))).ToArray(),
                });
            }
            return list;
        }
    }
}
