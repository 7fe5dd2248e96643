// Stands in for DOTween's Transform shortcuts (DG.Tweening.ShortcutExtensions) and its uGUI
// shortcuts of the 4.6 module (DG.Tweening.ShortcutExtensions46): each makes a Tweener that
// moves one property of the target from its value when the tween starts to the end value.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<Vector3>(target, () => target.localPosition, v => target.localPosition = snapping ? Snap(v) : v, endValue, duration, Lerp.V3);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<float>(target, () => target.localPosition.x, v =>
            {
                Vector3 p = target.localPosition;
                p.x = snapping ? (float)Math.Round(v) : v;
                target.localPosition = p;
            }, endValue, duration, Lerp.Float);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<float>(target, () => target.localPosition.y, v =>
            {
                Vector3 p = target.localPosition;
                p.y = snapping ? (float)Math.Round(v) : v;
                target.localPosition = p;
            }, endValue, duration, Lerp.Float);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, mode);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, () => target.rotation.eulerAngles, v => target.rotation = Quaternion.Euler(v), endValue, duration, mode);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(target, () => target.localScale, v => target.localScale = v, endValue, duration, Lerp.V3);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        // Euler angles are interpolated per axis; in Fast mode each axis first takes the shortest
        // way (the end angle is moved by whole turns to within 180 degrees of the start angle).
        static Tweener Rotate(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 endValue, float duration, RotateMode mode)
        {
            Func<Vector3, Vector3, float, Vector3> lerp = Lerp.V3;
            if (mode == RotateMode.Fast)
                lerp = (a, b, t) => Lerp.V3(a, new Vector3(a.x + Delta(a.x, b.x), a.y + Delta(a.y, b.y), a.z + Delta(a.z, b.z)), t);
            return new TweenerCore<Vector3>(target, get, set, endValue, duration, lerp);
        }

        static float Delta(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            if (d <= -180f) d += 360f;
            return d;
        }

        static Vector3 Snap(Vector3 v)
        {
            return new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z));
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return new TweenerCore<Color>(target, () => target.color, v => target.color = v, endValue, duration, Lerp.Col);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return new TweenerCore<float>(target, () => target.color.a, v =>
            {
                Color c = target.color;
                c.a = v;
                target.color = c;
            }, endValue, duration, Lerp.Float);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return new TweenerCore<float>(target, () => target.alpha, v => target.alpha = v, endValue, duration, Lerp.Float);
        }

        /// <summary>Types endValue in: after a fraction t of the time, the first t of its
        /// characters replace as many of the text's start characters. With richTextEnabled, rich
        /// text tags count as no characters and come in whole.</summary>
        public static Tweener DOText(this Text target, string endValue, float duration, bool richTextEnabled = true, ScrambleMode scrambleMode = ScrambleMode.None, string scrambleChars = null)
        {
            // scrambleMode and scrambleChars are ignored in this stub; in DOTween, any mode other
            // than None fills the not yet typed part with random characters.
            string end = endValue ?? string.Empty;
            return new TweenerCore<string>(target, () => target.text ?? string.Empty, v => target.text = v, end, duration,
                (start, e, t) => t >= 1f ? e : Typed(start, e, t, richTextEnabled));
        }

        static string Typed(string start, string end, float t, bool rich)
        {
            int visible = 0;
            for (int i = 0; i < end.Length; i++)
            {
                int close = rich && end[i] == '<' ? end.IndexOf('>', i) : -1;
                if (close >= 0) i = close;
                else visible++;
            }
            int shown = (int)Math.Round(visible * t), n = 0, cut = 0;
            while (cut < end.Length)
            {
                int close = rich && end[cut] == '<' ? end.IndexOf('>', cut) : -1;
                if (close >= 0) { cut = close + 1; continue; }
                if (n == shown) break;
                n++;
                cut++;
            }
            return end.Substring(0, cut) + (start.Length > shown ? start.Substring(shown) : string.Empty);
        }
    }
}
