// Stand-in for the Unity engine (UnityEngine): asset types (textures, sprites, materials, clips,
// curves, ScriptableObject). They hold their names and sizes; nothing is drawn or played.
using System;
using System.IO;

namespace UnityEngine
{
    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public class Texture : Object
    {
        internal int m_Width, m_Height;
        public int width { get { return m_Width; } }
        public int height { get { return m_Height; } }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { m_Width = width; m_Height = height; }

        /// <summary>Reads no pixels: there is no screen or render target to read from.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
        public void Apply() { }
        public void Compress(bool highQuality) { }

        /// <summary>A valid PNG of the texture's size, all black.</summary>
        public byte[] EncodeToPNG()
        {
            int w = Math.Max(1, m_Width), h = Math.Max(1, m_Height);
            MemoryStream raw = new MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                byte[] row = new byte[1 + w * 3];
                for (int y = 0; y < h; y++) z.Write(row, 0, row.Length);
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            BigEndian(ihdr, 0, w); BigEndian(ihdr, 4, h);
            ihdr[8] = 8; ihdr[9] = 2; // 8-bit RGB
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            BigEndian(head, 0, data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            byte[] crcInput = new byte[4 + data.Length];
            Array.Copy(head, 4, crcInput, 0, 4);
            Array.Copy(data, 0, crcInput, 4, data.Length);
            byte[] crc = new byte[4];
            BigEndian(crc, 0, (int)Crc32.Compute(crcInput));
            s.Write(head, 0, 8); s.Write(data, 0, data.Length); s.Write(crc, 0, 4);
        }

        /// <summary>A texture of the image file's size (read from a PNG header; 0x0 otherwise).</summary>
        internal static Texture2D FromFile(string file)
        {
            byte[] b = File.ReadAllBytes(file);
            bool png = b.Length >= 24 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G';
            int w = png ? b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19] : 0;
            int h = png ? b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23] : 0;
            return new Texture2D(w, h, TextureFormat.RGBA32, false);
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active { get; set; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        /// <summary>The part of the texture at rect; nothing is drawn, so only the texture is kept.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture };
        }
    }

    public class Material : Object { }

    /// <summary>Holds no sound: its length is 0.</summary>
    public sealed class AudioClip : Object
    {
        public float length { get { return 0f; } }
    }

    /// <summary>Holds no curves: its length is 0.</summary>
    public sealed class AnimationClip : Object
    {
        public float length { get { return 0f; } }
    }

    /// <summary>Holds no keys (none are authored without the editor), so it evaluates to 0, as an empty curve does in Unity.</summary>
    public class AnimationCurve
    {
        public float Evaluate(float time) { return 0f; }
    }

    public class ScriptableObject : Object { }

    internal static class Crc32
    {
        static readonly uint[] s_Table = MakeTable();
        static uint[] MakeTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }
        internal static uint Compute(byte[] data)
        {
            uint c = 0xFFFFFFFFu;
            foreach (byte b in data) c = s_Table[(c ^ b) & 0xFF] ^ (c >> 8);
            return c ^ 0xFFFFFFFFu;
        }
    }
}
