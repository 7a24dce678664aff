/*
 * Unit checks for shared game helpers: layer depth resets, caret-split item values, team ordering,
 * the singleton base, the object pool, the sound and log switches held in Global, the
 * forbidden-word filter and the minutes:seconds formatter. Tests that touch the scene call
 * TestHost.Scene first, so each starts from a reset host with the named root objects. Tests that
 * flip a Global setting put the old value back in finally, so later tests see it unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Common;
using Assets.Scripts.Framework;
using UnityEngine;
using Xunit;

public class FrameworkTests
{
    /// <summary>
    /// Counts calls to Init, so the singleton test can prove that a second component of the same
    /// type does not run it again.
    /// </summary>
    class Counted : MonoSingleton<Counted>
    {
        public int inits;
        protected override void Init() { inits++; }
    }

    [Fact]
    public void ResetLayersKeepXYAndSetDepth()
    {
        var resets = new Func<float, float, Vector3>[] { GameLayer.ResetFarLayer, GameLayer.ResetMidLayer, GameLayer.ResetMid2Layer,
            GameLayer.ResetPlayerLayer, GameLayer.ResetItemLayer, GameLayer.ResetPreLayer, GameLayer.ResetMaxLayer, GameLayer.ResetMinLayer };
        // Expected z for each reset, in the same order as the array above: the far layer at 99
        // down to the min layer at -100, with the player layer at 0.
        float[] depths = { 99, 98, 97, 0, 0.1f, -2, 100, -100 };
        for (int i = 0; i < resets.Length; i++)
        {
            Assert.Equal(new Vector3(1.5f, -2f, depths[i]), resets[i](1.5f, -2f));
        }
    }

    [Fact]
    public void ItemValueSplitsOnCaret()
    {
        var v = new ItemValue("3^0.5");
        Assert.Equal((3f, 0.5f), (v.value1, v.value2));
        v = new ItemValue("7");
        // A string with no caret leaves both values at zero rather than putting 7 in the first.
        Assert.Equal((0f, 0f), (v.value1, v.value2));
    }

    [Fact]
    public void TeamsSortByScoreHighestFirst()
    {
        var teams = new List<TeamData> { new TeamData { id = 1, score = 5 }, new TeamData { id = 2, score = 20 }, new TeamData { id = 3, score = 10 } };
        // Order is by score, highest first: scores 5, 20 and 10 give ids 2, 3, 1.
        teams.Sort(new TeamDataCompare());
        Assert.Equal(new uint[] { 2, 3, 1 }, teams.ConvertAll(t => t.id));
    }

    [Fact]
    public void SingletonIsOneInstanceInitOnce()
    {
        TestHost.Scene();
        var f = GameFramework.Instance;
        Assert.Same(f, GameFramework.Instance);
        Assert.Equal("GameFramework", f.name);
        var c = Counted.Instance;
        // A second Counted added later must neither replace the first instance nor run Init again,
        // so inits stays 1.
        new GameObject("other").AddComponent<Counted>();
        Assert.Same(c, Counted.Instance);
        Assert.Equal(1, c.inits);
    }

    [Fact]
    public void PoolHandsRecycledObjectBackOnce()
    {
        TestHost.Scene();
        var pool = SimpleObjectPool.Instance;
        var a = new GameObject("a");
        // Handing an object to the pool only ties it to its key; it is not free for reuse until it
        // is recycled.
        pool.HandleObject("test/a", a);
        Assert.False(pool.TryGetObject("test/a", out var got));
        pool.RecycleObject(a);
        // Recycling the same object twice still yields it only once below, and recycling turns it
        // inactive.
        pool.RecycleObject(a);
        Assert.False(a.activeSelf);
        Assert.False(pool.TryGetObject("test/b", out got));
        Assert.True(pool.TryGetObject("test/a", out got));
        Assert.Same(a, got);
        Assert.True(a.activeSelf);
        Assert.False(pool.TryGetObject("test/a", out got));
        Assert.Null(got);
        // An object the pool never handled is destroyed by the next frame when recycled, so it
        // compares false.
        var stray = new GameObject("stray");
        pool.RecycleObject(stray);
        Host.Step(0.1f);
        Assert.False(stray);
    }

    [Fact]
    public void SoundOffPlaysNothing()
    {
        TestHost.Scene();
        var sc = new GameObject("Sound").AddComponent<SoundController>();
        var target = new GameObject("t");
        bool was = Global.inst.sound;
        try
        {
            Global.inst.UpdateKey("sound", false);
            sc.PlayAudio("bao", target, 0, true);
            var src = target.GetComponent<AudioSource>();
            // With sound off, the check passes whether no AudioSource was added or one exists but
            // is not playing.
            Assert.False(src && src.isPlaying);
            Global.inst.UpdateKey("sound", true);
            sc.PlayAudio("bao", target, 0, true);
            Assert.True(target.GetComponent<AudioSource>().isPlaying);
        }
        finally { Global.inst.sound = was; }
    }

    [Fact]
    public void RecodeLogKeepsLinesAndSaves()
    {
        bool was = Global.inst.recodeLog;
        string path = CustomLogger.recodePath;
        var kept = new List<string>(CustomLogger.recode);
        CustomLogger.recodePath = Path.GetTempFileName();
        try
        {
            // Cleared first so the saved file holds only the two lines logged here; the earlier
            // lines are put back in finally.
            CustomLogger.recode.Clear();
            Global.inst.UpdateKey("recodeLog", true);
            CustomLogger.LogInfo("hello");
            CustomLogger.LogError("bad");
            Global.inst.SaveRecode();
            // Each line is saved with its level tag in front.
            Assert.Equal(new[] { "[INFO] hello", "[ERROR] bad" }, File.ReadAllLines(CustomLogger.recodePath));
            Global.inst.UpdateKey("recodeLog", false);
            CustomLogger.LogInfo("dropped");
            // With recording off, logging still runs but adds no line, so the count stays at 2.
            Assert.Equal(2, CustomLogger.recode.Count);
        }
        finally
        {
            File.Delete(CustomLogger.recodePath);
            CustomLogger.recodePath = path;
            Global.inst.recodeLog = was;
            CustomLogger.recode.Clear();
            CustomLogger.recode.AddRange(kept);
        }
    }

    [Fact]
    public void ForbiddenWordsFoundAnywhereInName()
    {
        Assert.True(ForbiddenKeyWords.Contains("I am ADMIN"));
        // The word is matched anywhere inside the name, not only as the whole name.
        Assert.True(ForbiddenKeyWords.Contains("客服小王"));
        Assert.False(ForbiddenKeyWords.Contains("Tom"));
    }

    [Fact]
    public void TimeFormatGivesMinutesSeconds()
    {
        // 75 seconds is 1 minute 15; both parts are padded to two digits.
        Assert.Equal("01:15", TimeFormat.getStringTime4(75));
        Assert.Equal("00:05", TimeFormat.getStringTime4(5));
        Assert.Equal("59:59", TimeFormat.getStringTime4(3599));
    }
}
