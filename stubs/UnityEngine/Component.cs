// Stand-in for the Unity engine (a host, not rebuilt here): a part attached to a GameObject.

namespace UnityEngine
{
    /// <summary>
    /// A part attached to a GameObject; it reaches its GameObject's other parts.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        /// <summary>
        /// The Camera on the same GameObject, or null.
        /// </summary>
        public Camera camera
        {
            get { return GetComponent<Camera>(); }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }
}
