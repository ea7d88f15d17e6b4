// Stand-in for the Unity engine (a host, not rebuilt here): loads assets by path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Loads an asset by its path under Resources/, without extension: an object that the host
    /// has put in the asset table (prefabs and models), else a TextAsset for a file under
    /// Resources/ beside the program; null when there is neither.
    /// </summary>
    public static class Resources
    {
        public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            if (assets.TryGetValue(path, out Object asset))
            {
                return asset;
            }
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
                {
                    return new TextAsset { name = path, bytes = File.ReadAllBytes(file) };
                }
            }
            return null;
        }
    }
}
