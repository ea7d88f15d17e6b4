/// <summary>
/// The on-sale offer received at login; no field of it is read here.
/// </summary>
public class OnSaleResp
{
}
