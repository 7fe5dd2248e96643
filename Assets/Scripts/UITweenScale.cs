/*
 * Scales the object's transform: start sets it to from, and each eased value then sets
 * Vector3.Lerp(from, to, val).
 */
using UnityEngine;

public class UITweenScale : UITween
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;
	Transform t_;

	public override void start(GameObject go)
	{
		t_ = go.transform;
		t_.localScale = from;
	}

	public override void applyValue(float val)
	{
		t_.localScale = Vector3.Lerp(from, to, val);
	}
}
