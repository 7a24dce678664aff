/*
 * Orders players for team ranking: higher score first, then more kills, then fewer deaths, then
 * larger changeFrame. It returns 0 only when all four tie.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class BattleTeamRankCompare : IComparer<BattlePlayer>
{
    public int Compare(BattlePlayer a, BattlePlayer b)
    {
        uint aScore = a.userInfo.Update.Score;
        uint bScore = b.userInfo.Update.Score;
        // Returning 1 when a scores lower places a after b, giving descending order.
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
            // Converted to float before subtracting, so fewer kills gives a negative difference.
            float result = (float)a.userInfo.Update.Kills - b.userInfo.Update.Kills;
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
                // Fewer deaths gives a negative difference and ranks first.
                result = (float)a.userInfo.Update.Deads - b.userInfo.Update.Deads;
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
                    // Last tie-break: changeFrame 120 against 80 gives 40 and returns -1, so the
                    // player with the larger changeFrame ranks first.
                    result = (float)a.changeFrame - b.changeFrame;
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
