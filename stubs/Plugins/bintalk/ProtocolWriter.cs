// Replaces the bintalk runtime's ProtocolWriter (namespace bintalk): writes the config tables'
// binary format. Numbers are little-endian and fixed-size (sbyte 1, short 2, int 4, float 4
// bytes, IEEE 754); a string is a dyn-size byte count followed by its UTF-8 bytes; a record is its
// fields as its own serialize method writes them.
// Dyn-size: 1 to 4 bytes, big-endian; the top 2 bits of the first byte hold the number of bytes
// that follow it (0..3), the remaining 6 + 8*n bits the value, so values below 2^30 fit.
using System;
using System.Buffers.Binary;
using System.Text;

namespace bintalk
{
    public static class ProtocolWriter
    {
        public const uint MaxDynSize = (1u << 30) - 1;

        public static void write(IWriter w, sbyte v)
        {
            w.write(new[] { (byte)v });
        }

        public static void write(IWriter w, short v)
        {
            byte[] b = new byte[2];
            BinaryPrimitives.WriteInt16LittleEndian(b, v);
            w.write(b);
        }

        public static void write(IWriter w, int v)
        {
            byte[] b = new byte[4];
            BinaryPrimitives.WriteInt32LittleEndian(b, v);
            w.write(b);
        }

        public static void write(IWriter w, float v)
        {
            byte[] b = new byte[4];
            BinaryPrimitives.WriteSingleLittleEndian(b, v);
            w.write(b);
        }

        /// <summary>A null string is written as the empty string.</summary>
        public static void write(IWriter w, string v)
        {
            byte[] b = Encoding.UTF8.GetBytes(v ?? string.Empty);
            writeDynSize(w, (uint)b.Length);
            if (b.Length > 0)
                w.write(b);
        }

        /// <summary>Any record class: calls its serialize(IWriter), through ITalkable or, for the
        /// plain record classes, the public method of that name.</summary>
        public static void write<T>(IWriter w, T v) where T : class, new()
        {
            if (v == null)
                throw new ArgumentNullException(nameof(v), "bintalk: cannot write a null record of " + typeof(T).Name);
            RecordCodec<T>.Write(v, w);
        }

        public static void writeDynSize(IWriter w, uint v)
        {
            if (v > MaxDynSize)
                throw new ArgumentOutOfRangeException(nameof(v), "bintalk: dyn-size above 2^30-1");
            int extra = v < (1u << 6) ? 0 : v < (1u << 14) ? 1 : v < (1u << 22) ? 2 : 3;
            byte[] b = new byte[extra + 1];
            for (int i = extra; i >= 0; i--, v >>= 8)
                b[i] = (byte)v;
            b[0] |= (byte)(extra << 6);
            w.write(b);
        }
    }
}
