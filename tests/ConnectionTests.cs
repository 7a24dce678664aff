/*
 * Runs Service against an in-process game server on a loopback port picked by the OS, checking
 * that replies and pushes reach the game inside the frame loop. Connect resets the host, writes
 * the given session lines to a temporary file for the server, and connects to the port that Start
 * returns. StepUntil alternates 10 ms sleeps with 0.02 s frame steps until its condition holds or
 * 500 rounds have passed.
 */
using System;
using System.IO;
using System.Threading;
using Client.Game.Handler;
using Pomelo.DotNetClient;
using UnityEngine;
using Xunit;

// Service against the in-process server stand-in on a free loopback port.
public class ConnectionTests
{
    /// <summary>
    /// True only while Host.Step runs, so a callback can record whether it fired inside a frame.
    /// </summary>
    static bool stepping;

    static GameServer.Server Connect(params string[] session)
    {
        Host.Reset();
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, session);
        GameServer.Server server = new GameServer.Server(file) { port = 0 };
        // The temporary file is deleted right after the server is built, before Start.
        File.Delete(file);
        Assert.True(Service.inst.Connect(Service.inst.host, server.Start()));
        return server;
    }

    static void StepUntil(Func<bool> done)
    {
        for (int i = 0; i < 500 && !done(); i++)
        {
            Thread.Sleep(10);
            stepping = true;
            Host.Step(0.02f);
            stepping = false;
        }
    }

    [Fact]
    public void ReplyReachesItsCallbackOnTheFrameLoop()
    {
        GameServer.Server server = Connect();
        Message reply = null;
        bool inStep = false;
        int thread = 0;
        Service.inst.request(Route.RENAME, new rename { Name = "Newbie" }, m =>
        {
            reply = m;
            inStep = stepping;
            thread = Environment.CurrentManagedThreadId;
        });
        // With no frame stepped for 200 ms, the callback has still not run.
        Thread.Sleep(200);
        Assert.Null(reply);
        StepUntil(() => reply != null);
        server.Stop();
        Assert.True(inStep);
        // The callback ran on the test's own thread, the one stepping frames.
        Assert.Equal(Environment.CurrentManagedThreadId, thread);
        Assert.Equal(0u, reply.errcode);
    }

    [Fact]
    public void LeavePushRemovesThatPlayerFromTheBattle()
    {
        TestHost.Battle(TestHost.Start(TestHost.User(TestHost.Me), TestHost.User(7)), "interval 100", "5 onLeave {\"uid\":7}");
        GameObject view = GameManager.inst.GetPlayer(7).GameObject;
        TestHost.StepUntil(() => !GameManager.inst.players.ContainsKey(7));
        // One more step lets the removed view be destroyed; a destroyed Unity object tests false.
        Host.Step(0.05f);
        Assert.False(view);
        Assert.Equal(new[] { TestHost.Me }, GameManager.inst.players.Keys);
    }

    [Fact]
    public void LoginThroughTheGateFillsTheContextUser()
    {
        TestHost.Scene();
        GameData.inst.CtxUser = null;
        GameServer.Server server = new GameServer.Server(null) { port = 0 };
        Service.inst.port = server.Start();
        new GameObject("GameStart").AddComponent<GameStart>();
        TestHost.StepUntil(() => GameData.inst.CtxUser != null);
        Host.Step(0.05f);
        server.Stop();
        Entity.ContextUser user = GameData.inst.CtxUser;
        // The server must see the gate query before the login, and nothing else.
        Assert.Equal(new[] { Route.QUERY_ENTRY, Route.LOGIN }, server.received.ConvertAll(m => m.route));
        Assert.Equal("10001 Player 1", user.UserId + " " + user.UserName + " " + user.HeadId);
        Assert.Equal(2010001u, Assert.Single(user.CurrentUsingAvatars).Item.Id);
        Assert.Equal(1000u, Extension.EntityOperation.GoldQty(user));
        Assert.Equal(100u, Extension.EntityOperation.DiamondQty(user));
        Assert.Equal("Player", GameObject.Find("UserName").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Empty(Host.Errors);
    }
}
