using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The daily tasks panel of the dormitory: every daily task with the player's progress, the
/// liveness reached and the liveness rewards, with a mark while any reward can be claimed.
/// </summary>
public class SchLoveUI_DaiCetlyTask : MonoBehaviour
{
	public Transform TaskGrid;
	public SchLoveDailyTCetaskItem TaskItemPrefab;
	public Transform RewardGrid;
	public SchLoveDailyReCetwardItem RewardItemPrefab;
	public UIText Liveness;
	public Slider LivenessSlider;
	public GameObject CanReceiveMark;

	private int mCanReceiveCount;
	private SchLoveDailyReCetwardItem mReceiveItem;

	public void InitDailyInfo(GS2C_Player_Daily_Info_Res res)
	{
		mCanReceiveCount = 0;
		SetCanReceiveCount(0);
		Liveness.text = res.liveness.ToString();

		HelpUtil.DelListInfo(TaskGrid);
		List<int> taskIds = new List<int>(GameMgr.inst.g_task_daily_k.Keys);
		taskIds.Sort();
		for (int i = 0; i < taskIds.Count; i++)
		{
			SchLoveDailyTCetaskItem item = Instantiate(TaskItemPrefab);
			item.transform.SetParent(TaskGrid, false);
			item.gameObject.SetActive(true);
			item.Init(GameMgr.inst.g_task_daily_k[taskIds[i]], i);
			foreach (GS2C_Player_Daily_Info_Res.DaliyTask task in res.tasks)
			{
				if (task.taskId == taskIds[i])
				{
					item.SetInfo(task);
					break;
				}
			}
		}

		HelpUtil.DelListInfo(RewardGrid);
		List<int> rewardIds = new List<int>(GameMgr.inst.g_task_daily_reward_k.Keys);
		rewardIds.Sort();
		int maxLiveness = 0;
		foreach (int id in rewardIds)
		{
			g_task_daily_reward reward = GameMgr.inst.g_task_daily_reward_k[id];
			maxLiveness = System.Math.Max(maxLiveness, reward.NeedLiveness);
			SchLoveDailyReCetwardItem item = Instantiate(RewardItemPrefab);
			item.transform.SetParent(RewardGrid, false);
			item.gameObject.SetActive(true);
			item.Init(reward, res, this);
		}
		LivenessSlider.value = maxLiveness > 0 ? (float)res.liveness / maxLiveness : 0f;
	}

	/// <summary>
	/// A reward became claimable (+1) or was claimed (-1).
	/// </summary>
	public void SetCanReceiveCount(int delta)
	{
		mCanReceiveCount += delta;
		CanReceiveMark.SetActive(mCanReceiveCount > 0);
	}

	/// <summary>
	/// A reward is claimed; its item is marked when the server confirms.
	/// </summary>
	public void ReceiveReward(SchLoveDailyReCetwardItem item, int rewardId)
	{
		mReceiveItem = item;
		NetSender.Instance.RequestTaskDailyReward(rewardId);
	}

	/// <summary>
	/// A reward was claimed: the claimed item shows it and turns its light off.
	/// </summary>
	public void SetRewardState(GS2C_Receive_Daily_Reward_Res res)
	{
		if (res.errorCode == (int)ErrorCodes.OK)
		{
			mReceiveItem.SetHaveReceiveState();
		}
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
