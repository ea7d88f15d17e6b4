/// <summary>
/// Pet operations: NONE at 0, then the click actions, then a hidden-view event.
/// </summary>
public enum ESQYPetOperate
{
	NONE,
	CLICK_OK,
	CLICK_CACEL,
	CLICK_SELECT,
	CLICK_PREF,
	CLICK_PET_INFO,
	
	VIEW_DID_HIDDEN
}
