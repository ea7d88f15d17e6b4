/// <summary>
/// The players' stage guides; the start only creates it.
/// </summary>
public class GameRaidersController : Singleton<GameRaidersController>
{
}
