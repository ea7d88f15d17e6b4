/// <summary>
/// Orders help states: members without their own value count up by one from the last explicit
/// value, so 15 and 18 hold no member, and HELP_STATE_END at -1 marks the end. HS_Talent_Talent and
/// HS_Talent_TalentConfirm come out at 202 and 203, matching GUIDE_TARGET, so inserting a member
/// between HS_Talent_Start and them breaks that match.
/// </summary>
public enum TALVENO_HELP_STATE
{
	HELP_STATE_END = -1,
    HS_Registor = 0,
    HS_Registor1,
    HS_Registor2,
    HS_RegistorEnd,
	
    HS_Part1Main,
    HS_DungonsUINew1, 
    HS_DungonsUINew11, 
    
    HS_Helper1,
    HS_HelperConfirm,
	
    HS_FightWin1,
    HS_FightWin2,
    
    HS_WillToPart2,
    HS_WillToTeam,
    HS_InTeam,
    HS_PetBox_SelectPet,
    
    HS_WillToPart1 = 16,
    HS_Part1Main2,
	
    HS_WillMerge = 19,
    HS_WillAddMerge,
    HS_PetBoxOKBtn,
    HS_MergeOKBtn,
    HS_MergeSuccess,
    
    HS_WillEvolution,
    HS_EvolutionEnd,
	
    HS_TeamRank,
	
	HS_TeamRankMsg,
	
	HS_TryDungeons,
	HS_TryDungeonsEnd,

    HS_WillTalent,	
    HS_Msg_10003 = 101,
    //	天赋指导	
    HS_Talent_Start = 200,
    HS_Talent_Head,
    HS_Talent_Talent,
    HS_Talent_TalentConfirm,
    HS_Talent_End,
    
    /// <summary>
    /// These continue from HS_Talent_End at 204, so they run from 205 to 209.
    /// </summary>
    HS_GetEgg_Start,
    HS_GetEgg_Start2,
    HS_GetEgg_Confirm,
    HS_GetEgg_Lottery,
    HS_GetEgg_ConfirmBegin,
    
    H2S_Lottery_End = 300,
	
	H2S_PlayCG = 305,
	
	HS_CommonDungeons1 = 320,
	HS_CommonDungeons1End = 325,
	
	HS_CommonDungeons2 = 330,
	HS_CommonDungeons2End = 335,
	
	H2S_WorldOpen = 340,
	H2S_STATE_END = 1000,
}
