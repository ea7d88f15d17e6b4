/// <summary>
/// The shop; the start only creates it.
/// </summary>
public class ShopController : Singleton<ShopController>
{
}
