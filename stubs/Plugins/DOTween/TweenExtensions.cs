// Stands in for DOTween's TweenExtensions and TweenSettingsExtensions (namespace DG.Tweening):
// control (Complete, IsPlaying, Kill, Pause, Restart) and settings (OnComplete, OnStart, SetDelay,
// SetEase, SetLoops). Like DOTween they accept a null or killed tween and then do nothing.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>Jumps to the end value and calls OnComplete; nothing for infinite loops.</summary>
        public static void Complete(this Tween t)
        {
            if (t == null || t.killed || t.completed || t.loops < 0) return;
            if (!t.started) t.Begin();
            if (!t.killed) t.Finish();
        }

        public static bool IsPlaying(this Tween t)
        {
            return t != null && !t.killed && !t.completed && t.playing;
        }

        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t.killed) return;
            if (complete) Complete(t);
            t.killed = true;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null) t.playing = false;
            return t;
        }

        /// <summary>Back to the start value and playing again; changeDelayTo >= 0 sets a new delay.</summary>
        public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1f)
        {
            if (t == null || t.killed) return;
            if (changeDelayTo >= 0f) t.delay = changeDelayTo;
            t.Rewind(includeDelay);
            t.playing = true;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onComplete = action;
            return t;
        }

        /// <summary>Called once, when the tween first starts after its delay.</summary>
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null) t.onStart = action;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t != null && !t.started)
            {
                t.delay = delay;
                t.delayLeft = delay;
            }
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null) t.ease = ease;
            return t;
        }

        /// <summary>loops: how many times to play; -1 for ever (0 counts as 1).</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (t != null && !t.started) t.loops = loops == 0 ? 1 : loops < 0 ? -1 : loops;
            return t;
        }
    }
}
