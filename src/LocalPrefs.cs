/// <summary>
/// The player's progress kept on the device: the sub-stages cleared and those being played.
/// </summary>
public class LocalPrefs
{
    public const string FILE_NAME = "prefs.json";

    public int[] finishedDungones;
    public int[] onGoingDunones;

    public void saveToFile()
    {
        LocalStorage.Save(FILE_NAME, this);
    }
}
