// Stand-in for the Unity engine (a host, not rebuilt here): a 3D vector; System.Numerics does the
// maths.
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// A point or direction in 3D space.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public static readonly Vector3 zero = new Vector3(0, 0, 0);
        public static readonly Vector3 one = new Vector3(1, 1, 1);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        internal Vector3(System.Numerics.Vector3 v) : this(v.X, v.Y, v.Z)
        {
        }

        internal System.Numerics.Vector3 ToNumerics()
        {
            return new System.Numerics.Vector3(x, y, z);
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return System.Numerics.Vector3.Distance(a.ToNumerics(), b.ToNumerics());
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            // t is not clamped in this stub, so values outside 0 to 1 extrapolate, unlike Unity's
            // Vector3.Lerp, which clamps t to that range.
            return new Vector3(System.Numerics.Vector3.Lerp(a.ToNumerics(), b.ToNumerics(), t));
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }
}
