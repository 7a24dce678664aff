/*
 * Each test builds a fresh scene, connects Service to an in-process server on a port the server
 * picks, sets the context user and creates the main UI prefab under BaseLayer before stepping one
 * frame. Clicks and typed text go through the real widgets. Replies come back through callbacks,
 * so tests step frames until a condition holds or until Answered shows that every earlier request
 * came back. Dispose disconnects and stops the server after each test.
 */
using Entity;
using Pomelo.DotNetClient;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The lobby view as GameStart shows it, answered by the in-process game server stand-in on a free port.
public class LobbyTests : System.IDisposable
{
    /// <summary>
    /// Port 0 lets the server choose a free port; Start returns the port it bound.
    /// </summary>
    readonly GameServer.Server server = new GameServer.Server(null) { port = 0 };
    Transform lobby;

    void Lobby(bool handContinue)
    {
        TestHost.Scene();
        Assert.True(Service.inst.Connect(server.host, server.Start()));
        GameData.inst.CtxUser = new ContextUser { UserId = 10001, UserName = "Player", HeadId = 1 };
        // When true, the lobby opens with the match tip already shown.
        GameData.inst.isHandContinue = handContinue;
        lobby = Object.Instantiate(Resources.Load<GameObject>(GlobalModel.MAINUI_PREFAB_PATH)).transform;
        lobby.SetParent(GameObject.Find(GlobalModel.BASE_LAYER).transform);
        Host.Step(0.05f);
    }

    public void Dispose() { Service.inst.Disconnect(); server.Stop(); }

    T Get<T>(string path) { return lobby.Find(path).GetComponent<T>(); }
    void Click(string path) { Get<Button>(path).onClick.Invoke(); }
    string Tip { get { return Get<Text>("FloatTips/Text").text; } }
    /// <summary>
    /// Name of the first Image sprite found under c, used to read which head icon is shown.
    /// </summary>
    static string Icon(Component c) { return c.GetComponentsInChildren<Image>()[0].sprite.name; }

    // Replies come in order: once this one is back, every request sent before it is answered.
    static void Answered()
    {
        bool back = false;
        // Only this callback sets back, so stepping until it is true waits for this reply.
        Service.inst.request(Route.LEAVE_ROOM, null, m => back = true);
        TestHost.StepUntil(() => back);
    }

    [Fact]
    public void Rename()
    {
        Lobby(false);
        var w = Get<GameRenameWindow>("GameRenameWindow");
        Click("Head");
        Assert.Equal("10001", w.playerId.text);
        w.input.TypeText("ab_c!defghijklm中n1");
        // The underscore, the bang, the digit and the 中 after thirteen letters are dropped,
        // leaving 14 Latin letters.
        Assert.Equal("abcdefghijklmn", w.input.text);
        w.input.text = "";
        w.input.TypeText("中文中文中文中a");
        // Seven Chinese characters are kept and the trailing a is dropped.
        Assert.Equal("中文中文中文中", w.input.text);
        w.input.text = "";
        Click("GameRenameWindow/SureBtn");
        Assert.Equal("名字不能为空！", Tip);
        w.input.TypeText("admin");
        Click("GameRenameWindow/SureBtn");
        Assert.Equal("名字中含有非法字符！", Tip);
        w.input.text = "";
        w.input.TypeText("Taken");
        Click("GameRenameWindow/SureBtn");
        // "Taken" passes the local checks; the server's refusal keeps the window open, shows the
        // illegal-characters tip and keeps the old name.
        Answered();
        Assert.True(w.gameObject.activeSelf);
        Assert.Equal("名字中含有非法字符！", Tip);
        Assert.Equal("PlayerPlayer", GameData.inst.CtxUser.UserName + Get<Text>("UserName").text);
        w.input.text = "";
        w.input.TypeText("Hero");
        Click("GameRenameWindow/SureBtn");
        TestHost.StepUntil(() => !w.gameObject.activeSelf);
        Assert.Equal("改名成功！", Tip);
        Assert.Equal("HeroHero", GameData.inst.CtxUser.UserName + Get<Text>("UserName").text);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void HeadIcon()
    {
        Lobby(false);
        var rename = Get<GameRenameWindow>("GameRenameWindow");
        Click("Head");
        Click("GameRenameWindow/TeamHead");
        Transform list = Get<MyHeadWindow>("MyHeadWindow").scroll.content;
        // Six heads are listed; the third is touxiang3.
        Assert.Equal(6, list.childCount);
        Assert.Equal("touxiang3", Icon(list.GetChild(2)));
        list.GetChild(2).GetComponent<Button>().onClick.Invoke();
        TestHost.StepUntil(() => rename.gameObject.activeSelf);
        // Choosing it stores head id 3 and updates both the lobby head and the rename window's
        // head.
        Assert.Equal(3u, GameData.inst.CtxUser.HeadId);
        Assert.Equal("touxiang3", Icon(Get<HeadIcon>("Head")));
        Assert.Equal("touxiang3", Icon(rename.teamhead));
        Assert.Equal("修改成功", Tip);
        Assert.False(list.gameObject.activeInHierarchy);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void MatchTip()
    {
        Lobby(true);
        var tip = Get<MatchTipWindow>("MatchTipWindow");
        Assert.True(tip.gameObject.activeSelf);
        Assert.Equal("00:00", tip.timeLab.text);
        var head = tip.container.GetChild(0).GetComponent<TeamHead>();
        Assert.Equal("Player", head.userName.text);
        Assert.Equal("touxiang1", Icon(head));
        Host.Step(0.6f);
        Assert.Equal("00:00", tip.timeLab.text);
        // After two 0.6 s steps the label still read 00:00, so it shows whole seconds; at 2.2 s it
        // reads 00:02.
        Host.Step(0.6f);
        Host.Step(1f);
        Assert.Equal("00:02", tip.timeLab.text);
        // Showing again restarts the timer and does not add a second head.
        tip.Show();
        Assert.Equal("00:00", tip.timeLab.text);
        Assert.Equal(1, tip.container.childCount);
        Host.Step(1.1f);
        Assert.Equal("00:01", tip.timeLab.text);
        Click("MatchTipWindow/CloseBtn");
        // After closing, the label keeps its last value.
        Host.Step(2f);
        Assert.False(tip.gameObject.activeSelf);
        Assert.Equal("00:01", tip.timeLab.text);
        Answered();
        // The server received match, cancel match and the barrier's leave room, in that order.
        Assert.Equal(new[] { Route.MATCH, Route.CANCEL_MATCH, Route.LEAVE_ROOM }, server.received.ConvertAll(m => m.route));
        Assert.Empty(Host.Errors);
    }
}
