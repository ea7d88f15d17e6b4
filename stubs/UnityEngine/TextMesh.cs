// Stand-in for the Unity engine (a host, not rebuilt here): a text in the 3D scene.

namespace UnityEngine
{
    /// <summary>
    /// A text shown in the scene.
    /// </summary>
    public class TextMesh : Component
    {
        public string text = string.Empty;
    }
}
