using System.Collections.Generic;

/// <summary>
/// A special stage's opening window for the players whose id ends in a digit from id_from to
/// id_to, with its drop campaigns.
/// </summary>
public class DungonesEasyRead
{
    public int id_from;
    public int id_to;
    public long time_from;
    public long time_to;
    public List<SpecDunonesCampaign> CampaignList;
}
