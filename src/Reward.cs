/// <summary>
/// A reward received at login; no field of it is read here.
/// </summary>
public class Reward
{
}
