/// <summary>
/// Targeted side: friendly forces at 0 and enemy forces at 1.
/// </summary>
public enum TargetType
{
    FRIENDLY_FORCES = 0,
	ENEMY_FORCES
}
