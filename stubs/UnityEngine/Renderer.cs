// Stand-in for the Unity engine (a host, not rebuilt here): the part that draws an object; nothing is drawn.

namespace UnityEngine
{
    /// <summary>
    /// Holds the material an object would be drawn with.
    /// </summary>
    public class Renderer : Component
    {
        public Material material = new Material();
    }
}
