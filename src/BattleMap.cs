/*
 * Works out the main camera's view size in world units, stores it in GameData, and loads a fixed
 * map. Awake derives the view from the orthographic size and the screen aspect, then calls
 * loadMap. loadMap takes the map prefab from the object pool, stores its GameSettings in GameData,
 * and moves the scene content under the GameLayer object.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Holds a layer's transform with separate horizontal and vertical move scales.
/// </summary>
public class BattleFarLayer
{
    public Transform map;
    public float moveScaleX;
    public float moveScaleY;
}
public class BattleMap : MonoBehaviour
{
    public GameObject followTarget;
    public float sceneWidth = 19.2f;
    public float sceneHeight = 10.8f;
    float cameraWidth;
    float cameraHeight;
    List<BattleFarLayer> fars = new List<BattleFarLayer>();
    void Awake()
    {
        float cameraSize = Camera.main.orthographicSize;
        float scale = Screen.width / (float)Screen.height;
        // orthographicSize is half the view height, so size 5.4 on a 1920x1080 screen gives a view
        // 10.8 high and 19.2 wide, the same as the sceneWidth and sceneHeight defaults.
        cameraHeight = cameraSize * 2;
        cameraWidth = cameraHeight * scale;
        GameData.inst.cameraSize = new Vector2(cameraWidth, cameraHeight);
        CustomLogger.LogInfo("camera size ：height: " + cameraWidth + "width: " + cameraHeight);
       
        this.loadMap(10001);
    }
    // 加载地图
    void loadMap(int mapId)
    {
       
        var path = "map/" + mapId + "/" + mapId;
        GameObject instance;
        SimpleObjectPool.Instance.TryGetObject(path, out instance);
      
        GameData.inst.settings = instance.GetComponent<cyrator.GameSettings>();
        CustomLogger.LogInfo(GameData.inst.settings.settings.SceneSize);
     
        Transform box = instance.transform.Find("Scene");
        // Reparenting removes the child from box, so taking index 0 until childCount reaches 0
        // moves every child.
        while (box.childCount > 0)
        {
            Transform child = box.GetChild(0);
            child.SetParent(GameObject.Find("GameLayer").transform);            
        }
        GameObject sceneItems = GameObject.Find("SceneItems");
        Transform box1 = sceneItems ? sceneItems.transform : null;
        if (box1)
        {
            box1.SetParent(GameObject.Find("GameLayer").transform);
        }
        Transform spineBox = instance.transform.Find("SpineGameObject");
        if (spineBox)
        {
            spineBox.SetParent(GameObject.Find("GameLayer").transform);
        }
    }
}
