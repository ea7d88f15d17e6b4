/// <summary>
/// The pets' status; it is saved on the device on pause and quit.
/// </summary>
public class PetStatusController : Singleton<PetStatusController>
{
    /// <summary>
    /// Saves the status; with release, the instance is dropped as well.
    /// </summary>
    public void Dispose(bool release)
    {
        LocalStorage.Save("petstatus.json", this);
        if (release)
        {
            releaseInstance();
        }
    }
}
