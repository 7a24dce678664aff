/*
 * Each Update method writes one number as text into its own label, the UserInfo setter writes only
 * the name, and SetVisible turns the whole block on or off.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>The head-up texts over a player: name, score, level, balls, exp and skill points.</summary>
public class BattlePlayerUI : MonoBehaviour
{
    public Text nameLab;
    public Text scoreLab;
    public Text levelLab;
    public Text ballLab;
    public Text expLab;
    public Text barLab;

    public PRO_UserInfo UserInfo
    {
        set { nameLab.text = value.UserName; }
    }

    public void UpdateScore(uint score, bool isCreate)
    {
        scoreLab.text = score.ToString();
    }

    public void UpdateLevel(uint level)
    {
        // Level 5 shows as "Lv.5"; the other labels show the bare number.
        levelLab.text = "Lv." + level;
    }

    public void UpdateCurBall(uint num)
    {
        ballLab.text = num.ToString();
    }

    public void UpdateExp(uint exp)
    {
        expLab.text = exp.ToString();
    }

    public void UpdateBar(uint points)
    {
        barLab.text = points.ToString();
    }

    public void SetVisible(bool visible)
    {
        gameObject.SetActive(visible);
    }
}
