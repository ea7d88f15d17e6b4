/// <summary>
/// Round phases in order from begin through the attack steps to end, then suffer.
/// </summary>
public enum ROUND_PHASE
{
    ROUND_PHASE_BEGIN ,
    ROUND_PHASE_CAST_SKILL,
    ROUND_PHASE_BEFORE_ATTACK,
    ROUND_PHASE_AFTER_ATTACK,
    ROUND_PHASE_END,
    ROUND_PHASE_SUFFER,
    
}
