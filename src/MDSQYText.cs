using UnityEngine;

/// <summary>
/// A text label of the game's UI.
/// </summary>
public class MDSQYText : MonoBehaviour
{
    public string text = string.Empty;
}
