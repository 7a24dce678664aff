using System;
using System.IO;

/// <summary>The words a player name may not contain, one a line in Resources/config/forbidden.txt.</summary>
public static class ForbiddenKeyWords
{
    private static string[] words;

    public static bool Contains(string text)
    {
        if (words == null)
        {
            words = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "config", "forbidden.txt"));
        }
        foreach (string word in words)
        {
            if (word.Length > 0 && text.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return true;
            }
        }
        return false;
    }
}
