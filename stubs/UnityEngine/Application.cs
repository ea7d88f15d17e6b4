// Stand-in for the Unity engine (a host, not rebuilt here): where the app may write its files.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// The folder for saved data; the host may point it elsewhere.
    /// </summary>
    public static class Application
    {
        public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistentData");
    }
}
