// Stand-in for the Unity engine (a host, not rebuilt here): a box-shaped collider; no physics runs.

namespace UnityEngine
{
    /// <summary>
    /// A box collider by its centre and size in local space.
    /// </summary>
    public class BoxCollider : Component
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }
}
