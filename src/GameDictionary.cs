using UnityEngine;

/// <summary>
/// Team colour ids: 1 blue ("lan_"), 2 green ("lv_"), 3 yellow ("huang_"), as the ball clips and the
/// minimap's "pointX_N" sprites name them. Without teams the local player shows in blue, the others
/// in yellow.
/// </summary>
public static class GameDictionary
{
    public const uint DEFAULT_MY_TEAM = 1;
    public const uint DEFAULT_OTHER_TEAM = 3;

    private static readonly Color[] noticeColors =
    {
        Color.white, new Color(0.2f, 0.6f, 1f), new Color(0.3f, 0.9f, 0.3f), new Color(1f, 0.85f, 0.1f),
    };

    /// <summary>The name colour of a team's players in notices; white without a team.</summary>
    public static Color GetNoticeColorByTeam(uint team)
    {
        return team == 0 ? noticeColors[0] : noticeColors[GameData.inst.PopTeamId(team)];
    }
}
