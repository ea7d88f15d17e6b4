/// <summary>
/// Reward item kinds: Gem through Book take 0 to 3, and PetPackage sits apart at 10.
/// </summary>
public enum ERewardItemType
{
	Gem = 0,
	Coin = 1,
	Pet = 2,
	Book = 3,
	PetPackage = 10
}
