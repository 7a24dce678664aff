/*
 * Each test resets the host, creates the six root objects and opens a window through
 * WindowManager.instance by its id, then reads texts under the layer the window joins and steps
 * time. They check that one id gives one live window, that closing destroys the view and empties
 * its layer, and that settings reach PlayerPrefs and Global.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WindowTests
{
    /// <summary>
    /// Returns the root that the window under test should join, so its children can be counted.
    /// </summary>
    static Transform Scene(string layer)
    {
        Host.Reset();
        foreach (var n in new[] { "GameLayer", "BaseLayer", "WindowLayer", "AlertLayer", "PromptLayer", "LoadingLayer" }) new GameObject(n);
        return GameObject.Find(layer).transform;
    }

    static string T(Transform t, string path) { return t.Find(path).GetComponent<Text>().text; }

    /// <summary>
    /// Steps 0.1 s frames; the -0.01 keeps a product a hair above a whole number from adding a
    /// frame, so 0.5 steps 5 frames.
    /// </summary>
    static void Run(float seconds) { for (int i = 0; i < Mathf.CeilToInt(seconds * 10 - 0.01f); i++) Host.Step(0.1f); }

    [Fact]
    public void BattleLoseShowsDataAndContinueCloses()
    {
        var layer = Scene("WindowLayer");
        var w = WindowManager.instance.OpenWindow(EWindowID.BATTLE_LOSE_WINDOW, new BattleLoseData(120, 2, 5, "Tom"));
        // Opening an id that is already open returns the open window and ignores the new data.
        Assert.Same(w, WindowManager.instance.OpenWindow(EWindowID.BATTLE_LOSE_WINDOW, "other"));
        var bg = layer.Find("BattleLosePrefab/bg");
        Assert.Equal("你被<color=#FA9900>Tom</color>击杀了", T(bg, "LoseTitleLab"));
        Assert.Equal("排行2得分120击杀敌人5", T(bg, "RankItem/Title") + T(bg, "RankItem/Value") + T(bg, "ScoreItem/Title")
            + T(bg, "ScoreItem/Value") + T(bg, "KillEnemyItem/Title") + T(bg, "KillEnemyItem/Value"));
        bg.Find("ContinueBtn").GetComponent<Button>().onClick.Invoke();
        Host.Step(0.1f);
        // The closed window is destroyed, so Unity's null check makes it compare false.
        Assert.False(w);
        Assert.Equal(0, layer.childCount);
        Assert.NotSame(w, WindowManager.instance.OpenWindow(EWindowID.BATTLE_LOSE_WINDOW, null));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void SettingTogglesFollowPrefsAndReachGlobal()
    {
        var layer = Scene("WindowLayer");
        // Deleted so the later Exists check can pass only if saving wrote the file.
        File.Delete(CustomLogger.recodePath);
        WindowManager.instance.OpenWindow(EWindowID.GAME_SETTING_WINDOW, null);
        var p = layer.Find("GameSettingWindow/Panel").GetComponent<SettingGroupPanel>();
        Assert.True(p.sound.isOn && p.music.isOn && !p.recode.isOn && !p.saveBtn.gameObject.activeSelf);
        p.recode.isOn = true;
        p.music.isOn = false;
        Assert.Equal(1, PlayerPrefs.GetInt("recodeLog"));
        // Turning music off stores 0 under "music"; the default 1 would come back only if nothing
        // were stored.
        Assert.Equal(0, PlayerPrefs.GetInt("music", 1));
        // The save button is shown only while recording is on.
        Assert.True(Global.inst.recodeLog && !Global.inst.music && p.saveBtn.gameObject.activeSelf);
        p.saveBtn.onClick.Invoke();
        Assert.True(File.Exists(CustomLogger.recodePath));
        layer.Find("GameSettingWindow/CloseBtn").GetComponent<Button>().onClick.Invoke();
        Host.Step(0.1f);
        Assert.Equal(0, layer.childCount);
        WindowManager.instance.OpenWindow(EWindowID.GAME_SETTING_WINDOW, null);
        p = layer.Find("GameSettingWindow/Panel").GetComponent<SettingGroupPanel>();
        // Reopening reads the saved prefs, so music stays off and recording stays on.
        Assert.True(p.sound.isOn && !p.music.isOn && p.recode.isOn && p.saveBtn.gameObject.activeSelf);
        p.recode.isOn = false;
        p.music.isOn = true;
        Assert.True(!Global.inst.recodeLog && Global.inst.music && !p.saveBtn.gameObject.activeSelf);
    }

    [Fact]
    public void PromptCountsDownSlidesAndCloses()
    {
        var layer = Scene("PromptLayer");
        var w = (GlobalPrompt)WindowManager.instance.OpenWindow(EWindowID.Prompt, null);
        w.ShowMessage("hi", 2);
        var view = layer.Find("WindowPromptPrefab");
        Run(0.5f);
        Assert.Equal("hi", T(view, "bg/tips"));
        Assert.Equal("剩余显示时间2秒", T(view, "bg/durationLab"));
        // At 0.5 s the prompt sits at y 360.
        Assert.Equal(360f, view.position.y, 2);
        Run(1f);
        Assert.Equal("剩余显示时间1秒", T(view, "bg/durationLab"));
        w.ShowMessage("again");
        Run(0.2f);
        Assert.Equal("again", T(view, "bg/tips"));
        // A new message resets the countdown; with no duration given it reads 3 seconds.
        Assert.Equal("剩余显示时间3秒", T(view, "bg/durationLab"));
        Run(2.5f);
        Assert.Equal("剩余显示时间1秒", T(view, "bg/durationLab"));
        Assert.True(w);
        Run(0.5f);
        Assert.Equal("剩余显示时间0秒", T(view, "bg/durationLab"));
        // At zero the prompt moves back up, and it is destroyed half a second later.
        Assert.True(view.position.y > 360);
        Run(0.5f);
        Assert.False(w);
        Assert.Equal(0, layer.childCount);
    }

    [Fact]
    public void ConnectLoadingOpensOnWindowLayerAtOrigin()
    {
        var layer = Scene("WindowLayer");
        var w = WindowManager.instance.OpenWindow(EWindowID.CONNECT_LOADING_WINDOW, null);
        Assert.Same(w, WindowManager.instance.OpenWindow(EWindowID.CONNECT_LOADING_WINDOW, null));
        var view = layer.Find("ConnectLoading");
        Assert.Equal(1, layer.childCount);
        // The window is placed at the layer's origin at unit scale.
        Assert.Equal(Vector3.zero, view.localPosition);
        Assert.Equal(Vector3.one, view.localScale);
    }
}
