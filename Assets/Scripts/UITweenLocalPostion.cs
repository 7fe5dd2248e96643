/*
 * Two RectTransform tweens: one lerps localPosition between 2D points, so the Vector2-to-Vector3
 * conversion sets z to 0, and the other lerps sizeDelta; each start snaps to from.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITweenLocalPostion:UITween
{
	public Vector2 from;
	public Vector2 to;
	RectTransform t_;
	
	public override void start(GameObject go)
	{
		t_ = go.GetComponent<RectTransform>();
		t_.localPosition = from;
	}
	
	public override void applyValue(float val)
	{
		t_.localPosition = Vector2.Lerp(from,to,val);
	}
}


public class UITweenSize : UITween
{
	public Vector2 from;
	public Vector2 to;
	RectTransform t_;
	
	public override void start(GameObject go)
	{
		t_ = go.GetComponent<RectTransform>();
		t_.sizeDelta = from;
	}
	
	public override void applyValue(float val)
	{
		t_.sizeDelta = Vector2.Lerp(from,to,val);
	}
}
