using UnityEngine;

/// <summary>
/// Plays the opening film; isFinish ends it (set on resume, so a film left by a pause does not
/// hold the game).
/// </summary>
public class BanPlayCG : MonoBehaviour
{
    public static BanPlayCG Instance;

    public bool isFinish;

    void Awake()
    {
        Instance = this;
    }
}
