/// <summary>
/// Target area: SINGLE at 0 and ALL at 1.
/// </summary>
public enum TargetArea
{
    SINGLE = 0,
    ALL
}
