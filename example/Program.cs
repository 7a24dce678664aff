// The host's part, done as the engine would: the game server stand-in started with a session, the
// screen and camera, the scene roots the code finds by name, and the frame loop. The game itself
// starts from GameStart. At each frame the session marks, it prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using DragonBones;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Scene roots in the order Print walks them; each is found by name, and PathOf stops climbing
    /// at any of them.
    /// </summary>
    static readonly string[] Roots = { "GameLayer", "BaseLayer", "WindowLayer", "AlertLayer", "PromptLayer", "LoadingLayer" };

    static int Main(string[] args)
    {
        string session = args.Length > 0 ? args[0] : "example/match.session";
        int interval = 50;
        SortedDictionary<int, string> marks = new SortedDictionary<int, string>();
        Dictionary<int, string> clicks = new Dictionary<int, string>();
        foreach (string line in File.ReadAllLines(session))
        {
            // Splitting into at most three parts keeps spaces in a label: "40 mark after login"
            // gives 40, mark, "after login". Blank lines match nothing, and a repeated frame keeps
            // the later line.
            string[] p = line.Trim().Split(' ', 3);
            if (p[0] == "interval") interval = int.Parse(p[1]);
            else if (p.Length == 3 && p[1] == "mark") marks[int.Parse(p[0])] = p[2];
            else if (p.Length == 3 && p[1] == "click") clicks[int.Parse(p[0])] = p[2];
        }
        // The port that the server's Start returns is handed to the client service.
        GameServer.Server server = new GameServer.Server(session) { port = 0 };
        Service.inst.port = server.Start();

        Screen.width = 1280;
        Screen.height = 720;
        new GameObject("Main Camera").AddComponent<Camera>();
        foreach (string root in Roots) new GameObject(root);
        new GameObject("GameStart").AddComponent<GameStart>();

        // Frame 0 is the login, as on the server; frames then follow its clock.
        Stopwatch clock = null;
        int frame = 0;
        DateTime giveUp = DateTime.Now.AddSeconds(10);
        // Runs to the highest marked frame; with no mark lines, Max throws.
        while (frame < marks.Keys.Max())
        {
            Host.Step(interval / 1000f);
            // Until the user context appears, no frame is counted and each pass sleeps one
            // interval; after ten seconds the run ends with exit code 1.
            if (clock == null)
            {
                if (GameData.inst.CtxUser == null)
                {
                    if (DateTime.Now > giveUp) { Console.WriteLine("login failed"); return 1; }
                    Thread.Sleep(interval);
                    continue;
                }
                clock = Stopwatch.StartNew();
            }
            frame++;
            // Frame n is due n × interval ms after login: at frame 3, with interval 50 and 120 ms
            // elapsed, wait is 30. A late loop skips sleeping and catches up.
            long wait = (long)frame * interval - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
            string label;
            // A click runs before the same frame's print, so the printout shows what its handler
            // changed at once.
            if (clicks.TryGetValue(frame, out label)) Click(label);
            if (marks.TryGetValue(frame, out label)) Print(label, frame);
        }
        server.Stop();
        return 0;
    }

    /// <summary>The player's click on the button at a path under a scene root.</summary>
    static void Click(string path)
    {
        // "WindowLayer/Panel/OkBtn" splits into the root, found by name, and "Panel/OkBtn", which
        // is searched below it.
        string[] p = path.Split('/', 2);
        Transform button = GameObject.Find(p[0]).transform.Find(p[1]);
        if (button) button.GetComponent<Button>().onClick.Invoke();
        else Console.WriteLine("  no button " + path);
    }

    static void Print(string label, int frame)
    {
        Console.WriteLine("== " + label + " (frame " + frame + ")");
        foreach (string root in Roots)
        {
            // GameLayer's texts are left out; its players and items are printed below as their own
            // lines.
            if (root == "GameLayer") continue;
            foreach (Text text in GameObject.Find(root).GetComponentsInChildren<Text>())
                if (text.gameObject.activeInHierarchy && !string.IsNullOrEmpty(text.text))
                    Console.WriteLine("  text " + PathOf(text.transform) + ": " + text.text.Replace("\n", " "));
        }
        foreach (BattlePlayer p in GameManager.inst.players.Values)
        {
            Vector3 pos = p.GameObject.transform.localPosition;
            // With no view object, the clip prints as "-"; alive or dead comes from the enabled
            // flag.
            UnityArmatureComponent arm = p.Player ? p.Player.GetComponent<UnityArmatureComponent>() : null;
            Console.WriteLine(string.Format("  player {0} at ({1:0.0}, {2:0.0}) clip {3} balls {4} score {5} rank {6} {7}",
                p.userName, pos.x, pos.y, arm ? arm.animation.lastAnimationName : "-", p.userInfo.Update.BallNum,
                p.userInfo.Update.Score, p.rank, p.enabled ? "alive" : "dead"));
        }
        // Only active direct children of GameLayer count as items, except the container,
        // SceneItems and any background.
        foreach (Transform child in GameObject.Find("GameLayer").transform)
            if (child.gameObject.activeSelf && child.name != "container" && child.name != "SceneItems" && !child.GetComponent<BgControl>())
                Console.WriteLine(string.Format("  item {0} at ({1:0.0}, {2:0.0})", child.name, child.localPosition.x, child.localPosition.y));
        foreach (string root in new[] { "WindowLayer", "PromptLayer" })
            foreach (Transform child in GameObject.Find(root).transform)
                if (child.gameObject.activeSelf) Console.WriteLine("  window " + child.name);
    }

    static string PathOf(Transform t)
    {
        // Climbs until the parent is a root or there is none, so a Title under WindowLayer/Panel
        // prints as "Panel/Title", the same form Click takes after the root.
        return t.parent == null || Array.IndexOf(Roots, t.parent.name) >= 0 ? t.name : PathOf(t.parent) + "/" + t.name;
    }
}
