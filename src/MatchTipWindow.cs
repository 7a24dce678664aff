/*
 * Shows a matching-in-progress panel with an elapsed-seconds timer and the current user's head.
 * Show activates the object, restarts the timer from zero and refreshes the head. Hide stops the
 * timer and deactivates the object. The close button also tells the battle proxy to cancel
 * matching.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MatchTipWindow : MonoBehaviour {

    public Text timeLab;
    public GameObject go;
    public Transform container;
    public MainManager main;
    int timeCount;
    GameObject teamHead;
    public void Awake() {
    }
    void UpdateTeamHead() {
        // The head is created once from the go template and reused on later shows; only its name
        // and icon are refreshed.
        if (teamHead == null) {
            teamHead = GameObject.Instantiate(go);
            teamHead.transform.SetParent(container);
            teamHead.transform.localPosition = Vector3.zero;
            teamHead.transform.localScale = Vector3.one;
        }
        TeamHead teamHeadScript = teamHead.GetComponent<TeamHead>();
        teamHeadScript.UpdateName(GameData.inst.CtxUser.UserName);
        teamHeadScript.UpdateHeadIcon(GameData.inst.CtxUser.HeadId);
    }
    List<TeamHead> heads=new List<TeamHead>();

    void StartTime() {
        timeCount = 0;
        UpdateLab();
        // The first tick comes after one second, so the label shows 0 at once and then 1, 2 and so
        // on, once per second.
        InvokeRepeating("UpdateTime", 1, 1);
    }
    void StopTime() {
        CancelInvoke("UpdateTime");
    }
    void UpdateTime() {
        timeCount++;
        UpdateLab();
    }

    void UpdateLab() {
        timeLab.text = TimeFormat.getStringTime4(timeCount);
    }

    public void Hide() {
        StopTime();
        gameObject.SetActive(false);
    }
    public void Show() {
        gameObject.SetActive(true);
        // Stopping before starting keeps a second Show from running two repeating invokes, which
        // would double the count rate.
        StopTime();
        StartTime();
        UpdateTeamHead();
    }
    public void ClickCloseButton() {
        CustomLogger.LogInfo("取消匹配");
        Hide();
        BattleProxy.inst.CancelMatch();
    }
}
