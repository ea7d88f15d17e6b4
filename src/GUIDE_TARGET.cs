/// <summary>
/// Marks the targets a guide points at, each with an explicit value grouped by range, and GT_NONE
/// at -1 for no target. GT_Talent_Talent and GT_Talent_TalentConfirm match TALVENO_HELP_STATE only
/// while HS_Talent_Start there stays at 200 with HS_Talent_Head next, so edits to either enum must
/// keep 202 and 203 aligned.
/// </summary>
public enum GUIDE_TARGET
{
    GT_NONE = -1,

    GT_CommonDungeon = 1,
    GT_WillAddMerge = 2,
    GT_MergeOKBtn = 3,
    GT_WillToTeam = 4,
    GT_PetBoxOKBtn = 5,
    GT_WillMerge = 6,
    GT_SelectPet = 7,
    GT_WillEvolution = 8, //进化
    GT_EvoOKBtn = 9,
    GT_TeamRank = 10,

    GT_GetEgg_Menu = 80,	//抽蛋
    GT_GetEgg_Confirm = 100,
    GT_GetEgg_Lottery = 101,
    GT_GetEgg_ConfirmBegin = 102,
	
    GT_AdventureBtn = 200, //冒险按钮
	
    /// <summary>
    /// 202 and 203 equal TALVENO_HELP_STATE.HS_Talent_Talent and HS_Talent_TalentConfirm.
    /// </summary>
    GT_Talent_Talent = 202, //选择天赋
    GT_Talent_TalentConfirm = 203, //确定天赋
	
    GT_Talent_RetryRequest = 300, //选择好友

    GT_TeamChangeBtn = 310,//队伍换人按钮

    GT_FightWin = 400,
	
	GT_PVP_Search = 500,
	GT_PVP_ReadyToFight = 501,
	
}
