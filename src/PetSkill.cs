/// <summary>
/// Holds one PassiveSkillInfo, an array of NegSkillInfo and two integers, with no behavior.
/// </summary>
public class PetSkill
{
	public PassiveSkillInfo com;
	public NegSkillInfo[] own;
	public int n;
	public int cap;
}
