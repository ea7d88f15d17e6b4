// Stand-in for the Unity engine (a host, not rebuilt here): a rotation; System.Numerics does the
// maths.

namespace UnityEngine
{
    /// <summary>
    /// A rotation. Euler takes degrees and turns about z, then x, then y, as Unity does.
    /// </summary>
    public struct Quaternion
    {
        private System.Numerics.Quaternion value;

        public static readonly Quaternion identity = new Quaternion { value = System.Numerics.Quaternion.Identity };

        public static Quaternion Euler(float x, float y, float z)
        {
            const float toRadians = Mathf.PI / 180f;
            return new Quaternion { value = System.Numerics.Quaternion.CreateFromYawPitchRoll(y * toRadians, x * toRadians, z * toRadians) };
        }

        public static Quaternion Inverse(Quaternion rotation)
        {
            return new Quaternion { value = System.Numerics.Quaternion.Inverse(rotation.value) };
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion { value = a.value * b.value };
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            return new Vector3(System.Numerics.Vector3.Transform(point.ToNumerics(), rotation.value));
        }
    }
}
