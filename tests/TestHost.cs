using System;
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
}
