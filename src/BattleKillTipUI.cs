/*
 * Shows kill notices one at a time from a queue. PlayKillMessage appends a KillRadioData and calls
 * PlayTip, which takes the head of killTipsList only when nothing is playing and passes it to
 * PlayEffect with AnimaStop as the callback. PlayEffect fills in the names, team colours and
 * description, starts the animation and sound, and sets a 2-second duration. Update counts that
 * down only after Stop sets isDuration, then hides the panel and fires the callback, which clears
 * isPlaying and starts the next queued tip.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleKillTipUI : MonoBehaviour {

    Text deather;
    Text killer;
    Text desc;
    System.Action callback;
    Animation anima;
    float duration;
    bool isDuration;
    List<KillRadioData> killTipsList;
    void Start()
    {
        
    }
    /// <summary>
    /// The panel is hidden from the start and is shown again only by PlayEffect.
    /// </summary>
    void Awake()
    {
        deather = transform.FindChild("deather").FindChild("name").GetComponent<Text>();
        killer = transform.FindChild("killer").FindChild("name").GetComponent<Text>();
        desc = transform.FindChild("jishabg").FindChild("desc").GetComponent<Text>();
        anima = GetComponent<Animation>();
        anima.Stop();
        gameObject.SetActive(false);
        killTipsList = new List<KillRadioData>();
    }
	// Update is called once per frame
	void Update () {
        if (isDuration)
        {
            duration -= Time.deltaTime;
            if (duration < 0)
            {
                duration = 0;
                isDuration = false;
                gameObject.SetActive(false);
                if (callback != null)
                {
                    callback();
                }
            }
        }
	}
    public void PlayKillMessage(KillRadioData data)
    {
        // A null data adds nothing, but PlayTip still runs, so a waiting tip can start.
        if (data != null)
        {
            killTipsList.Add(data);
        }
        PlayTip();
    }
    public void PlayEffect(KillRadioData data,System.Action callback)
    {
        gameObject.SetActive(true);
        anima.Play();
        duration = 2;
        this.callback = callback;
        killer.text = data.killer.userName;
        killer.color = GameDictionary.GetNoticeColorByTeam(data.killer.team);
        deather.text = data.deather.userName;
        deather.color = GameDictionary.GetNoticeColorByTeam(data.deather.team);
        desc.text = data.vo.desc;
        // Appending string.Empty turns a null soundUrl into an empty string.
        SoundController.inst.PlayAudio(data.vo.soundUrl + string.Empty, null, 0u, true);
    }
    public void Stop()
    {
        isDuration = true;
        anima.Stop();
    }
    bool isPlaying;
    void AnimaStop()
    {
        isPlaying = false;
        PlayTip();
    }
    void PlayTip()
    {
        if (killTipsList.Count > 0 && !isPlaying)
        {
            KillRadioData data = killTipsList[0];
            killTipsList.RemoveAt(0);
            isPlaying = true;
            PlayEffect(data,AnimaStop);
        }
    }
}
