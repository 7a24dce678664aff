/*
 * Runs the upgrade panel for three skills. Their levels are packed into one levelPoint value,
 * three bits per skill. UpdateLevelPoint stores that value and UpdateShow unpacks it to refresh
 * each BattleSkillButton, set the controller flags from the third skill, and show the panel while
 * the player's level leaves points unspent. SelectSkill sends the upgrade request and records the
 * index, and OnSelectSkill uses that index with the stored levelPoint to show the description for
 * the new level.
 */
using Client.Area.Handler;
using DG.Tweening;
using Pomelo.DotNetClient;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class BattleSkillUI : MonoBehaviour
{
    public bool IsShow
    {
        set
        {
            this.gameObject.SetActive(value);
        }
    }
    uint level;
    uint levelPoint;
    public Animator animator;
    public List<BattleSkillButton> skillBtns = new List<BattleSkillButton>();
    public Controller controller;
    uint index;
    uint sourceBall;
    /// <summary>
    /// Description keys for skills 0 and 1; cdTips holds one key for each level of skill 2.
    /// </summary>
    List<string> tips = new List<string>() { "Skill_1_1", "Skill_2_1" };
    List<string> cdTips = new List<string>() { "Skill_3_1", "Skill_3_2", "Skill_3_3" };
    void Start()
    {
        IsShow = false;
    }
    
     /// <summary>
     /// In the editor, rebuilds skillBtns from the BattleSkillButton children.
     /// </summary>
     void OnValidate()
     {
         skillBtns.Clear();       
         BattleSkillButton[] batts = GetComponentsInChildren<BattleSkillButton>();
         for (int i = 0; i < batts.Length; ++i)
         {
             skillBtns.Add(batts[i]);
         }
     }
     void Update()
     {
     }
     void OnEnable()
     {
         // Runs whenever IsShow turns the panel on.
         animator.SetTrigger("isAppear");       
     }
    public void SelectSkill(int index)
    {
        
       BattlePlayer me = GameData.inst.me;
       if (me != null)
       {
           var levelPoint = me.userInfo.Update.LevelPoint;
           // Bits 3*index to 3*index+2 hold the skill's level. For example, levelPoint 83 (binary
           // 1010011) gives 3 for skill 0, 2 for skill 1 and 1 for skill 2.
           uint lvl = (levelPoint >> (index * 3)) &7;
           if (lvl >= BattleSkillButton.maxLevel)
           {
               BattleUI.inst.UpdateSkillDesUI(Lang.inst.trans("Skill_Max_Tip"));
           }
           else
           {
               selectSkill handler = new selectSkill();
               handler.Index = (uint)index;
               sourceBall = GameData.inst.me.userInfo.Update.BallNum;
               Service.inst.request(Route.SELECT_SKILL, handler, OnSelectSkill);
           }
       }
       // Stored even when no request is sent, because OnSelectSkill reads it when the reply
       // arrives.
       this.index = (uint)index;
    }
    
    void OnSelectSkill(Message obj)
    {
       
        if (obj.errcode == (uint)ERROR_CODE.Success)
        {
            string desInit = string.Empty;
         
            CustomLogger.LogInfo("选择技能成功" + index);
            uint lvl = 0;
            SoundController.inst.PlayAudio("ChooseSkill", null, GameData.inst.CtxUser.UserId, true);
            switch (index)
            {
                case 0:
                    // Adds one to the stored level to describe the level just reached. For
                    // example, level 1 becomes 2 and formats 2*2+3 = 7 into the text.
                    lvl = (levelPoint >> 0) & 7;
                    lvl++;
                    desInit = Lang.inst.trans(tips[(int)index]);
                    desInit = string.Format(desInit,lvl*2+3);
                    break;
                case 1:
                    lvl = (levelPoint >> 3) & 7;
                    lvl++;
                    desInit = Lang.inst.trans(tips[(int)index]);
                    desInit = string.Format(desInit, lvl + 1);
                    break;
                case 2:
                    lvl = (levelPoint >> 6) & 7;
                    lvl++;
                    if (lvl >= 1)
                    {
                        // lvl - 1 indexes the three cdTips entries, so this relies on skill 2's
                        // new level being 1 to 3.
                        desInit = Lang.inst.trans(cdTips[(int)lvl-1]);
                    }                   
                    break;
                default:
                    break;
            }
            if (desInit != string.Empty)
            {
                BattleUI.inst.UpdateSkillDesUI(desInit);
            }
          
        }
    }

    public void UpdateLevelPoint(uint levelPoint)
    {
        this.levelPoint = levelPoint;
        UpdateShow();
    }
    void UpdateShow()
    {
        uint point = 0;
        for (int i = 0; i < 3; ++i)
        {
            uint lvl = (levelPoint >> (i * 3)) & 7;
            point += lvl;
            switch (i)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
   
                    // The third skill's level unlocks controller features by threshold: 1 turns on
                    // IsShowDown, 2 IsShowQuick and 3 CutCD. Level 2 therefore sets the first two
                    // and clears CutCD.
                    if (lvl >= 1)
                    {
                        controller.IsShowDown = true;
                    }
                    else
                    {
                        controller.IsShowDown = false;
                    }
                    if (lvl >= 2)
                    {
                        controller.IsShowQuick = true;
                    }
                    else
                    {
                        controller.IsShowQuick = false;
                    }
                    if (lvl >= 3)
                    {
                        controller.CutCD = true;
                    }
                    else
                    {
                        controller.CutCD = false;
                    }
                    break;
                default:
                    break;
            }

            // Requires at least three entries in skillBtns.
            skillBtns[i].UpdateSkillLevel(lvl); CustomLogger.LogInfo(string.Format("技能点为：{0} 等级为：{1} 二进制数据：{2}",i,lvl,System.Convert.ToString(lvl,2)));
            
        }
        // Shows the panel while unspent points remain. Level 5 with levels summing to 3 gives 4 >
        // 3, so it shows; with a sum of 4 it hides.
        if (level - 1 > point)
        {
            this.IsShow = true;
        }
        else
        {
            this.IsShow = false;
        }

       
    }
    public void UpdateLevel(uint lv)
    {
        level = lv;
        UpdateShow();

    }
}
