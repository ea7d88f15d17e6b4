/// <summary>
/// The PVP shop; the start only creates it.
/// </summary>
public class PVPShopController : Singleton<PVPShopController>
{
}
