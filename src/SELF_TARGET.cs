/// <summary>
/// Six own-side slots, FIRST at 0 through SIXTH at 5, and NONE at -1.
/// </summary>
public enum SELF_TARGET
{
    NONE = -1,
	FIRST,
	SECOND,
	THIRD,
	FORTH,
    FIVETH,
    SIXTH
}
