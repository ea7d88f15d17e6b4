/// <summary>
/// Wish text IDs, each set explicitly, so reordering members keeps every value; gaps such as 14209
/// to 14240 hold no member.
/// </summary>
public enum EWishStringID
{
    Name = 14201,
    CurrCost = 14202,
    Time_1 = 14203,
    Start = 14204,
    CurrGem = 14205,
    Count = 14206,
    Time_2 = 14207,
    Refresh = 14208,
    StatisticCost = 14241,
    GemLess = 14251,
    AlreadyUse = 14252,

    RewardTitle = 14253,
    RewardPrompt = 14254,
    RewardGemValue = 14255,
}
