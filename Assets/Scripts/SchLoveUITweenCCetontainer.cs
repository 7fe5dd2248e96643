/*
 * Keeps at most one tween per tween type on its GameObject: adding one replaces any of the same
 * type, and each frame counts down its delay, then steps its run enumerator until it ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class SchLoveUITweenCCetontainer:MonoBehaviour
{
	List<UITween> tweens_ = new List<UITween>();
	public void addTween(UITween t)
	{
		for(int i=0;i<tweens_.Count;++i)
		{
			if(tweens_[i].GetType () == t.GetType())
			{
				tweens_.RemoveAt(i);
				break;
			}
		}
		tweens_.Add (t);
		t.start (gameObject);
	}
	
	void Update()
	{
		for(int i=0;i<tweens_.Count;++i)
		{
			UITween t = tweens_[i];
			if(t.delay > 0)
			{
				t.delay -= Time.deltaTime;
			}
			else
			{
				if(t.getRun().MoveNext() == false)
				{
					tweens_.RemoveAt(i);
					i--;
				}
			}
		}
	}
	
	void OnEnable()
	{
		tweens_.Clear ();
	}
}
