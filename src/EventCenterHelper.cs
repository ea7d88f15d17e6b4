/// <summary>
/// Helps the event center dispatch; Distory drops it at shutdown.
/// </summary>
public class EventCenterHelper : Singleton<EventCenterHelper>
{
    public void Distory()
    {
        releaseInstance();
    }
}
