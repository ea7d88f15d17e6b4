// Stand-in for the Unity engine (a host, not rebuilt here): the base of the game's scripts.

namespace UnityEngine
{
    /// <summary>
    /// Base of every script; the host calls its Awake, Start, Update and OnGUI by name through
    /// GameObject.SendMessage and BroadcastMessage.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }
}
