/*
 * Keeps the battle's players, scene items and exp foods in dictionaries keyed by server id, and
 * keeps them in step with the server's pushes. Register hooks the push routes, OnStart fills
 * everything from a full snapshot, and OnFrame applies each frame's kills, player updates, item
 * changes, spawned foods and team scores in that order. A kill that takes the local player is
 * stored by frame index so UpdateRevive can name the killer later. Clear removes every object and
 * resets GameData's battle fields, so the next battle starts empty.
 */
using System.Collections.Generic;
using Assets.Script.battle.common;
using Pomelo.DotNetClient;
using Server;
using UnityEngine;

/// <summary>
/// The battle's players, items and foods, kept up to date from the server's pushes.
/// </summary>
public class GameManager
{
    public static readonly GameManager inst = new GameManager();

    public Dictionary<uint, BattlePlayer> players = new Dictionary<uint, BattlePlayer>();
    private readonly Dictionary<uint, SceneItem> items = new Dictionary<uint, SceneItem>();
    private readonly Dictionary<uint, NormalFoodItem> foods = new Dictionary<uint, NormalFoodItem>();
    /// <summary>Who killed the local player, by the frame it happened in.</summary>
    private readonly Dictionary<uint, string> myKillers = new Dictionary<uint, string>();
    /// <summary>
    /// A negative value means no frame has arrived yet, which makes the first frame's interval 0.
    /// </summary>
    private float lastFrameTime = -1;

    public void Register()
    {
        // ON_START and QUERY_ALL both carry an AllGameInfo, so a requested resync takes the same
        // path as the battle's start.
        Service.inst.on(Route.ON_START, msg => OnStart(onStart.Parser.ParseFrom(msg.body).All));
        Service.inst.on(Route.QUERY_ALL, msg => OnStart(queryAll.Parser.ParseFrom(msg.body).All));
        Service.inst.on(Route.ON_FRAME, msg => OnFrame(onFrame.Parser.ParseFrom(msg.body)));
        Service.inst.on(Route.ON_LEAVE, msg => RemovePlayer(onLeave.Parser.ParseFrom(msg.body).Uid));
        Service.inst.on(Route.ON_GAME_OVER, msg => OnGameOver(onGameOver.Parser.ParseFrom(msg.body)));
    }

    public BattlePlayer GetPlayer(uint uid)
    {
        BattlePlayer player;
        players.TryGetValue(uid, out player);
        return player;
    }

    /// <summary>
    /// Sorts the players (by team rules in the team room, by score elsewhere) and numbers them:
    /// rank and orderRank over everyone, teamRank within each team.
    /// </summary>
    public List<BattlePlayer> SortScoreRank()
    {
        List<BattlePlayer> list = new List<BattlePlayer>(players.Values);
        if (GameData.inst.lastRoomType == (uint)RoomType.TeamRoom)
        {
            list.Sort(new BattleTeamRankCompare());
        }
        else
        {
            list.Sort(new BattleRankCompare());
        }
        Dictionary<uint, uint> teamCounts = new Dictionary<uint, uint>();
        for (int i = 0; i < list.Count; i++)
        {
            // A team seen for the first time reads count 0, and the pre-increment gives its best
            // player teamRank 1. Example: sorted teams A, B, A give rank 1, 2, 3 and teamRank 1,
            // 1, 2.
            uint count;
            teamCounts.TryGetValue(list[i].team, out count);
            teamCounts[list[i].team] = ++count;
            list[i].rank = (uint)i + 1;
            list[i].orderRank = (uint)i + 1;
            list[i].teamRank = count;
        }
        return list;
    }

    /// <summary>Shows the revive panel with the killer's name when a kill of that frame killed the local player; hides it when show is false.</summary>
    public void UpdateRevive(bool show, uint frameIndex)
    {
        BattleUI ui = BattleUI.inst;
        string killer = null;
        // With show true and no kill stored for that frame, nothing changes and an open panel
        // stays as it is; with show false the lookup is skipped.
        if (!ui || (show && !myKillers.TryGetValue(frameIndex, out killer)))
        {
            return;
        }
        ui.reviveUI.UpdateVisible(show);
        if (show)
        {
            ui.reviveUI.UpdateKillerName(killer);
        }
    }

    /// <summary>The whole battle as the server sees it, at its start or on request.</summary>
    public void OnStart(AllGameInfo all)
    {
        if (!BattleIndex.inst)
        {
            BattleIndex.Enter();
        }
        // The room starts as ArenaInTime and turns into TeamRoom as soon as any user has a
        // non-zero team.
        GameData.inst.lastRoomType = (uint)RoomType.ArenaInTime;
        foreach (PRO_UserInfo user in all.UserList)
        {
            if (user.Uid == GameData.inst.CtxUser.UserId)
            {
                GameData.inst.myTeam = user.Team;
            }
            if (user.Team != 0)
            {
                GameData.inst.lastRoomType = (uint)RoomType.TeamRoom;
            }
        }
        if (BattleUI.inst)
        {
            BattleUI.inst.teamScoreUI.UpdateShow();
        }
        // Players are made only in this second pass, after myTeam and the room type are known;
        // users already in players are kept, so a repeated snapshot adds no duplicates.
        foreach (PRO_UserInfo user in all.UserList)
        {
            if (!players.ContainsKey(user.Uid))
            {
                AddPlayer(user, 0);
            }
        }
        foreach (PRO_Physics pp in all.Physic)
        {
            UpdateItem(pp, 0);
        }
        foreach (uint cell in all.ExpFoods)
        {
            AddFood(cell);
        }
    }

