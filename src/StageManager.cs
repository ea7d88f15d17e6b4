using UnityEngine;

/// <summary>
/// The battle scene's stage: the sub-stage played and the wave reached.
/// </summary>
public class StageManager : MonoBehaviour
{
    public static StageManager Instance;

    public int floorid;
    public int round;

    void Awake()
    {
        Instance = this;
    }

    public StageData GenerateStageData()
    {
        return new StageData { floorid = floorid, round = round };
    }
}
