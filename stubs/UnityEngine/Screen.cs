// Stand-in for the Unity engine (a host, not rebuilt here): the screen size, set by the host.

namespace UnityEngine
{
    /// <summary>
    /// The screen size in pixels.
    /// </summary>
    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
    }
}
