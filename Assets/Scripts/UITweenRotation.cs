/*
 * Tweens a RectTransform's world rotation by lerping Euler angles component-wise, so 0 to 360 on z
 * makes one full turn.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITweenRotation:UITween
{
	public Vector3 from;
	public Vector3 to;
	RectTransform t_;
	
	public override void start(GameObject go)
	{
		t_ = go.GetComponent<RectTransform>();
		t_.rotation = Quaternion.Euler(from);
	}
	
	public override void applyValue(float val)
	{
		t_.rotation = Quaternion.Euler(Vector3.Lerp(from,to,val));
	}
}
