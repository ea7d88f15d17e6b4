using System;

/// <summary>
/// Date helpers.
/// </summary>
public static class DateHelper
{
    /// <summary>
    /// Seconds since 1970-01-01 UTC; a local time is turned to UTC first.
    /// </summary>
    public static long DateTimeToUnixTimeStamp(DateTime time)
    {
        return new DateTimeOffset(time).ToUnixTimeSeconds();
    }

    /// <summary>
    /// The countdown from now to end (unix seconds) as hours:minutes:seconds, 00:00:00 once past.
    /// </summary>
    public static string generateCounting(long now, long end)
    {
        long left = Math.Max(0, end - now);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600, left / 60 % 60, left % 60);
    }
}
