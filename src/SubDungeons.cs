/// <summary>
/// A sub-stage (floor) of the sub-stage table, one JSON record a line. preFloorid must be cleared
/// before it opens; costPower is the stamina it takes; QuickPassArgs above zero allows a quick
/// pass. status is progress, not table data.
/// </summary>
public class SubDungeons
{
    public int floorid;
    public int cityid;
    public int status;
    public int preFloorid;
    public int costPower;
    public int QuickPassArgs;
}
