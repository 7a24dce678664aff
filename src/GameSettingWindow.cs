/*
 * Builds the settings window from a prefab under the window layer and wires its close button. Each
 * UI data update asks the attached panel to reload its toggles from local storage.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameSettingWindow : BaseWindow
{
    Button closeBtn;
    SettingGroupPanel settingGroupPanel;

    #region 重写父类接口
    protected override void Awake()
    {
        windowPath = GlobalModel.PREFAB_ROOT_PATH + "/GameSettingWindow";
        parentPath = GlobalModel.WINDOW_LAYER;

        base.Awake();
        // The window is checked after base.Awake, so when it is unset every lookup below is
        // skipped and the panel reference stays null.
        if (window)
        {
            window.transform.localPosition = Vector3.zero;
            window.transform.localScale = Vector3.one;

            this.closeBtn = window.transform.Find("CloseBtn").GetComponent<Button>();
            Transform panel = window.transform.Find("Panel");
            this.closeBtn.onClick.AddListener(() =>
            {
                Close();
            });
            settingGroupPanel = panel.GetComponent<SettingGroupPanel>();
        }
    }

    public override void UpdateUIData(object obj)
    {
        base.UpdateUIData(obj);
        // The panel is null when Awake found no window, and then the refresh is skipped.
        if (settingGroupPanel)
        {
            settingGroupPanel.UpdateInLocal();
        }
    }

    #endregion
}
