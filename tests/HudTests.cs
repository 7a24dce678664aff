using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static TestHost;

// HUD, map, camera, joystick and result windows as the game starts them: GameStart logs in to the server
// stand-in, whose session pushes onStart (battle, map, HUD); later frames go to GameManager.OnFrame.
public class HudTests
{
    /// <summary>
    /// Reads the text of the Text on the child at path; a missing child makes it throw.
    /// </summary>
    static string T(Transform t, string path) { return t.Find(path).GetComponent<Text>().text; }
    /// <summary>
    /// Fires the button's listeners directly, with no pointer event.
    /// </summary>
    static void Click(Component c) { c.GetComponent<Button>().onClick.Invoke(); }
    static float Alpha(Transform t, string path) { return t.Find(path).GetComponent<Image>().color.a; }

    [Fact]
    public void SkillPointsSetButtonsAndUnlocksAndChoosingTellsTheSkill()
    {
        var ui = Battle(Start(User(Me)));
        // 153 is 2·64 + 3·8 + 1, so read three bits per skill from the low end it gives the levels
        // 1, 3, 2 named in the note; the icons below carry those levels as skill1_1 and skill3_2.
        Frame(1, Update(Me, "\"mask\":131072,\"levelPoint\":153"));   // levels 1, 3, 2
        var b = ui.skillUI.skillBtns;
        Assert.Equal("skill1_1 skill3_2", b[0].icon.sprite.name + " " + b[2].icon.sprite.name);
        Assert.True(b[0].upgrade.activeSelf && !b[0].maxSprite.activeSelf);
        // The second skill is at its top level, so its upgrade object hides and the max mark shows
        // in its place.
        Assert.True(b[1].IsMax && b[1].maxSprite.activeSelf && !b[1].upgrade.activeSelf);
        Assert.True(Controller.inst.IsShowDown && Controller.inst.IsShowQuick && !Controller.inst.CutCD);
        Assert.True(Controller.inst.btns[(int)ControlType.QuickLeft].gameObject.activeSelf);
        Click(b[0].upgrade.transform);
        // The description can come after a server reply, so frames are stepped until it shows.
        TestHost.StepUntil(() => ui.skillDes.gameObject.activeSelf);
        Assert.Equal("气球上限提升至7个", ui.skillDes.text);
        // A skill already at its top level shows the max message at once, with no request sent.
        Click(b[1].upgrade.transform);
        Assert.Equal("该技能已升到最高级", ui.skillDes.text);
        Run(0.5f);   // nothing was sent, so no reply changes it
        Assert.Equal("该技能已升到最高级", ui.skillDes.text);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void TeamScoresShowMyTeamFirstInTheTeamRoomOnly()
    {
        // Me is in team 2; players 2 and 3 are in teams 1 and 3.
        var ui = Battle(Start(User(Me, 2), User(2, 1), User(3, 3)));
        Frame(1, "\"teamScore\":[10,20,30]");
        Assert.True(ui.teamScoreUI.gameObject.activeSelf);
        var s = ui.teamScoreUI.transform.Find("score");
        string shown = "";
        foreach (Transform slot in s) shown += T(slot, "rank") + "=" + T(slot, "num") + " ";
        // teamScore lists teams 1, 2, 3 in order, so my team 2 with 20 fills the first slot, then
        // team 1 with 10, then team 3 with 30; rank labels count from 1.
        Assert.Equal("1=20 2=10 3=30 ", shown);
        Assert.Equal(GameDictionary.GetNoticeColorByTeam(2), s.Find("slot0/num").GetComponent<Text>().color);
        Assert.Equal(GameDictionary.GetNoticeColorByTeam(1), s.Find("slot1/rank").GetComponent<Text>().color);
        // A battle with only one player hides the team score panel.
        Assert.False(Battle(Start(User(Me))).teamScoreUI.gameObject.activeSelf);
    }

    [Fact]
    public void MiniMapMarksPlayersScaledAndClampedAndHidesTheDead()
    {
        // Session positions are in hundredths of scene units, so x 1000 and y 500 put me at (10,
        // 5) and player 2 at (-90, 5).
        var m = Battle(Start(User(Me, 0, 1000), User(2, 0, -9000))).transform.Find("MiniMap");
        Host.Step(0.1f);
        // 240 x (140 - 40) over the 97 x 37 scene: (10, 5) -> (24, 13); (-90, 5) is clamped to -120
        Assert.Equal(new Vector3(24, 13), m.Find("P10001").localPosition);
        // 10·240/97 ≈ 24.7 and 5·100/37 ≈ 13.5 land on 24 and 13, so the fraction is dropped; -90
        // gives about -222, which is held at the left end, -120.
        Assert.Equal(new Vector3(-120, 13), m.Find("P2").localPosition);
        Assert.Equal(new Vector3(24, 13), m.Find("SignMe").localPosition);
        Assert.True(m.Find("SignMe").gameObject.activeSelf && m.Find("P2").gameObject.activeSelf);
        Assert.Equal("pointc_1 pointb_3", m.Find("P10001").GetComponent<Image>().sprite.name + " " + m.Find("P2").GetComponent<Image>().sprite.name);
        Frame(1, Kill(Me, 2));
        Host.Step(0.1f);
        Assert.False(m.Find("P2").gameObject.activeSelf);
        // more than the twelve markers join over time, each after one has left
        for (uint uid = 3; uid < 16; uid++)
        {
            // Each pass removes the previous player before adding the next, so uids 3 to 15 pass
            // through one at a time and P15 still gets a visible marker.
            GameManager.inst.RemovePlayer(uid - 1);
            Frame(uid, "\"update\":[" + User(uid) + "]");
            Host.Step(0.1f);
        }
        Assert.True(m.Find("P15").gameObject.activeSelf);
    }

    [Fact]
    public void KillTipsQueueAndShowOneAtATime()
    {
        var tip = Battle(Start(User(Me, 1), User(2, 2))).killTipUI;
        // Two kills in one frame: the first is a first blood, the second kills me back; only the
        // first tip shows at first.
        Frame(1, "\"kill\":[{\"killer\":{\"id\":10001},\"death\":{\"id\":2},\"isFirstBlood\":true},{\"killer\":{\"id\":2},\"death\":{\"id\":10001}}]");
        var t = tip.transform;
        Assert.Equal("P10001>P2 第一滴血", T(t, "killer/name") + ">" + T(t, "deather/name") + " " + T(t, "jishabg/desc"));
        Assert.Equal(GameDictionary.GetNoticeColorByTeam(2), t.Find("deather/name").GetComponent<Text>().color);
        // The first blood clip is played through the SoundController.
        Assert.Contains(SoundController.inst.GetComponentsInChildren<AudioSource>(), a => a.clip.name == "FirstBlood");
        Run(2.5f);
        Assert.Equal("P10001", T(t, "killer/name"));   // its clip ends at 1 s, then it stays 2 s
        Run(1);
        // After 3.5 s the panel is still up, now showing the queued second kill.
        Assert.True(tip.gameObject.activeSelf);
        Assert.Equal("P2>P10001 击落", T(t, "killer/name") + ">" + T(t, "deather/name") + " " + T(t, "jishabg/desc"));
    }

    [Fact]
    public void RevivePanelTellsTheKillerAndRevivesByButtonOrTimerUntilGameOver()
    {
        var r = Battle(Start(User(Me), User(2))).reviveUI;
        Frame(1, Kill(Me, 2));   // another player's death
        Assert.False(r.gameObject.activeSelf);
        Frame(1, Kill(2, Me));
        Assert.True(r.gameObject.activeSelf);
        // The killer's name is shown in color inside the message.
        Assert.Equal("你被<color=#FA9900>P2</color>击落了", r.killer.text);
        Assert.StartsWith("小提示", r.tps.text);
        Click(r.reviveBtn);
        Assert.False(r.gameObject.activeSelf);
        Thread.Sleep(100);
        Run(0.1f);   // relive's reply
        // Mask 256 with state 0 makes me alive again, undoing the dead state that Kill sets.
        Frame(2, Update(Me, "\"mask\":256,\"state\":0"));
        Frame(3, Kill(2, Me));
        // Without a button press the panel is still up at 2.5 s and gone by 3.5 s, so the timer
        // revives somewhere between the two.
        Run(2.5f);
        Assert.True(r.gameObject.activeSelf);
        Run(1);
        Assert.False(r.gameObject.activeSelf);
        // Once the game is over, neither the timer nor the button closes the panel.
        GameData.inst.isGameOver = true;
        Frame(4, Update(Me, "\"mask\":256,\"state\":0"));
        Frame(5, Kill(2, Me));
        Run(4);
        Click(r.reviveBtn);
        Assert.True(r.gameObject.activeSelf);
    }

    [Fact]
    public void MapCameraBackgroundAndFollowingEffect()
    {
        Battle(Start(User(Me, 0, 4500)));
        // The camera keeps a height of 10 and scales the width by the 1280 by 720 screen ratio,
        // about 17.8.
        Assert.Equal(new Vector2(10 * 1280 / 720f, 10), GameData.inst.cameraSize);
        var far = GameObject.Find("GameLayer").transform.Find("Far");
        // After one frame, far has moved by half the player's position with the sign flipped:
        // -45/2 and -5/2.
        Host.Step(0.1f);
        // 48.5 x 18.5 background over the 97 x 37 scene moves half as far as the player at (45, 5)
        Assert.Equal(new Vector2(-22.5f, -2.5f), (Vector2)far.localPosition);
        // While the player is right of center, the second background copy sits one width, 48.5, to
        // the right of bg.
        Assert.Equal(far.Find("bg").localPosition.x + 48.5f, far.GetChild(1).localPosition.x);

        var fx = new GameObject("fx").AddComponent<AutoFollowEndDestroy>();
        fx.transform.position = new Vector3(-40, 5, 0);
        fx.speed = 20;
        int calls = 0;
        // The callback is counted so the test can see it runs once when the effect reaches its
        // target.
        fx.SetTarget(GameData.inst.me, () => calls++);
        Host.Step(0.1f);
        Assert.InRange(fx.transform.position.x, 48.5f, 57f);   // through the right edge
        Run(2);
        Assert.Equal(1, calls);

        // Moving me to x -10 puts the copy one width to the left of bg instead.
        Frame(1, Update(Me, "\"mask\":1,\"pos\":{\"x\":-1000,\"y\":500}"));
        Run(1);
        Assert.Equal(far.Find("bg").localPosition.x - 48.5f, far.GetChild(1).localPosition.x);
        // A BgControl with no bg child must run a frame without recording an error.
        new GameObject("Near").AddComponent<BgControl>();   // no bg child to copy
        Host.Step(0.1f);
        Assert.Empty(Host.Errors);

        var parent = new GameObject("Cameras").transform;
        parent.localPosition = new Vector3(3, 2, 1);
        var rig = new GameObject("Rig").transform;
        rig.SetParent(parent);
        new GameObject("Child Camera").transform.SetParent(rig);
        rig.gameObject.AddComponent<PlayerCamera>();
        Host.Step(0.1f);
        // The rig's local position cancels the parent's offset, so the rig sits at the world
        // origin.
        Assert.Equal(new Vector3(-3, -2, -1), rig.localPosition);
        // The child camera is placed at x 97, the scene width, and at z -100.
        Assert.Equal(new Vector3(97, 0, -100), rig.Find("Child Camera").localPosition);
    }

    [Fact]
    public void JoystickFollowsKeysAndTheFirstPointer()
    {
        var t = Battle(Start(User(Me))).transform.Find("Joystick");
        var j = t.GetComponent<JoystickToControl>();
        Host.PressKey(KeyCode.A);
        Host.Step(0.1f);
        // The vector packs three readings: the thumb's x, then the left and right arrow alphas; A
        // moves the thumb to the left end, -60, and lights the left arrow fully while the right
        // stays at 0.5.
        Assert.Equal(new Vector3(-60, 1, 0.5f), new Vector3(t.Find("Image").localPosition.x, Alpha(t, "ArrowLeft"), Alpha(t, "ArrowRight")));
        Host.PressKey(KeyCode.D);
        Host.Step(0.1f);
        // With D pressed after A and A then released, the thumb sits at the right end.
        Host.ReleaseKey(KeyCode.A);   // D holds it right
        Host.Step(0.1f);
        Assert.Equal(new Vector3(60, 0.5f, 1), new Vector3(t.Find("Image").localPosition.x, Alpha(t, "ArrowLeft"), Alpha(t, "ArrowRight")));
        // the thumb follows the pointer that pressed first, held between the ends
        j.OnPointerDown(new PointerEventData { pointerId = 1, position = t.position + new Vector3(-25, 0, 0) });
        Assert.Equal(new Vector3(-25, 1, 0.5f), new Vector3(t.Find("Image").localPosition.x, Alpha(t, "ArrowLeft"), Alpha(t, "ArrowRight")));
        // The drag is 200 to the right, but the thumb stops at the end, 60.
        j.OnDrag(new PointerEventData { pointerId = 1, position = t.position + new Vector3(200, 0, 0) });
        j.OnPointerDown(new PointerEventData { pointerId = 2, position = t.position });
        j.OnPointerUp(new PointerEventData { pointerId = 2 });   // not the pointer that pressed first
        Assert.Equal(60, t.Find("Image").localPosition.x);
        j.OnPointerUp(new PointerEventData { pointerId = 1 });
        // Releasing the first pointer returns the thumb to the center and both arrows to 0.5.
        Assert.Equal(new Vector3(0, 0.5f, 0.5f), new Vector3(t.Find("Image").localPosition.x, Alpha(t, "ArrowLeft"), Alpha(t, "ArrowRight")));
    }

    [Fact]
    public void JoystickDirectionPlaysOnMeAndIsSentToTheServer()
    {
        Battle(Start(User(Me)));
        var arm = GameData.inst.me.Player.GetComponent<DragonBones.UnityArmatureComponent>().armature;
        // Two seconds run first so the born animation has finished before the direction clips are
        // read.
        Run(2);   // the born clip
        string played = "";
        foreach (var key in new[] { KeyCode.A, KeyCode.D })
        {
            Host.PressKey(key);
            Run(0.2f);
            played += arm.animation.lastAnimationName + " ";
        }
        Host.ReleaseKey(KeyCode.A);
        Host.ReleaseKey(KeyCode.D);
        Run(0.2f);
        // Pressing D while A is still held plays right; releasing both plays down.
        Assert.Equal("left right down", played + arm.animation.lastAnimationName);
        Thread.Sleep(100);
        var sent = server.received.FindAll(m => m.route == Pomelo.DotNetClient.Route.CONTROL);
        // Control values 1, 2 and 0 are sent for left, right and released, in that order.
        Assert.Equal(new uint[] { 1, 2, 0 }, sent.ConvertAll(m => Client.Area.Handler.control.Parser.ParseFrom(m.body).Control));
    }

    [Fact]
    public void GameOverListsRewardsPlaysTheMedalThenRanksAndQuits()
    {
        // The second string is another session line: at frame 0 the server also pushes onGameOver
        // with my rank and two rewards.
        Battle(Start(User(Me, 0, 0, 20), User(2, 0, 0, 50), User(3, 0, 0, 10)),
            "0 onGameOver {\"results\":{\"10001\":{\"id\":10001,\"rank\":5,\"reward\":[{\"configId\":1020001,\"num\":30},{\"configId\":1010001,\"num\":2}]}}}");
        TestHost.StepUntil(() => GameObject.Find("GameReward"));
        var w = GameObject.Find("GameReward").transform;
        // There is one slot per reward.
        Assert.Equal(2, w.Find("Slots").childCount);
        var cell = w.Find("Slots").GetChild(0);
        Assert.Equal("金币x30", T(cell, "itemName") + T(cell, "itemNum"));
        // Each reward is also reported to TDM.ITDataMaster; the test checks the line for the
        // second reward.
        Assert.Contains("ReportReward 1010001 2 -1 战斗结算", TDM.ITDataMaster.Instance.reports);
        Assert.Equal("silver02", w.Find("Armature").GetComponent<DragonBones.UnityArmatureComponent>().animation.lastAnimationName);
        // While the medal animation plays, a click on CancelHandler does not yet open the ranking
        // window.
        Click(w.Find("CancelHandler"));   // the medal still plays
        Host.Step(0.1f);
        Assert.False(GameObject.Find("GameOverPrefab"));
        TestHost.StepUntil(() => w.Find("lblClickContinue").gameObject.activeSelf);
        Click(w.Find("CancelHandler"));
        Host.Step(0.1f);
        var bg = GameObject.Find("GameOverPrefab").transform.Find("bg");
        string rows = "";
        for (int i = 0; i < 2; i++)
            foreach (string f in new[] { "Playeravatar/name", "Score", "Kill", "Death" }) rows += T(bg, "GameOverList" + i + "/Info/" + f) + " ";
        // Rows are ordered by score, so P2 with 50 comes before me with 20.
        Assert.Equal("P2 50 0 0 P10001 20 0 0 ", rows);
        Assert.True(bg.Find("MyScores").gameObject.activeSelf && !bg.Find("GameOverList3/Info").gameObject.activeSelf);
        Click(bg.parent.Find("Btn_GoOn"));
        // Btn_GoOn sets isHandContinue, closes the battle and empties the player list.
        Assert.True(GameData.inst.isHandContinue && !BattleIndex.inst && GameManager.inst.players.Count == 0);

        Battle(Start(User(Me)));
        WindowManager.instance.OpenWindow(EWindowID.TEAM_GAME_OVER_WINDOW, null);
        Click(GameObject.Find("GameOverPrefab").transform.Find("Btn_HomePage"));
        // Btn_HomePage leaves the battle the same way but clears isHandContinue.
        Assert.True(!GameData.inst.isHandContinue && !BattleIndex.inst);
    }
}
