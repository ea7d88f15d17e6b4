/// <summary>
/// Callback shape for user input, handed a single BaseEvent argument.
/// </summary>
public delegate void NotifyUserInputDelegate(BaseEvent pa);
