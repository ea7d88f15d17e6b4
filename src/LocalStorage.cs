using System.IO;
using fastJSON;
using UnityEngine;

/// <summary>
/// Saved state: one JSON file a name under Application.persistentDataPath.
/// </summary>
public static class LocalStorage
{
    public static void Save(string fileName, object state)
    {
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Path.Combine(Application.persistentDataPath, fileName), JSON.Instance.ToJSON(state));
    }

    /// <summary>
    /// What was saved under that name, or null when nothing was.
    /// </summary>
    public static T Load<T>(string fileName) where T : class
    {
        string path = Path.Combine(Application.persistentDataPath, fileName);
        return File.Exists(path) ? JSON.Instance.ToObject<T>(File.ReadAllText(path)) : null;
    }
}
