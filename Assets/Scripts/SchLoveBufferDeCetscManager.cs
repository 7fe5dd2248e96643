/*
 * Queues description strings for two sides and spawns them one at a time as rising, fading items.
 * ShowDesc activates the manager and appends to the self or enemy queue. Update drains each queue
 * on its own countdown, so the two sides spawn independently. The item that empties its queue
 * hides the manager once both queues are empty.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class SchLoveBufferDeCetscManager : MonoBehaviour
{
	public SchLoveBufferDCetescItem BufferDescItemPrefab;
	/// <summary>
	/// Pending self-side texts, consumed front first by CheckRewardData. Enemy texts wait in
	/// enemyDescLst.
	/// </summary>
	List<string> selfDescLst = new List<string>();
	List<string> enemyDescLst = new List<string>();

	/// <summary>
	/// Countdown for the self queue. Starting at 0 spawns the first queued text on the next frame.
	/// </summary>
	private float mCurTime = 0;
	private float mCurTime2 = 0;
	float mDelay = 0.5f;
	float mDuration = 0.8f;
	
	float mDelay2 = 0.5f;
	float mDuration2 = 0.8f;

	public void ShowDesc(string data , bool isSelf)
	{
		gameObject.SetActive(true);
		if (isSelf)
		{
			selfDescLst.Add(data);
		}
		else
		{
			enemyDescLst.Add(data);
		}
	}
	
	void Update()
	{
		if (selfDescLst.Count > 0)
		{
			mCurTime -= Time.deltaTime;
			// Fires at 0.1 rather than 0. With the reset to 0.5, spawns are about 0.4 seconds
			// apart (0.5 - 0.4 = 0.1).
			if (mCurTime <= 0.1)
			{
				CheckRewardData();
				mCurTime = mDelay;
			}
		}
		
		if (enemyDescLst.Count > 0)
		{
			mCurTime2 -= Time.deltaTime;
			if (mCurTime2 <= 0.1)
			{
				CheckRewardDataEnemy();
				mCurTime2 = mDelay2;
			}
		}
	}
	
	void CheckRewardData()
	{
		string strData = selfDescLst[0];
		selfDescLst.RemoveAt(0);
		
		// isEnd marks the last queued text. Only its tween completion tries to hide the manager.
		bool isEnd = false;
		if (selfDescLst.Count <= 0)
		{
			isEnd = true;
		}
		
		SchLoveBufferDCetescItem go = GameObject.Instantiate(BufferDescItemPrefab) as SchLoveBufferDCetescItem;
		go.transform.SetParent(this.gameObject.transform);
		// Self items start at local y -260 and rise 40 units to -220.
		go.gameObject.transform.localPosition = new Vector3(0,-260f, 0);
		go.gameObject.transform.localScale = Vector3.one;
		go.Initial(strData);
		
		// Fading to 0.3 alpha waits two thirds of the duration (0.8 / 3 * 2 ≈ 0.53 s). The prefab
		// needs a CanvasGroup.
		go.GetComponent<CanvasGroup>().DOFade(0.3f, mDuration).SetDelay(mDuration/3*2);
		UITween.begin(go.gameObject, new UITweenLocalPostion()
		              {
			duration = mDuration,
			from = new Vector3(0, -260f, 0),
			to = new Vector3(0, -220f, 0),
			cbFinished = ()=>
			{
				if (isEnd)
				{
					RewardFinished();
				}
			}
		});
	}
	
	void CheckRewardDataEnemy()
	{
		string strData = enemyDescLst[0];
		enemyDescLst.RemoveAt(0);
		
		bool isEnd = false;
		if (enemyDescLst.Count <= 0)
		{
			isEnd = true;
		}
		
		SchLoveBufferDCetescItem go = GameObject.Instantiate(BufferDescItemPrefab) as SchLoveBufferDCetescItem;
		go.transform.SetParent(this.gameObject.transform);
		// Enemy items start at local y 250 and rise to 290, above the self items.
		go.gameObject.transform.localPosition = new Vector3(0, 250f, 0);
		go.gameObject.transform.localScale = Vector3.one;
		go.Initial(strData);
		go.GetComponent<CanvasGroup>().DOFade(0.3f, mDuration).SetDelay(mDuration/3*2);
		UITween.begin(go.gameObject, new UITweenLocalPostion()
		              {
			duration = mDuration,
			from = new Vector3(0, 250, 0),
			to = new Vector3(0, 290f, 0),
			cbFinished = ()=>
			{
				if (isEnd)
				{
					RewardFinished();
				}
			}
		});
	}
	
	void RewardFinished()
	{
		// Checks both queues because one side's last item can finish while the other still has
		// texts waiting. Hiding the object also stops Update.
		if (selfDescLst.Count <= 0 && enemyDescLst.Count <= 0)
		{
			gameObject.SetActive(false);
		}
	}
}
