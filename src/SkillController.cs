/// <summary>
/// The skills; the start only creates it.
/// </summary>
public class SkillController : Singleton<SkillController>
{
}
