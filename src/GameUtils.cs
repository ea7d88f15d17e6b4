using System;

/// <summary>
/// Small shared helpers.
/// </summary>
public static class GameUtils
{
    /// <summary>
    /// True when the array holds the value; false for a null array.
    /// </summary>
    public static bool inArray(int value, int[] array)
    {
        return array != null && Array.IndexOf(array, value) >= 0;
    }
}
