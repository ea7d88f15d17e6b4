/// <summary>
/// Assigns recruit text IDs in blocks headed at 16001, 16021, 16061 and 16080. Each member without
/// its own value takes the previous value plus one, so inserting a member shifts every later ID in
/// its block.
/// </summary>
public enum ERecruitStringID
{
	MainTitle  = 16001,
	MainOther,
	DescribeTitle,
	DescribeOther,
	
	RewardScanTitle,
	RewardTitle,
	RewardInviteTitle,
	RewardOther,
	
	/// <summary>
	/// The first block ends at RewardOther, 16008, which leaves 16009 to 16020 without a member.
	/// </summary>
	DescribeSubTitle	= 16021,
	Describe,
	RecruitDetail_Reward,
		
	RecruitDetail_InviteTitle,
	RecruitDetail_InviteContent,
	
	RecruitDetail_InvitingContent_Normal,
	RecruitDetail_InvitingContent_Gift,
	
	RecruitDetail_InvitingTime,
	
	RecruitInfo_Reward,
	RecruitInfo_Title,
	
	RecruitInviteInfo_Title,
	
	RecruitInviteDeal_Attack,
	RecruitInviteDeal_Agree,
	RecruitInviteDeal_Detail,
	RecruitInviteDeal_Reject,
	RecruitInviteDeal_Cancel,
	OK,
	
	RecruitReward_Title,
	RecruitReward_Describe,
	
	RecruitReward_InviteTitle,
	RecruitReward_InviteDescribe,
	
	RecruitReward_ScanTitle,
	RecruitReward_ScanDescribe,
	
	RecruitReward_Scan,
	
	RecruitReward_GreaterLevelUsed,
	RecruitReward_GreaterLevelDontUse,
	RecruitReward_LessLevel,
	RecruitReward_NearLevel,
	
	GridDisable,
	GridInviteing,
	GridDontUse,
	
	AddMemberDefaultString,
	
	/// <summary>
	/// GridDontUseIcon lands at 16070, so nine more members fit here; a tenth would equal Prompt's
	/// 16080, which C# accepts without error.
	/// </summary>
	RecruitReward_ScanIcon 			= 16061,
	RecruitReward_GreaterLevelUsedIcon,
	RecruitReward_GreaterLevelDontUseIcon,
	RecruitReward_LessLevelIcon,
	RecruitReward_NearLevelIcon,
	FinishedPromptIcon,
	CantInvitePromptIcon,
	
	GridDisableIcon,
	GridInviteingIcon,
	GridDontUseIcon,

	Prompt					= 16080,
	FinishedPrompt,
	CantInvitePrompt,
	
	GiftRewardTitle,
	GiftRewardDescribe,
	GiftRewardInfo,
	
	AddRecruitErrorID,
	AddRecruitSelf,
	AddRecruitTitle,
	HasEggPrompt,
	
	RewardFirstTitle,
	RewardFirstDescribe,
	
	AddIDText,
	AddInfoText
}
