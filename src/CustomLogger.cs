using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Writes to the engine's log; while "recodeLog" is on every line is also kept, and Save writes
/// the kept lines to recodePath.
/// </summary>
public static class CustomLogger
{
    public static readonly List<string> recode = new List<string>();
    public static string recodePath = Path.Combine(Application.persistentDataPath, "recode.log");

    public static void LogInfo(object msg)
    {
        Debug.Log(msg);
        Keep("[INFO] " + msg);
    }

    public static void LogError(object msg)
    {
        Debug.LogError(msg);
        Keep("[ERROR] " + msg);
    }

    static void Keep(string line)
    {
        if (Global.inst.recodeLog)
        {
            recode.Add(line);
        }
    }

    public static void Save()
    {
        File.WriteAllLines(recodePath, recode);
    }
}
