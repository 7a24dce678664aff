using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ConnectLoadingWindow : BaseWindow
{
    /// <summary>
    /// Sits on the window layer. Unlike the other windows here, CanPop is not set.
    /// </summary>
    protected override void Awake()
    {
        windowPath = GlobalModel.PREFAB_ROOT_PATH + "/ConnectLoading";
        parentPath = GlobalModel.WINDOW_LAYER;
        base.Awake();
        if (window)
        {
            window.transform.localPosition = Vector3.zero;
            window.transform.localScale = Vector3.one;
        }
    }

}
