/// <summary>
/// Kinds from ATTACK at 1 to HOLY at 5, ALL at 6, material kinds 7 to 9, and NONE at -1.
/// </summary>
public enum Kind_Type
{
    NONE = -1,
    ATTACK = 1,
    PHYSICAL = 2,
    RECOVERY = 3,
    DRAGON = 4,
    HOLY = 5,

    ALL = 6,
    EVOLUTION_MAT = 7,
    ENHANCE_COMBINE_MAT = 8,
    SKILL_COMBINE_MAT = 9

}
