/// <summary>
/// Keeps a crash flag on the device: true while the app runs, false after a clean pause or quit,
/// so a flag still true at the next start tells of a crash.
/// </summary>
public class CrashReporter : Singleton<CrashReporter>
{
    public bool hasCrash;

    public static CrashReporter getCrashInstance()
    {
        return getInstance();
    }

    public void saveToFile(bool crash)
    {
        hasCrash = crash;
        LocalStorage.Save("crash.json", this);
    }
}
