/// <summary>
/// Where a battle stands: the sub-stage played and the wave reached.
/// </summary>
public class StageData
{
    public int floorid;
    public int round;
}
