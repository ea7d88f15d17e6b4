using UnityEngine;

/// <summary>
/// A model's size (the scaleplate): height, length and width, and the offset of its pivot from
/// the point it stands on.
/// </summary>
public class PlayAnim_FX : MonoBehaviour
{
    public float Scaleplate_Height = 1;
    public float Scaleplate_Long = 1;
    public float Scaleplate_Wide = 1;
    public Vector3 ScaleplateOffset = Vector3.zero;

    /// <summary>
    /// Gives the model a box collider of the scaleplate's size, standing on its base.
    /// </summary>
    public void GenerateCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>() ?? gameObject.AddComponent<BoxCollider>();
        box.size = new Vector3(Scaleplate_Wide, Scaleplate_Height, Scaleplate_Long);
        box.center = ScaleplateOffset + new Vector3(0, Scaleplate_Height * 0.5f, 0);
    }
}
