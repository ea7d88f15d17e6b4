/// <summary>
/// Log categories numbered 0 to 7, from PETEX through PVPM.
/// </summary>
public enum TALVENOLogYT
{
    PETEX,
    TCH ,
    EAI ,
    ENEMYSKILL ,
    PETSKILL ,
    CALCDMG ,
    CALCATT,
    PVPM
}
