// Stand-in for UnityEngine (Object, Component, Behaviour, MonoBehaviour): a destroyed object equals null,
// Destroy takes effect at the end of the frame (DestroyImmediate at once), Instantiate clones a hierarchy with its components and field values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal string _name;
        internal bool destroyed;

        public string name
        {
            get { return this is Component c ? c.gameObject._name : _name; }
            set { if (this is Component c) c.gameObject._name = value; else _name = value; }
        }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null), bn = ReferenceEquals(b, null);
            if (an && bn) return true;
            if (bn) return a.destroyed;
            if (an) return b.destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object x ? this == x : o == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // Only a GameObject or a Component can be cloned here; Unity's Instantiate also copies
            // other objects such as a Sprite, for which this cast throws an InvalidCastException.
            var src = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var root = Copy(src, map);
            root._name += "(Clone)";
            foreach (var kv in map)
                if (kv.Key is Component c && !(c is Transform)) CopyFields(c, (Component)kv.Value, map);
            root.transform.Attach(parent);
            root.Enter();
            return (T)map[original];
        }

        public static void Destroy(Object obj) { if (obj && !Host.doomed.Contains(obj)) Host.doomed.Add(obj); }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        public static void DestroyImmediate(Object obj) { if (obj) { Host.doomed.Remove(obj); Host.Kill(obj); } }

        static GameObject Copy(GameObject s, Dictionary<object, object> map)
        {
            var d = new GameObject(s._name, false) { layer = s.layer, self = s.self };
            map[s] = d;
            RectTransform st = (RectTransform)s.transform, dt = (RectTransform)d.transform;
            map[st] = dt;
            dt.localPosition = st.localPosition; dt.localScale = st.localScale; dt.localRotation = st.localRotation;
            dt.eulerAngles = st.eulerAngles; dt.sizeDelta = st.sizeDelta; dt.anchorMin = st.anchorMin; dt.anchorMax = st.anchorMax;
            foreach (var c in s.components)
            {
                if (c is Transform) continue;
                var n = d.Add(c.GetType());
                if (c is Behaviour b) ((Behaviour)n).on = b.on;
                map[c] = n;
            }
            foreach (var ch in st.children) Copy(ch.gameObject, map).transform.Attach(dt);
            return d;
        }

        // Values, strings, objects (remapped into the clone) and lists/arrays of them are copied, and an
        // event's persistent calls; other references (listeners, dictionaries, delegates) keep the
        // clone's own initial value.
        static void CopyFields(Component s, Component d, Dictionary<object, object> map)
        {
            Func<object, object> remap = v => v is Object o && map.TryGetValue(o, out var m) ? m : v;
            // Unlike Unity, which copies only serialized fields (public or marked SerializeField,
            // and not readonly), this walks every instance field declared from the concrete type
            // up to MonoBehaviour, private and readonly ones included, so values Unity would reset
            // to their initializers carry over to the clone.
            for (var t = s.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    var v = f.GetValue(s);
                    if (v is Array a)
                    {
                        var n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                        for (int i = 0; i < a.Length; i++) n.SetValue(remap(a.GetValue(i)), i);
                        f.SetValue(d, n);
                    }
                    else if (v is IList l && v.GetType().IsGenericType)
                    {
                        var n = (IList)Activator.CreateInstance(v.GetType());
                        foreach (var e in l) n.Add(remap(e));
                        f.SetValue(d, n);
                    }
                    else if (v == null || v is string || v is Object || f.FieldType.IsValueType) f.SetValue(d, remap(v));
                    else if (v is Events.UnityEvent e)
                        foreach (var (target, method) in e.persistent) ((Events.UnityEvent)f.GetValue(d)).persistent.Add(((GameObject)remap(target), method));
                }
        }
    }

    public class Component : Object
    {
        internal bool awoken;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
    }

    public class Behaviour : Component
    {
        internal bool on = true, onEnabled;
        public bool enabled { get { return on; } set { if (on != value) { on = value; Host.Refresh(this); } } }
        internal bool Live { get { return !destroyed && on && gameObject.inScene && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Host.invokes.Add(new Host.Invocation { b = this, name = methodName, due = Host.now + time, rate = repeatRate });
        }
        public void CancelInvoke(string methodName) { Host.invokes.RemoveAll(i => ReferenceEquals(i.b, this) && i.name == methodName); }
    }
}
