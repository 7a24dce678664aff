using System;

/// <summary>The local clock the battle compares server times with.</summary>
public class TimeTick
{
    public static readonly TimeTick inst = new TimeTick();

    /// <summary>Milliseconds since the Unix epoch.</summary>
    public long getCurrentTime2()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
