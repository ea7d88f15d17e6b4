/// <summary>
/// The battle's data.
/// </summary>
public static class BanBattle
{
    /// <summary>
    /// A new snapshot for SaveData to fill.
    /// </summary>
    public static BattleData GetBattleDataCopy()
    {
        return new BattleData();
    }
}
