/*
 * Fills the end-of-match scoreboard. Awake loads the prefab, caches both buttons and the marker
 * that highlights the local player, and swaps the background music for the game-over sound;
 * OnDestroy stops that sound. UpdateUIData takes players in the order returned by
 * GameManager.SortScoreRank and fills rows GameOverList0 to GameOverList5. UpdateInfo hides empty
 * rows and moves the marker beside the local player's row. Both buttons record in
 * GameData.isHandContinue whether the player chose to continue, then quit the match and close the
 * window.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GameOverWindow : BaseWindow {
    private Button continueBtn;

    private Button returnMainPageBtn;

    private GameObject myScore;

    private Animation myScoreAnima;

    protected override void Awake() {
        windowPath = GlobalModel.PREFAB_ROOT_PATH + "/GameOverPrefab";
        CanPop = true;
        base.Awake();
        if (window) {
            window.transform.localPosition = new Vector3();
            window.transform.localScale = new Vector3(1, 1, 1);
            returnMainPageBtn = window.transform.Find("Btn_HomePage").GetComponent<Button>();
            continueBtn = window.transform.Find("Btn_GoOn").GetComponent<Button>();
            myScore = window.transform.Find("bg").Find("MyScores").gameObject;
            myScoreAnima = myScore.GetComponent<Animation>();
            // WrapMode.Once makes each Play run the marker animation a single time and then stop.
            myScoreAnima.wrapMode = WrapMode.Once;
            continueBtn.onClick.AddListener(this.ContinueGame);
            returnMainPageBtn.onClick.AddListener(this.ReturnMainPage);
        }

        // These calls sit outside the window check. The sound is played on the window object,
        // which is the same object OnDestroy later stops audio on.
        SoundController.inst.StopBgSound();
        SoundController.inst.PlayAudio("ui_gameover", window);
    }

    private void OnDestroy() {
        SoundController.inst.StopAudio(window);
    }

    protected override void Update() {
        if (myScoreAnima) {

        }
    }

    void ReturnMainPage() {
        GameData.inst.isHandContinue = false;
        BattleIndex.inst.QuitMatch();
        Close();
    }

    void ContinueGame() {
        GameData.inst.isHandContinue = true;
        BattleIndex.inst.QuitMatch();
        Close();
    }

    protected override void Start() {
        base.Start();
    }

    public override void Show() {
        base.Show();
    }

    /// <summary>
    /// 更新信息
    /// </summary>
    public override void UpdateUIData(object obj) {
        base.UpdateUIData(obj);
        // The marker starts hidden and is shown again only if one of the filled rows belongs to
        // the local player.
        myScore.SetActive(false);
        var list = GameManager.inst.SortScoreRank();
        // There are six fixed slots: players after the sixth are not shown, and for slots past the
        // end of the list player stays null, so the row is hidden.
        for (int i = 0; i < 6; i++) {
            BattlePlayer player = null;
            if (i < list.Count) {
                player = list[i];
            }
            // Rows missing from the prefab are skipped rather than causing an error.
            Transform item = window.transform.Find("bg").Find("GameOverList" + i);
            if (item != null)
            {
                UpdateInfo(item, player);
            }            
        }
    } 

    private void UpdateInfo(Transform item, BattlePlayer player)
    {
        var data = item.Find("Info");
        if (player != null)
        {
            data.gameObject.SetActive(true);
            var ranking = data.FindChild("ranking").gameObject.GetComponent<Image>();
            var head = data.FindChild("Playeravatar").GetComponent<Image>();
            var nameText = data.FindChild("Playeravatar").FindChild("name").GetComponent<Text>();
            var numText = data.FindChild("ranking").FindChild("Text").GetComponent<Text>();
            uint rank =player.rank;
            // Ranks 1 to 3 get the badge sprite "no_1" to "no_3". For higher ranks the badge is
            // made fully transparent and resized to 75×87, and the number takes the name's color,
            // so only the number text shows.
            if (rank > 3)
            {
                ranking.color = new Color(1, 1, 1, 0);
                ranking.rectTransform.sizeDelta = new Vector2(75, 87);
                numText.color = nameText.color;

            }
            else {
                ranking.sprite = AssetManager.LoadSprite("no_"+ rank, "rank");
                ranking.color = new Color(1, 1, 1, 1);
            }
            numText.text = rank+"";
            // The avatar sprite is picked by rank, not by player, so the player ranked 2 always
            // gets "touxiang2".
            head.sprite = AssetManager.LoadSprite("touxiang" + player.rank, "head");
            nameText.text = player.userInfo.UserName + "";
            data.FindChild("Score").GetComponent<Text>().text = player.userInfo.Update.Score + "";
            data.FindChild("Kill").GetComponent<Text>().text = player.userInfo.Update.Kills + "";
            data.FindChild("Death").GetComponent<Text>().text = player.userInfo.Update.Deads + "";
            if (player.isMe)
            {
                myScore.SetActive(true);
                var myPos = myScore.transform.localPosition;
                // Only y changes: the marker is placed 3 units below the row's local y and keeps
                // its own x.
                myPos.y = item.localPosition.y - 3;
                myScore.transform.localPosition = myPos;
            }
            myScoreAnima.Play();
        }
        else {
            data.gameObject.SetActive(false);
        }
    }    
}
