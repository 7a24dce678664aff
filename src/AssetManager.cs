using UnityEngine;

/// <summary>
/// Makes scene objects from the views under Resources, one folder a kind; sprites come from
/// Atlas/&lt;atlas&gt;/&lt;name&gt;. A view or sprite that does not exist gives null.
/// </summary>
public static class AssetManager
{
    public static GameObject CreateItem(string name)
    {
        return CreateObject("Item/" + name);
    }

    public static GameObject CreatePlayer(string name)
    {
        return CreateObject("Player/" + name);
    }

    public static GameObject CreateEffect(string name)
    {
        return CreateObject("Effect/" + name);
    }

    public static GameObject CreateUIObject(string name)
    {
        return CreateObject(GlobalModel.PREFAB_ROOT_PATH + "/" + name);
    }

    public static GameObject CreateObject(string path)
    {
        GameObject prefab = Resources.Load<GameObject>(path);
        if (prefab == null)
        {
            return null;
        }
        GameObject obj = Object.Instantiate(prefab);
        obj.name = prefab.name;
        return obj;
    }

    public static Sprite LoadSprite(string name, string atlas)
    {
        return Resources.Load<Sprite>("Atlas/" + atlas + "/" + name);
    }
}
