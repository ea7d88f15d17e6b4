/// <summary>
/// An enemy AI rule as the AI table gives it; EnemyAICfg.createAICfgFrom turns it into a rule.
/// skillId rows are flat pairs of a skill id and its weight.
/// </summary>
public class AiIns
{
    public int incId;
    public string incName;
    public int enterConId;
    public int outConId;
    public int firstCD;
    public int triggerRate;
    public int normalCD;
    public int maxCastCnt;
    public ConParameter enterPara;
    public ConParameter outParam;
    public int[][] skillId;
}
