using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ConnectLoadingWindow : BaseWindow
{
    /// <summary>
    /// Sits on the window layer; CanPop is left unset.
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
