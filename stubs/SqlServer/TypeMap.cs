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
                case 0x30: return ((short)r.U8(), NpgsqlDbType.Smallint);             // INT1 (tinyint)
                case 0x34: return ((short)r.U16(), NpgsqlDbType.Smallint);            // INT2
                case 0x38: return (r.I32(), NpgsqlDbType.Integer);                    // INT4
                case 0x7F: return (r.I64(), NpgsqlDbType.Bigint);                     // INT8
                case 0x32: return (r.U8() != 0, NpgsqlDbType.Boolean);                // BIT
                case 0x3B: return (BitConverter.Int32BitsToSingle(r.I32()), NpgsqlDbType.Real);
                case 0x3E: return (BitConverter.Int64BitsToDouble(r.I64()), NpgsqlDbType.Double);
                case 0x3C: return (Money(r, 8), NpgsqlDbType.Numeric);
                case 0x7A: return (Money(r, 4), NpgsqlDbType.Numeric);
                case 0x3D: return (DateTime(r, 8), NpgsqlDbType.Timestamp);
                case 0x3A: return (DateTime(r, 4), NpgsqlDbType.Timestamp);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:       // INTN BITN FLTN MONEYN DATETIMN GUID
                {
                    r.U8();
                    int len = r.U8();
                    var type = t switch
                    {
                        0x26 => len == 8 ? NpgsqlDbType.Bigint : len == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
                        0x68 => NpgsqlDbType.Boolean,
                        0x6D => len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
                        0x6E => NpgsqlDbType.Numeric,
                        0x6F => NpgsqlDbType.Timestamp,
                        _ => NpgsqlDbType.Uuid,
                    };
                    if (len == 0) return (null, type);
                    object v = t switch
                    {
                        0x26 => len == 1 ? (short)r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : (object)r.I64(),
                        0x68 => r.U8() != 0,
                        0x6D => len == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : (object)BitConverter.Int64BitsToDouble(r.I64()),
                        0x6E => Money(r, len),
                        0x6F => DateTime(r, len),
                        _ => new Guid(r.Bytes(16)),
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
                case 0x28:                                                             // DATEN
                {
                    int len = r.U8();
                    if (len == 0) return (null, NpgsqlDbType.Date);
                    return (System.DateTime.MinValue.AddDays(UInt(r, 3)), NpgsqlDbType.Date);
                }
                case 0x29: case 0x2A: case 0x2B:                                       // TIMEN DATETIME2N DATETIMEOFFSETN
                {
                    int scale = r.U8(), len = r.U8();
                    var type = t == 0x29 ? NpgsqlDbType.Time : t == 0x2A ? NpgsqlDbType.Timestamp : NpgsqlDbType.TimestampTz;
                    if (len == 0) return (null, type);
                    int timeLen = len - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                    long ticks = UInt(r, timeLen);
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    if (t == 0x29) return (new TimeSpan(ticks), type);
                    var dt = System.DateTime.MinValue.AddDays(UInt(r, 3)).AddTicks(ticks);
                    if (t == 0x2A) return (dt, type);
                    r.U16();                                                           // offset: the value is already in UTC
                    return (System.DateTime.SpecifyKind(dt, DateTimeKind.Utc), type);
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:                            // NVARCHAR NCHAR BIGVARCHAR BIGCHAR
                case 0xA5: case 0xAD:                                                  // BIGVARBINARY BIGBINARY
                {
                    int max = r.U16();
                    bool binary = t == 0xA5 || t == 0xAD;
                    if (!binary) r.Bytes(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = r.Plp();
                    else { int len = r.U16(); raw = len == 0xFFFF ? null : r.Bytes(len); }
                    return binary ? (raw, NpgsqlDbType.Bytea) : (Text(raw, t == 0xE7 || t == 0xEF), NpgsqlDbType.Unknown);
                }
                case 0x63: case 0x23: case 0x22:                                       // NTEXT TEXT IMAGE
                {
                    r.I32();
                    if (t != 0x22) r.Bytes(5);
                    int len = r.I32();
                    byte[] raw = len < 0 ? null : r.Bytes(len);
                    return t == 0x22 ? (raw, NpgsqlDbType.Bytea) : (Text(raw, t == 0x63), NpgsqlDbType.Unknown);
                }
                case 0xF1:                                                             // XML
                {
                    if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.Ucs2(r.U16()); }
                    return (Text(r.Plp(), true), NpgsqlDbType.Unknown);
                }
                default:
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported by this stand-in");
            }
        }

        static long UInt(TdsReader r, int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i);
            return v;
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

        enum Kind { Int1, Int2, Int4, Int8, Bit, Decimal, Money, Real, Float, DateTime, Guid, Binary, Text }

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
                cols[i] = new Column { Index = i, Name = rdr.GetName(i), Kind = KindOf(rdr.GetFieldType(i), rdr.GetDataTypeName(i)) };
                if (cols[i].Kind != Kind.Int2) continue;
                if (declaredTypes != null ? i < declaredTypes.Length && declaredTypes[i] == "tinyint"
                    : tinyintColumns.Count > 0 && tinyintColumns.Contains(((schema ??= rdr.GetColumnSchema())[i].TableOID, (short)(schema[i].ColumnAttributeNumber ?? 0))))
                    cols[i].Kind = Kind.Int1;
            }
            var rows = new List<object[]>();
            while (rdr.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Normalize(cols[i], rdr.GetValue(i));
                rows.Add(row);
            }
            foreach (var c in cols.Where(c => c.Kind == Kind.Decimal))
                c.Scale = (byte)rows.Select(row => row[c.Index] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max();
            foreach (var c in cols.Where(c => c.Kind == Kind.Text || c.Kind == Kind.Binary))
                c.Max = rows.Any(row => row[c.Index] is string s ? s.Length > 4000 : row[c.Index] is byte[] b && b.Length > 8000);

            w.U8(0x81); w.U16(n);
            foreach (var c in cols)
            {
                w.I32(0);          // user type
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

        static Kind KindOf(Type t, string pgType)
        {
            if (t == typeof(short)) return Kind.Int2;
            if (t == typeof(int)) return Kind.Int4;
            if (t == typeof(long)) return Kind.Int8;
            if (t == typeof(bool)) return Kind.Bit;
            if (t == typeof(decimal)) return pgType == "money" ? Kind.Money : Kind.Decimal;
            if (t == typeof(float)) return Kind.Real;
            if (t == typeof(double)) return Kind.Float;
            if (t == typeof(DateTime) || t == typeof(DateOnly)) return Kind.DateTime;
            if (t == typeof(Guid)) return Kind.Guid;
            if (t == typeof(byte[])) return Kind.Binary;
            return Kind.Text;
        }

        /// <summary>Brings a value read by Npgsql to the form written for its column.</summary>
        static object Normalize(Column c, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (c.Kind)
            {
                case Kind.Text:
                    if (v is string s) return s;
                    if (v is Array a) return "{" + string.Join(",", a.Cast<object>().Select(x => Convert.ToString(x, CultureInfo.InvariantCulture))) + "}";
                    if (v is DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                    if (v is bool bo) return bo ? "true" : "false";
                    if (v is TimeOnly time) return time.ToString("HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                    if (v is TimeSpan span)                                    // interval, as PostgreSQL writes it
                        return (span.Days != 0 ? span.Days + (span.Days == 1 ? " day " : " days ") : "") + span.ToString(@"hh\:mm\:ss\.FFFFFFF").TrimEnd('.');
                    if (v is System.Collections.BitArray bits) return string.Concat(bits.Cast<bool>().Select(x => x ? '1' : '0'));
                    return Convert.ToString(v, CultureInfo.InvariantCulture);
                case Kind.DateTime:
                    var d = v is DateOnly date ? date.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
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
                case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(c.Scale); break;
                case Kind.Money: w.U8(0x6E); w.U8(8); break;
                case Kind.Real: w.U8(0x6D); w.U8(4); break;
                case Kind.Float: w.U8(0x6D); w.U8(8); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
                case Kind.Binary: w.U8(0xA5); w.U16(c.Max ? 0xFFFF : 8000); break;
                default: w.U8(0xE7); w.U16(c.Max ? 0xFFFF : 8000); w.Bytes(Collation); break;
            }
        }

        static void WriteValue(TdsWriter w, Column c, object v)
        {
            bool isNull = v is DBNull;
            switch (c.Kind)
            {
                case Kind.Text:
                case Kind.Binary:
                    byte[] raw = isNull ? null : v is byte[] b ? b : Encoding.Unicode.GetBytes((string)v);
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
                case Kind.Real: w.U8(4); w.I32(BitConverter.SingleToInt32Bits((float)v)); break;
                case Kind.Float: w.U8(8); w.I64(BitConverter.DoubleToInt64Bits((double)v)); break;
                case Kind.Guid: w.U8(16); w.Bytes(((Guid)v).ToByteArray()); break;
                case Kind.Money:
                    long m = (long)decimal.Round((decimal)v * 10000m);
                    w.U8(8); w.I32((int)(m >> 32)); w.I32((int)m);
                    break;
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
