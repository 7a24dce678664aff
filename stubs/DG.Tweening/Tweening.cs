// Stand-in for DOTween (DG.Tweening): position tweens of a Transform that advance on UnityEngine.Host.OnFrame.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    // OutQuad is DOTween's default ease.
    public enum Ease { Linear, OutQuad, OutCubic }

    public class Tweener
    {
        public TweenCallback onComplete;
        TweenCallback onUpdate;
        readonly Transform target;
        readonly bool local, onlyY, snapping;
        Vector3 from, to;
        readonly float duration;
        float elapsed;
        Ease ease = Ease.OutQuad;
        bool autoKill = true, started, playing = true, killed;

        internal Tweener(Transform target, bool local, bool onlyY, Vector3 to, float duration, bool snapping)
        {
            this.target = target; this.local = local; this.onlyY = onlyY; this.to = to; this.duration = duration; this.snapping = snapping;
            Host.OnFrame += Step;
        }

        Vector3 Pos
        {
            get { return local ? target.localPosition : target.position; }
            set { if (local) target.localPosition = value; else target.position = value; }
        }

        public Tweener SetEase(Ease e) { ease = e; return this; }
        public Tweener SetAutoKill(bool on) { autoKill = on; return this; }
        public Tweener OnUpdate(TweenCallback callback) { onUpdate = callback; return this; }
        public bool IsActive() { return !killed; }
        public bool IsPlaying() { return playing && !killed; }

        // Restarts the move toward the new end; from the current position when snapStartValue is true.
        public Tweener ChangeEndValue(Vector3 newEndValue, bool snapStartValue)
        {
            if (killed) return this;
            to = newEndValue;
            if (snapStartValue && target) { from = Pos; started = true; }
            elapsed = 0;
            return this;
        }

        /// <summary>
        /// DOTween's Kill takes an optional complete flag, which first moves the tween to its end.
        /// This stub has no such argument and always stops the tween where it is.
        /// </summary>
        public void Kill()
        {
            killed = true; playing = false;
            Host.OnFrame -= Step;
        }

        void Step(float dt)
        {
            if (!target) { Kill(); return; }
            if (!playing) return;
            if (!started) { from = Pos; started = true; }
            elapsed = Math.Min(elapsed + dt, duration);
            float k = duration > 0 ? elapsed / duration : 1;
            // The stub has only three eases, where DOTween offers many; its Ease enum holds just
            // Linear, OutQuad and OutCubic.
            if (ease != Ease.Linear) k = 1 - (float)Math.Pow(1 - k, ease == Ease.OutCubic ? 3 : 2);
            Vector3 p = Pos;
            float y = Lerp(from.y, to.y, k);
            p = onlyY ? new Vector3(p.x, y, p.z) : new Vector3(Lerp(from.x, to.x, k), y, Lerp(from.z, to.z, k));
            Pos = p;
            if (onUpdate != null) onUpdate();
            if (elapsed < duration || killed) return;
            playing = false;
            Host.OnFrame -= Step;
            if (onComplete != null) onComplete();
            if (autoKill) Kill();
        }

        float Lerp(float a, float b, float k)
        {
            float v = a + (b - a) * k;
            return snapping ? (float)Math.Round(v) : v;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMoveY(this Transform t, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(t, false, true, new Vector3(0, endValue, 0), duration, snapping);
        }

        public static Tweener DOLocalMove(this Transform t, Vector3 endValue, float duration, bool snapping = false)
        {
            return new Tweener(t, true, false, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveY(this Transform t, float endValue, float duration, bool snapping = false)
        {
            return new Tweener(t, true, true, new Vector3(0, endValue, 0), duration, snapping);
        }
    }
}
