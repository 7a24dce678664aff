/*
 * Keeps at most one live window per EWindowID. OpenWindow reuses the stored window while its Unity
 * object still exists; otherwise it builds one on a new GameObject through that id's factory, sets
 * the window's id, initialises it and stores it. In both cases it then shows the window and passes
 * it the data. CloseAll closes each stored window that is still alive, and Forget drops an entry
 * only while that entry still refers to the given window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the windows by id: one open window an id, made on first open (and again after it closed).
/// </summary>
public class WindowManager
{
    public static readonly WindowManager instance = new WindowManager();

    static readonly Dictionary<EWindowID, Func<GameObject, BaseWindow>> makers = new Dictionary<EWindowID, Func<GameObject, BaseWindow>>
    {
        { EWindowID.BATTLE_LOSE_WINDOW, g => g.AddComponent<BattleLoseWindow>() },
        { EWindowID.GAME_OVER_WINDOW, g => g.AddComponent<GameOverWindow>() },
        { EWindowID.TEAM_GAME_OVER_WINDOW, g => g.AddComponent<GameOverWindow>() },
        { EWindowID.GAME_REWARD, g => g.AddComponent<GameRewardWindow>() },
        { EWindowID.GAME_SETTING_WINDOW, g => g.AddComponent<GameSettingWindow>() },
        { EWindowID.CONNECT_LOADING_WINDOW, g => g.AddComponent<ConnectLoadingWindow>() },
        { EWindowID.Prompt, g => g.AddComponent<GlobalPrompt>() },
    };

    readonly Dictionary<EWindowID, BaseWindow> opened = new Dictionary<EWindowID, BaseWindow>();

    public BaseWindow OpenWindow(EWindowID id, object data)
    {
        BaseWindow win;
        // The !win test uses Unity's destroyed-object check, so a window whose object was
        // destroyed is rebuilt instead of reused.
        if (!opened.TryGetValue(id, out win) || !win)
        {
            Func<GameObject, BaseWindow> make;
            if (!makers.TryGetValue(id, out make))
            {
                CustomLogger.LogError("没有窗口: " + id);
                return null;
            }
            win = make(new GameObject(id.ToString()));
            win.WindowId = id;
            win.InitWindow();
            opened[id] = win;
        }
        win.Show();
        win.UpdateUIData(data);
        return win;
    }

    public void CloseAll()
    {
        // Iterates over a copy, so the loop is unaffected if Close changes opened.
        foreach (BaseWindow win in new List<BaseWindow>(opened.Values))
        {
            if (win)
            {
                win.Close();
            }
        }
    }

    public void Forget(BaseWindow win)
    {
        BaseWindow cur;
        if (opened.TryGetValue(win.WindowId, out cur) && cur == win)
        {
            opened.Remove(win.WindowId);
        }
    }
}
