// Stand-in for the Unity engine (a host, not rebuilt here): the frame clock, advanced by the host each frame.

namespace UnityEngine
{
    /// <summary>
    /// Seconds since the start and the length of the last frame; the host moves them on.
    /// </summary>
    public static class Time
    {
        public static float realtimeSinceStartup;
        public static float deltaTime;
    }
}
