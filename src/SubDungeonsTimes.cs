/// <summary>
/// The server's challenge count of a sub-stage: CurTimes done, FreeTimes free, and the stones a
/// paid challenge costs by the count reached (the sixth and later cost StoneGreatOrEqualSix).
/// </summary>
public class SubDungeonsTimes
{
    public int SubDungeonsId;
    public int CurTimes;
    public int FreeTimes;
    public int StoneOne;
    public int StoneTwo;
    public int StoneThree;
    public int StoneFour;
    public int StoneFive;
    public int StoneGreatOrEqualSix;
}
