/// <summary>
/// A snapshot of a battle, saved so that it can be taken up again: the board, the colour weights,
/// the stage, the helper friend, both teams, the enemies' positions and, when the round timer was
/// halted, its time left and its length.
/// </summary>
public class BattleData
{
    public Property_Type[] pearlList;
    public int[] cubeWeight;
    public StageData stage;
    public int assistant;
    public int[] myOurPetInfomation;
    public int[] myEnemyPetInfomation;
    public int[] banEnemyPos;
    public bool inHalt;
    public float lastTime;
    public float maxTime;
}
