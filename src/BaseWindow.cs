/*
 * A window is built in two parts: this component's own object, and a copy of the view placed
 * during Awake under the parent found by name. Show runs BeforeShow and then activates both parts;
 * Close removes the window from WindowManager and then destroys the copy before its own object.
 */
using UnityEngine;

/// <summary>
/// A window: a component on its own object that, on Awake, puts a copy of the view at windowPath
/// under the scene object named parentPath. Close destroys both; WindowManager forgets it.
/// </summary>
public class BaseWindow : MonoBehaviour, IWindow
{
    protected string windowPath;
    protected string parentPath = GlobalModel.WINDOW_LAYER;
    protected GameObject window;
    protected bool CanPop;
    protected bool isMuch;

    public bool Modal { get; set; }
    public int WindowType { get; set; }
    public float Width { get { return window ? ((RectTransform)window.transform).sizeDelta.x : 0; } }
    public float Height { get { return window ? ((RectTransform)window.transform).sizeDelta.y : 0; } }
    public EWindowID WindowId { get; set; }

    protected virtual void Awake()
    {
        GameObject prefab = Resources.Load<GameObject>(windowPath);
        // A missing view is logged and leaves window null, so Width and Height read 0 and Show
        // activates only this object.
        if (prefab == null)
        {
            CustomLogger.LogError("窗口预制不存在: " + windowPath);
            return;
        }
        GameObject parent = GameObject.Find(parentPath);
        // With no object named parentPath, the copy goes to the top level of the scene.
        window = parent ? Object.Instantiate(prefab, parent.transform) : Object.Instantiate(prefab);
        window.name = prefab.name;
    }

    protected virtual void Start() { }

    protected virtual void Update() { }

    protected virtual void OnGUI() { }

    public virtual void Show()
    {
        BeforeShow();
        gameObject.SetActive(true);
        if (window)
        {
            window.SetActive(true);
        }
    }

    public virtual void Close()
    {
        WindowManager.instance.Forget(this);
        Global.CustomDestroy(window);
        Global.CustomDestroy(gameObject);
    }

    public virtual void BeforeShow() { }

    public virtual void BeforeClose() { }

    public virtual void InitWindow() { }

    public virtual void UpdateUIData(object obj) { }
}
