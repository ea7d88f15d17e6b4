/// <summary>
/// Keeps the battle snapshot on the device.
/// </summary>
public static class BattleDataController
{
    public static void saveBattleData(BattleData battleData)
    {
        LocalStorage.Save("battle.json", battleData);
    }
}
