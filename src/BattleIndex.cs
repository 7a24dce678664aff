using Pomelo.DotNetClient;
using UnityEngine;

/// <summary>
/// The battle root: entering puts the map (through the pool, where BattleMap takes it) onto
/// GameLayer and the HUD onto the base layer; QuitMatch leaves the room and goes back to the lobby.
/// </summary>
public class BattleIndex : MonoBehaviour
{
    public const string MAP_PATH = "map/10001/10001";
    public static BattleIndex inst;

    private GameObject map;
    private GameObject hud;

    public static void Enter()
    {
        new GameObject("BattleIndex").AddComponent<BattleIndex>();
    }

    void Awake()
    {
        inst = this;
        Global.inst.CurrentSceneName = Global.SCENE_BATTLE;
        GameStart.inst.HideLobby();
        map = AssetManager.CreateObject(MAP_PATH);
        // The map's size is known before the pool enables it again for BattleMap.
        GameData.inst.settings = map.GetComponent<cyrator.GameSettings>();
        SimpleObjectPool.Instance.HandleObject(MAP_PATH, map);
        SimpleObjectPool.Instance.RecycleObject(map);
        gameObject.AddComponent<BattleMap>();
        hud = AssetManager.CreateUIObject("BattleUI");
        hud.transform.SetParent(GameObject.Find(GlobalModel.BASE_LAYER).transform);
        if (SoundController.inst)
        {
            SoundController.inst.PlayBgSound("bg_battle");
        }
    }

    public void QuitMatch()
    {
        Service.inst.request(Route.LEAVE_ROOM, null, msg => { });
        GameManager.inst.Clear();
        WindowManager.instance.CloseAll();
        foreach (Transform child in GameObject.Find("GameLayer").transform)
        {
            Destroy(child.gameObject);
        }
        Destroy(map);
        Destroy(hud);
        Destroy(gameObject);
        inst = null;
        GameStart.inst.ShowLobby();
    }
}
