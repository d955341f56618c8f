// Stand-in for DOTween (DG.Tweening): tweens run on the engine stand-in's clock, move their
// value from start to end over their duration, reach the end value when their time is up and
// then call OnComplete. A Sequence runs its parts in order.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    namespace Core
    {
        public delegate T DOGetter<out T>();
        public delegate void DOSetter<in T>(T pNewValue);
    }

    public enum Ease
    {
        Unset,
        Linear,
        InSine,
        OutSine,
        InOutSine,
        InQuad,
        OutQuad,
        InOutQuad
    }

    public enum LoopType
    {
        Restart,
        Yoyo,
        Incremental
    }

    public abstract class Tween
    {
        internal float duration;
        internal float delay;
        internal float elapsed;
        internal int loops = 1;
        internal int loopsDone;
        internal bool playing = true;
        internal bool killed;
        internal bool started;
        internal bool autoKill = true;
        internal bool inSequence;
        internal Ease ease = Ease.OutQuad;
        public TweenCallback onComplete;
        public TweenCallback onUpdate;
        public TweenCallback onStart;
        public object target;

        public bool IsActive()
        {
            return !killed;
        }

        public bool IsPlaying()
        {
            return playing && !killed;
        }

        public void Kill(bool complete = false)
        {
            if (killed)
            {
                return;
            }
            if (complete)
            {
                Apply(1f);
                Fire(onComplete);
            }
            killed = true;
            DOTween.Remove(this);
        }

        public void Play()
        {
            playing = true;
        }

        public void Pause()
        {
            playing = false;
        }

        /// <summary>Jumps to the end value and calls OnComplete.</summary>
        public void Complete()
        {
            if (killed)
            {
                return;
            }
            elapsed = duration;
            Apply(1f);
            Finish();
        }

        internal static float Eased(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InSine:
                    return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine:
                    return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine:
                    return -((float)Math.Cos(Math.PI * t) - 1f) / 2f;
                case Ease.InQuad:
                    return t * t;
                case Ease.InOutQuad:
                    return t < 0.5f ? 2f * t * t : 1f - (float)Math.Pow(-2f * t + 2f, 2) / 2f;
                default:
                    return 1f - (1f - t) * (1f - t);
            }
        }

        /// <summary>Advances by dt seconds; returns the time left over once it has ended.</summary>
        internal float Advance(float dt)
        {
            if (killed || !playing)
            {
                return 0f;
            }
            if (delay > 0f)
            {
                float used = Math.Min(delay, dt);
                delay -= used;
                dt -= used;
                if (delay > 0f)
                {
                    return 0f;
                }
            }
            if (!started)
            {
                started = true;
                Begin();
                Fire(onStart);
            }
            elapsed += dt;
            float left = 0f;
            if (elapsed >= duration)
            {
                left = elapsed - duration;
                elapsed = duration;
            }
            Apply(duration <= 0f ? 1f : elapsed / duration);
            Fire(onUpdate);
            if (elapsed >= duration)
            {
                loopsDone++;
                if (loops < 0 || loopsDone < loops)
                {
                    elapsed = 0f;
                    Restarted();
                    return 0f;
                }
                Finish();
                return left;
            }
            return 0f;
        }

        private void Finish()
        {
            playing = false;
            Fire(onComplete);
            if (autoKill && !inSequence)
            {
                killed = true;
                DOTween.Remove(this);
            }
        }

        internal bool Done
        {
            get { return killed || (!playing && started && elapsed >= duration); }
        }

        internal static void Fire(TweenCallback callback)
        {
            if (callback != null)
            {
                callback();
            }
        }

        internal virtual void Begin()
        {
        }

        internal virtual void Restarted()
        {
        }

        internal abstract void Apply(float t);
    }

    public class Tweener : Tween
    {
        private readonly Action<float> step;
        private readonly Action begin;

        internal Tweener(float duration, Action begin, Action<float> step)
        {
            this.duration = duration;
            this.begin = begin;
            this.step = step;
        }

        internal override void Begin()
        {
            if (begin != null)
            {
                begin();
            }
        }

        internal override void Apply(float t)
        {
            step(Eased(ease, t));
        }
    }

    public sealed class Sequence : Tween
    {
        private readonly List<KeyValuePair<float, Tween>> parts = new List<KeyValuePair<float, Tween>>();
        private readonly List<KeyValuePair<float, TweenCallback>> callbacks = new List<KeyValuePair<float, TweenCallback>>();
        private float lastStart;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        private Sequence Add(float at, Tween t)
        {
            DOTween.Remove(t);
            t.inSequence = true;
            parts.Add(new KeyValuePair<float, Tween>(at, t));
            duration = Math.Max(duration, at + t.delay + t.duration * Math.Max(1, t.loops));
            return this;
        }

        public Sequence Append(Tween t)
        {
            lastStart = duration;
            return Add(duration, t);
        }

        public Sequence Join(Tween t)
        {
            return Add(lastStart, t);
        }

        public Sequence Insert(float atPosition, Tween t)
        {
            return Add(atPosition, t);
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            callbacks.Add(new KeyValuePair<float, TweenCallback>(duration, callback));
            return this;
        }

        private float position;
        private bool begun;

        internal override void Apply(float t)
        {
            float now = t * duration;
            foreach (KeyValuePair<float, Tween> part in parts)
            {
                Tween p = part.Value;
                float length = p.delay + p.duration * Math.Max(1, p.loops);
                float prev = Math.Max(0f, Math.Min(position - part.Key, length));
                float cur = Math.Max(0f, Math.Min(now - part.Key, length));
                if (now >= part.Key && !p.Done)
                {
                    p.Advance(cur - prev);
                }
            }
            foreach (KeyValuePair<float, TweenCallback> c in callbacks)
            {
                if (c.Key <= now && (c.Key > position || (!begun && c.Key == position)))
                {
                    c.Value();
                }
            }
            begun = true;
            position = now;
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> running = new List<Tween>();
        private static bool hooked;

        internal static T Add<T>(T t) where T : Tween
        {
            if (!hooked)
            {
                hooked = true;
                Engine.FrameTick += Step;
            }
            running.Add(t);
            return t;
        }

        internal static void Remove(Tween t)
        {
            running.Remove(t);
        }

        private static void Step()
        {
            foreach (Tween t in running.ToArray())
            {
                if (!t.inSequence)
                {
                    t.Advance(Time.deltaTime);
                }
            }
        }

        public static Sequence Sequence()
        {
            return Add(new Sequence());
        }

        public static Tweener To(Core.DOGetter<float> getter, Core.DOSetter<float> setter, float endValue, float duration)
        {
            float from = 0f;
            return Add(new Tweener(duration, () => from = getter(), t => setter(from + (endValue - from) * t)));
        }

        /// <summary>A tween of a value that only the setter sees.</summary>
        public static Tweener To(Core.DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Add(new Tweener(duration, null, t => setter(startValue + (endValue - startValue) * t)));
        }

        public static int KillAll(bool complete = false)
        {
            Tween[] all = running.ToArray();
            foreach (Tween t in all)
            {
                t.Kill(complete);
            }
            return all.Length;
        }

        /// <summary>
        /// Only tweens whose target equals the argument are killed, whereas DOTween also matches a
        /// tween's id, which this stub has no way to set.
        /// </summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in running.ToArray())
            {
                if (Equals(t.target, targetOrId))
                {
                    t.Kill(complete);
                    n++;
                }
            }
            return n;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        /// <summary>
        /// loopType is ignored here, so every loop restarts from the start value; DOTween instead
        /// runs Yoyo loops back and forth and carries Incremental loops on from the last end value.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            t.autoKill = autoKillOnCompletion;
            return t;
        }

        /// <summary>The stand-in's clock does not scale, so this changes nothing.</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStart = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        internal static Tweener Vector(object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration)
        {
            Vector3 from = Vector3.zero;
            Tweener t = new Tweener(duration, () => from = get(), k => set(from + (end - from) * k));
            t.target = target;
            return DOTween.Add(t);
        }

        /// <summary>
        /// snapping is ignored in this and the other shortcuts, whereas DOTween rounds the tweened
        /// values to whole numbers when snapping is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.position, v => target.position = v, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            Vector3 p = target.localPosition;
            return Vector(target, () => target.localPosition, v => target.localPosition = new Vector3(target.localPosition.x, v.y, target.localPosition.z), new Vector3(p.x, endValue, p.z), duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return Vector(target, () => target.localScale, v => target.localScale = v, new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            return target.DOLocalRotate(endValue.eulerAngles, duration);
        }

        /// <summary>Moves to the end in numJumps arcs of jumpPower height.</summary>
        public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            Vector3 from = Vector3.zero;
            Sequence s = DOTween.Sequence();
            Tweener t = new Tweener(duration, () => from = target.position, k =>
            {
                float arc = (float)Math.Abs(Math.Sin(k * Math.PI * Math.Max(1, numJumps))) * jumpPower;
                Vector3 p = from + (endValue - from) * k;
                target.position = new Vector3(p.x, p.y + arc, p.z);
            });
            t.ease = Ease.Linear;
            t.target = target;
            s.Append(t);
            return s;
        }

        /// <summary>
        /// mode is ignored and each Euler angle is blended on its own, so a turn from 350 to 10
        /// degrees sweeps back through 180; DOTween's Fast mode would take the shortest way
        /// instead.
        /// </summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Vector(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Vector(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration);
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.anchoredPosition, v => target.anchoredPosition = new Vector2(v.x, target.anchoredPosition.y), new Vector3(endValue, target.anchoredPosition.y, 0f), duration);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.anchoredPosition, v => target.anchoredPosition = new Vector2(target.anchoredPosition.x, v.y), new Vector3(target.anchoredPosition.x, endValue, 0f), duration);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration);
        }

        public static Tweener DOColor(this UnityEngine.UI.Graphic target, Color endValue, float duration)
        {
            Color from = target.color;
            Tweener t = new Tweener(duration, () => from = target.color, k => target.color = new Color(
                from.r + (endValue.r - from.r) * k, from.g + (endValue.g - from.g) * k,
                from.b + (endValue.b - from.b) * k, from.a + (endValue.a - from.a) * k));
            t.target = target;
            return DOTween.Add(t);
        }

        public static Tweener DOFade(this UnityEngine.UI.Graphic target, float endValue, float duration)
        {
            Color c = target.color;
            return target.DOColor(new Color(c.r, c.g, c.b, endValue), duration);
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }

    public static class ShortcutExtensions43
    {
        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            Color from = target.color;
            Tweener t = new Tweener(duration, () => from = target.color, k => target.color = new Color(
                from.r + (endValue.r - from.r) * k, from.g + (endValue.g - from.g) * k,
                from.b + (endValue.b - from.b) * k, from.a + (endValue.a - from.a) * k));
            t.target = target;
            return DOTween.Add(t);
        }

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            Color c = target.color;
            return target.DOColor(new Color(c.r, c.g, c.b, endValue), duration);
        }
    }

    public enum RotateMode
    {
        Fast,
        FastBeyond360,
        WorldAxisAdd,
        LocalAxisAdd
    }
}
