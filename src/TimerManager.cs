using System;
using System.Collections.Generic;

/// <summary>
/// Timeouts by id: clearTimeout cancels the one with that id.
/// </summary>
public class TimerManager
{
    private static readonly Dictionary<uint, Action> timeouts = new Dictionary<uint, Action>();

    public static void clearTimeout(uint id)
    {
        timeouts.Remove(id);
    }
}
