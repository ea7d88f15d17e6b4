using UnityEngine;

/// <summary>
/// Loads the pets' 3D models.
/// </summary>
public static class ModelLoader
{
    /// <summary>
    /// The model of that pet id, at Resources path Model/id, or null when there is none.
    /// </summary>
    public static Object get3DModel(int id)
    {
        return Resources.Load("Model/" + id);
    }
}
