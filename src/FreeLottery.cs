/// <summary>
/// The free lottery state received at login; no field of it is read here.
/// </summary>
public class FreeLottery
{
}
