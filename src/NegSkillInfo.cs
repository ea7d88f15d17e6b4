/// <summary>
/// A pet's negative skill slot; no field of it is read here.
/// </summary>
public class NegSkillInfo
{
}
