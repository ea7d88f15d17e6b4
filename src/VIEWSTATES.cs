/// <summary>
/// Internal view states, from NONE at 0 to IN_LOOK1 at 14.
/// </summary>
internal enum VIEWSTATES
{
	NONE,
	IN_MENU,
	IN_PETBOX,
	IN_TEAM,
	IN_MERGE_1,
	IN_MERGE_2,
	IN_EVO1,
	IN_EVO2,
	IN_SKILL1,
	IN_SKILL2,
	IN_SKILL3,
	IN_SELL,
	IN_LOOK,
	IN_SUPER_EVO,
	IN_LOOK1
}
