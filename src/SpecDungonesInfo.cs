/// <summary>
/// A special stage by its cityid, with its opening windows.
/// </summary>
public class SpecDungonesInfo
{
    public int cid;
    public DungonesInfo[] dt;
}
