/*
 * Shows one skill's level on a button. Below the maximum it shows the icon for that level and the
 * upgrade control; at the maximum it shows the max marker instead. The animator's isShow flag
 * follows whether the upgrade control is visible.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleSkillButton : MonoBehaviour {

    public Image icon;                                              // 左上角的小按钮 图标
    public GameObject maxSprite;                                    // 已经最大的标志 icon
    public GameObject upgrade;                                      // 升级按钮
    public const uint maxLevel = 3;
    public List<Sprite> skillIcons = new List<Sprite>();
    public Animator animator;
    bool isMax;
	// Use this for initialization
	 void Start () {
	
	}
     public bool IsMax
     {
         get
         {
             return isMax;
         }
     }
	// Update is called once per frame
	 void Update () {
	
	}
	 public void UpdateSkillLevel(uint lv)
	 {
         // The maximum here is the number of icons, not maxLevel. With three icons, lv 2 shows
         // skillIcons[2] and lv 3 counts as max, so lv must never exceed the icon count.
         isMax = (lv == skillIcons.Count);
         
          if(isMax)
          {
              upgrade.SetActive(false);
              maxSprite.SetActive(true);
              if (animator.GetBool("isShow") == true)
              {
                  animator.SetBool("isShow", false);
              }
          }
         else
          {
              icon.sprite = skillIcons[(int)lv];
              upgrade.SetActive(true);
              maxSprite.SetActive(false);
              if (animator.GetBool("isShow") == false)
              {
                  animator.SetBool("isShow", true);
              }
          }
	 }
}
