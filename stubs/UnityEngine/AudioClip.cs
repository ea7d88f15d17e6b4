// Stand-in for the Unity engine (a host, not rebuilt here): a sound asset; nothing is played.

namespace UnityEngine
{
    /// <summary>
    /// A sound asset.
    /// </summary>
    public class AudioClip : Object
    {
    }
}
