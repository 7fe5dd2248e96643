using System.Collections;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Plays one numbered group of tweens on the task dialog's foreground: the child named after the
/// group id, with its DOTweenAnimation components. When the longest of them has run, the task
/// window is told through SetEventsFinish; a group without a child finishes on the next frame.
/// </summary>
public class SchLoveTweenCetGroup : MonoBehaviour
{
	private GameObject mGroup;

	public void setTweenGroupID(int id)
	{
		Transform child = transform.Find(id.ToString());
		mGroup = child != null ? child.gameObject : null;
	}

	public void playTweenAnimation()
	{
		StopAllCoroutines();
		StartCoroutine(PlayGroup());
	}

	private IEnumerator PlayGroup()
	{
		float length = 0f;
		if (mGroup != null)
		{
			mGroup.SetActive(true);
			foreach (DOTweenAnimation anim in mGroup.GetComponentsInChildren<DOTweenAnimation>())
			{
				if (anim.animationType == DOTweenAnimationType.None)
				{
					continue;
				}
				anim.DORestart();
				length = System.Math.Max(length, anim.delay + anim.duration * System.Math.Max(anim.loops, 1));
			}
		}
		if (length > 0f)
		{
			yield return new WaitForSeconds(length);
		}
		else
		{
			yield return null;
		}
		if (mGroup != null)
		{
			mGroup.SetActive(false);
		}
		SchLoveUI_CetTask task = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetTask>();
		if (task != null)
		{
			task.SetEventsFinish(gameObject, false);
		}
	}
}
