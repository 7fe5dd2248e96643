/*
 * Tweens a GridLayoutGroup's spacing: start sets it to from, and applyValue sets it to the lerp
 * between from and to at val.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITweenGridSpacing:UITween
{
	public Vector2 from;
	public Vector2 to;
	GridLayoutGroup grid_;
	
	public override void start(GameObject go)
	{
		grid_ = go.GetComponent<GridLayoutGroup>();
		grid_.spacing = from;
	}
	
	public override void applyValue(float val)
	{
		grid_.spacing = Vector2.Lerp(from,to,val);
	}
}
