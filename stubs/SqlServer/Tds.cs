// Stand-in for SQL Server: the TDS wire format (packets, token writing, data types and their values)
// that SQL Server speaks with System.Data.SqlClient.
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // One client message: its packets joined; the status byte of the first packet (0x08/0x10 = reset connection).
    sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
    }

    // Packets in and out over one client socket.
    sealed class TdsStream
    {
        readonly Stream stream;
        public int PacketSize = 4096;
        public ushort Spid;

        public TdsStream(Stream stream, ushort spid) { this.stream = stream; Spid = spid; }

        public TdsMessage Read()
        {
            var header = new byte[8];
            var data = new MemoryStream();
            TdsMessage message = null;
            while (true)
            {
                if (!ReadExact(header)) return null;
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExact(body)) return null;
                message ??= new TdsMessage { Type = header[0], Status = header[1] };
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            message.Data = data.ToArray();
            return message;
        }

        bool ReadExact(byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        // Sends a tabular result (type 0x04) split into packets of the negotiated size.
        public void Write(byte[] data)
        {
            int max = PacketSize - 8, offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(Spid >> 8);
                packet[5] = (byte)Spid;
                packet[6] = id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }
    }

    // Reads little-endian values out of a message body.
    sealed class TdsReader
    {
        public readonly byte[] Data;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0) { Data = data; Pos = pos; }

        public bool End => Pos >= Data.Length;
        public byte Byte() => Data[Pos++];
        public ushort UShort() { var v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(Data, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(Data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(Data, Pos, v, 0, n); Pos += n; return v; }
        public string Unicode(int chars) { var v = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return v; }
        public string BVarChar() => Unicode(Byte());

        // Skips the ALL_HEADERS block (transaction descriptor) that starts batch, RPC and TM requests.
        public void SkipAllHeaders() { Pos += BitConverter.ToInt32(Data, Pos); }
    }

    // Builds a token stream.
    sealed class TdsWriter
    {
        readonly MemoryStream buffer = new MemoryStream();

        public byte[] ToArray() => buffer.ToArray();
        public int Length => (int)buffer.Length;
        public void Byte(byte v) => buffer.WriteByte(v);
        public void Bytes(byte[] v) => buffer.Write(v, 0, v.Length);
        public void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string v) { Byte((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
        public void UsVarChar(string v) { UShort(v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

        // A token with a 2-byte length after its type byte.
        public void Token(byte type, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            Byte(type);
            UShort(inner.Length);
            Bytes(inner.ToArray());
        }

        public void Done(byte token, int status, int curCmd, long rows)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(rows);
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Token(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
            Token(0xE3, w => { w.Byte(type); w.Byte((byte)newValue.Length); w.Bytes(newValue); w.Byte((byte)oldValue.Length); w.Bytes(oldValue); });

        public void Error(int number, byte state, byte cls, string message, string procedure) =>
            Token(0xAA, w =>
            {
                w.Int(number);
                w.Byte(state);
                w.Byte(cls);
                w.UsVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
                // The server name is a fixed string in this stub, whereas SQL Server sends the
                // name of its own instance in the error token.
                w.BVarChar("SqlServerStandIn");
                w.BVarChar(procedure ?? "");
                // The line number is always 1 in this stub, unlike SQL Server, which reports the
                // line of the batch or procedure that raised the error.
                w.Int(1);
            });
    }

    // A TDS data type as declared in TYPE_INFO: the type byte, its length, precision/scale, collation.
    sealed class TdsType
    {
        public const int DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;

        // Polish_CI_AS: LCID 0x0415, ignore case/kana/width; code page 1250 for varchar.
        public static readonly byte[] DefaultCollation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
        public static Encoding Ansi => Encoding.GetEncoding(1250);

        public byte Type;
        public int Length;
        public byte Precision, Scale;
        public byte[] Collation;
        public bool Nullable = true;

        public bool IsPlp => Length == 0xFFFF && (Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD);
        bool IsUShortLen => Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD;
        bool IsLongLen => Type == 0x22 || Type == 0x23 || Type == 0x63;
        bool HasCollation => Type == 0xE7 || Type == 0xA7 || Type == 0xEF || Type == 0xAF || Type == 0x23 || Type == 0x63;
        bool IsText => Type == 0xE7 || Type == 0xA7 || Type == 0xEF || Type == 0xAF || Type == 0x23 || Type == 0x63;
        bool IsUnicode => Type == 0xE7 || Type == 0xEF || Type == 0x63;

        static int FixedLength(byte type) => type switch
        {
            0x1F => 0, 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x7F => 8, 0x3B => 4, 0x3E => 8,
            0x3D => 8, 0x3A => 4, 0x3C => 8, 0x7A => 4, _ => -1
        };

        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType { Type = r.Byte() };
            if (FixedLength(t.Type) >= 0) t.Length = FixedLength(t.Type);
            else if (t.Type == 0x6A || t.Type == 0x6C) { t.Length = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); }
            else if (t.Type == 0x28) t.Length = 3;
            else if (t.Type == 0x29 || t.Type == 0x2A || t.Type == 0x2B) t.Scale = r.Byte();
            else if (t.IsUShortLen) t.Length = r.UShort();
            else if (t.IsLongLen) t.Length = r.Int();
            else t.Length = r.Byte(); // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID
            if (t.HasCollation) t.Collation = r.Bytes(5);
            return t;
        }

        // Reads a parameter value; DBNull for NULL.
        public object ReadValue(TdsReader r)
        {
            byte[] bytes;
            if (IsPlp)
            {
                if ((ulong)r.Long() == ulong.MaxValue) return DBNull.Value;
                var all = new MemoryStream();
                for (int chunk; (chunk = r.Int()) != 0;) all.Write(r.Bytes(chunk), 0, chunk);
                bytes = all.ToArray();
            }
            else if (IsUShortLen)
            {
                int n = r.UShort();
                if (n == 0xFFFF) return DBNull.Value;
                bytes = r.Bytes(n);
            }
            else if (IsLongLen)
            {
                int n = r.Int();
                if (n == -1) return DBNull.Value;
                bytes = r.Bytes(n);
            }
            else
            {
                int n = FixedLength(Type) >= 0 ? FixedLength(Type) : r.Byte();
                if (n == 0) return DBNull.Value;
                return Decode(Type, r.Bytes(n), Scale);
            }
            if (!IsText) return bytes;
            return IsUnicode ? Encoding.Unicode.GetString(bytes) : Ansi.GetString(bytes);
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        static object Decode(byte type, byte[] b, byte scale)
        {
            switch (type)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    return b.Length switch { 1 => (object)b[0], 2 => BitConverter.ToInt16(b, 0), 4 => BitConverter.ToInt32(b, 0), _ => BitConverter.ToInt64(b, 0) };
                case 0x32: case 0x68:
                    return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D:
                    return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    return b.Length == 4 ? BitConverter.ToInt32(b, 0) / 10000m
                        : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x3D: case 0x3A: case 0x6F:
                    if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case 0x6A: case 0x6C:
                {
                    var magnitude = new BigInteger(b.AsSpan(1), isUnsigned: true);
                    var value = (decimal)magnitude;
                    for (int i = 0; i < scale; i++) value /= 10;
                    return b[0] == 1 ? value : -value;
                }
                case 0x24:
                    return new Guid(b);
                case 0x28:
                    return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                case 0x29: case 0x2A: case 0x2B:
                {
                    int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = timeLength - 1; i >= 0; i--) units = (units << 8) | b[i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time;
                    var date = DateTime.MinValue.AddDays(b[timeLength] | (b[timeLength + 1] << 8) | (b[timeLength + 2] << 16)) + time;
                    if (type == 0x2A) return date;
                    var offset = TimeSpan.FromMinutes(BitConverter.ToInt16(b, timeLength + 3));
                    return new DateTimeOffset(date + offset, offset);
                }
            }
            throw new NotSupportedException($"TDS type 0x{type:X2}");
        }

        public void WriteInfo(TdsWriter w)
        {
            w.Byte(Type);
            if (FixedLength(Type) >= 0) return;
            if (Type == 0x6A || Type == 0x6C) { w.Byte((byte)Length); w.Byte(Precision); w.Byte(Scale); }
            else if (Type == 0x29) w.Byte(Scale);
            else if (IsUShortLen) w.UShort(Length);
            else w.Byte((byte)Length);
            if (HasCollation) w.Bytes(Collation ?? DefaultCollation);
        }

        // Writes a value of this type; a NULL in a NOT NULL (fixed-length) column is written as its zero.
        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            var c = CultureInfo.InvariantCulture;
            int fixedLength = FixedLength(Type);
            if (isNull && fixedLength > 0) v = Type == 0x3D ? Base1900 : Type == 0x32 ? false : 0;
            else if (isNull)
            {
                if (IsPlp) w.Long(-1);
                else if (IsUShortLen) w.UShort(0xFFFF);
                else w.Byte(0);
                return;
            }
            if (fixedLength < 0 && !IsUShortLen && Type != 0x6A && Type != 0x6C && Type != 0x29) w.Byte((byte)Length);
            switch (Type)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    long n = Convert.ToInt64(v is bool bv ? (bv ? 1 : 0) : v, c);
                    if (Length == 1) w.Byte(checked((byte)n));
                    else if (Length == 2) w.UShort((ushort)checked((short)n));
                    else if (Length == 4) w.Int(checked((int)n));
                    else w.Long(n);
                    return;
                case 0x32: case 0x68:
                    w.Byte((byte)(v is byte[] bits ? (bits.Length > 0 && bits[^1] != 0 ? 1 : 0) : Convert.ToBoolean(v, c) ? 1 : 0));
                    return;
                case 0x3B: case 0x3E: case 0x6D:
                    if (Length == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v, c)));
                    else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, c)));
                    return;
                case 0x6E:
                    long money = (long)Math.Round(Convert.ToDecimal(v, c) * 10000m);
                    if (Length == 4) w.Int((int)money);
                    else { w.Int((int)(money >> 32)); w.Int((int)money); }
                    return;
                case 0x3D: case 0x6F:
                {
                    var d = v is DateTime dt ? dt : Convert.ToDateTime(v, c);
                    long ticks = (long)Math.Round((d - d.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    int days = (int)(d.Date - Base1900).TotalDays;
                    if (ticks >= 300L * 86400) { ticks = 0; days++; }
                    w.Int(days);
                    w.Int((int)ticks);
                    return;
                }
                case 0x6A: case 0x6C:
                {
                    var d = Math.Round(Convert.ToDecimal(v, c), Scale, MidpointRounding.AwayFromZero);
                    var scaled = BigInteger.Parse(Math.Abs(d).ToString("F" + Scale, c).Replace(".", ""), c);
                    var body = new byte[Length - 1];
                    scaled.ToByteArray(isUnsigned: true).CopyTo(body, 0);
                    w.Byte((byte)Length);
                    w.Byte((byte)(d < 0 ? 0 : 1));
                    w.Bytes(body);
                    return;
                }
                case 0x29:
                {
                    var t = v is TimeSpan ts ? ts : TimeSpan.Parse(Convert.ToString(v, c), c);
                    // This stub always writes a length of 5 and the low 5 bytes of the
                    // 100-nanosecond tick count, whatever Scale says. SQL Server sizes a time
                    // value by its scale (3 to 5 bytes) and counts in units of 10^-scale seconds,
                    // so the two encodings agree only at scale 7.
                    w.Byte(5);
                    w.Bytes(BitConverter.GetBytes(t.Ticks).AsSpan(0, 5).ToArray());
                    return;
                }
            }
            byte[] bytes = IsText
                ? (IsUnicode ? Encoding.Unicode : Ansi).GetBytes(v is byte[] raw ? Encoding.UTF8.GetString(raw) : Text(v))
                : v is byte[] b ? b : Encoding.UTF8.GetBytes(Text(v));
            if (IsPlp)
            {
                w.Long(bytes.Length);
                if (bytes.Length > 0) { w.Int(bytes.Length); w.Bytes(bytes); }
                w.Int(0);
            }
            else { w.UShort(bytes.Length); w.Bytes(bytes); }
        }

        static string Text(object v) => v switch
        {
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture).TrimEnd('.'),
            _ => Convert.ToString(v, CultureInfo.InvariantCulture)
        };

        // The type a RETURNVALUE is sent back in: the one the client declared (text/ntext/image as their (max) forms).
        public TdsType ForReturn()
        {
            // Output parameters of types guid, date, datetime2 and datetimeoffset come back as
            // nvarchar(max) in this stub. SQL Server returns them in their declared types.
            return Type switch
            {
                0x23 => new TdsType { Type = 0xA7, Length = 0xFFFF, Collation = Collation },
                0x63 => new TdsType { Type = 0xE7, Length = 0xFFFF, Collation = Collation },
                0x22 => new TdsType { Type = 0xA5, Length = 0xFFFF },
                0x24 or 0x28 or 0x2A or 0x2B => new TdsType { Type = 0xE7, Length = 0xFFFF },
                _ => this
            };
        }
    }
}
