/// <summary>
/// Names event receivers numbered upward from 0, and battle event kinds in Event_Type, where
/// EVENT_ATTACK_RESULE alone is set to 128, past the others at 0 to 6.
/// </summary>
public enum EventReceiver
{
	BATTLE,
	SPLASH,
	SHOP,
	SHOPMENU,
	DUNGEONS,
	REWARDVIEW,
	LOTTERY,
	APPLYFDLIST,
	REMOVE_FRIEND,
	BATTLE_UI,
	READMAIL,
	EXCEPTION,
	LEADERBOARD,
    BINDFINISH,
    QQDAILYREWARD,
    EXCESS,
    RECRUIT,
	PPLONGIN,
    PVP
}

public enum Event_Type 
{
    EVENT_CAST_SKILL,   
    EVENT_LOCK_TARGET,
    EVENT_UNLOCK_TARGET,
    EVENT_ATTACK,
    EVENT_REVIVE,
	EVENT_LOCK_TARGET_PVP,
    EVENT_UNLOCK_TARGET_PVP,
    
    EVENT_ATTACK_RESULE = 128
}
