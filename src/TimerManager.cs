using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Timeouts on frame time: setTimeout gives an id that clearTimeout cancels before it fires.
/// </summary>
public class TimerManager : MonoBehaviour
{
    private static readonly Dictionary<uint, KeyValuePair<float, Action>> timeouts = new Dictionary<uint, KeyValuePair<float, Action>>();
    private static uint nextId;
    private static TimerManager runner;

    public static uint setTimeout(Action action, float seconds)
    {
        if (!runner)
        {
            runner = new GameObject("TimerManager").AddComponent<TimerManager>();
        }
        timeouts[++nextId] = new KeyValuePair<float, Action>(Time.time + seconds, action);
        return nextId;
    }

    public static void clearTimeout(uint id)
    {
        timeouts.Remove(id);
    }

    void Update()
    {
        foreach (var pair in new List<KeyValuePair<uint, KeyValuePair<float, Action>>>(timeouts))
        {
            if (pair.Value.Key <= Time.time && timeouts.Remove(pair.Key))
            {
                pair.Value.Value();
            }
        }
    }
}
