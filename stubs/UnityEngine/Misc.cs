// Stand-in for UnityEngine (Time, Input, KeyCode, Screen, Application, Camera, PlayerPrefs, Debug, Sprite, Animator, Animation,
// AudioClip, AudioListener, AudioSource): plain state the host sets and the game reads; animators record what they were told.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time, deltaTime;
    }

    public enum KeyCode { A = 97, D = 100 }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>(),
            nextDown = new HashSet<KeyCode>(), nextUp = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        // Presses and releases since the last frame count as down/up for this frame only.
        internal static void NextFrame()
        {
            (down, nextDown) = (nextDown, down); nextDown.Clear();
            (up, nextUp) = (nextUp, up); nextUp.Clear();
        }
        internal static void Clear() { held.Clear(); down.Clear(); up.Clear(); nextDown.Clear(); nextUp.Clear(); }
    }

    /// <summary>The host sets the size; default 1280x720.</summary>
    public static class Screen
    {
        public static int width = 1280, height = 720;
    }

    public sealed class Camera : Behaviour
    {
        public float orthographicSize = 5;
        /// <summary>The enabled Camera on the first active scene object named "Main Camera".</summary>
        public static Camera main
        {
            get
            {
                foreach (var g in Host.objects)
                    if (g._name == "Main Camera" && g.activeInHierarchy && g.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
    }

    public static class Application
    {
        /// <summary>Stand-in: the output folder unless the host sets another.</summary>
        public static string persistentDataPath = AppContext.BaseDirectory;
    }

    /// <summary>In memory only.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static bool HasKey(string key) { return prefs.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue = 0) { return prefs.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { prefs[key] = value; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    public sealed class Sprite : Object
    {
        internal Vector2 size;
    }

    public sealed class AudioClip : Object { }

    public sealed class AudioListener : Behaviour { }

    /// <summary>Nothing is heard: it records the clip it plays.</summary>
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public bool GetBool(string name) { return bools.TryGetValue(name, out var v) && v; }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public void SetTrigger(string name) { }
    }

    public enum WrapMode { Once = 1 }

    /// <summary>No clips: Play times the clip's length and Stop cancels it.</summary>
    public sealed class Animation : Behaviour
    {
        public WrapMode wrapMode;
        // The clip's data, given by the view since the art is missing: its length in seconds and the
        // animation event its last frame sends (a method name called on the object's scripts).
        public float length = 1;
        public string endEvent;
        float played;
        public void Play() { played = 0; Host.OnFrame -= Step; Host.OnFrame += Step; }
        public void Stop() { Host.OnFrame -= Step; }
        void Step(float dt)
        {
            if (destroyed || (played += dt) < length) return;
            Stop();
            if (endEvent != null) foreach (var c in gameObject.components.ToArray()) Host.Call(c, endEvent);
        }
    }
}
