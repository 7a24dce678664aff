using DG.Tweening;
using UnityEngine;

namespace Assets.Script.battle.common {
    public class GameItem {
        protected GameObject renderItem;
        protected PRO_Vector2D pos;
        protected float durationTime; 

        protected Tweener tweener;

        protected string assetName;

        protected float x;

        protected float y;

        public GameObject GameObject {
            get { return renderItem; }
            set { renderItem = value; }
        }
        /// <summary>
        /// 设置位置，速度等信息
        /// </summary>
        /// <param name="pos"></param>
			/// <param name="tweenTime"></param>
        protected virtual void UpdatePosAndVelocity(PRO_Vector2D pos, float  tweenTime)
        {
            this.pos = pos;
            durationTime = tweenTime;
            UpdatePosition(pos);
        }

        /// <summary>
        /// 根据pos单独更新位置
        /// </summary>
        /// <param name="pos"></param>
        public virtual void UpdatePosition(PRO_Vector2D pos)
        {
            if (renderItem == null || pos == null) return;
            Vector3 cur = renderItem.transform.localPosition;
            Vector3 tarPos = GetPos(pos);
            float distance = Vector3.Distance(tarPos, cur);
            float width = GameData.inst.sceneSize.x;
            float half = width * 0.5f;
            // A zero duration snaps to the target and leaves any running tween as it is.
            if (durationTime == 0)
            {
                renderItem.transform.localPosition = tarPos;
                return;
            }
            if (tweener != null && tweener.IsPlaying()) //正在tween
            {
                if (tweener.IsActive())
                {
                    // A straight move longer than half the world width means the short way is
                    // across the wrapping edge.
                    if (distance > half) ////说明已经超过半个世界了 
                    {
                        if (tarPos.x > 0)
                        {
                            // The item is moved one world width (half to -half is width) so it keeps
                            // sliding the same way, e.g. with width 100 an item at -48 jumps to 52
                            // and then eases toward a target near 50.
                            float x = half + (cur.x - (-half));
                            renderItem.transform.localPosition = new Vector3(x, cur.y, cur.z);
                            // Passing true restarts the tween from the shifted position, so it
                            // does not ease back from the old start.
                            tweener.ChangeEndValue(tarPos, true).SetEase(Ease.Linear);
                        }
                        else if (tarPos.x < 0)
                        {
                            // Mirror of the branch above: width 100, an item at 48 jumps to -52
                            // and eases toward a target near -50.
                            float x = -half - (half - cur.x);
                            renderItem.transform.localPosition = new Vector3(x, cur.y, cur.z);
                            tweener.ChangeEndValue(tarPos, true).SetEase(Ease.Linear);
                        }
                        else
                        {
                            Debug.LogError("Unexpcted condition!!");
                        }
                    }
                    else
                    {
                        tweener.ChangeEndValue(tarPos, true).SetEase(Ease.Linear);
                    }
                }
            }
            else
            {
                // Same wrap rule with no tween running: shift the start by a full width before
                // starting a new move.
                if (distance > half) ////说明已经超过半个世界了 
                {
                    if (tarPos.x > 0)
                    {
                        cur.x = width + cur.x;
                    }
                    else
                    {
                        cur.x = -width + cur.x;
                    }
                    renderItem.transform.localPosition = cur;
                }

                // Auto-kill is off so this tweener stays reusable by ChangeEndValue on later
                // updates; a finished one is killed here before it is replaced, and Clear kills the last.
                KillTween();
                tweener = renderItem.transform.DOLocalMove(tarPos, durationTime).SetEase(Ease.Linear)
                    .SetAutoKill(false);

                tweener.OnUpdate(delegate { UpdateUIPosition(); });
            }
        }

        protected void KillTween()
        {
            if (tweener != null)
            {
                tweener.Kill();
                tweener = null;
            }
        }

        protected virtual void UpdateUIPosition()
        {
            
        }


        public virtual void Init()
        {
        }

        public virtual void Init(PRO_Physics pp)
        {

        }

        public virtual void Init(PRO_UserInfo user)
        {
        }

        public virtual void Create()
        {
        }

        protected virtual Vector3 GetPos(PRO_Vector2D pos)
        {
            // A null pos gives the origin.
            Vector3 vec3 = Vector3.zero;
            if (pos != null)
            {
                // Server coordinates are in steps; dividing by Global.step turns them into scene
                // units.
                vec3.x = pos.X/Global.step;
                vec3.y = pos.Y/Global.step;
            }
            return vec3;
        }

        public virtual void Clear()
        {
            // The tween is killed first so it never drives a transform already handed back to the
            // pool.
            KillTween();
            if (renderItem != null)
            {
                DBAnimaOpt opt = renderItem.GetComponent<DBAnimaOpt>();
                if (opt!=null)
                {
                    // The DBAnimaOpt component is removed at once before pooling, so an item that
                    // reuses the object in the same frame adds its own.
                    GameObject.DestroyImmediate(opt);
                }
                SimpleObjectPool.Instance.RecycleObject(renderItem);
                renderItem = null;
            }
        }
    }
}
