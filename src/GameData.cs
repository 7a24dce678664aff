using System.Collections.Generic;
using Entity;
using UnityEngine;

/// <summary>
/// What the client knows of the logged-in user and the battle in progress.
/// </summary>
public class GameData
{
    public static readonly GameData inst = new GameData();

    public ContextUser CtxUser;
    public BattlePlayer me;
    public Vector2 cameraSize;
    public cyrator.GameSettings settings;
    public bool isGameOver;
    public bool isHandContinue;
    public uint lastRoomType;
    /// <summary>The local player's team, set before the battle's players are made.</summary>
    public uint myTeam;

    private readonly Dictionary<uint, uint> teamColors = new Dictionary<uint, uint>();

    /// <summary>The map's size in scene units (server units / Global.step).</summary>
    public Vector2 sceneSize
    {
        get
        {
            if (settings == null || settings.settings == null || settings.settings.SceneSize == null)
            {
                return Vector2.zero;
            }
            return new Vector2(settings.settings.SceneSize.X / Global.step, settings.settings.SceneSize.Y / Global.step);
        }
    }

    /// <summary>
    /// The colour id a team shows in: the local team keeps DEFAULT_MY_TEAM, the others take the
    /// next free colour in the order they are first asked for.
    /// </summary>
    public uint PopTeamId(uint team)
    {
        uint color;
        if (!teamColors.TryGetValue(team, out color))
        {
            color = GameDictionary.DEFAULT_MY_TEAM;
            if (team != myTeam)
            {
                color = 2;
                while (teamColors.ContainsValue(color))
                {
                    color++;
                }
                if (color > 3)
                {
                    color = GameDictionary.DEFAULT_OTHER_TEAM;
                }
            }
            teamColors[team] = color;
        }
        return color;
    }

    /// <summary>The avatar's size for a score: the scale of the last "scales" row the score reaches.</summary>
    public float GetScaleByScore(uint score)
    {
        float scale = 1f;
        foreach (ScaleVO vo in ConfigManager.Instance.ListConfigs<ScaleVO>("scales"))
        {
            if (score >= vo.score)
            {
                scale = vo.scale;
            }
        }
        return scale;
    }

    /// <summary>Forgets the battle that ended: its players, team colours and result.</summary>
    public void ClearBattle()
    {
        me = null;
        isGameOver = false;
        teamColors.Clear();
    }
}
