using UnityEngine;
using DragonBones;
using Client.Game.Handler;

public class GameRewardWindow : BaseWindow
{
    UnityArmatureComponent unityArmature;

    private Transform slots;
    private Transform lblClickContinue;
    private UnityEngine.UI.Button cancelHandler;

    private Server.onGameOver results;

    protected override void Awake()
    {
        CanPop = true;
        windowPath = GlobalModel.PREFAB_ROOT_PATH + "/GameReward";
        parentPath = GlobalModel.WINDOW_LAYER;
        base.Awake();

        if (this.window)
        {
            Transform trans = this.window.transform;

            trans.localPosition = Vector3.zero;
            trans.localScale = Vector3.one;
            this.cancelHandler = trans.Find("CancelHandler").GetComponent<UnityEngine.UI.Button>();
            this.slots = trans.Find("Slots");
            this.lblClickContinue = trans.Find("lblClickContinue");
            this.lblClickContinue.gameObject.SetActive(false);
            this.unityArmature = trans.FindChild("Armature").GetComponent<UnityArmatureComponent>();

            SoundController.inst.StopBgSound();
            SoundController.inst.PlayAudio("ui_gameover", window, 0u, true);
        }
    }

    public override void Close()
    {



#if UNITY_EDITOR
        Debug.Log("GameRewardWindow Close");
#endif
        base.Close();
    }

    public override void UpdateUIData(object obj)
    {
        base.UpdateUIData(obj);
        this.results = obj as Server.onGameOver;

        var me = GameData.inst.me;
        PRO_GameResult result;
        if (me != null && this.results != null)
        {
            if (this.results.Results.TryGetValue(me.uid, out result))
            {
                if (result != null)
                {
                    var rewards = result.Reward;

                    for (int i = 0; i < rewards.Count; ++i)
                    {
                        var item = rewards[i];
                        GameObject cell = AssetManager.CreateUIObject("ItemCell");

                        var itemCell = cell.GetComponent<ItemCell>();
                        itemCell.UpdateItem(item);
                        cell.transform.SetParent(this.slots);
                        cell.transform.localScale = Vector3.one;

                        TDM.ITDataMaster.Instance.ReportReward(item.ConfigId.ToString(), (int)item.Num, -1, "战斗结算");
                    }

                    string actionName = GetActionNameByRank(Mathf.CeilToInt(result.Rank / 3f));

                    unityArmature.AddEventListener(EventObject.COMPLETE, OnUnityArmatureComplete);
                    unityArmature.animation.Play(actionName, -1);
                }
            }
        }
    }


    private void OnUnityArmatureComplete(string type, EventObject eventObject)
    {
        unityArmature.RemoveEventListener(EventObject.COMPLETE, OnUnityArmatureComplete);
        this.lblClickContinue.gameObject.SetActive(true);
        this.cancelHandler.onClick.AddListener(ClickCloseHandler);

    }

    void ClickCloseHandler()
    {
        Close();
        WindowManager.instance.OpenWindow(EWindowID.TEAM_GAME_OVER_WINDOW, this.results);
    }

    void OnDestroy()
    {
        this.cancelHandler.onClick.RemoveListener(ClickCloseHandler);
    }


    private string GetActionNameByRank(int orderRank)
    {
        string actionName = string.Empty;
        switch (orderRank)
        {
            case 1:
                actionName = "gold01";
                break;
            case 2:
                actionName = "silver02";
                break;
            case 3:
                actionName = "copper03";
                break;
            default:
                actionName = "gold01";
                break;
        }
        return actionName;

    }

}
