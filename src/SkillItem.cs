/*
 * A skill pickup. Removal looks up the player named by HitId and plays the pickup sound on that
 * player. Clearing then plays that player's get-skill effect while the pickup is still rendered
 * and the player is enabled.
 */
using Assets.Script.battle.common;
using UnityEngine;

public class SkillItem : SceneItem
{

    private BattlePlayer bp;
    public SkillItem()
    {

    }

    public override void Remove(PRO_Physics pp)
    {
        uint id = pp.HitId;
        bp = GameManager.inst.GetPlayer(id);
        KillTween();

        if (bp  != null && SoundController.inst)
            SoundController.inst.PlayAudio("GetItem", bp.GameObject, id,true);

        Clear();

    }

    public override void Clear()
    {

        if (renderItem && bp != null && bp.enabled)
        {
            bp.PlayGetSkillEffect();
        }
        base.Clear();
    }

}
