using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A tween of one value of a GameObject from 0 to 1 over duration seconds, run by the object's
/// SchLoveUITweenCCetontainer after delay; subclasses set the value in applyValue.
/// </summary>
public abstract class UITween
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
		BounceIn,
		BounceOut,
	}

	public float duration = 1f;
	public float delay;
	public Method method = Method.Linear;
	public AnimationCurve animationCurve;
	public Action cbFinished;

	IEnumerator run_;

	public abstract void start(GameObject go);

	public abstract void applyValue(float val);

	/// <summary>
	/// Adds the container to go when it has none; a running tween of the same type on go is replaced.
	/// </summary>
	public static void begin(GameObject go, UITween tween)
	{
		SchLoveUITweenCCetontainer container = go.GetComponent<SchLoveUITweenCCetontainer>();
		if (container == null)
		{
			container = go.AddComponent<SchLoveUITweenCCetontainer>();
		}
		container.addTween(tween);
	}

	/// <summary>
	/// The same enumerator on every call; each MoveNext advances one frame and it ends after the
	/// last value and cbFinished.
	/// </summary>
	public IEnumerator getRun()
	{
		if (run_ == null)
		{
			run_ = run();
		}
		return run_;
	}

	IEnumerator run()
	{
		float elapsed = 0f;
		while (elapsed < duration)
		{
			elapsed += Time.deltaTime;
			float t = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
			applyValue(sample(t));
			if (t >= 1f)
			{
				break;
			}
			yield return null;
		}
		if (duration <= 0f)
		{
			applyValue(sample(1f));
		}
		if (cbFinished != null)
		{
			cbFinished();
		}
	}

	float sample(float t)
	{
		if (animationCurve != null)
		{
			return animationCurve.Evaluate(t);
		}
		switch (method)
		{
		case Method.EaseIn:
			return t * t;
		case Method.EaseOut:
			return t * (2f - t);
		case Method.EaseInOut:
			return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
		case Method.BounceIn:
			return bounce(t);
		case Method.BounceOut:
			return 1f - bounce(1f - t);
		default:
			return t;
		}
	}

	// Reaches 1 early and bounces back to it a few times, smaller each time.
	static float bounce(float t)
	{
		if (t < 1f / 2.75f)
		{
			return 7.5625f * t * t;
		}
		if (t < 2f / 2.75f)
		{
			t -= 1.5f / 2.75f;
			return 7.5625f * t * t + 0.75f;
		}
		if (t < 2.5f / 2.75f)
		{
			t -= 2.25f / 2.75f;
			return 7.5625f * t * t + 0.9375f;
		}
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}
}
