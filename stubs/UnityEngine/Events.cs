// Stand-in for UnityEngine.Events (UnityEvent, UnityAction) and UnityEngine.EventSystems (PointerEventData and
// the pointer/drag handler interfaces). Events call their listeners in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        // The calls a view sets (Unity's persistent listeners): a method name sent to the target's scripts.
        internal readonly List<(GameObject target, string method)> persistent = new List<(GameObject, string)>();
        public void AddListener(UnityAction call) { calls.Add(call); }
        public void RemoveListener(UnityAction call) { calls.Remove(call); }
        public void Invoke()
        {
            foreach (var (target, method) in persistent.ToArray())
                if (target) foreach (var c in target.components.ToArray()) Host.Call(c, method);
            foreach (var c in calls.ToArray()) c();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { calls.Add(call); }
        public void Invoke(T0 arg0) { foreach (var c in calls.ToArray()) c(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>Stand-in: built with new PointerEventData { pointerId = n, position = screen point } by whoever delivers the event.</summary>
    public class PointerEventData
    {
        public int pointerId;
        public Vector2 position;
        public Camera pressEventCamera;
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
}
