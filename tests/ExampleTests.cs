/*
 * Runs the Example program's Main on example/match.session and checks that its last screen section
 * is the final ranking, with both players' names and the game-over window, and that no host errors
 * were logged.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void StartCommandPlaysTheSessionToTheRanking()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "example", "match.session"))) dir = Path.GetDirectoryName(dir);
        GameManager.inst.Clear();
        Host.Reset();
        StringWriter screen = new StringWriter();
        TextWriter stdout = Console.Out;
        // Output is captured to read the screen, and finally restores the console even if Main
        // throws.
        Console.SetOut(screen);
        try
        {
            // Main is static and non-public, so it is reached by reflection.
            MethodInfo main = Assembly.Load("Example").GetType("Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(0, main.Invoke(null, new object[] { new[] { Path.Combine(dir, "example", "match.session") } }));
        }
        finally
        {
            Console.SetOut(stdout);
        }
        // Keeps everything from the last == header on.
        string last = screen.ToString().Substring(screen.ToString().LastIndexOf("== "));
        Assert.StartsWith("== ranking", last);
        Assert.Contains("GameOverList0/Info/Playeravatar/name: Player", last);
        Assert.Contains("GameOverList1/Info/Playeravatar/name: Rival", last);
        Assert.Contains("window GameOverPrefab", last);
        Assert.Empty(Host.Errors);
    }
}
