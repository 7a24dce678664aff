// Stand-in for UnityEngine (GameObject, Transform, RectTransform, RectTransformUtility): the scene graph. Every transform is a
// RectTransform; world position = parent position + localPosition scaled by the parents' scales (rotation is only stored).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool self = true, inScene;
        public int layer;
        public Transform transform { get; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        // Objects made by Resources.Load (templates) and by Instantiate start outside the scene: no lifecycle.
        internal GameObject(string name, bool scene)
        {
            _name = name;
            // Every object gets a RectTransform here, while Unity gives a plain Transform to
            // objects outside a canvas, so a cast to RectTransform that fails in Unity succeeds in
            // this stub.
            transform = (Transform)Add(typeof(RectTransform));
            if (scene) Enter();
        }

        public bool activeSelf { get { return self; } }
        public bool activeInHierarchy { get { return self && (transform._parent == null || transform._parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value) { if (self != value) { self = value; Host.Refresh(this); } }

        public T AddComponent<T>() where T : Component { return (T)Add(typeof(T)); }
        internal Component Add(Type t)
        {
            var c = (Component)Activator.CreateInstance(t, true);
            c.gameObject = this;
            components.Add(c);
            if (inScene) { if (c is MonoBehaviour b) Host.behaviours.Add(b); Host.Refresh(c); }
            return c;
        }

        public T GetComponent<T>() { foreach (var c in components) if (c is T t) return t; return default(T); }
        internal Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

        public T[] GetComponentsInChildren<T>() { var l = new List<T>(); Collect(l); return l.ToArray(); }
        void Collect<T>(List<T> l)
        {
            if (!activeInHierarchy) return;
            foreach (var c in components) if (c is T t) l.Add(t);
            foreach (var ch in transform.children) ch.gameObject.Collect(l);
        }

        /// <summary>The first active scene object of that name.</summary>
        public static GameObject Find(string name) { return Host.objects.Find(g => g._name == name && g.activeInHierarchy); }

        // Puts this hierarchy in the scene, then runs Awake/OnEnable as Unity does for new objects.
        internal void Enter()
        {
            Mark(this);
            Host.Refresh(this);
        }
        static void Mark(GameObject g)
        {
            g.inScene = true;
            Host.objects.Add(g);
            foreach (var c in g.components) if (c is MonoBehaviour b) Host.behaviours.Add(b);
            foreach (var ch in g.transform.children) Mark(ch.gameObject);
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition, localScale = Vector3.one, eulerAngles;
        public Quaternion localRotation = Quaternion.identity;

        internal Transform() { }

        public Transform parent { get { return _parent; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        /// <summary>The children by index, as Unity's foreach over a transform.</summary>
        public IEnumerator GetEnumerator() { for (int i = 0; i < children.Count; i++) yield return children[i]; }

        Vector3 Lossy { get { return _parent == null ? localScale : Mul(_parent.Lossy, localScale); } }
        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.position + Mul(_parent.Lossy, localPosition); }
            set { localPosition = _parent == null ? value : Div(value - _parent.position, _parent.Lossy); }
        }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, _parent)) return;
            Vector3 wp = position, ws = Lossy;
            Attach(p);
            if (worldPositionStays) { position = wp; localScale = p == null ? ws : Div(ws, p.Lossy); }
            Host.Refresh(gameObject);
        }
        internal void Attach(Transform p)
        {
            if (_parent != null) _parent.children.Remove(this);
            _parent = p;
            if (p != null) p.children.Add(this);
        }

        /// <summary>A child by name or by '/'-path of names, inactive ones included.</summary>
        public Transform Find(string n)
        {
            var t = this;
            foreach (var s in n.Split('/')) if ((t = t.children.Find(c => c.gameObject._name == s)) == null) return null;
            return t;
        }
        public Transform FindChild(string n) { return Find(n); }
        /// <summary>
        /// Only the position offset and the component-wise lossy scale are undone; Unity's
        /// InverseTransformPoint also undoes the rotations of this transform and its parents, so
        /// results differ once any of them is rotated.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 p) { return Div(p - position, Lossy); }

        static Vector3 Mul(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        static Vector3 Div(Vector3 a, Vector3 b) { return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z); }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta, anchorMin = new Vector2(0.5f, 0.5f), anchorMax = new Vector2(0.5f, 0.5f);
        /// <summary>Stand-in: the x/y of localPosition.</summary>
        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition.x = value.x; localPosition.y = value.y; }
        }
    }

    /// <summary>Stand-in: the canvas is a screen-space overlay, so a screen point is a world point and the camera is not used.</summary>
    public static class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(new Vector3(screenPoint.x, screenPoint.y, 0));
            return true;
        }
    }
}
