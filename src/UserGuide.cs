/// <summary>
/// The user guide; its step is read back from the device when it is created.
/// </summary>
public class UserGuide
{
    private const string FILE_NAME = "userguide.json";
    private static UserGuide _instance;

    public UserGuideData data;

    private UserGuide()
    {
        data = LocalStorage.Load<UserGuideData>(FILE_NAME) ?? new UserGuideData();
    }

    /// <summary>
    /// With reload, the saved step is read again.
    /// </summary>
    public static UserGuide getInstance(bool reload)
    {
        if (_instance == null || reload)
        {
            _instance = new UserGuide();
        }
        return _instance;
    }

    public void saveToFile()
    {
        LocalStorage.Save(FILE_NAME, data);
    }
}
