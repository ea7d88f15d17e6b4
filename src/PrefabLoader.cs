using UnityEngine;

/// <summary>
/// Loads the shared prefabs.
/// </summary>
public static class PrefabLoader
{
    /// <summary>
    /// The asset at that Resources path, or null when there is none.
    /// </summary>
    public static Object getCommonPrefab(string path, LoadType type)
    {
        return Resources.Load(path);
    }
}
