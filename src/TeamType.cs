/// <summary>
/// Team kinds: TEAM_SELF at 0, TEAM_PVPENEMY at 1 and TEAM_PVESENEMY at 2.
/// </summary>
public enum TeamType
{
    TEAM_SELF = 0,
    TEAM_PVPENEMY,
    TEAM_PVESENEMY
}
