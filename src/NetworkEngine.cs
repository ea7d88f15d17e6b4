/// <summary>
/// The connection to the game server; Dispose drops it at shutdown.
/// </summary>
public class NetworkEngine : Singleton<NetworkEngine>
{
    public void Dispose()
    {
        releaseInstance();
    }
}
