using UnityEngine;

/// <summary>
/// Game-wide state: the scene in use, the server unit scale and the player's switches (sound,
/// music, log recording), which start from PlayerPrefs with the same defaults as the setting panel.
/// </summary>
public class Global
{
    public static readonly Global inst = new Global();

    /// <summary>Server units per scene unit.</summary>
    public static float step = 100f;

    public const string SCENE_LOGIN = "Login";
    public const string SCENE_MAIN = "Main";
    public const string SCENE_BATTLE = "Battle";

    public string CurrentSceneName = SCENE_LOGIN;

    public bool sound = PlayerPrefs.GetInt("sound", 1) == 1;
    public bool music = PlayerPrefs.GetInt("music", 1) == 1;
    public bool recodeLog = PlayerPrefs.GetInt("recodeLog", 0) == 1;

    public static void CustomDestroy(Object obj)
    {
        if (obj)
        {
            Object.Destroy(obj);
        }
    }

    public void UpdateKey(string key, bool isOn)
    {
        switch (key)
        {
            case "sound":
                sound = isOn;
                break;
            case "music":
                music = isOn;
                if (!isOn && SoundController.inst)
                {
                    SoundController.inst.StopBgSound();
                }
                break;
            case "recodeLog":
                recodeLog = isOn;
                break;
        }
    }

    public void SaveRecode()
    {
        CustomLogger.Save();
    }
}
