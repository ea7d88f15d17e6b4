// Stand-in for the Unity engine (a host, not rebuilt here): a material's colour.

namespace UnityEngine
{
    /// <summary>
    /// A material; only its main colour is kept.
    /// </summary>
    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}
