/// <summary>
/// The game's timers; Distory drops them at shutdown.
/// </summary>
public class DragonTimer : Singleton<DragonTimer>
{
    public void Distory()
    {
        releaseInstance();
    }
}
