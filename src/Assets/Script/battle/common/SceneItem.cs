/*
 * Shows a world item built from a PRO_Physics message on the object named "GameLayer". Init copies
 * the ids from the message, uses the config id as the asset name, and calls Create. Create takes a
 * pooled GameObject, or builds one and registers it with the pool, then parents and places it.
 * Later messages arrive through UpdatePosAndVelocity, ShowOrHide and ReadyRemove. ReadyRemove sets
 * isRemove before removing, so while that flag stays set, Init clears the item straight after
 * creating it. Clear cancels any pending creation timeout before the base teardown.
 */
using UnityEngine;

namespace Assets.Script.battle.common
{
    public class SceneItem : GameItem
    {
        public ItemState state;
        public uint cfgId;
        public uint itemId;
        public bool isHidden;
        public PRO_Physics pp;
        public bool isRemove;
        /// <summary>
        /// Handle of a TimerManager timeout; zero means nothing is pending, and ClearCreateTimeId
        /// cancels the timeout and resets this to zero.
        /// </summary>
        uint createTimeId;
        /// <summary>
        /// When true and the asset carries a DragonBones armature, Create attaches a DBAnimaOpt; it
        /// is protected so subclasses can switch this off.
        /// </summary>
        protected bool isAddDBAnima = true;

        public SceneItem()
        {
        }

        #region 道具创建
        public override void Init(PRO_Physics pp)
        {

            Init();

            // Cancels a leftover creation timeout before the fields are overwritten, so an old
            // timer cannot run against the reinitialised item.
            ClearCreateTimeId();
            cfgId = pp.Cfgid;
            itemId = pp.ItemId;
            // The config id doubles as the asset name; for example, Cfgid 1001 loads and pools
            // under "1001".
            assetName = pp.Cfgid.ToString();
            this.pp = pp;

            Create();
            // Set by ReadyRemove, so an item already flagged for removal is built and then torn
            // down at once.
            if (isRemove)
            {
                Clear();
            }
        }

        public override void Create()
        {
            base.Create();

            if (renderItem == null)
            {

                GameObject standardRes = null;
                // On a pool miss, the asset is instantiated, its local transform is reset, and it
                // is registered under assetName so later lookups can reuse it.
                if (!SimpleObjectPool.Instance.TryGetObject(assetName, out standardRes))
                {
                    standardRes = AssetManager.CreateItem(assetName);
                    standardRes.transform.localPosition = Vector3.zero;
                    standardRes.transform.localRotation = Quaternion.identity;
                    standardRes.transform.localScale = Vector3.one;
                    SimpleObjectPool.Instance.HandleObject(assetName, standardRes);
                }

                if (standardRes.GetComponent<DragonBones.UnityArmatureComponent>() != null && isAddDBAnima)
                {
                    var tmp = standardRes.GetComponent<DBAnimaOpt>();
                    // Pooled objects can come back with the component still attached, so it is
                    // added only when missing.
                    if (tmp == null)
                    {
                        standardRes.AddComponent<DBAnimaOpt>();
                    }
                }


                renderItem = standardRes;
                renderItem.name = cfgId + string.Empty;
                GameObject parent = GameObject.Find("GameLayer");

                // Without a "GameLayer" object, the item is cleared and Create returns before any
                // positioning.
                if(parent)
                {
                    renderItem.transform.SetParent(parent.transform);
                }
                else
                {
                    Clear();
                    return;
                }
                if (standardRes == null)
                {
                    CustomLogger.LogError("找不到该资源：assetName = " + assetName);
                }


            }
            // The original position takes priority over the current one when the message carries
            // it.
            if (pp.OriPos != null)
            {
                pos = pp.OriPos;
            }
            else
            {
                pos = pp.Pos;
            }

            renderItem.transform.localPosition = GetPos(pos);
        }
        #endregion

        /// <summary>
        /// Divides protocol coordinates by Global.step before GameLayer applies the item layer; for
        /// example, with a step of 100, (250, -300) becomes (2.5, -3). A null position gives
        /// Vector3.zero.
        /// </summary>
        protected override Vector3 GetPos(PRO_Vector2D pos)
        {
            Vector3 vec = new Vector3();

            if (pos != null)
            {
                vec = GameLayer.ResetItemLayer(pos.X / Global.step, pos.Y / Global.step);
            }
            return vec;
        }

        /// <summary>
        /// Messages without a position are ignored completely, so pp is not stored for them either.
        /// </summary>
        public void UpdatePosAndVelocity(PRO_Physics pp, float tweenTime)
        {
            if (pp.Pos != null)
            {
                pos = pp.Pos;
                this.pp = pp;
                base.UpdatePosAndVelocity(pp.Pos, tweenTime);
            }
        }

        /// <summary>
        /// Re-runs the full Init path, reusing the existing renderItem if it is still set.
        /// </summary>
        public virtual void ReadyShow(PRO_Physics pp)
        {
            this.pp = pp;
            Init(pp);
        }

        /// <summary>
        /// Sets the flag before Remove, so subclasses overriding Remove and any later Init see the
        /// item as removed.
        /// </summary>
        public virtual void ReadyRemove(PRO_Physics pp)
        {
            isRemove = true;
            this.pp = pp;
            Remove(pp);
        }


        /// <summary>
        /// The default removal just clears; SkillItem overrides this to react to the player who
        /// picked it up.
        /// </summary>
        public virtual void Remove(PRO_Physics pp)
        {
            Clear();
        }

        /// <summary>
        /// The message's Hidden flag picks which path runs; the latest message is stored first so
        /// the Show and Hide overrides can read it.
        /// </summary>
        public virtual void ShowOrHide(PRO_Physics pp)
        {
            this.pp = pp;

            {
                if (pp.Hidden)
                {
                    Hide(pp);
                }
                else
                {
                    Show(pp);
                }
            }

        }

        /// <summary>
        /// Toggles only when the active state differs, so repeated Show calls do nothing.
        /// </summary>
        protected virtual void Show(PRO_Physics pp)
        {
            if (renderItem && !renderItem.activeSelf)
            {
                renderItem.SetActive(true);
            }
        }

        protected virtual void Hide(PRO_Physics pp)
        {
            // The log line is written only on an actual change from visible to hidden.
            if (renderItem && renderItem.activeSelf)
            {
                renderItem.SetActive(false);
                CustomLogger.LogInfo("隐藏道具" + cfgId);
            }
        }
        public void ClearCreateTimeId()
        {
            if (createTimeId > 0)
            {
                TimerManager.clearTimeout(createTimeId);
                createTimeId = 0;
            }
            
        }

        /// <summary>
        /// Cancels the timeout first, so it cannot fire after the base teardown.
        /// </summary>
        public override void Clear()
        {
            ClearCreateTimeId();

			base.Clear ();
        }
    }

}
