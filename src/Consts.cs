/// <summary>
/// Game constants.
/// </summary>
public static class Consts
{
    /// <summary>
    /// The cityids of the stages that the user guide plays; once cleared they leave the common
    /// stage list from guide step 300.
    /// </summary>
    public static readonly int[] USER_GUIDE_GUNGEONSE = { 1, 2 };
}
