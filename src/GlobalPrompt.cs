/*
 * Shows a short-lived prompt that slides in, counts down its remaining seconds, then slides off
 * and closes. ShowMessage sets the duration, three seconds by default. It then shows the window,
 * sets the text and restarts a once-per-second repeating invoke of RepeatLeftTime. Show places the
 * window at local y -100 and tweens it to half the screen height. BeforeClose moves it above the
 * screen and calls Close when that move completes. Both keep the current tween in one shared field
 * and kill the previous tween first, so a new motion never runs alongside an old one.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// 全局提示
/// </summary>
public class GlobalPrompt : BaseWindow {

    Text tips;
    int duration=0;
    Text durationLab;
    Tweener tweener;
    Transform bg;

	#region 重写父类方法
	protected override void Awake()
	{
		windowPath = GlobalModel.PROMPT_PREFAB_PATH;
		parentPath = GlobalModel.PROMPT_LAYER;
		base.Awake();
		window.transform.localScale = new Vector3 (1, 1, 1);

        bg = window.transform.Find("bg");
		tips = bg.Find("tips").GetComponent<Text>();
        durationLab = bg.Find("durationLab").GetComponent<Text>();
		ResetTips();
		isMuch = true;
	}
	protected override void Start()
	{
		base.Start();
	}

	public override void Show()
	{
		base.Show();
        if (tweener != null) {
            tweener.Kill();
        }
        if (window) {
            Vector3 value;
            value = new Vector3();
            CustomLogger.LogInfo("before" + value);
            value.y = -100;
            CustomLogger.LogInfo("after" + value);
            window.transform.localPosition = value;
            tweener = window.transform.DOMoveY(Screen.height * 0.5f, 0.5f);
        }
	}	

    /// <summary>
    /// 关闭
    /// </summary>
    public override void Close() {
        base.Close();
    }
    #endregion

    void ResetTips()
	{
        tips.text = string.Empty;
	}
    public void ShowMessage(string tip) {
        duration = 3;
        StartRepeatLeftTime(tip);
    }
    void StartRepeatLeftTime(string tip) {
        // Cancelling first keeps a repeated ShowMessage from stacking two countdowns on the same
        // counter.
        CancelInvoke("RepeatLeftTime");
        Show();
        tips.text = tip;
        InvokeRepeating("RepeatLeftTime", 0, 1);
    }
    public void ShowMessage(string tip,int duration){
        this.duration = duration;
        StartRepeatLeftTime(tip);
    }
    void RepeatLeftTime() {
        durationLab.text = "剩余显示时间" + duration + "秒";
        // Post-decrement: with duration 3, the label reads 3, 2, 1 and then 0 on four ticks, the
        // first of which runs at once. Closing starts on the tick that shows 0.
        if (duration-- <= 0) {
            CancelInvoke("RepeatLeftTime");
            BeforeClose();
        }
    }
    public override void BeforeClose() {
        base.BeforeClose();
        if(tweener!=null)
        {
            tweener.Kill();
        }
        tweener = window.transform.DOMoveY(Screen.height+100, 0.5f);
        tweener.onComplete = () =>
        {
            Close();
        };
    }
}
