// Stand-in for the Unity engine (UnityEngine): the value types (vectors, rotations, matrices, colours,
// rectangles) and the Mathf/Random helpers, with the members the game uses plus what Transform needs.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0f, 0f); } }
        public static Vector2 Lerp(Vector2 a, Vector2 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
        }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
        public override string ToString() { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) { this.x = x; this.y = y; z = 0f; }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
        public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
        public static Vector3 back { get { return new Vector3(0f, 0f, -1f); } }

        public float sqrMagnitude { get { return x * x + y * y + z * z; } }
        public void Normalize()
        {
            float m = (float)Math.Sqrt(sqrMagnitude);
            if (m > 1e-5f) { x /= m; y /= m; z /= m; } else { x = y = z = 0f; }
        }
        public static float Distance(Vector3 a, Vector3 b) { return (float)Math.Sqrt(new Vector3(a.x - b.x, a.y - b.y, a.z - b.z).sqrMagnitude); }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
        internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public override bool Equals(object other) { return other is Vector3 v && x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z); }
        public override int GetHashCode() { return HashCode.Combine(x, y, z); }
        public override string ToString() { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ", " + z.ToString("F1") + ")"; }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Vector4 Lerp(Vector4 a, Vector4 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector4(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        internal Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        /// <summary>Rotation by z, then x, then y degrees (Unity's order).</summary>
        public static Quaternion Euler(Vector3 euler)
        {
            return Axis(0f, 1f, 0f, euler.y) * Axis(1f, 0f, 0f, euler.x) * Axis(0f, 0f, 1f, euler.z);
        }
        static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            double h = degrees * Math.PI / 360.0;
            float s = (float)Math.Sin(h);
            return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(h));
        }

        public Vector3 eulerAngles
        {
            get
            {
                float[,] m = ToMatrix(this);
                double ex, ey, ez;
                double sx = Math.Max(-1.0, Math.Min(1.0, -m[1, 2]));
                ex = Math.Asin(sx);
                if (Math.Abs(sx) < 0.99999) { ey = Math.Atan2(m[0, 2], m[2, 2]); ez = Math.Atan2(m[1, 0], m[1, 1]); }
                else { ey = Math.Atan2(-m[2, 0], m[0, 0]); ez = 0; }
                return new Vector3(Deg(ex), Deg(ey), Deg(ez));
            }
        }
        static float Deg(double rad)
        {
            double d = rad * 180.0 / Math.PI % 360.0;
            if (d < 0) d += 360.0;
            return (float)(d + 0.0);
        }

        internal static float[,] ToMatrix(Quaternion q)
        {
            float xx = q.x * q.x, yy = q.y * q.y, zz = q.z * q.z, xy = q.x * q.y, xz = q.x * q.z, yz = q.y * q.z;
            float wx = q.w * q.x, wy = q.w * q.y, wz = q.w * q.z;
            return new float[,] {
                { 1 - 2 * (yy + zz), 2 * (xy - wz), 2 * (xz + wy) },
                { 2 * (xy + wz), 1 - 2 * (xx + zz), 2 * (yz - wx) },
                { 2 * (xz - wy), 2 * (yz + wx), 1 - 2 * (xx + yy) } };
        }
        internal static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            float[,] m = ToMatrix(q);
            return new Vector3(m[0, 0] * v.x + m[0, 1] * v.y + m[0, 2] * v.z,
                               m[1, 0] * v.x + m[1, 1] * v.y + m[1, 2] * v.z,
                               m[2, 0] * v.x + m[2, 1] * v.y + m[2, 2] * v.z);
        }
    }

    /// <summary>An affine transform (rotation/scale part and translation).</summary>
    public struct Matrix4x4
    {
        float[,] m; // 3x4: columns 0..2 linear part, column 3 translation; null means identity

        internal static Matrix4x4 TRS(Vector3 t, Quaternion r, Vector3 s)
        {
            float[,] rm = Quaternion.ToMatrix(r);
            float[,] a = new float[3, 4];
            float[] sc = { s.x, s.y, s.z }, tr = { t.x, t.y, t.z };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++) a[i, j] = rm[i, j] * sc[j];
                a[i, 3] = tr[i];
            }
            return new Matrix4x4 { m = a };
        }
        /// <summary>
        /// This makes a default Matrix4x4 act as the identity in this stub, whereas in Unity a
        /// default Matrix4x4 holds all zeros.
        /// </summary>
        float At(int i, int j) { return m != null ? m[i, j] : (i == j ? 1f : 0f); }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            float[,] r = new float[3, 4];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 4; j++)
                {
                    float s = j == 3 ? a.At(i, 3) : 0f;
                    for (int k = 0; k < 3; k++) s += a.At(i, k) * b.At(k, j);
                    r[i, j] = s;
                }
            return new Matrix4x4 { m = r };
        }

        internal Matrix4x4 inverse
        {
            get
            {
                float a = At(0, 0), b = At(0, 1), c = At(0, 2), d = At(1, 0), e = At(1, 1), f = At(1, 2), g = At(2, 0), h = At(2, 1), k = At(2, 2);
                float det = a * (e * k - f * h) - b * (d * k - f * g) + c * (d * h - e * g);
                if (Math.Abs(det) < 1e-12f) return new Matrix4x4 { m = new float[3, 4] };
                float id = 1f / det;
                float[,] r = new float[3, 4] {
                    { (e * k - f * h) * id, (c * h - b * k) * id, (b * f - c * e) * id, 0 },
                    { (f * g - d * k) * id, (a * k - c * g) * id, (c * d - a * f) * id, 0 },
                    { (d * h - e * g) * id, (b * g - a * h) * id, (a * e - b * d) * id, 0 } };
                for (int i = 0; i < 3; i++)
                    r[i, 3] = -(r[i, 0] * At(0, 3) + r[i, 1] * At(1, 3) + r[i, 2] * At(2, 3));
                return new Matrix4x4 { m = r };
            }
        }

        public Vector3 MultiplyPoint(Vector3 p)
        {
            return new Vector3(At(0, 0) * p.x + At(0, 1) * p.y + At(0, 2) * p.z + At(0, 3),
                               At(1, 0) * p.x + At(1, 1) * p.y + At(1, 2) * p.z + At(1, 3),
                               At(2, 0) * p.x + At(2, 1) * p.y + At(2, 2) * p.z + At(2, 3));
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public override string ToString() { return "RGBA(" + r.ToString("F3") + ", " + g.ToString("F3") + ", " + b.ToString("F3") + ", " + a.ToString("F3") + ")"; }
    }

    public struct Rect
    {
        float m_X, m_Y, m_Width, m_Height;
        public Rect(float x, float y, float width, float height) { m_X = x; m_Y = y; m_Width = width; m_Height = height; }
        public float width { get { return m_Width; } }
        public float height { get { return m_Height; } }
    }

    [Serializable]
    public class RectOffset
    {
        public int left, right, top, bottom;
        internal RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
        public static int Abs(int value) { return Math.Abs(value); }
        public static float Ceil(float f) { return (float)Math.Ceiling(f); }
        public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Clamp01(float value) { return value < 0f ? 0f : value > 1f ? 1f : value; }
        public static bool Approximately(float a, float b)
        {
            return Math.Abs(b - a) < Math.Max(1E-06f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8f);
        }
    }

    public static class Random
    {
        static readonly System.Random s_Random = new System.Random();
        /// <summary>An int in [min, max); min when max &lt;= min.</summary>
        public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }
    }
}
