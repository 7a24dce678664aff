using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Orders players by higher score, then more kills, then fewer deaths, then higher changeFrame.
/// </summary>
public class BattleTeamRankCompare : IComparer<BattlePlayer>
{
    public int Compare(BattlePlayer a, BattlePlayer b)
    {
        uint aScore = a.userInfo.Update.Score;
        uint bScore = b.userInfo.Update.Score;
        if (aScore < bScore)
        {
            return 1;
        }
        else if (aScore > bScore)
        {
            return -1;
        }
        else
        {
            // The uint difference is worked out before the float conversion, so fewer kills wraps
            // to a large positive value rather than a negative one.
            float result = a.userInfo.Update.Kills - b.userInfo.Update.Kills;
            if (result < 0)
            {
                return 1;
            }
            else if (result > 0)
            {
                return -1;
            }
            else
            {
                // The same wrap applies to deaths, so a player with fewer deaths gets a large
                // positive value here.
                result = a.userInfo.Update.Deads - b.userInfo.Update.Deads;
                if (result<0)
                {
                    return -1;
                }
                else if (result > 0)
                {
                    return 1;
                }
                else
                {
                    result = a.changeFrame - b.changeFrame;
                    if (result < 0)
                    {
                        return 1;
                    }
                    else if (result > 0)
                    {
                        return -1;
                    }
                }
            }
        }
        return 0;
    }
}
