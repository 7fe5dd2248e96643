/*
 * Queues reward entries and releases one every 0.6 s from Update. Each release spawns a row from
 * the prefab, fills it through Initial, and slides it from y=-500 to y=60 over 2 s before
 * destroying it. The timer only counts down while entries are waiting.
 */
using UnityEngine;
using System;
using DG.Tweening;
using System.Collections.Generic;

public class SchLoveSingleDrCetopManager : MonoBehaviour {
	
	public SchLoveSingleDCetropItem SingleDropItemPrefab;
	
	private float mCurTime=0;

	/// <summary>
	/// FIFO queue: ShowReward appends and CheckRewardData takes index 0.
	/// </summary>
	private List<PlayerRewardData.PlayerRewardDataParam> playerRewardDataParamList = new List<PlayerRewardData.PlayerRewardDataParam>();

	private float mDelay = 0.6f;
	private float mDuration = 2f;
	public void ShowReward( PlayerRewardData.PlayerRewardDataParam data )
	{

		playerRewardDataParamList.Add(data);

	}
	
	void Update ()
	{
		
		// mCurTime starts at 0, so the very first reward appears on the next frame. After each
		// release it is set to 0.6. Because it does not count down while the queue is empty, a
		// reward queued after an idle spell still waits 0.6 s.
		if (playerRewardDataParamList.Count>0)
		{
			mCurTime-=Time.deltaTime;
			if(mCurTime<=0)
			{
				CheckRewardData();
				mCurTime = mDelay;
			}
		}
	}
	void CheckRewardData()
	{

		PlayerRewardData.PlayerRewardDataParam temp = playerRewardDataParamList[0];
		playerRewardDataParamList.RemoveAt(0);
		
		// The prefab must carry a CanvasGroup, since GetComponent<CanvasGroup>() is used for the
		// fade below.
		SchLoveSingleDCetropItem newFloatDropItem =  (SchLoveSingleDCetropItem)UnityEngine.Object.Instantiate(SingleDropItemPrefab);
		newFloatDropItem.transform.SetParent(gameObject.transform);
		newFloatDropItem.gameObject.transform.localPosition = new Vector3(0,-500,0);
		newFloatDropItem.gameObject.transform.localScale = Vector3.one;
		newFloatDropItem.Initial( (GameEnumManager.PlayerAtrtrEnum)temp.itemType, (GameEnumManager.RewardSourceType)temp.sourceType, temp.itemId, temp.itemCount,temp.girlID,temp.isNotPerce);
		// The fade starts after 2 / 3 * 2 ≈ 1.33 s. The 2 s move then ends and destroys the object
		// while the fade has run about 0.67 s of its 2 s.
		newFloatDropItem.GetComponent<CanvasGroup>().DOFade(0.5f, mDuration).SetDelay(mDuration / 3 *2);
		UITween.begin(newFloatDropItem.gameObject, new UITweenLocalPostion()
		              {  duration = mDuration, from = new Vector3(0, -500, 0), to = new Vector3(0, 60, 0), cbFinished = () =>
			              {
				              UnityEngine.Object.Destroy(newFloatDropItem.gameObject);
			              }
            
		              });

	}

	private void RewardFinished()
	{
	
	}


}
