/// <summary>
/// The world chat; the start only creates it.
/// </summary>
public class WorldMessageController : Singleton<WorldMessageController>
{
}
