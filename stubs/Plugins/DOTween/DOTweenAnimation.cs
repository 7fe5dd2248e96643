// Stands in for DOTween Pro's animation components (namespace DG.Tweening): ABSAnimationComponent
// and DOTweenAnimation, which in Unity are set up in the inspector. Here the public fields say what
// to animate on this GameObject; the tween is made in Start (or at the first DO* call before
// that), paused at once unless autoPlay, and kept after it ends so that DORestart can replay it.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public abstract class ABSAnimationComponent : MonoBehaviour
    {
        [System.NonSerialized] internal Tween tween;

        public abstract void DOPause();
        public abstract void DOPlayForward();
        public abstract void DORestart();
    }

    public enum DOTweenAnimationType { None, LocalMove, LocalRotate, Scale, Color, Fade }

    public class DOTweenAnimation : ABSAnimationComponent
    {
        public DOTweenAnimationType animationType;
        public float duration = 1f;
        public float delay;
        public Ease easeType = Ease.OutQuad;
        /// <summary>-1 for ever.</summary>
        public int loops = 1;
        public bool autoPlay = true;
        public Vector3 endValueV3;
        public float endValueFloat;
        public Color endValueColor;

        void Start()
        {
            if (tween == null && Create() != null && !autoPlay)
                tween.Pause();
        }

        void OnDestroy()
        {
            tween.Kill();
        }

        public override void DOPause()
        {
            Create().Pause();
        }

        /// <summary>Plays on from where the tween is.</summary>
        public override void DOPlayForward()
        {
            Tween t = Create();
            if (t != null && !t.killed) t.playing = true;
        }

        public override void DORestart()
        {
            Create().Restart();
        }

        Tween Create()
        {
            if (tween != null) return tween;
            Tweener t = null;
            switch (animationType)
            {
                case DOTweenAnimationType.LocalMove: t = transform.DOLocalMove(endValueV3, duration); break;
                case DOTweenAnimationType.LocalRotate: t = transform.DOLocalRotate(endValueV3, duration); break;
                case DOTweenAnimationType.Scale: t = transform.DOScale(endValueV3, duration); break;
                case DOTweenAnimationType.Color:
                    Image image = GetComponent<Image>();
                    if (image != null) t = image.DOColor(endValueColor, duration);
                    break;
                case DOTweenAnimationType.Fade:
                    CanvasGroup group = GetComponent<CanvasGroup>();
                    Image img = GetComponent<Image>();
                    if (group != null) t = group.DOFade(endValueFloat, duration);
                    else if (img != null) t = img.DOFade(endValueFloat, duration);
                    break;
            }
            if (t == null) return null;
            t.autoKill = false;
            tween = t.SetDelay(delay).SetEase(easeType).SetLoops(loops);
            return tween;
        }
    }
}
