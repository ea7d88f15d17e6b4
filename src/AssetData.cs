/// <summary>
/// A loaded asset passed to loadCompleteTask; no field of it is read here.
/// </summary>
public class AssetData
{
}
