// Stand-in for the Unity engine (a host, not rebuilt here): a camera's view settings; nothing is rendered.

namespace UnityEngine
{
    /// <summary>
    /// A camera: its vertical field of view in degrees and its viewport rectangle.
    /// </summary>
    public class Camera : Component
    {
        public float fieldOfView = 60;
        public Rect rect = new Rect(0, 0, 1, 1);
    }
}
