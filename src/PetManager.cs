/// <summary>
/// The pets of both sides in a battle, as the current HP of each.
/// </summary>
public class PetManager
{
    public int[] ourPetHp = new int[0];
    public int[] enemyPetHp = new int[0];

    public int[] GetOurPetInfomation()
    {
        return (int[])ourPetHp.Clone();
    }

    public int[] GetEnemyPetInfomation()
    {
        return (int[])enemyPetHp.Clone();
    }
}
