/*
 * Drives a battle frame by frame and checks the views it builds. Each test opens a battle with
 * Battle(Start(User(...))), feeds updates made by Update or Kill through Frame with a frame
 * number, advances time with Run or Host.Step, and then reads back positions, animation clips,
 * effect nodes and texts. The helpers at the top reach into a player's view: the body armature's
 * last clip, the last clip of a slot's child armature, whether a named effect child is active, and
 * a text under the player's id node. Server coordinates are a hundred times the local ones. Each
 * test ends by requiring Host.Errors to be empty, so any entry there fails it.
 */
using System.Linq;
using DragonBones;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static TestHost;

// Players, items, foods and rankings as the server's pushes drive them: onStart through the server
// stand-in, later frames handed to GameManager.OnFrame.
public class BattleTests
{
    static Armature Arm(BattlePlayer p) { return p.Player.GetComponent<UnityArmatureComponent>().armature; }
    static string Clip(BattlePlayer p) { return Arm(p).animation.lastAnimationName; }
    static string Slot(BattlePlayer p, string slot) { return Arm(p).GetSlot(slot).childArmature.animation.lastAnimationName; }
    static bool Fx(BattlePlayer p, string effect) { return p.GameObject.transform.Find(effect).gameObject.activeSelf; }
    static Text Info(BattlePlayer p, string node) { return p.GameObject.transform.Find("id" + p.uid + "/" + node).GetComponent<Text>(); }
    static string Order() { return string.Join(" ", GameManager.inst.SortScoreRank().Select(p => p.uid)); }

