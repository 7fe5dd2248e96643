/*
 * Tweens a GridLayoutGroup's padding: start applies from, and applyValue lerps by val and
 * truncates into RectOffset left, right, top, bottom, so 2.5 becomes 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITweenGridPadding:UITween
{
	public Vector4 from;
	public Vector4 to;
	GridLayoutGroup grid_;
	
	public override void start(GameObject go)
	{
		grid_ = go.GetComponent<GridLayoutGroup>();
		grid_.padding = new RectOffset((int)from.x,(int)from.y,(int)from.z,(int)from.w);
	}
	
	public override void applyValue(float val)
	{
		Vector4 v = Vector4.Lerp(from,to,val);
		grid_.padding = new RectOffset((int)v.x,(int)v.y,(int)v.z,(int)v.w);
	}
}
