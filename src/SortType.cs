/// <summary>
/// Sort keys, each with an explicit value from 0 to 10, so stored values stay stable if members are
/// reordered.
/// </summary>
public enum SortType
{
	// 按属性、相性、攻击，HP、恢复、图鉴ID、等级、出战
	SORT_BY_ATTRIBUTE = 0,
	SORT_BY_PREFERENCE = 1,
	SORT_BY_ATTACK = 2,
	SORT_BY_HP = 3,
	SORT_BY_CURE = 4,
	SORT_BY_ID = 5,
	SORT_BY_GS = 6,
	SORT_BY_IN_TEAM = 7,
	SORT_BY_OVERLOAD = 8,
	SORT_BY_LEVEL = 9,
	SORT_BY_SPEED = 10,
}
