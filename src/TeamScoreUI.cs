using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One slot of BattleTeamScoreUI: its rank and the score of the team it shows, both texts in that
/// team's colour.
/// </summary>
public class TeamScoreUI : MonoBehaviour
{
    public Text rankText;
    public Text scoreText;
    uint rank;
    uint score;

    public uint Rank
    {
        get { return rank; }
        set { rank = value; rankText.text = value.ToString(); }
    }

    public uint Score
    {
        get { return score; }
        set { score = value; scoreText.text = value.ToString(); }
    }

    public void UpdateTeam(uint team)
    {
        rankText.color = scoreText.color = GameDictionary.GetNoticeColorByTeam(team);
    }
}
