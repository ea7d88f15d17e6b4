// Stand-in for the Unity engine (a host, not rebuilt here): the base of engine objects, with
// Instantiate and Destroy. Only the members that the game's scripts call are here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of every engine object. As in Unity, a destroyed object compares equal to null.
    /// </summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Copies a GameObject with its children and components; references inside the copy that
        /// point into the original hierarchy are pointed into the copy.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            var map = new Dictionary<Object, Object>();
            // Only a GameObject can be copied: any other original throws InvalidCastException in
            // this cast, unlike Unity, which also copies a component and returns the copied
            // component.
            GameObject copy = CopyTree((GameObject)original, map);
            foreach (Object o in map.Values)
            {
                if (o is Component c && !(c is Transform))
                {
                    Remap(c, map);
                }
            }
            return copy;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = (GameObject)Instantiate(original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Destroys a GameObject with its children, or removes a component from its GameObject.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // The object is marked destroyed at once, unlike Unity, which destroys it only after
            // the current frame's updates.
            if (obj is GameObject go)
            {
                go.transform.parent = null;
                go.MarkDestroyed();
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            // The copy keeps the source's name, unlike Unity, which adds "(Clone)" to the name of
            // the copied root.
            var copy = new GameObject(source.name);
            copy.activeSelf = source.activeSelf;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                var clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children)
            {
                CopyTree(child.gameObject, map).transform.Attach(copy.transform);
            }
            return copy;
        }

        private static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (System.Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out Object mapped))
                    {
                        f.SetValue(c, mapped);
                    }
                    else if (value is Object[] array)
                    {
                        var copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            if ((object)copy[i] != null && map.TryGetValue(copy[i], out mapped))
                            {
                                copy[i] = mapped;
                            }
                        }
                        f.SetValue(c, copy);
                    }
                }
            }
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
