/// <summary>
/// The opening windows of a special stage.
/// </summary>
public class DungonesInfo
{
    public DungonesEasyRead[] easyRead;
}
