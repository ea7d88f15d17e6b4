/// <summary>
/// The achievements; the start only creates it.
/// </summary>
public class ArchievementController : Singleton<ArchievementController>
{
}
