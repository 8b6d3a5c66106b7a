// A stand-in for Microsoft SQL Server for this project: it speaks TDS to SqlClient and hands
// the work to PostgreSQL. This file maps TDS parameter values to Npgsql values, and PostgreSQL
// result columns to TDS column types and values.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>One RPC parameter as sent by the client.</summary>
    sealed class RpcParam
    {
        public string Name;          // without '@'; empty for a positional parameter
        public byte Status;          // 0x01 output, 0x02 default value
        public object Value;         // DBNull.Value for NULL
        public NpgsqlDbType Type;    // Unknown for strings: PostgreSQL infers their type from the context

        public NpgsqlParameter ToNpgsql(bool named)
        {
            var p = new NpgsqlParameter { Value = Value, NpgsqlDbType = Type };
            if (named) p.ParameterName = Name;
            return p;
        }
    }

    static class TypeMap
    {
        static readonly DateTime SqlBase = new DateTime(1900, 1, 1);
        static readonly DateTime MinDateTime = new DateTime(1753, 1, 1);
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags, sort id 52 (code page 1252)
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static Encoding Ansi => Encoding.GetEncoding(1252);

        // ---------------------------------------------------------------- incoming values

        public static RpcParam ReadParam(TdsReader r)
        {
            var p = new RpcParam { Name = r.BVarChar().TrimStart('@'), Status = r.U8() };
            (p.Value, p.Type) = ReadValue(r);
            p.Value ??= DBNull.Value;
            return p;
        }

        static (object, NpgsqlDbType) ReadValue(TdsReader r)
        {
            byte t = r.U8();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6E: case 0x6F:                            // INTN BITN MONEYN DATETIMN
                {
                    r.U8();
                    int len = r.U8();
                    var type = t switch
                    {
                        0x26 => len == 8 ? NpgsqlDbType.Bigint : len == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
                        0x68 => NpgsqlDbType.Boolean,
                        0x6E => NpgsqlDbType.Numeric,
                        _ => NpgsqlDbType.Timestamp,
                    };
                    if (len == 0) return (null, type);
                    object v = t switch
                    {
                        0x26 => len == 2 ? (short)r.U16() : len == 4 ? r.I32() : (object)r.I64(),
                        0x68 => r.U8() != 0,
                        0x6E => Money(r, len),
                        _ => DateTime(r, len),
                    };
                    return (v, type);
                }
                case 0x6A: case 0x6C:                                                  // DECIMALN NUMERICN
                {
                    r.U8(); byte prec = r.U8(), scale = r.U8();
                    int len = r.U8();
                    if (len == 0) return (null, NpgsqlDbType.Numeric);
                    bool positive = r.U8() == 1;
                    var mag = new byte[16];
                    Array.Copy(r.Bytes(len - 1), mag, len - 1);
                    var data = new int[4];
                    for (int i = 0; i < 4; i++) data[i] = BitConverter.ToInt32(mag, i * 4);
                    return (new SqlDecimal(prec, scale, positive, data).Value, NpgsqlDbType.Numeric);
                }
                case 0xE7: case 0xA7:                                                  // NVARCHAR BIGVARCHAR
                {
                    int max = r.U16();
                    r.Bytes(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = r.Plp();
                    else { int len = r.U16(); raw = len == 0xFFFF ? null : r.Bytes(len); }
                    return (Text(raw, t == 0xE7), NpgsqlDbType.Unknown);
                }
                default:
                    // Any other parameter type, such as FLOAT, UNIQUEIDENTIFIER or VARBINARY, is
                    // refused here, whereas SQL Server accepts them.
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported by this stand-in");
            }
        }

        static string Text(byte[] raw, bool unicode) => raw == null ? null : (unicode ? Encoding.Unicode : Ansi).GetString(raw);

        static decimal Money(TdsReader r, int len)
        {
            if (len == 4) return r.I32() / 10000m;
            long hi = r.I32(), lo = r.U32();
            return ((hi << 32) | lo) / 10000m;
        }

        static DateTime DateTime(TdsReader r, int len)
        {
            if (len == 4) { int days = r.U16(), minutes = r.U16(); return SqlBase.AddDays(days).AddMinutes(minutes); }
            int d = r.I32(), ticks = r.I32();
            return new SqlDateTime(d, ticks).Value;
        }

        // ---------------------------------------------------------------- result columns

        enum Kind { Int1, Int2, Int4, Int8, Bit, Decimal, DateTime, Text }

        /// <summary>A result column: the TDS type chosen for a PostgreSQL column, from its type and buffered values.</summary>
        sealed class Column
        {
            public int Index; public string Name; public Kind Kind; public byte Scale; public bool Max;
        }

        /// <summary>Reads the current result set whole, then writes COLMETADATA and the ROW tokens. Returns the row count.
        /// A smallint column declared with the domain tinyint (SQL Server's tinyint) goes out as tinyint;
        /// the declared types are the function's result columns, or else the table columns' own.</summary>
        public static long WriteResultSet(TdsWriter w, NpgsqlDataReader rdr, string[] declaredTypes, HashSet<(uint, short)> tinyintColumns)
        {
            int n = rdr.FieldCount;
            var cols = new Column[n];
            System.Collections.ObjectModel.ReadOnlyCollection<Npgsql.Schema.NpgsqlDbColumn> schema = null;
            for (int i = 0; i < n; i++)
            {
                cols[i] = new Column { Index = i, Name = rdr.GetName(i), Kind = KindOf(rdr.GetFieldType(i)) };
                if (cols[i].Kind != Kind.Int2) continue;
                if (declaredTypes != null ? i < declaredTypes.Length && declaredTypes[i] == "tinyint"
                    : tinyintColumns.Count > 0 && tinyintColumns.Contains(((schema ??= rdr.GetColumnSchema())[i].TableOID, (short)(schema[i].ColumnAttributeNumber ?? 0))))
                    cols[i].Kind = Kind.Int1;
            }
            var rows = new List<object[]>();
            // The whole result set is held in memory before any token is written. SQL Server
            // instead sends COLMETADATA first and then streams the rows as they are produced.
            while (rdr.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Normalize(cols[i], rdr.GetValue(i));
                rows.Add(row);
            }
            foreach (var c in cols.Where(c => c.Kind == Kind.Decimal))
                c.Scale = (byte)rows.Select(row => row[c.Index] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
            foreach (var c in cols.Where(c => c.Kind == Kind.Text))
                c.Max = rows.Any(row => row[c.Index] is string s && s.Length > 4000);

            w.U8(0x81); w.U16(n);
            foreach (var c in cols)
            {
                w.I32(0);          // user type
                // Every column is reported nullable, unlike SQL Server, which reports each
                // column's real nullability.
                w.U16(0x0009);     // nullable, updateability unknown
                WriteTypeInfo(w, c);
                w.BVarChar(c.Name);
            }
            foreach (var row in rows)
            {
                w.U8(0xD1);
                for (int i = 0; i < n; i++) WriteValue(w, cols[i], row[i]);
                w.Spill();
            }
            return rows.Count;
        }

        static Kind KindOf(Type t)
        {
            if (t == typeof(short)) return Kind.Int2;
            if (t == typeof(int)) return Kind.Int4;
            if (t == typeof(long)) return Kind.Int8;
            if (t == typeof(bool)) return Kind.Bit;
            if (t == typeof(decimal)) return Kind.Decimal;
            if (t == typeof(DateTime)) return Kind.DateTime;
            // Floats and every other type not listed here fall to text and are sent as their
            // invariant-culture strings. SQL Server sends such columns in their own TDS types.
            return Kind.Text;
        }

        /// <summary>Brings a value read by Npgsql to the form written for its column.</summary>
        static object Normalize(Column c, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (c.Kind)
            {
                case Kind.Text:
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
                case Kind.DateTime:
                    var d = (DateTime)v;
                    if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
                    return d < MinDateTime ? MinDateTime : d;
                default:
                    return v;
            }
        }

        static void WriteTypeInfo(TdsWriter w, Column c)
        {
            switch (c.Kind)
            {
                case Kind.Int1: w.U8(0x26); w.U8(1); break;
                case Kind.Int2: w.U8(0x26); w.U8(2); break;
                case Kind.Int4: w.U8(0x26); w.U8(4); break;
                case Kind.Int8: w.U8(0x26); w.U8(8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                // Precision is always 38, and the scale is the largest found in the buffered rows.
                // SQL Server sends the column's declared precision and scale instead.
                case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(c.Scale); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                // Text goes out as nvarchar(4000) (8000 bytes), or as nvarchar(max), always with
                // the one fixed collation. SQL Server reports each column's own type and
                // collation.
                default: w.U8(0xE7); w.U16(c.Max ? 0xFFFF : 8000); w.Bytes(Collation); break;
            }
        }

        static void WriteValue(TdsWriter w, Column c, object v)
        {
            bool isNull = v is DBNull;
            switch (c.Kind)
            {
                case Kind.Text:
                    byte[] raw = isNull ? null : Encoding.Unicode.GetBytes((string)v);
                    if (c.Max) w.Plp(raw);
                    else if (raw == null) w.U16(0xFFFF);
                    else { w.U16(raw.Length); w.Bytes(raw); }
                    return;
            }
            if (isNull) { w.U8(0); return; }
            switch (c.Kind)
            {
                case Kind.Int1: w.U8(1); w.U8((byte)(short)v); break;
                case Kind.Int2: w.U8(2); w.U16((short)v); break;
                case Kind.Int4: w.U8(4); w.I32((int)v); break;
                case Kind.Int8: w.U8(8); w.I64((long)v); break;
                case Kind.Bit: w.U8(1); w.U8((bool)v ? (byte)1 : (byte)0); break;
                case Kind.Decimal:
                    var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, c.Scale);
                    w.U8(17); w.U8(sd.IsPositive ? (byte)1 : (byte)0);
                    foreach (int part in sd.Data) w.I32(part);
                    break;
                case Kind.DateTime:
                    var sdt = new SqlDateTime((DateTime)v);
                    w.U8(8); w.I32(sdt.DayTicks); w.I32(sdt.TimeTicks);
                    break;
            }
        }
    }
}
