/*
 * Pools inactive objects by path: RecycleObject pushes a registered object onto its path's stack,
 * and TryGetObject pops and reactivates the most recently recycled one; unregistered or destroyed
 * objects go to Global.CustomDestroy instead.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Objects registered with HandleObject go back to the pool of their path on RecycleObject
/// (deactivated and taken off their parent) and come out again through TryGetObject.
/// </summary>
public class SimpleObjectPool
{
    public static readonly SimpleObjectPool Instance = new SimpleObjectPool();

    private readonly Dictionary<GameObject, string> paths = new Dictionary<GameObject, string>();
    private readonly Dictionary<string, Stack<GameObject>> free = new Dictionary<string, Stack<GameObject>>();

    public bool TryGetObject(string path, out GameObject obj)
    {
        Stack<GameObject> stack;
        // A path's stack is only created on its first recycle, so an unknown path just returns
        // false.
        if (free.TryGetValue(path, out stack))
        {
            while (stack.Count > 0)
            {
                obj = stack.Pop();
                // Destroyed objects test false in Unity, so they are dropped here and popping goes
                // on.
                if (obj)
                {
                    obj.SetActive(true);
                    return true;
                }
            }
        }
        obj = null;
        return false;
    }

    public void HandleObject(string path, GameObject obj)
    {
        // Registering the same object again replaces its earlier path.
        paths[obj] = path;
    }

    public void RecycleObject(GameObject obj)
    {
        string path;
        if (!obj || !paths.TryGetValue(obj, out path))
        {
            Global.CustomDestroy(obj);
            return;
        }
        obj.SetActive(false);
        obj.transform.SetParent(null);
        if (!free.ContainsKey(path))
        {
            free[path] = new Stack<GameObject>();
        }
        // Keeps an object recycled twice from being handed out twice.
        if (!free[path].Contains(obj))
        {
            free[path].Push(obj);
        }
    }
}