    public BattlePlayer AddPlayer(PRO_UserInfo user, uint frameIndex)
    {
        BattlePlayer player = new BattlePlayer();
        // The player is stored before Init, and any existing entry for that uid is overwritten.
        players[user.Uid] = player;
        player.Init(user);
        if (player.isMe)
        {
            GameData.inst.me = player;
        }
        player.UpdatePosAndVelocity(user.Update, 0, true, frameIndex);
        return player;
    }

    public void OnFrame(onFrame frame)
    {
        // Seconds between this frame's arrival and the previous one: frames at 10.0 and 10.1 give
        // 0.1, and the first frame gives 0.
        float interval = lastFrameTime < 0 ? 0 : Time.time - lastFrameTime;
        lastFrameTime = Time.time;
        // Kills run before this frame's user updates, so a killer or victim who first appears in
        // this same frame is not yet in players and that kill is skipped.
        foreach (PRO_Kill kill in frame.Kill)
        {
            OnKill(kill, frame.Index);
        }
        foreach (PRO_UserInfo user in frame.Update)
        {
            BattlePlayer player = GetPlayer(user.Uid);
            if (player == null)
            {
                AddPlayer(user, frame.Index);
                // A newly added player skips the rest, so foods listed as eaten in its first
                // update are not removed here.
                continue;
            }
            player.UpdatePosAndVelocity(user.Update, interval, false, frame.Index);
            foreach (uint cell in user.Update.EatenExpFoods)
            {
                NormalFoodItem food;
                if (foods.TryGetValue(cell, out food))
                {
                    food.Clear();
                    foods.Remove(cell);
                }
            }
        }
        foreach (PRO_Physics pp in frame.Physic)
        {
            UpdateItem(pp, interval);
        }
        foreach (uint cell in frame.SpawnExpFoods)
        {
            AddFood(cell);
        }
        if (frame.TeamScore.Count > 0 && BattleUI.inst)
        {
            BattleUI.inst.teamScoreUI.UpdateTeamScore(frame.TeamScore);
        }
    }

    private void OnKill(PRO_Kill kill, uint frameIndex)
    {
        BattlePlayer killer = GetPlayer(kill.Killer.Id);
        BattlePlayer deather = GetPlayer(kill.Death.Id);
        if (killer == null || deather == null)
        {
            return;
        }
        if (deather.isMe)
        {
            myKillers[frameIndex] = killer.userName;
        }
        // Checked in order: first blood wins, then a shut down when the victim's KillInOnce is
        // above 1, then a repeat when the killer's is. Example: killer 3, victim 2, no first blood
        // gives a shut down.
        KillType type = KillType.KILL_TYPE_NORMAL;
        if (kill.IsFirstBlood)
        {
            type = KillType.KILL_TYPE_FIRST_BLOOD;
        }
        else if (kill.Death.KillInOnce > 1)
        {
            type = KillType.KILL_TYPE_SHUT_DOWN;
        }
        else if (kill.Killer.KillInOnce > 1)
        {
            type = KillType.KILL_TYPE_REPEAT;
        }
        if (BattleUI.inst)
        {
            KillRadioData data = new KillRadioData();
            data.killer = killer;
            data.deather = deather;
            data.vo = ConfigManager.Instance.FetchConfigByPK<KillRadioVo>("killradio", (int)type);
            BattleUI.inst.killTipUI.PlayKillMessage(data);
        }
    }

    private void UpdateItem(PRO_Physics pp, float interval)
    {
        SceneItem item;
        if (!items.TryGetValue(pp.Uid, out item))
        {
            // A destroy for an item never seen is dropped without creating anything.
            if (pp.Distroy)
            {
                return;
            }
            // A pickup that carries an item is a skill item: picking it up plays the player's effect.
            item = pp.ItemId != 0 ? new SkillItem() : new SceneItem();
            items[pp.Uid] = item;
            item.ReadyShow(pp);
        }
        else if (pp.Distroy)
        {
            // A removed item leaves the map before ReadyRemove and returns before ShowOrHide.
            items.Remove(pp.Uid);
            item.ReadyRemove(pp);
            return;
        }
        else
        {
            item.UpdatePosAndVelocity(pp, interval);
        }
        item.ShowOrHide(pp);
    }

    private void AddFood(uint cell)
    {
        if (!foods.ContainsKey(cell))
        {
            NormalFoodItem food = new NormalFoodItem();
            food.Init((int)cell);
            foods[cell] = food;
        }
    }

    public void RemovePlayer(uint uid)
    {
        BattlePlayer player = GetPlayer(uid);
        if (player != null)
        {
            player.Clear();
            players.Remove(uid);
        }
    }

    private void OnGameOver(onGameOver msg)
    {
        GameData.inst.isGameOver = true;
        WindowManager.instance.OpenWindow(EWindowID.GAME_REWARD, msg);
    }

    /// <summary>Clears the battle: players, items, foods.</summary>
    public void Clear()
    {
        // The keys are copied first because RemovePlayer removes entries from players while the
        // loop runs.
        foreach (uint uid in new List<uint>(players.Keys))
        {
            RemovePlayer(uid);
        }
        foreach (SceneItem item in items.Values)
        {
            item.Clear();
        }
        foreach (NormalFoodItem food in foods.Values)
        {
            food.Clear();
        }
        items.Clear();
        foods.Clear();
        myKillers.Clear();
        // Resetting the frame time makes the next battle's first interval 0 again.
        lastFrameTime = -1;
        GameData.inst.ClearBattle();
    }
}
