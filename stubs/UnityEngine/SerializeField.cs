// Stand-in for the Unity engine (a host, not rebuilt here): marks a private field that the editor fills.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Marks a private field as set from the scene.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
