using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The rest overlay of the dormitory while the girl rests: the rest time passed and left (counted
/// down each second once InvokeTimer starts it), the rest points, her lines, rest events and the
/// reward when the rest ends.
/// </summary>
public class SchLoveUI_DormiCettory_Rest : MonoBehaviour
{
	public GameObject AllObj;
	public GameObject NullBtn;
	public GameObject Resting;
	public Button TalkNextObj;
	public UIText TalkText;
	public UIText UseTimeText;
	public UIText NoUseTimeText;
	public UIText RestPointText;
	public GameObject EventObj;
	public GameObject RewardObj;
	public UIText RewardTime;
	public UIText RewardNum;

	private int mUseTime;
	private int mNoUseTime;
	private int mRestPoint;
	private int mEventId;

	public void ShowRestingInfo(int lastUseTime, int useTime, int noUseTime, int restPoint)
	{
		mUseTime = useTime;
		mNoUseTime = noUseTime;
		mRestPoint = restPoint;
		RewardObj.SetActive(false);
		ShowTimes();
	}

	private void ShowTimes()
	{
		UseTimeText.text = SchLoveUI_CetRest.FormatSeconds(mUseTime);
		NoUseTimeText.text = SchLoveUI_CetRest.FormatSeconds(mNoUseTime);
		RestPointText.text = mRestPoint.ToString();
	}

	public void HideAllObj()
	{
		AllObj.SetActive(false);
		NullBtn.SetActive(false);
		Resting.SetActive(false);
		TalkNextObj.gameObject.SetActive(false);
		EventObj.SetActive(false);
		RewardObj.SetActive(false);
	}

	/// <summary>
	/// Starts the once-a-second count of the rest time; it stops when no rest time is left. A rest
	/// event of g_rest_event, picked at random, waits under EventObj until it is clicked.
	/// </summary>
	public void InvokeTimer()
	{
		AllObj.SetActive(true);
		List<int> events = new List<int>(GameMgr.inst.g_rest_event_k.Keys);
		if (events.Count > 0)
		{
			mEventId = events[Random.Range(0, events.Count)];
			EventObj.SetActive(true);
		}
		CancelInvoke("TickTimer");
		InvokeRepeating("TickTimer", 1f, 1f);
	}

	private void TickTimer()
	{
		if (mNoUseTime <= 0)
		{
			CancelInvoke("TickTimer");
			return;
		}
		mUseTime++;
		mNoUseTime--;
		ShowTimes();
	}

	public void ShowTalkObj(string dialog)
	{
		TalkText.text = Localization.findLocText(dialog);
		TalkNextObj.gameObject.SetActive(true);
	}

	public void CompletedRestEvent(GS2C_Completed_Rest_Event_Res res)
	{
		mRestPoint = res.restPoint;
		EventObj.SetActive(false);
		ShowTimes();
	}

	public void FailRestEvent()
	{
		EventObj.SetActive(false);
	}

	public void OnClickRestEvent()
	{
		NetSender.Instance.RequestCompletedRestEvent(mEventId);
	}

	public void OnClickStopRest()
	{
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestApartmentRestStop();
	}

	/// <summary>
	/// The rest is over: the time rested and the reward are shown until the reward button.
	/// </summary>
	public void ShowRestRewardInfo(GS2C_Apartment_Rest_Stop_Res res)
	{
		SchLoveUIWinCetdowMgr.hideWaiting();
		CancelInvoke("TickTimer");
		HideAllObj();
		RewardObj.SetActive(true);
		RewardTime.text = SchLoveUI_CetRest.FormatSeconds(res.useRestTime);
		RewardNum.text = "+" + res.rewardNum;
	}
}
