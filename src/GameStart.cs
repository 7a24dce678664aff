using Assets.Scripts.Framework;
using Extension;
using Pomelo.DotNetClient;
using Server.Gate.Handler;
using UnityEngine;

/// <summary>
/// The start of the game: asks the gate where to go, logs in there, keeps the logged-in user and
/// shows the lobby; the battle's pushes go to GameManager from then on.
/// </summary>
public class GameStart : MonoBehaviour
{
    public static GameStart inst;

    private GameObject lobby;

    void Awake()
    {
        inst = this;
        GameFramework framework = GameFramework.Instance;
        gameObject.AddComponent<SoundController>();
        GameManager.inst.Register();
        Service.inst.Connect(Service.inst.host, Service.inst.port);
        Service.inst.request(Route.QUERY_ENTRY, null, OnQueryEntry);
    }

    void OnQueryEntry(Message msg)
    {
        queryEntry entry = queryEntry.Parser.ParseFrom(msg.body);
        Service.inst.Disconnect();
        Service.inst.Connect(entry.Host, (int)entry.Port);
        Service.inst.request(Route.LOGIN, entry, OnLogin);
    }

    void OnLogin(Message msg)
    {
        GameData.inst.CtxUser = PRO_LoginUser.Parser.ParseFrom(msg.body).MapContextUser();
        CustomLogger.LogInfo("登录成功：" + GameData.inst.CtxUser.UserName);
        ShowLobby();
    }

    public void ShowLobby()
    {
        Global.inst.CurrentSceneName = Global.SCENE_MAIN;
        lobby = Instantiate(Resources.Load<GameObject>(GlobalModel.MAINUI_PREFAB_PATH));
        lobby.transform.SetParent(GameObject.Find(GlobalModel.BASE_LAYER).transform);
    }

    public void HideLobby()
    {
        Destroy(lobby);
    }
}
