using UnityEngine;

/// <summary>
/// Fades the CanvasGroup of the object, which the callers add before beginning.
/// </summary>
public class UITweenGroupAlpha : UITween
{
	public float from;
	public float to = 1f;
	CanvasGroup group_;

	public override void start(GameObject go)
	{
		group_ = go.GetComponent<CanvasGroup>();
		group_.alpha = from;
	}

	public override void applyValue(float val)
	{
		group_.alpha = from + (to - from) * val;
	}
}
