/// <summary>
/// A stage (city) of the stage table, one JSON record a line. isSpecial: 0 common, 1 special,
/// 2 heavens, 3 hero. lastfloorid lists its sub-stages in play order; nextcity is the stage
/// that opens once it is cleared. status is progress, not table data.
/// </summary>
public class Dungeons
{
    public int cityid;
    public int status;
    public int isSpecial;
    public int nextcity;
    public int type;
    public int[] lastfloorid;
}
