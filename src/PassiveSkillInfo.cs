/// <summary>
/// A pet's passive skill; no field of it is read here.
/// </summary>
public class PassiveSkillInfo
{
}
