// Replaces the bintalk runtime's ProtocolReader (namespace bintalk): reads what ProtocolWriter
// writes (format described there). Every read returns false, leaving the target unchanged, when
// the reader has too few bytes left. maxValue bounds a string's length in UTF-8 bytes and is
// ignored for fixed-size numbers and records (the table code passes 0 there).
using System;
using System.Buffers.Binary;
using System.Text;

namespace bintalk
{
    public static class ProtocolReader
    {
        static bool take(IReader r, uint size, out ReadOnlySpan<byte> bytes)
        {
            bytes = default;
            byte[] data;
            int start;
            if (!r.read(size, out data, out start) || data == null || start < 0 || (long)start + size > data.Length)
                return false;
            bytes = new ReadOnlySpan<byte>(data, start, (int)size);
            return true;
        }

        public static bool read(IReader r, ref sbyte v, uint maxValue = 0)
        {
            ReadOnlySpan<byte> b;
            if (!take(r, 1, out b)) return false;
            v = (sbyte)b[0];
            return true;
        }

        public static bool read(IReader r, ref short v, uint maxValue = 0)
        {
            ReadOnlySpan<byte> b;
            if (!take(r, 2, out b)) return false;
            v = BinaryPrimitives.ReadInt16LittleEndian(b);
            return true;
        }

        public static bool read(IReader r, ref int v, uint maxValue = 0)
        {
            ReadOnlySpan<byte> b;
            if (!take(r, 4, out b)) return false;
            v = BinaryPrimitives.ReadInt32LittleEndian(b);
            return true;
        }

        public static bool read(IReader r, ref float v, uint maxValue = 0)
        {
            ReadOnlySpan<byte> b;
            if (!take(r, 4, out b)) return false;
            v = BinaryPrimitives.ReadSingleLittleEndian(b);
            return true;
        }

        /// <summary>False also when the byte count exceeds maxValue or the bytes are not UTF-8.</summary>
        public static bool read(IReader r, ref string v, uint maxValue = uint.MaxValue)
        {
            uint len;
            if (!readDynSize(r, out len) || len > maxValue) return false;
            ReadOnlySpan<byte> b = default;
            if (len > 0 && !take(r, len, out b)) return false;
            try
            {
                v = len == 0 ? string.Empty : Strict.GetString(b);
            }
            catch (DecoderFallbackException)
            {
                return false;
            }
            return true;
        }

        static readonly Encoding Strict = new UTF8Encoding(false, true);

        /// <summary>Any record class: a null target gets a new instance, then its
        /// deserialize(IReader) runs (through ITalkable or the public method of that name).</summary>
        public static bool read<T>(IReader r, ref T v, uint maxValue = 0) where T : class, new()
        {
            if (v == null) v = new T();
            return RecordCodec<T>.Read(v, r);
        }

        public static bool readDynSize(IReader r, out uint v)
        {
            v = 0;
            ReadOnlySpan<byte> b;
            if (!take(r, 1, out b)) return false;
            int extra = b[0] >> 6;
            uint value = (uint)(b[0] & 0x3F);
            if (extra > 0)
            {
                if (!take(r, (uint)extra, out b)) return false;
                for (int i = 0; i < extra; i++)
                    value = (value << 8) | b[i];
            }
            v = value;
            return true;
        }
    }
}
