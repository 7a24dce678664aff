/*
 * Moves this object toward a BattlePlayer each physics tick, wrapping across the horizontal scene
 * edges when the target is nearer the other way round. SetTarget supplies the target and a
 * callback. Once within 0.5 units, or when the target is missing or disabled, Clear fires the
 * callback and plays the target's get-skill effect.
 */
using UnityEngine;

public class AutoFollowEndDestroy : MonoBehaviour
{
    private BattlePlayer target;
    public Vector3 endPos;
    System.Action callback;
    public float endTime;
    public float speed = 1f;

    void FixedUpdate()
    {
        if (target != null && target.enabled)
        {
            Vector3 tPos = this.transform.position;
            Vector3 targetPos = this.target.GameObject.transform.position;

            // Planar distance on x and y only; z is ignored here, though MoveTowards below moves
            // in 3D.
            float distance = Mathf.Sqrt((tPos.x - targetPos.x) * (tPos.x - targetPos.x) + (tPos.y - targetPos.y) * (tPos.y - targetPos.y));

            float width = GameData.inst.sceneSize.x;

            //像穿过传送门
            if (distance > width * 0.5f)
            {
                if (tPos.x < 0)
                {
                    float halfW = width * 0.5f;
                    // Shifts x by one full scene width, e.g. width 10 and x -4 gives 5 + 1 = 6;
                    // the branch below subtracts width instead.
                    float newX = halfW + (tPos.x - (-halfW));
                    this.transform.position = new Vector3(newX, tPos.y, tPos.z);
                }
                else if (tPos.x > 0)
                {
                    float halfW = width * 0.5f;
                    float newX = -halfW - (halfW - tPos.x);
                    this.transform.position = new Vector3(newX, tPos.y, tPos.z);
                }
            }

            // distance still holds the value measured before any wrap above.
            if (distance > 0.5f)
            {
                this.transform.position = Vector3.MoveTowards(transform.position, this.target.GameObject.transform.position, Time.deltaTime * speed);
            }
            else
            {
                Clear();
            }
        }
        else
        {
            // Also reached every tick before SetTarget and after Clear, where it does nothing
            // since callback and target are null.
            Clear();
        }
    }

    public void SetTarget(BattlePlayer value, System.Action callback)
    {
        target = value;
        this.callback = callback;
    }

    void Clear()
    {
        if (callback != null)
        {
            callback();
            // Nulling it makes the callback fire at most once per SetTarget.
            callback = null;
        }
        if (target != null && target.enabled)
        {
            target.PlayGetSkillEffect();
        }
        target = null;
    }
}
