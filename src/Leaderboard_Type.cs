/// <summary>
/// Leaderboard kinds numbered from 1, so the default value 0 matches no member.
/// </summary>
public enum Leaderboard_Type
{
	TOP10 = 1,
	ATTAK = 2,
	OTHER = 3,
	MY = 4,
}
