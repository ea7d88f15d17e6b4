/// <summary>
/// Screen states, from NONE through the main menu and DragonSoul to DS_PetInfo.
/// </summary>
public enum P4_STATUS
{
    NONE,
    MainMenu,
    DragonSoul,
	DS_PetInfo
}
