using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The rewards won in a contest round, with the score reached.
/// </summary>
public class SchLoveUI_Stage_RCetewardPanel : MonoBehaviour
{
	public UIText NeedScoreText;
	public UIText TotalScoreText;
	public UIText RewardCountText;
	public Transform RewardGrid;
	public SchLoveItemCCetommon RewardItemPrefab;

	private List<GS2C_Task_Take_Picture_Res.RewardInfo> mRewards = new List<GS2C_Task_Take_Picture_Res.RewardInfo>();

	public void Init(int needScore, int totalScore, List<GS2C_Task_Take_Picture_Res.RewardInfo> rewards)
	{
		NeedScoreText.text = needScore.ToString();
		TotalScoreText.text = totalScore.ToString();
		mRewards.Clear();
		if (rewards != null)
		{
			mRewards.AddRange(rewards);
		}
		RewardCountText.text = mRewards.Count.ToString();
		HelpUtil.DelListInfo(RewardGrid);
		foreach (GS2C_Task_Take_Picture_Res.RewardInfo reward in mRewards)
		{
			SchLoveItemCCetommon item = Instantiate(RewardItemPrefab);
			item.transform.SetParent(RewardGrid, false);
			item.gameObject.SetActive(true);
			// Type 901 is an item by its id; any other type is a resource with its amount.
			if (reward.type == 901)
			{
				item.Init(reward.id, reward.num);
			}
			else
			{
				item.InitResouce(reward.type, reward.num);
			}
		}
	}
}
