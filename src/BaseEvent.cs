/// <summary>
/// A user input event passed to NotifyUserInputDelegate; no field of it is read here.
/// </summary>
public class BaseEvent
{
}
