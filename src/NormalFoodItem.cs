/*
 * Places a pooled "FoodItem" object in one cell of a fixed 97×37 grid stretched over the scene, so
 * its position comes from the cell index and not from a protocol position.
 */
using Assets.Script.battle.common;
using UnityEngine;

public class NormalFoodItem : GameItem
{
    private int cellIndex = -1;
    private Vector3 worldpos = Vector3.zero;

    public NormalFoodItem()
    {

    }


    /// <summary>
    /// The row is index/97 and the column is index%97, each scaled by scene size over the grid
    /// count and shifted by half the scene. For example, in a 970×370 scene, index 98 gives row 1,
    /// column 1, so (10-485, 10-185) = (-475, -175).
    /// </summary>
    public void Init(int foodCellIndex)
    {
        cellIndex = foodCellIndex;
        assetName = "FoodItem";
        int gridmaxx = 97;
        int gridmaxy = 37;
        float gridwidth = GameData.inst.sceneSize.x / gridmaxx;
        float gridheight = GameData.inst.sceneSize.y / gridmaxy;
        int posy = foodCellIndex / gridmaxx;
        int posx = foodCellIndex % gridmaxx;

        worldpos.x = posx * gridwidth -  GameData.inst.sceneSize.x * 0.5f;
        worldpos.y = posy * gridheight - GameData.inst.sceneSize.y * 0.5f;
        Create();

    }
    #region 道具创建
    public override void Create()
    {
        base.Create();

        if (renderItem == null)
        {

            GameObject standardRes = null;
            if (!SimpleObjectPool.Instance.TryGetObject(assetName, out standardRes))
            {
                standardRes = AssetManager.CreateItem(assetName);
                standardRes.transform.localPosition = Vector3.zero;
                standardRes.transform.localRotation = Quaternion.identity;
                standardRes.transform.localScale = Vector3.one;
                SimpleObjectPool.Instance.HandleObject(assetName, standardRes);
            }

            renderItem = standardRes;
            renderItem.transform.SetParent(GameObject.Find("GameLayer").transform);
            // The 0.3 scale is set only when a new renderItem is taken, whether from the pool or
            // freshly created.
            renderItem.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        }

        renderItem.transform.localPosition = GetPos(null);
        
    }
    #endregion
    /// <summary>
    /// Ignores its argument and always returns the grid position computed in Init.
    /// </summary>
    protected override Vector3 GetPos(PRO_Vector2D pos)
    {
        return GameLayer.ResetItemLayer(worldpos.x, worldpos.y);

    }

    /// <summary>
    /// Strips any AutoFollowEndDestroy from the object before the base teardown, so the component
    /// is not left on it.
    /// </summary>
    public override void Clear()
    { 
        if (renderItem)
        {
            AutoFollowEndDestroy autofollow = renderItem.GetComponent<AutoFollowEndDestroy>();
            if (autofollow)
            {
                Global.CustomDestroy(autofollow);
            }
        }
        base.Clear();
    }
}
