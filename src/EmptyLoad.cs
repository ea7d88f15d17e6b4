using UnityEngine;

/// <summary>
/// Puts loaded assets into the scene.
/// </summary>
public static class EmptyLoad
{
    /// <summary>
    /// A copy of the asset at that position and rotation.
    /// </summary>
    public static GameObject CreateObj(Object asset, Vector3 position, Quaternion rotation)
    {
        return Object.Instantiate(asset, position, rotation) as GameObject;
    }
}
