/// <summary>
/// A drop campaign of a special stage, running from time_from to time_to (unix seconds).
/// </summary>
public class SpecDunonesCampaign
{
    public long time_from;
    public long time_to;
    public int droptype;
    public float dropfactor;
}
