/// <summary>
/// Menu entries, NONE at 0, then friend, stone and festival eggs, then DragonSoul.
/// </summary>
public enum P4_Menus
{
    NONE,
    FriendEgg1,
    FriendEgg12,
    StoneEgg1,
    StoneEgg12,
	FestivalEgg,
    DragonSoul
}
