/// <summary>
/// Skill description kinds: NONE, Preference, Bid and OK, numbered 0 to 3.
/// </summary>
public enum SKILL_DES_TYPE 
{
   NONE,
   Preference  ,   
   Bid ,
   OK ,
   
}
