/// <summary>
/// The server's event row of a common, heavens or hero stage: its type and value, running from
/// hourstart to hourend (unix seconds).
/// </summary>
public class CommDungonesInfo
{
    public int cityId;
    public int type;
    public float typevalue;
    public long hourstart;
    public long hourend;
}
