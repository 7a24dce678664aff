// Stand-in for the DragonBones Unity runtime (DragonBones). The armature art is missing, so an armature
// answers for any slot, bone and clip asked of it; clips last 1 second a play and advance on UnityEngine.Host.OnFrame.
using System.Collections.Generic;
using UnityEngine;

namespace DragonBones
{
    public delegate void ListenerDelegate<T>(string type, T eventObject);

    public class EventObject
    {
        public const string COMPLETE = "complete";
    }

    public class DragonBoneEventDispatcher
    {
        readonly Dictionary<string, ListenerDelegate<EventObject>> listeners = new Dictionary<string, ListenerDelegate<EventObject>>();

        public void AddEventListener(string type, ListenerDelegate<EventObject> listener)
        {
            ListenerDelegate<EventObject> d;
            listeners.TryGetValue(type, out d);
            listeners[type] = d + listener;
        }

        public void RemoveEventListener(string type, ListenerDelegate<EventObject> listener)
        {
            ListenerDelegate<EventObject> d;
            if (listeners.TryGetValue(type, out d)) listeners[type] = d - listener;
        }

        internal void DispatchEvent(string type, EventObject evt)
        {
            ListenerDelegate<EventObject> d;
            if (listeners.TryGetValue(type, out d) && d != null) d(type, evt);
        }
    }

    public class UnityArmatureComponent : MonoBehaviour
    {
        Armature _armature;

        // Made on first use; a clone that copied another component's armature gets its own.
        public Armature armature
        {
            get
            {
                if (_armature == null || _armature.owner != this) _armature = new Armature(this, gameObject);
                return _armature;
            }
        }

        public Animation animation { get { return armature.animation; } }

        public void AddEventListener(string type, ListenerDelegate<EventObject> listener) { armature.eventDispatcher.AddEventListener(type, listener); }
        public void RemoveEventListener(string type, ListenerDelegate<EventObject> listener) { armature.eventDispatcher.RemoveEventListener(type, listener); }
    }

    public class Armature
    {
        // The component whose object this armature (or the one it is a child of) lives on.
        internal readonly UnityArmatureComponent owner;
        public readonly DragonBoneEventDispatcher eventDispatcher = new DragonBoneEventDispatcher();
        public readonly Animation animation;
        readonly Dictionary<string, Slot> slots = new Dictionary<string, Slot>();
        readonly Dictionary<string, Bone> bones = new Dictionary<string, Bone>();

        // The GameObject showing this armature; a child armature made on demand has none.
        public readonly object display;

        internal Armature(UnityArmatureComponent owner, object display)
        {
            this.owner = owner;
            this.display = display;
            animation = new Animation(this);
        }

        public Slot GetSlot(string name)
        {
            Slot s;
            if (!slots.TryGetValue(name, out s)) slots[name] = s = new Slot { childArmature = new Armature(owner, null) };
            return s;
        }

        public Bone GetBone(string name)
        {
            Bone b;
            if (!bones.TryGetValue(name, out b)) bones[name] = b = new Bone();
            return b;
        }
    }

    public class Slot
    {
        public Armature childArmature;
        public int displayIndex;
    }

    public class Bone
    {
        public readonly BoneOffset offset = new BoneOffset();
    }

    // DragonBones names this Transform; renamed so it does not clash with UnityEngine.Transform.
    public class BoneOffset
    {
        public float scaleX = 1, scaleY = 1;
    }

    public class Animation
    {
        const float ClipTime = 1f;
        readonly Armature armature;
        public string lastAnimationName;
        int playTimes;
        float time;

        internal Animation(Armature armature) { this.armature = armature; }

        public bool HasAnimation(string animationName) { return true; }

        // playTimes 0 loops; N > 0 plays N times and then sends EventObject.COMPLETE; -1 takes the
        // clip's own count from the art, which is missing, so once.
        public void Play(string animationName, int playTimes = -1)
        {
            lastAnimationName = animationName;
            this.playTimes = playTimes < 0 ? 1 : playTimes;
            time = 0;
            Host.OnFrame -= Step;
            if (this.playTimes > 0) Host.OnFrame += Step;
        }

        public void FadeIn(string animationName, float fadeInTime = -1f, int playTimes = -1) { Play(animationName, playTimes); }

        void Step(float dt)
        {
            if (playTimes <= 0) return;
            if (!armature.owner) { Host.OnFrame -= Step; return; }
            time += dt;
            if (time < playTimes * ClipTime) return;
            Host.OnFrame -= Step;
            armature.eventDispatcher.DispatchEvent(EventObject.COMPLETE, new EventObject());
        }
    }
}
