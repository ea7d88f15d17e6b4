/// <summary>
/// None and FirstPast share the value 0; MinAttack, MinRound and NearestPast follow at 1 to 3.
/// </summary>
public enum UserRaidersType
{
	None,
	
	FirstPast = 0,
	MinAttack,
	MinRound,
	
	NearestPast,
}
