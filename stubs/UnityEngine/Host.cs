// Stand-in for UnityEngine (the player loop). Host is NOT a Unity API: it is the stand-in's host entry.
// A host (the example, tests) advances frames with Host.Step, presses keys, and clears the scene with Host.Reset.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Per-frame work of other stand-ins (tweens, armatures, network pumps); gets the frame's dt.</summary>
        public static event Action<float> OnFrame;
        /// <summary>Exceptions thrown by game code the loop called; like Unity, they are logged and the frame goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        internal class Invocation { internal MonoBehaviour b; internal string name; internal double due; internal float rate; }
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static double now;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>One frame: time, Start, Update, due invokes, OnFrame, LateUpdate, FixedUpdate, then deferred Destroys.</summary>
        public static void Step(float deltaTime)
        {
            now += deltaTime;
            Time.time = (float)now; Time.deltaTime = deltaTime;
            Input.NextFrame();
            var list = behaviours.ToArray();
            foreach (var b in list) if (b.Live && !b.started) { b.started = true; Call(b, "Start"); }
            Each(list, "Update");
            foreach (var i in invokes.ToArray())
            {
                if (!invokes.Contains(i) || i.b.destroyed || i.due > now) continue;
                if (i.rate < 0) invokes.Remove(i); else i.due += i.rate;
                Call(i.b, i.name);
            }
            if (OnFrame != null)
                foreach (Action<float> h in OnFrame.GetInvocationList())
                    try { h(deltaTime); } catch (Exception e) { Fail(e); }
            Each(list, "LateUpdate");
            Each(list, "FixedUpdate");
            while (doomed.Count > 0) { var o = doomed[0]; doomed.RemoveAt(0); Kill(o); }
            behaviours.RemoveAll(b => b.destroyed);
            invokes.RemoveAll(i => i.b.destroyed);
        }

        /// <summary>Destroys every scene object and resets time, input, PlayerPrefs, loaded views, Screen, Random and Errors.</summary>
        public static void Reset()
        {
            foreach (var g in objects.ToArray()) Kill(g);
            objects.Clear(); behaviours.Clear(); invokes.Clear(); doomed.Clear();
            now = 0; Time.time = Time.deltaTime = 0;
            Input.Clear(); PlayerPrefs.prefs.Clear(); Resources.cache.Clear();
            Screen.width = 1280; Screen.height = 720;
            Random.rnd = new System.Random(0);
            Errors.Clear();
        }

        public static void PressKey(KeyCode key) { if (Input.held.Add(key)) Input.nextDown.Add(key); }
        public static void ReleaseKey(KeyCode key) { if (Input.held.Remove(key)) Input.nextUp.Add(key); }

        static void Each(MonoBehaviour[] list, string name)
        {
            foreach (var b in list) if (b.started && b.Live) Call(b, name);
        }

        internal static void Fail(Exception e) { Errors.Add(e); Console.Error.WriteLine(e); }

        // Lifecycle and Invoke targets: any parameterless instance method of that name, the most derived first.
        internal static void Call(Component c, string name)
        {
            if (!(c is MonoBehaviour)) return;
            var t = c.GetType();
            if (!methods.TryGetValue((t, name), out var m))
            {
                for (var x = t; m == null && x != typeof(MonoBehaviour); x = x.BaseType)
                    m = x.GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                methods[(t, name)] = m;
            }
            if (m == null) return;
            try { m.Invoke(c, null); } catch (TargetInvocationException e) { Fail(e.InnerException); }
        }

        // Brings a scene object's components in line with its state: Awake once active, OnEnable/OnDisable as it changes.
        internal static void Refresh(GameObject g)
        {
            if (!g.inScene) return;
            foreach (var c in g.components.ToArray()) Refresh(c);
            foreach (var ch in g.transform.children.ToArray()) Refresh(ch.gameObject);
        }

        internal static void Refresh(Component c)
        {
            if (c.destroyed || !c.gameObject.inScene) return;
            if (!c.awoken && c.gameObject.activeInHierarchy) { c.awoken = true; Call(c, "Awake"); }
            if (c is ParticleSystem p) p.Activate(c.gameObject.activeInHierarchy);
            if (c is Behaviour b && b.Live != b.onEnabled) { b.onEnabled = !b.onEnabled; Call(b, b.onEnabled ? "OnEnable" : "OnDisable"); }
        }

        internal static void Kill(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject g) { g.transform.Attach(null); Down(g); }
            else if (o is Component c && !(c is Transform)) { Down(c); c.gameObject.components.Remove(c); }
        }

        static void Down(GameObject g)
        {
            foreach (var c in g.components.ToArray()) Down(c);
            foreach (var ch in g.transform.children.ToArray()) Down(ch.gameObject);
            g.destroyed = true;
            objects.Remove(g);
        }

        static void Down(Component c)
        {
            if (c.destroyed) return;
            if (c is Behaviour b && b.onEnabled) { b.onEnabled = false; Call(b, "OnDisable"); }
            if (c.awoken) Call(c, "OnDestroy");
            c.destroyed = true;
        }
    }
}
