using System;
using System.IO;
using System.Threading;
using Server;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The host's part for tests: a fresh scene with the camera and the roots the code finds by name.</summary>
static class TestHost
{
    public static readonly string[] Roots = { "GameLayer", "BaseLayer", "WindowLayer", "AlertLayer", "PromptLayer", "LoadingLayer" };

    public static void Scene()
    {
        GameManager.inst.Clear();
        Host.Reset();
        new GameObject("Main Camera").AddComponent<Camera>();
        foreach (string root in Roots)
        {
            new GameObject(root);
        }
    }

    /// <summary>Steps frames of dt seconds until done (at most 10 s of real time).</summary>
    public static void StepUntil(Func<bool> done, float dt = 0.05f)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
        {
            Host.Step(dt);
            System.Threading.Thread.Sleep(5);
        }
    }

    // A battle as the game starts it: GameStart logs in to the server stand-in, whose session (lines
    // "frame route json") pushes onStart (battle, map, HUD); later frames go to GameManager.OnFrame.
    public const uint Me = 10001;   // the server stand-in's user (stubs/GameServer/user.json)
    public static GameServer.Server server;

    public static string User(uint uid, uint team = 0, int x = 0, int score = 0)
    {
        return "{\"uid\":" + uid + ",\"userName\":\"P" + uid + "\",\"team\":" + team + ",\"avatars\":{\"1\":2010001},\"update\":{\"score\":"
            + score + ",\"pos\":{\"x\":" + x + ",\"y\":500}}}";
    }

    public static string Start(params string[] users) { return "0 onStart {\"all\":{\"userList\":[" + string.Join(",", users) + "]}}"; }

    public static BattleUI Battle(params string[] session)
    {
        if (server != null) server.Stop();
        GameManager.inst.Clear();
        GameData.inst.CtxUser = null;
        Scene();
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, session);
        server = new GameServer.Server(file) { port = 0 };
        File.Delete(file);
        Service.inst.port = server.Start();
        new GameObject("GameStart").AddComponent<GameStart>();
        StepUntil(() => GameData.inst.me != null);
        return BattleUI.inst;
    }

    public static void Frame(uint index, string body) { GameManager.inst.OnFrame(onFrame.Parser.ParseJson("{\"index\":" + index + "," + body + "}")); }
    public static string Update(uint uid, string update) { return "\"update\":[{\"uid\":" + uid + ",\"update\":{" + update + "}}]"; }
    // killer kills uid, whose state turns dead
    public static string Kill(uint killer, uint uid) { return "\"kill\":[{\"killer\":{\"id\":" + killer + "},\"death\":{\"id\":" + uid + "}}]," + Update(uid, "\"mask\":256,\"state\":2"); }
    public static void Run(float seconds) { for (float t = 0; t < seconds; t += 0.1f) { Thread.Sleep(2); Host.Step(0.1f); } }
}
