/// <summary>
/// The game's event hub; the start only creates it.
/// </summary>
public class EventCenter : Singleton<EventCenter>
{
}
