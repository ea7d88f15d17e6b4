// Stand-in for the Unity engine (a host, not rebuilt here): a text or data file loaded from Resources.

namespace UnityEngine
{
    /// <summary>
    /// The raw bytes of a file under Resources/.
    /// </summary>
    public class TextAsset : Object
    {
        public byte[] bytes;
    }
}
