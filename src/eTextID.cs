/// <summary>
/// Ids of the texts in the strings table (Resources/Config/Strings).
/// </summary>
public enum eTextID
{
    eHerro_MergeHP = 12001,
    eHerro_MergeATK = 12002,
    eHerro_MergeCure = 12003,
    eHerro_MergeSpeed = 12004,
}
