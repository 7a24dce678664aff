/*
 * Shows the ids in headIds as clickable icons in a scroll view and asks the server to change the
 * player's head when one is clicked. Enabling rebuilds the icons and disabling destroys them. On a
 * successful reply the chosen id goes into GameData, the main view refreshes, and this panel hides
 * and reopens the rename panel.
 */
using UnityEngine;
using System.Collections.Generic;
using Pomelo.DotNetClient;
using Client.Game.Handler;
using UnityEngine.UI;
using UnityEngine.Events;

public class MyHeadWindow : MonoBehaviour
{
    public ScrollRect scroll;
    public GameObject headIcon;
    public List<uint> headIds = new List<uint>();
    private List<GameObject> list = new List<GameObject>();
    public GameRenameWindow renamePanel;
    public MainManager main;
    uint id;

    void OnEnable()
    {
        UpdateIcon();
    }

    void Update()
    {

    }

    void OnDisable()
    {

        ClearChildren();
    }

    void ClearChildren()
    {
        for (int i = 0; i < scroll.content.childCount; i++)
        {
            // Destroy only takes effect at the end of the frame, so childCount and the indexes
            // stay stable during this loop.
            Destroy(scroll.content.GetChild(i).gameObject);
        }
    }

    public void UpdateIcon()
    {
        ClearChildren();
        for (int i = 0; i < headIds.Count; i++)
        {
            // A per-iteration copy, so each button's lambda captures its own id and not a variable
            // that changes as the loop runs.
            uint _id = headIds[i];
            GameObject obj = GameObject.Instantiate(headIcon);
            list.Add(obj);
            obj.transform.SetParent(scroll.content);
            obj.transform.localScale = Vector3.one;

            obj.GetComponent<HeadIcon>().UpdateIcon(_id);



            Button btn = obj.AddComponent<Button>();
            btn.onClick.AddListener(() =>
            {

                changeHeadIcon param = new changeHeadIcon();
                param.Id = _id;
                // Records the most recent click; ChangeHeadIconBack stores this field, not a value
                // taken from the reply.
                id = _id;
                Service.inst.request(Route.CHANGE_HEAD_ICON, param, ChangeHeadIconBack);
            });


        }
    }

    public void Show()
    {
        this.gameObject.SetActive(true);

    }
    public void Hide()

    {
        this.gameObject.SetActive(false);
        renamePanel.Show();
    }

    void ChangeHeadIconBack(Message obj)
    {
        if (obj.errcode == (uint)ERROR_CODE.Success)
        {
            GameData.inst.CtxUser.HeadId = id;
            if (main)
            {
                main.UpdateHeadIcon();
            }
            FloatTips.inst.ShowMessage("修改成功", true);
            Hide();
        }
    }
}
