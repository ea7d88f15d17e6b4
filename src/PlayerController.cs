using System.Collections.Generic;

/// <summary>
/// The player: the state received at login (LoginData), the highest cleared sub-stage of each
/// stage kind and the special ones cleared, and the local prefs, read back when it is created.
/// </summary>
public class PlayerController : LoginData
{
    private static PlayerController _instance;

    public int finishedSubDungonsId;
    public int finishedHeavensSubDungonsId;
    public int finishedHeroSUbDungonsId;
    public List<int> finishedSpecSubDungonsIds = new List<int>();
    public LocalPrefs prefs;

    private PlayerController()
    {
        prefs = LocalStorage.Load<LocalPrefs>(LocalPrefs.FILE_NAME) ?? new LocalPrefs();
    }

    public static PlayerController getInstance()
    {
        if (_instance == null)
        {
            _instance = new PlayerController();
        }
        return _instance;
    }

    /// <summary>
    /// Saves what the device keeps of the player: the local prefs.
    /// </summary>
    public void saveToFile()
    {
        prefs.saveToFile();
    }
}
