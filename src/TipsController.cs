/// <summary>
/// The loading tips; the start only creates it.
/// </summary>
public class TipsController : Singleton<TipsController>
{
}
