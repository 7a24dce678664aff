/*
 * Shows the logged-in user's name and head icon when the lobby starts, so GameData.inst.CtxUser
 * must be set by then. With isHandContinue set, matching starts again and the match tip shows.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 大厅根节点：显示玩家名字和头像；结算后点了“继续”回到大厅时直接重新匹配。
/// </summary>
public class MainManager : MonoBehaviour
{
    public Text userName;
    public HeadIcon headIcon;
    public MatchTipWindow matchTip;

    void Start()
    {
        UpdateUserName();
        UpdateHeadIcon();
        if (GameData.inst.isHandContinue)
        {
            BattleProxy.inst.Match();
            matchTip.Show();
        }
    }

    public void UpdateUserName()
    {
        userName.text = GameData.inst.CtxUser.UserName;
    }

    public void UpdateHeadIcon()
    {
        headIcon.UpdateIcon(GameData.inst.CtxUser.HeadId);
    }
}
