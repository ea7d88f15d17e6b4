/// <summary>
/// Two raiders modes, Items at 0 and Info at 1.
/// </summary>
public enum EUserRaidersMode 	
{
	Items, Info
}