    [Fact]
    public void PlayersAppearAndShowTheirMaskedUpdates()
    {
        var ui = Battle(Start(User(Me, 0, 1200, 50), User(2, 0, -300, 60)));
        var me = GameData.inst.me;
        var p2 = GameManager.inst.GetPlayer(2);
        Assert.Same(GameObject.Find("GameLayer").transform, me.GameObject.transform.parent);
        Assert.Equal(new Vector3(12, 5, 0), me.GameObject.transform.localPosition);
        Assert.NotNull(me.Player.GetComponent<SoldierAvatar>());
        // The local player starts at 50 against the other player's 60, so it ranks 2.
        Assert.Equal("P10001 50 2", Info(me, "name").text + " " + Info(me, "score").text + " " + me.rank);
        Assert.False(Info(me, "addScore").gameObject.activeSelf);

        // only the score is masked: the kills and position it carries are not taken
        Frame(1, Update(Me, "\"mask\":16,\"score\":80,\"kills\":4,\"pos\":{\"x\":0,\"y\":0}"));
        Assert.Equal(new Vector3(12, 5, 0), me.GameObject.transform.localPosition);
        // addScore shows 80 - 50 = +30, and the new score lifts the player to rank 1.
        Assert.Equal("80 +30 1 0", Info(me, "score").text + " " + Info(me, "addScore").text + " " + me.rank + " " + me.userInfo.Update.Kills);

        Frame(2, Update(Me, "\"mask\":32,\"ballNum\":3"));
        Frame(2, Update(2, "\"mask\":32,\"ballNum\":3"));
        // The same ballNum gives the local player a lan_ clip and the other player a huang_ clip,
        // each ending in the count.
        Assert.Equal("lan_3 huang_3", Slot(me, "ball") + " " + Slot(p2, "ball"));
        Frame(3, Update(Me, "\"mask\":32,\"ballNum\":2"));
        // At two balls the emoji slot plays yun and EffectGas turns on.
        Assert.Equal("lan_2 yun", Slot(me, "ball") + " " + Slot(me, "emoji"));
        Assert.True(Fx(me, "EffectGas"));

        var reports = TDM.ITDataMaster.Instance.reports;
        // The report count is taken before the level-ups, so the check below sees only what they
        // add: none for the other player's level 2, one entry for the local player's level 3.
        int n = reports.Count;
        Frame(4, Update(2, "\"mask\":65536,\"level\":2"));
        Assert.True(Fx(p2, "EffectUpgrade"));
        // 196800 = 131072 + 65536 + 128 + 64, one bit for each of the four fields sent.
        Frame(5, Update(Me, "\"mask\":196800,\"kills\":4,\"deads\":2,\"level\":3,\"levelPoint\":64"));
        Assert.True(Fx(me, "EffectUpgrade"));
        Assert.Equal(new[] { "ReportUpgrade 3 战斗" }, reports.Skip(n));
        Assert.Equal("4 2 Lv.3", ui.killNum.text + " " + ui.deathNum.text + " " + ui.level.text);
        Assert.True(Controller.inst.IsShowDown);
        // After 1.2 s the addScore label has hidden itself again.
        Run(1.2f);
        Assert.False(Info(me, "addScore").gameObject.activeSelf);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void DeathStopsEffectsSinksAndHidesAndState0Revives()
    {
        var ui = Battle(Start(User(Me, 0, 1000), User(2)));
        var me = GameData.inst.me;
        Frame(1, Update(Me, "\"mask\":256,\"state\":16"));   // shield
        Host.Step(0.1f);
        Assert.True(Fx(me, "EffectDun"));
        Frame(2, Kill(2, Me));
        Assert.False(Fx(me, "EffectDun"));
        // The kill turns the shield effect off, plays die and opens the revive window with the
        // killer's name.
        Assert.Equal("die", Clip(me));
        Assert.True(ui.reviveUI.gameObject.activeSelf);
        Assert.Contains(">P2<", ui.reviveUI.killer.text);
        Run(2.1f);   // sinks 15 in 2 s, then hides
        // The body started at y 5 and has sunk the full 15 units to -10; the check allows three
        // decimal places.
        Assert.Equal(-10f, me.GameObject.transform.localPosition.y, 3);
        Assert.False(me.Player.activeSelf || Info(me, "name").transform.parent.gameObject.activeSelf);

        // mask 257 = 256 + 1 carries state and pos together; state 0 brings the player back at
        // (300,700) / 100 = (3,7,0) with its body and name shown again.
        Frame(3, Update(Me, "\"mask\":257,\"state\":0,\"pos\":{\"x\":300,\"y\":700}"));
        Assert.True(me.enabled && me.Player.activeSelf && Info(me, "name").transform.parent.gameObject.activeSelf);
        Assert.Equal(new Vector3(3, 7, 0), me.GameObject.transform.localPosition);
        Assert.Equal("fly_left", Clip(me));   // the born clip
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ControlFlagsPickTheClipAndScoreScalesTheAvatar()
    {
        Battle(Start(User(Me), User(2)));
        var p = GameManager.inst.GetPlayer(2);
        uint f = 1;
        // Each call sends state and control (mask 768 = 256 + 512) under a new frame number,
        // waits, and returns the body's last clip.
        string Act(uint state, uint ctrl, float wait = 0.1f)
        {
            Frame(f++, Update(2, "\"mask\":768,\"state\":" + state + ",\"control\":" + ctrl));
            Run(wait);   // quick and fly clips hold until they end (1 s)
            return Clip(p);
        }
        const uint G = 256;   // on ground
        // On the ground, controls 0, 1, 2 and 4 give stand, walk_left, walk_right and fly_left;
        // the 1.2 s wait lets that 1 s fly clip end so the next control is not held back.
        Assert.Equal("stand walk_left walk_right fly_left", string.Join(" ", Act(G, 0), Act(G, 1), Act(G, 2), Act(G, 4, 1.2f)));
        // left_up and right_up play the left and right clips
        Assert.Equal("left right left right up down", string.Join(" ", Act(0, 1), Act(0, 2), Act(0, 5), Act(0, 6), Act(0, 4), Act(0, 0)));
        // Controls 8, 16 and 32 give the three quick clips, each one waited out before the next.
        Assert.Equal("quick_down quick_left quick_right", string.Join(" ", Act(0, 8, 1.2f), Act(0, 16, 1.2f), Act(0, 32, 1.2f)));

        Frame(f, Update(2, "\"mask\":16,\"score\":300"));
        // A score of 300 scales the body to 1.2 in x and y and leaves z at 1.
        Assert.Equal(new Vector3(1.2f, 1.2f, 1), p.Player.transform.localScale);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ItemsAppearHideAndGoToWhoPickedThemAndFoodsSitOnTheGrid()
    {
        Battle(Start(User(Me), User(2)));
        var layer = GameObject.Find("GameLayer").transform;
        Frame(1, "\"physic\":[{\"uid\":1,\"cfgid\":3001,\"pos\":{\"x\":200,\"y\":300}},"
            + "{\"uid\":2,\"cfgid\":4001,\"itemId\":1,\"pos\":{\"x\":0,\"y\":0},\"oriPos\":{\"x\":500,\"y\":-600}}],\"spawnExpFoods\":[200]");
        Transform box = layer.Find("3001"), skill = layer.Find("4001"), food = layer.Find("FoodItem");
        Assert.Equal(new Vector3(2, 3, 0.1f), box.localPosition);
        // The 4001 item is placed at its oriPos (500,-600) / 100, not at its pos; items sit at z
        // 0.1.
        Assert.Equal(new Vector3(5, -6, 0.1f), skill.localPosition);
        // cells of 1 x 1 over the 97 x 37 scene centred on 0: cell 200 is column 6, row 2
        Assert.Equal(new Vector3(-42.5f, -16.5f, 0.1f), food.localPosition);

        // hidden turns the item off without removing it, and a later entry without the flag shows
        // it again.
        Frame(2, "\"physic\":[{\"uid\":1,\"cfgid\":3001,\"hidden\":true}]");
        Assert.False(box.gameObject.activeSelf);
        Frame(3, "\"physic\":[{\"uid\":1,\"cfgid\":3001}]");
        Assert.True(box.gameObject.activeSelf);

        // distroy with hitId 2 hides the item and plays EffectGetIcon on player 2 only.
        Frame(4, "\"physic\":[{\"uid\":2,\"distroy\":true,\"hitId\":2}]");
        Assert.False(skill.gameObject.activeSelf);
        Assert.True(Fx(GameManager.inst.GetPlayer(2), "EffectGetIcon") && !Fx(GameData.inst.me, "EffectGetIcon"));

        // Eaten food is turned off and detached from the layer, and the next spawn reuses the same
        // Transform.
        Frame(5, Update(Me, "\"eatenExpFoods\":[200]"));
        Assert.True(!food.gameObject.activeSelf && food.parent == null);
        Frame(6, "\"spawnExpFoods\":[98]");
        Assert.Same(food, layer.Find("FoodItem"));   // out of the pool again
        // Cell 98 = 1 x 97 + 1 is column 1, row 1, so it lands at 1 - 48.5 = -47.5 and 1 - 18.5 =
        // -17.5: a cell's position is its column and row minus half the scene size.
        Assert.Equal(new Vector3(-47.5f, -17.5f, 0.1f), food.localPosition);
        layer.gameObject.name = "Layer";   // no item layer: the item is not shown
        Frame(7, "\"physic\":[{\"uid\":3,\"cfgid\":3001,\"pos\":{\"x\":0,\"y\":0}}]");
        layer.gameObject.name = "GameLayer";
        // The half second after the frame must also pass with no error.
        Run(0.5f);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void RanksByScoreAndInTheTeamRoomByKillsDeathsAndLastChange()
    {
        Battle(Start(User(Me, 0, 0, 20), User(2, 0, 0, 20)));
        var keys = GameManager.inst.players.Keys.ToArray();
        // Both players are at score 20, so only the second key's kills differ.
        Frame(1, Update(keys[1], "\"mask\":64,\"kills\":5"));
        Assert.Equal(string.Join(" ", keys), Order());   // kills don't break a tie in score

        // A second Battle starts over with three players; the second User argument puts them in
        // teams 1 and 2, and teamRank counts within a team.
        Battle(Start(User(Me, 1, 0, 10), User(2, 2, 0, 20), User(3, 1)));
        // Player 2 at 20 leads overall and in team 2; 10001 at 10 is second overall and first in
        // team 1; player 3 is third overall and second in team 1.
        Assert.Equal("2:1/1 10001:2/1 3:3/2", string.Join(" ", GameManager.inst.SortScoreRank().Select(p => p.uid + ":" + p.rank + "/" + p.teamRank)));
        // at the same score in the team room: more kills, then fewer deaths, then the later change ranks first
        Frame(1, Update(Me, "\"mask\":80,\"score\":20,\"kills\":1"));
        Frame(1, Update(2, "\"mask\":80,\"score\":20,\"kills\":2"));
        Assert.Equal("2 10001 3", Order());   // more kills
        // mask 192 = 64 + 128: both now have 2 kills, and 10001 has 1 death to player 2's 2.
        Frame(2, Update(Me, "\"mask\":192,\"kills\":2,\"deads\":1"));
        Frame(2, Update(2, "\"mask\":128,\"deads\":2"));
        Assert.Equal("10001 2 3", Order());   // fewer deaths
        // mask 144 = 16 + 128: player 2 resends score 20 and drops to 1 death, tying on every
        // count, so its later change puts it first.
        Frame(3, Update(2, "\"mask\":144,\"score\":20,\"deads\":1"));
        Assert.Equal("2 10001 3", Order());   // the later change
        Assert.Empty(Host.Errors);
    }
}
