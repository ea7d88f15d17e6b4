/// <summary>
/// Raiders text IDs. Title through Scan run from 16501 to 16506, and the later blocks start at
/// 16551, 16561, 16571 and 16581, each with flag and prompt entries.
/// </summary>
public enum EUserRaidersStringID
{
	Title = 16501,
	GoToUserRaiders,
	ReviveCount,
	RoundCount,
	ClickPrompt,
	
	Scan,
	
	NoFirstPastPromptInfo = 16551,
	FirstPastFlag,
	FirstPastPrompt,
	NoFirstPastFlag,
	NoFirstPastPrompt,
	
	NoMinRoundPromptInfo = 16561,
	MinRoundFlag,
	MinRoundPrompt,
	NoMinRoundFlag,
	NoMinRoundPrompt,
	
	NoMinAttackPromptInfo = 16571,
	MinAttackFlag,
	MinAttackPrompt,
	NoMinAttackFlag,
	NoMinAttackPrompt,
	
	NearestPastFlag = 16581,
	NearestPastPrompt,
}
