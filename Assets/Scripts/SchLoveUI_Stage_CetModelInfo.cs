using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The photo shoot of the model contest: which girl poses, the score the round needs, the shot in
/// progress and whether the shoot is running.
/// </summary>
public class SchLoveUI_Stage_CetModelInfo : MonoBehaviour
{
	public UIText GirlName;
	public UIText NeedScoreText;
	public UIText ProgressText;
	public UIText PartnerName;
	public RawImage ScreenShot;
	public GameObject ShootBtn;

	public int NeedScore;
	public long ChoiceGirlId;

	private long mCurrentGirlWarshipId;
	private int mProgress;
	private bool mGameRunning;
	private float mPoseTime;
	private long mPartnerRoleId;

	public long CurrentGirlWarshipId
	{
		get { return mCurrentGirlWarshipId; }
	}

	/// <summary>
	/// Enters a round with the chosen girl, or the player's first girl when none was chosen.
	/// </summary>
	public void ModelRoundEnter(GS2C_Model_Round_Enter_Res res, Action callback)
	{
		gameObject.SetActive(true);
		Reset();
		PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
		GirlData girl = ChoiceGirlId > 0 ? player.GetGirlData(ChoiceGirlId) : null;
		if (girl == null)
		{
			foreach (KeyValuePair<long, GirlData> kv in player.GetWarshipDataList())
			{
				girl = kv.Value;
				break;
			}
		}
		if (girl != null)
		{
			mCurrentGirlWarshipId = girl.WarShipID;
			GirlName.text = girl.BasicData.Name;
		}
		NeedScore = res.needScore;
		NeedScoreText.text = NeedScore.ToString();
		if (callback != null)
		{
			callback();
		}
	}

	public void GameBegins()
	{
		gameObject.SetActive(true);
		mProgress = 0;
		ProgressText.text = mProgress.ToString();
		SetGameStatus(false);
	}

	/// <summary>
	/// While the game waits (true) no shot can be taken.
	/// </summary>
	public void SetGameStatus(bool waiting)
	{
		mGameRunning = !waiting;
		ShootBtn.SetActive(mGameRunning);
		if (mGameRunning)
		{
			ScreenShot.gameObject.SetActive(false);
			mPoseTime = Time.time;
		}
	}

	/// <summary>
	/// A shot was scored; the shoot goes on at the next progress once the stage's ShootContinue runs.
	/// </summary>
	public void ShootEvent(int nextProgress)
	{
		mProgress = nextProgress;
		ProgressText.text = mProgress.ToString();
	}

	/// <summary>
	/// Challenges the round with the girl on show and the partner picked, if any.
	/// </summary>
	public void OnClickChallenge()
	{
		NetSender.Instance.RequestModelRoundChallenge(mCurrentGirlWarshipId, mPartnerRoleId);
	}

	/// <summary>
	/// Takes the shot of this progress, timed from when the pose began; the shoot waits for its score.
	/// </summary>
	public void OnClickShoot()
	{
		SetGameStatus(true);
		ScreenShot.gameObject.SetActive(true);
		NetSender.Instance.RequestModelRoundPhotograph(mProgress, Time.time - mPoseTime);
	}

	public void OnClickPartner()
	{
		NetSender.Instance.RequestModelRoundInviteList();
	}

	public void SetPartner(GS2C_Model_Round_Invite_List_Res.canInviteGirl partner)
	{
		mPartnerRoleId = partner.roleId;
		PartnerName.text = partner.girlName;
	}

	public void Reset()
	{
		mProgress = 0;
		mGameRunning = false;
		ProgressText.text = "0";
		ScreenShot.gameObject.SetActive(false);
		ShootBtn.SetActive(false);
	}

	public void OnClose()
	{
		mGameRunning = false;
		gameObject.SetActive(false);
	}
}
