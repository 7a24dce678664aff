/*
 * Maps named scene layers to z depths: each Reset method returns a new Vector3 with the caller's x
 * and y and one layer constant as z, from MIN_LAYER -100 to MAX_LAYER 100.
 */
using UnityEngine;


public class GameLayer 
{
	//最大
	public static int  	 MAX_LAYER  = 100;
    //最远层
    public static int FAR_LAYER = 99;
    //中场景背景（比如山，房子之类)
    public static int MID_LAYER = 98;
    //中场景背景2（比如草，树之类)
    public static int MID2_LAYER = 97;
    //场景物件层（比如石头，箱子，传送门）
    public static float ITEM_LAYER = 0.1f;
    //玩家动物层
    public static int PLAYER_LAYER = 0;
    //比较低的层级，比如一些瓦片地图之类的
    public static int PRE_LAYER = -2;
	//最小
	public static int  	 MIN_LAYER  = -100;

    /// <summary>
    /// The statics aren't readonly and are read at each call, so reassigning one changes later
    /// results; e.g. ResetFarLayer(3, 4) gives (3, 4, 99).
    /// </summary>
    public static Vector3 ResetFarLayer(float x, float y)
    {
        return new Vector3(x, y, FAR_LAYER);
    }
    public static Vector3 ResetMidLayer(float x, float y)
    {
        return new Vector3(x, y, MID_LAYER);
    }
    public static Vector3 ResetMid2Layer(float x, float y)
    {
        return new Vector3(x, y, MID2_LAYER);
    }
    public static Vector3 ResetPlayerLayer(float x, float y)
    {
        return new Vector3(x, y, PLAYER_LAYER);
    }
    public static Vector3 ResetItemLayer(float x, float y)
    {
        return new Vector3(x, y, ITEM_LAYER);
    }

    public static Vector3 ResetPreLayer(float x, float y)
    {
        return new Vector3(x, y, PRE_LAYER);
    }

    public static Vector3 ResetMaxLayer(float x, float y)
    {
        return new Vector3(x, y, MAX_LAYER);
    }

    public static Vector3 ResetMinLayer(float x, float y)
    {
        return new Vector3(x, y, MIN_LAYER);
    }

}
