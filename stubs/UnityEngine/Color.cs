// Stand-in for the Unity engine (a host, not rebuilt here): an RGBA colour.

namespace UnityEngine
{
    /// <summary>
    /// A colour with red, green, blue and alpha from 0 to 1.
    /// </summary>
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}
