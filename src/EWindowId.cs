/// <summary>
/// Implicitly numbered window ids from 0; MAX_WINDOW, kept last, equals the window count.
/// </summary>
public enum EWindowID
{
    Alert,
    Prompt,
    Test,
    Test2,
    BATTLE_LOSE_WINDOW,
    GAME_OVER_WINDOW,
    MATCH_WINDOW,
    GAME_REWARD,
    TEAM_GAME_OVER_WINDOW,
    GAME_SETTING_WINDOW,
    CONNECT_LOADING_WINDOW,
    GAME_RENAME_WINDOW,
    MY_HEAD_WINDOW,
    MAX_WINDOW
}
