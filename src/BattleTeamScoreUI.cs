/*
 * Keeps three TeamScoreUI slots keyed 1 to 3 and fills them from a list of team scores. Awake
 * first decides visibility, then binds the first three children of the score object to the slots
 * with their ranks and zero scores. UpdateTeamScore later rewrites which team and score each slot
 * shows.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Google.Protobuf.Collections;
using System.Linq;
/// <summary>
/// Shows team scores only in the team room; slot 1 always holds the local player's team, the rest
/// follow in team order.
/// </summary>
public class BattleTeamScoreUI : MonoBehaviour
{
    bool isShow;
    Dictionary<uint, TeamScoreUI> teamRanks;
    void Awake()
    {       
        teamRanks = new Dictionary<uint, TeamScoreUI>();
        UpdateShow();
        Transform scoreBox = transform.FindChild("score");
        
        for (int i = 0; i < 3; ++i)
        {          
            Transform child = scoreBox.GetChild(i);            
            TeamScoreUI scoreUI = child.gameObject.GetComponent<TeamScoreUI>();
            scoreUI.Rank = (uint)(i + 1);
            scoreUI.Score = 0;
            teamRanks.Add((uint)(i + 1), scoreUI);
        }
    }
    public void UpdateTeamScore(RepeatedField<uint> teamScore)
    {       
        // Index i of teamScore is team i + 1. Example with local team 2 and scores [10, 30, 20]:
        // team 1 goes to slot 2 with 10, team 2 to slot 1 with 30, and team 3 to slot 3 with 20.
        uint nextSlot = 2;
        for (int i = 0; i < teamRanks.Values.Count; ++i)
        {
            uint score = 0;
            // A team beyond the end of teamScore shows a score of 0.
            if (i < teamScore.Count)
            {
                score = teamScore[i];
            }
            TeamScoreUI ui;
            BattlePlayer me = GameData.inst.me;
            // Nothing is updated while GameData.inst.me is null.
            if (me != null)
            {
                uint teamId = me.userInfo.Team;
                // The local team id must be between 1 and 3, so that only one team takes slot 1
                // and nextSlot stays at 2 or 3.
                if (i == teamId - 1)
                {
                    ui = teamRanks[1];
                }
                else
                {
                    ui = teamRanks[nextSlot];
                    nextSlot++;
                }
                ui.UpdateTeam((uint)i + 1);
                ui.Score = score;            
            }
        }        
    }
    public void UpdateShow()
    {
        if (GameData.inst.lastRoomType == (uint)RoomType.TeamRoom)
        {
            this.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }
	// Use this for initialization
	void Start () {	
	}
	// Update is called once per frame
	void Update () {
	}
}
/// <summary>
/// Orders team score widgets by descending Score, with ties returning 0.
/// </summary>
public class TeamScoreCompare : IComparer<TeamScoreUI>
{
    public int Compare(TeamScoreUI x, TeamScoreUI y)
    {
        uint xscore = x.Score;
        uint yscore = y.Score;
        if (xscore < yscore)
        {
            return 1;
        }
        else if (xscore > yscore)
        {
            return -1;
        }
        return 0;
    }
}
