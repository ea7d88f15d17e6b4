/// <summary>
/// Super evolution text IDs, counting up by one from 16102 to Prompt at 16111.
/// </summary>
public enum ESuperEVOStringID
{
	ListTitle = 16102,
	ViewTitle,
	
	CanEVO,
	CostStone,
	CostCoin,
	
	StartEVO,
	SureEVO,
	
	CapSkill,
	InitiativeSkill,	
	
	Prompt
}
