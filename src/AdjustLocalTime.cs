using System;

/// <summary>
/// The server's clock, which decides the stage windows; the device clock stands in for it.
/// </summary>
public static class AdjustLocalTime
{
    public static DateTime getServerTimeNow()
    {
        return DateTime.Now;
    }

    /// <summary>
    /// The same instant as getServerTimeNow, in unix seconds.
    /// </summary>
    public static long getServerUnixTimeNow()
    {
        return DateHelper.DateTimeToUnixTimeStamp(getServerTimeNow());
    }
}
