/*
 * Binds the recording, sound and music toggles to PlayerPrefs keys, storing 1 for on and 0 for
 * off. Each change is forwarded to Global.inst.UpdateKey. UpdateInLocal reloads the toggles from
 * storage. When a key is absent, sound and music default to on and recording to off. The save
 * button is visible only while the recording toggle is on, and it calls Global.inst.SaveRecode.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingGroupPanel: MonoBehaviour
{
    public Toggle sound;
    public Toggle music;

    public Toggle recode;

    public Button saveBtn;

    public GameObject recodePanel;

    private void Awake()
    {
        ////添加当值改变监听
        recode.onValueChanged.AddListener((bool isOn) =>
        {
            OnValueChanged(recode, isOn, "recodeLog");
        });
        sound.onValueChanged.AddListener((bool isOn) =>
        {
            OnValueChanged(sound, isOn, "sound");
        });

        music.onValueChanged.AddListener((bool isOn) =>
        {
            OnValueChanged(music, isOn, "music");
        });
        // recodePanel is hidden at start, and nothing else in this class shows it again.
        recodePanel.SetActive(false);

        saveBtn.onClick.AddListener(() => {
            SaveRecodeLog();
        });
    }

    void SaveRecodeLog() {
        Global.inst.SaveRecode();
    }
    /// <summary>
    /// 数值改变
    /// </summary>
    /// <param name="toggle">对象</param>
    /// <param name="isOn">是否选中</param>
    /// <param name="key">key</param>
    private void OnValueChanged(Toggle toggle, bool isOn, string key) 
    {
        ChangeButtonView(toggle);
        //数值 1表示开启
        PlayerPrefs.SetInt(key,(isOn == true) ? 1 : 0);
        Global.inst.UpdateKey(key, isOn);
    }
    /// <summary>
    /// 查看本地配置
    /// </summary>
    public void UpdateInLocal() 
    {
        UpdateToggleBar(recode, "recodeLog");
        UpdateToggleBar(sound, "sound",1);
        UpdateToggleBar(music, "music",1);
    }

    /// <summary>
    /// 更新toggle
    /// </summary>
    /// <param name="toggle">toggle</param>
    /// <param name="key">key</param>
    /// <param name="defaultValue">默认值</param>
    void UpdateToggleBar(Toggle toggle, string key,int defaultValue = 0) {
        int key_state = defaultValue;
        if (PlayerPrefs.HasKey(key)) {
            key_state = PlayerPrefs.GetInt(key);
        }
        // Setting isOn fires onValueChanged only when the value differs, so loading can store the
        // value and call UpdateKey. For example, a missing sound key loads as 1; if the toggle was
        // off, it turns on and 1 is stored.
        toggle.isOn = (key_state == 1);
        // This is called again because an unchanged value raises no event, and the save button
        // would otherwise keep a stale visibility.
        ChangeButtonView(toggle);
    }


    /// <summary>
    /// 更改按钮角色
    /// </summary>
    /// <param name="toggle"></param>
    private void ChangeButtonView(Toggle toggle) 
    {
        // Only the recording toggle affects the view; sound and music pass through with no change.
        if (toggle == recode)
        {
            if (toggle.isOn)
            {
                saveBtn.gameObject.SetActive(true);
            }
            else 
            {
                saveBtn.gameObject.SetActive(false);
            }
            return;
        }
    }
}
