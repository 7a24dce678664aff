/*
 * Shows the revive panel after a death and sends a relive request, either automatically three
 * seconds after UpdateKillerName or when Revive is called directly.
 */
using UnityEngine;
using UnityEngine.UI;
using Pomelo.DotNetClient;
using Client.Area.Handler;
public class BattleReviveUI : MonoBehaviour {
    public Text killer;                 // 击杀玩家
    public Text death;                  // 死亡声明    
    public Text tps;
    public Button reviveBtn;
    /// <summary>
    /// Hiding the panel cancels any pending automatic revive.
    /// </summary>
    void OnDisable()
    {
        CancelInvoke("Revive");
    }
    void OnEnable()
    {        
        death.text = Lang.inst.trans("UI_BattleReviveUI_Death");
        // The integer Random.Range excludes its maximum, so the tip key ends in a digit from 0 to
        // 8.
        int tipIndex = Random.Range(0, 9);
        tps.text = Lang.inst.trans("UI_BattleReviveUI_Tip" + tipIndex);
    }
    void OnReliveBack(Message obj)
    {
        if (obj.errcode == (uint)ERROR_CODE.Success)
        {
            UpdateVisible(false);
        }
    }
    public void Revive()
    {
        // Cancelling first stops a manual call from being followed by the scheduled one, which
        // would send a second request.
        CancelInvoke("Revive");
        if (!GameData.inst.isGameOver)
        {
            Service.inst.request(Pomelo.DotNetClient.Route.RELIVE, null, OnReliveBack);
            UpdateVisible(false);
        }
    }
    public void UpdateVisible(bool visible)
    {
        if (this.gameObject.activeSelf != visible)
        {
            this.gameObject.SetActive(visible);
        }
    }
    public void UpdateKillerName(string killerName = "")
    {
        // Without a killer Text the panel still shows, but no automatic revive is scheduled.
        if (killer)
        {
            killer.text = string.Format(Lang.inst.trans("UI_BattleReviveUI_KillTip"), killerName);
            this.Invoke("Revive", 3f);         
        }
        UpdateVisible(true); 
    }
}
