/// <summary>
/// Stat measures from Hp at 1 to CurHp at 7, with All at 6.
/// </summary>
public enum Measurements
{
	Hp = 1, Attack = 2, Recovery = 3,Defense = 4,Speed = 5,All = 6,CurHp = 7,
}
