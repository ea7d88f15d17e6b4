// Stand-in for the Unity engine (a host, not rebuilt here): a scene object holding components.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    /// <summary>
    /// A scene object: a Transform and a list of components. Messages reach active objects only.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public void SetActiveRecursively(bool state)
        {
            activeSelf = state;
            foreach (Transform child in transform.children)
            {
                child.gameObject.SetActiveRecursively(state);
            }
        }

        /// <summary>
        /// Calls the method of that name, public or not, on every component of this object.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeSelf || destroyed)
            {
                return;
            }
            foreach (Component c in components.ToArray())
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m == null || c.destroyed)
                {
                    continue;
                }
                try
                {
                    m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        /// <summary>
        /// SendMessage on this object and then on its active children, depth first.
        /// </summary>
        public void BroadcastMessage(string methodName, object value = null)
        {
            if (!activeSelf || destroyed)
            {
                return;
            }
            SendMessage(methodName, value);
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.BroadcastMessage(methodName, value);
            }
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Transform child in transform.children)
            {
                child.gameObject.MarkDestroyed();
            }
        }
    }
}
