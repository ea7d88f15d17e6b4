using UnityEngine;

/// <summary>
/// Debug output.
/// </summary>
public static class GeneralDebugger
{
    public static void ConsoleDebug(string message)
    {
        Debug.Log(message);
    }
}
