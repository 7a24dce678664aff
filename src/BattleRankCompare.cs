/*
 * Orders players by descending score, so a sort puts the highest score first; equal scores return
 * 0 and their order is left to the sort.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class BattleRankCompare : IComparer<BattlePlayer>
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
        return 0;
    }
}
