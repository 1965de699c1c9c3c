using System;

/// <summary>
/// Unix time in seconds.
/// </summary>
public static class UtilTime
{
    public static long GetTimeStamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>
    /// The next moment, after now, at which the local clock shows hour:minute:second; (0, 0, 0) is
    /// the coming midnight.
    /// </summary>
    public static long GetNextTimeStamp(int hour, int minute, int second)
    {
        DateTime now = DateTime.Now;
        DateTime next = now.Date.Add(new TimeSpan(hour, minute, second));
        if (next <= now)
        {
            next = next.AddDays(1);
        }
        return new DateTimeOffset(next).ToUnixTimeSeconds();
    }
}
