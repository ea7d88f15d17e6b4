/// <summary>
/// The partition (game server) list; the start only creates it.
/// </summary>
public class PartitionServerController : Singleton<PartitionServerController>
{
}
