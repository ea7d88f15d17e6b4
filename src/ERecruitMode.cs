/// <summary>
/// Names four recruit modes, which take the values 0 through 3 in order.
/// </summary>
public enum ERecruitMode
{
	Main, Describe,	Reward,	Egg
}
