/// <summary>
/// The filter of words not allowed in names and chat; the start only creates it.
/// </summary>
public class SensitiveFilter : Singleton<SensitiveFilter>
{
}
