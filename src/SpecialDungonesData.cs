/// <summary>
/// The body of SpecialDungonesResp: the special stages, the event rows of the common, heavens and
/// hero stages, and the challenge counts.
/// </summary>
public class SpecialDungonesData
{
    public SpecDungonesInfo[] limit;
    public CommDungonesInfo[] common;
    public CommDungonesInfo[] heavensCommon;
    public CommDungonesInfo[] HeroCommon;
    public SubDungeonsTimes[] SubDungeonsTimesList;
}
