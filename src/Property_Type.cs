/// <summary>
/// HEART 0 to DARK 5 follow the comment's order; All is 6 and NONE is -1.
/// </summary>
public enum Property_Type // 属性： 0心（回血） 1火 2水 3木 4光 5暗
{
	NONE = -1,
    HEART,
    FIRE,
    WATER,
    WOOD,
    BRIGHT,
    DARK,
    All
}
