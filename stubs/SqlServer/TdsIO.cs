// A stand-in for Microsoft SQL Server for this project: it speaks TDS to SqlClient and hands
// the work to PostgreSQL. This file reads TDS messages and writes TDS packets and tokens.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads little-endian TDS values from one whole (reassembled) message.</summary>
    sealed class TdsReader
    {
        readonly byte[] b;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool Eof => Pos >= b.Length;
        public byte Peek() => b[Pos];
        public byte U8() => b[Pos++];
        public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(Pos)); Pos += 2; return v; }
        public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos)); Pos += 4; return v; }
        public uint U32() => (uint)I32();
        public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(Pos)); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs2(U8());

        /// <summary>Partially length-prefixed bytes (the MAX types); null for a NULL value.</summary>
        public byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n = I32(); n != 0; n = I32()) { ms.Write(b, Pos, n); Pos += n; }
            return ms.ToArray();
        }

        /// <summary>Skips ALL_HEADERS (transaction descriptor, notifications) at the start of a request.</summary>
        public void SkipAllHeaders()
        {
            int total = BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(Pos));
            if (total >= 4 && Pos + total <= b.Length) Pos += total;
        }
    }

    /// <summary>Buffers a response and sends it as TDS packets of the negotiated size.</summary>
    sealed class TdsWriter
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort More = 0x1, Error = 0x2, Count = 0x10, Attn = 0x20;

        readonly Stream net;
        readonly MemoryStream buf = new MemoryStream();
        readonly ushort spid;
        byte packetId = 1;
        public int PacketSize = 4096;

        public TdsWriter(Stream s, int spid) { net = s; this.spid = (ushort)spid; }

        public void U8(byte v) => buf.WriteByte(v);
        public void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); buf.Write(s); }
        public void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); buf.Write(s); }
        public void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); buf.Write(s); }
        public void Bytes(byte[] v) => buf.Write(v, 0, v.Length);
        public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
        public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); U8((byte)s.Length); Ucs2(s); }
        public void UsVarChar(string s) { s ??= ""; if (s.Length > 32000) s = s.Substring(0, 32000); U16(s.Length); Ucs2(s); }

        /// <summary>Writes the PLP form of a value: total length, one chunk, terminator.</summary>
        public void Plp(byte[] v)
        {
            if (v == null) { I64(-1); return; }
            I64(v.Length);
            if (v.Length > 0) { I32(v.Length); Bytes(v); }
            I32(0);
        }

        public void DoneToken(byte token, ushort status, ushort curCmd, long count)
        {
            U8(token); U16(status); U16(curCmd); I64(count);
        }

        /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
        public void Message(byte token, int number, byte state, byte cls, string text, string proc, int line)
        {
            text ??= "";
            if (text.Length > 32000) text = text.Substring(0, 32000);
            proc ??= "";
            U8(token);
            U16(4 + 1 + 1 + 2 + text.Length * 2 + 1 + TdsSession.ServerName.Length * 2 + 1 + proc.Length * 2 + 4);
            I32(number); U8(state); U8(cls); UsVarChar(text); BVarChar(TdsSession.ServerName); BVarChar(proc); I32(line);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            U8(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            U8(type); U8((byte)newValue.Length); Bytes(newValue); U8((byte)oldValue.Length); Bytes(oldValue);
        }

        /// <summary>Sends every full packet buffered so far (not the last, which may still grow).</summary>
        public void Spill() { if (buf.Length > PacketSize * 4) Send(false); }

        /// <summary>Sends what is buffered; with final, the last packet carries END OF MESSAGE.</summary>
        public void Send(bool final = true, byte type = 4)
        {
            int payload = PacketSize - 8, len = (int)buf.Length, off = 0;
            byte[] data = buf.GetBuffer();
            while (final ? off < len : len - off > payload)
            {
                int n = Math.Min(payload, len - off);
                bool last = final && off + n == len;
                var pkt = new byte[n + 8];
                pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
                BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(n + 8));
                BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(4), spid);
                pkt[6] = packetId++;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                net.Write(pkt, 0, pkt.Length);
                off += n;
            }
            int rest = len - off;
            Buffer.BlockCopy(data, off, data, 0, rest);
            buf.SetLength(rest);
            if (final) { packetId = 1; net.Flush(); }
        }
    }
}
