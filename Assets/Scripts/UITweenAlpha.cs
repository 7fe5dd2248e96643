using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades the alpha of every Graphic (Image, Text ...) on the object itself.
/// </summary>
public class UITweenAlpha : UITween
{
	public float from;
	public float to = 1f;
	Graphic[] graphics_;

	public override void start(GameObject go)
	{
		graphics_ = go.GetComponents<Graphic>();
		setAlpha(from);
	}

	public override void applyValue(float val)
	{
		setAlpha(from + (to - from) * val);
	}

	void setAlpha(float alpha)
	{
		foreach (Graphic g in graphics_)
		{
			Color c = g.color;
			c.a = alpha;
			g.color = c;
		}
	}
}
