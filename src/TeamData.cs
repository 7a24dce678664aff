/*
 * TeamData pairs a team id with its score, and TeamDataCompare orders such entries by descending
 * score, with ties returning 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeamData
{
    public uint id;
    public uint score;
}
public class TeamDataCompare : IComparer<TeamData>
{
    public int Compare(TeamData x, TeamData y)
    {
        uint xscore = x.score;
        uint yscore = y.score;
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
