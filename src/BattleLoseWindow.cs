/*
 * Shows the result panel after the local player's character is killed in battle. Awake loads the
 * prefab onto the window layer, caches the rows and title under the bg node and wires the continue
 * button to close the window. UpdateUIData must come after Awake because it writes into those
 * cached fields. It takes a BattleLoseData, fills the rank, score and kill rows through
 * UpdateItem, and names the killer in the title.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class BattleLoseData {
    public uint score;//分数
    public uint rank;//排名
    public uint killNum;//击杀数
    public string playerName;//杀我的玩家姓名
	
    public BattleLoseData() {}

    public BattleLoseData(uint score, uint rank, uint killNum, string playerName) {
        this.score = score;
        this.rank = rank;
        this.killNum = killNum;
        this.playerName = playerName;
    }
}

public class KillRadioData {
    public BattlePlayer killer;
    public BattlePlayer deather;
    public KillRadioVo vo;

    public KillRadioData() {}
}

public class BattleLoseWindow : BaseWindow
{
    private BattleLoseData data;
    private Button continueBtn;
    private Transform rankItem;
    private Transform scoreItem;
    private Transform killEnemyItem;
    private Text loseTitleLab;
    private Transform panel;
    protected override void Awake()
    {
        windowPath = GlobalModel.PREFAB_ROOT_PATH + "/BattleLosePrefab";
        CanPop = true;
        parentPath = GlobalModel.WINDOW_LAYER;
        base.Awake();
        // The lookups and the button listener run only when base.Awake left a window object;
        // otherwise every cached field stays null.
        if (window)
        {
            window.transform.localPosition = new Vector3();
            window.transform.localScale = new Vector3(1, 1, 1);
            Transform panel = window.transform.Find("bg");
            //继续游戏按钮
            continueBtn = panel.Find("ContinueBtn").GetComponent<Button>();
            //角色死亡提示标题
            loseTitleLab = panel.Find("LoseTitleLab").GetComponent<Text>();
            //排行项
            rankItem = panel.Find("RankItem");
            //分数项
            scoreItem = panel.Find("ScoreItem");
            //击杀敌人项
            killEnemyItem = panel.Find("KillEnemyItem");

            //继续游戏按钮事件注册
            continueBtn.onClick.AddListener(OnContinueGame);
        }
    }

    private void OnContinueGame()
    {
        CustomLogger.LogInfo("继续游戏");
        Close();
    }

    public override void Show()
    {
        base.Show();
    }

    public override void Close()
    {
        base.Close();
    }

    protected override void OnGUI()
    {
        base.OnGUI();
    }

    public override void UpdateUIData(object obj)
    {
        base.UpdateUIData(obj);
        // The as cast yields null for a null argument or any other type, and in that case no text
        // is changed.
        data = obj as BattleLoseData;
        if (data != null)
        {
            CustomLogger.LogInfo("分数：" + data.score + "击杀数：" + data.killNum + "排行：" + data.rank);
            // Appending an empty string turns each uint into its decimal text, so a rank of 3 is
            // shown as "3".
            UpdateItem(rankItem,"排行", data.rank + "");
            UpdateItem(scoreItem,"得分", data.score + "");
            UpdateItem(killEnemyItem,"击杀敌人", data.killNum + "");
            // The killer's name is wrapped in a rich-text color tag so only the name is tinted
            // inside the sentence.
            loseTitleLab.text = "你被<color=#FA9900>"+ data.playerName + "</color>击杀了";
        }
    }

    /// <summary>
    /// FindChild looks only at direct children, so each row must have children named Title and
    /// Value that carry a Text component.
    /// </summary>
    private void UpdateItem(Transform item,string title,string value)
    {
        item.FindChild("Title").GetComponent<Text>().text = title;
        item.FindChild("Value").GetComponent<Text>().text = value;
    }
}
