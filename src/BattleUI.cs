using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Root of the battle HUD: the local player's kills, deaths and level, the skill text, and the
/// panels the battle's handlers reach through inst. The upgrade and revive buttons are wired here,
/// as the scene's inspector did.
/// </summary>
public class BattleUI : MonoBehaviour
{
    public static BattleUI inst;
    public BattleSkillUI skillUI;
    public BattleReviveUI reviveUI;
    public BattleKillTipUI killTipUI;
    public BattleTeamScoreUI teamScoreUI;
    public Text killNum;
    public Text deathNum;
    public Text level;
    public Text skillDes;

    void Awake()
    {
        inst = this;
        for (int i = 0; i < skillUI.skillBtns.Count; ++i)
        {
            int index = i;
            skillUI.skillBtns[i].upgrade.GetComponent<Button>().onClick.AddListener(() => skillUI.SelectSkill(index));
        }
        reviveUI.reviveBtn.onClick.AddListener(reviveUI.Revive);
    }

    void OnDestroy()
    {
        if (inst == this)
        {
            inst = null;
        }
    }

    public void UpdateKillNum(uint kills)
    {
        killNum.text = kills.ToString();
    }

    public void UpdateDeathNum(uint deads)
    {
        deathNum.text = deads.ToString();
    }

    public void UpdateLevel(uint lv)
    {
        level.text = "Lv." + lv;
        skillUI.UpdateLevel(lv);
    }

    /// <summary>Shows the text for 3 seconds; a newer text restarts the time.</summary>
    public void UpdateSkillDesUI(string text)
    {
        skillDes.text = text;
        skillDes.gameObject.SetActive(true);
        CancelInvoke("HideSkillDes");
        Invoke("HideSkillDes", 3f);
    }

    void HideSkillDes()
    {
        skillDes.gameObject.SetActive(false);
    }

    public void UpdateSkillLevelPoint(uint points)
    {
        skillUI.UpdateLevelPoint(points);
    }
}
