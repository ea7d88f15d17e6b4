/// <summary>
/// State kept for this run only.
/// </summary>
public class TemporyData : Singleton<TemporyData>
{
    /// <summary>
    /// Set once the player has tried the type 8 special stage.
    /// </summary>
    public bool hasTryToChanllenge;
}
