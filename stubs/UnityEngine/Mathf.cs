// Stand-in for the Unity engine (a host, not rebuilt here): float maths.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Float versions of the System.Math functions that the scripts call.
    /// </summary>
    public static class Mathf
    {
        public const float PI = MathF.PI;

        public static float Abs(float f)
        {
            return MathF.Abs(f);
        }

        public static float Atan(float f)
        {
            return MathF.Atan(f);
        }

        public static float Atan2(float y, float x)
        {
            return MathF.Atan2(y, x);
        }

        public static float Max(float a, float b)
        {
            return MathF.Max(a, b);
        }
    }
}
