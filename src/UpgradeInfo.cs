/// <summary>
/// An upgrade entry received at login; no field of it is read here.
/// </summary>
public class UpgradeInfo
{
}
