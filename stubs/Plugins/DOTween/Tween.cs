// Stands in for DOTween's core types (namespace DG.Tweening; DOSetter in DG.Tweening.Core):
// Tween, Tweener, TweenCallback, Ease, RotateMode, ScrambleMode and DOTween.To.
// How tweens run: every tween is registered with TweenManager, whose hidden "[DOTween]"
// GameObject (DontDestroyOnLoad) carries a DG.Tweening.Core.DOTweenComponent; its Update, run by the engine's
// frame loop, advances all tweens by Time.deltaTime. A tween waits out its delay, then takes its
// start value (the target's current value, or the value given to DOTween.To) and calls OnStart,
// interpolates with its ease, and at the end of its last loop sets exactly its end value, calls
// OnComplete and is removed (killed). SetLoops(-1) loops forever, each loop from the start value.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>The eases the game uses; a new tween has OutQuad, as in DOTween.</summary>
    public enum Ease { Linear, InSine, OutQuad, OutBounce }

    public enum RotateMode
    {
        /// <summary>Each axis turns the shortest way to the end angle.</summary>
        Fast,
        /// <summary>The euler angles are interpolated as given, so 360 turns a full circle.</summary>
        FastBeyond360,
    }

    public enum ScrambleMode { None }

    public abstract class Tween
    {
        internal float duration, delay, delayLeft, position;
        internal int loops = 1, completedLoops;
        internal Ease ease = Ease.OutQuad;
        internal bool playing = true, started, completed, killed, autoKill = true;
        internal TweenCallback onStart, onComplete;
        internal UnityEngine.Object target;

        internal abstract void TakeStartValue();
        internal abstract void Apply(float t);
        internal abstract void ApplyEnd();
        internal abstract void ApplyStart();

        internal void Begin()
        {
            started = true;
            TakeStartValue();
            if (onStart != null) onStart();
        }

        internal void Tick(float dt)
        {
            if (killed || !playing || completed) return;
            if ((object)target != null && target == null) { killed = true; return; }
            if (delayLeft > 0f)
            {
                delayLeft -= dt;
                if (delayLeft > 0f) return;
                dt = -delayLeft;
                delayLeft = 0f;
            }
            if (!started) Begin();
            if (killed || !playing) return;
            position += dt;
            if (duration <= 0f)
            {
                if (loops < 0) { ApplyEnd(); return; }
                Finish();
                return;
            }
            while (position >= duration)
            {
                if (loops >= 0 && completedLoops + 1 >= loops) { Finish(); return; }
                completedLoops++;
                position -= duration;
            }
            Apply(Eval(ease, position / duration));
        }

        internal void Finish()
        {
            completed = true;
            playing = false;
            if (autoKill) killed = true;
            ApplyEnd();
            if (onComplete != null) onComplete();
        }

        internal void Rewind(bool includeDelay)
        {
            position = 0f;
            completedLoops = 0;
            completed = false;
            delayLeft = includeDelay ? delay : 0f;
            if (started) ApplyStart();
        }

        internal static float Eval(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutBounce:
                    if (t < 1f / 2.75f) return 7.5625f * t * t;
                    if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f;
                    return 7.5625f * t * t + 0.984375f;
                default: return t * (2f - t);
            }
        }
    }

    /// <summary>A tween that changes one value of a target (the type every shortcut returns).</summary>
    public abstract class Tweener : Tween
    {
    }

    /// <summary>A tween of a value of type T between a start value and an end value.</summary>
    sealed class TweenerCore<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, T, float, T> lerp;
        readonly T endValue;
        T startValue;

        internal TweenerCore(UnityEngine.Object target, Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
            TweenManager.Add(this);
        }

        internal override void TakeStartValue() { startValue = getter(); }
        internal override void Apply(float t) { setter(lerp(startValue, endValue, t)); }
        internal override void ApplyEnd() { setter(lerp(startValue, endValue, 1f)); }
        internal override void ApplyStart() { setter(startValue); }
    }

    public static class DOTween
    {
        /// <summary>Tweens a value from startValue to endValue, handing each new value to setter.</summary>
        public static Tweener To(Core.DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return new TweenerCore<float>(null, () => startValue, v => setter(v), endValue, duration, Lerp.Float);
        }
    }

    static class Lerp
    {
        public static float Float(float a, float b, float t) { return t >= 1f ? b : a + (b - a) * t; }

        public static Vector3 V3(Vector3 a, Vector3 b, float t)
        {
            return t >= 1f ? b : new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public static Color Col(Color a, Color b, float t)
        {
            return t >= 1f ? b : new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }
    }

    /// <summary>Keeps the live tweens and advances them once a frame.</summary>
    static class TweenManager
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static Core.DOTweenComponent component;

        internal static void Add(Tween t)
        {
            if (component == null)
            {
                GameObject go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                component = go.AddComponent<Core.DOTweenComponent>();
            }
            tweens.Add(t);
        }

        internal static void Update(float dt)
        {
            foreach (Tween t in tweens.ToArray())
            {
                try
                {
                    t.Tick(dt);
                }
                catch (Exception e)
                {
                    t.killed = true;
                    Debug.LogError("DOTween: a tween was killed after an error in its target or callback: " + e);
                }
            }
            tweens.RemoveAll(t => t.killed);
        }
    }

}

namespace DG.Tweening.Core
{
    /// <summary>The component whose Update drives all tweens.</summary>
    public sealed class DOTweenComponent : MonoBehaviour
    {
        void Update()
        {
            TweenManager.Update(Time.deltaTime);
        }
    }
}
