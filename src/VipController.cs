/// <summary>
/// The VIP levels; the start only creates it.
/// </summary>
public class VipController : Singleton<VipController>
{
}
