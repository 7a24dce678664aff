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
    static bool stepping;

    static GameServer.Server Connect(params string[] session)
    {
        Host.Reset();
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, session);
        GameServer.Server server = new GameServer.Server(file) { port = 0 };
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
        Thread.Sleep(200);
        Assert.Null(reply);
        StepUntil(() => reply != null);
        server.Stop();
        Assert.True(inStep);
        Assert.Equal(Environment.CurrentManagedThreadId, thread);
        Assert.Equal(0u, reply.errcode);
    }

    [Fact]
    public void PushReachesTheHandlerOfItsRoute()
    {
        GameServer.Server server = Connect("interval 10", "0 onLeave {\"uid\":7}", "3 mark kicked", "3 onKick {\"reason\":\"again\"}");
        uint left = 0;
        string reason = null;
        Service.inst.on(Route.ON_LEAVE, m => left = Server.onLeave.Parser.ParseFrom(m.body).Uid);
        Service.inst.on(Route.ON_KICK, m => reason = Server.onKick.Parser.ParseFrom(m.body).Reason);
        Service.inst.request(Route.LOGIN, null, null);
        StepUntil(() => reason != null);
        server.Stop();
        Assert.Equal(7u, left);
        Assert.Equal("again", reason);
    }
}
