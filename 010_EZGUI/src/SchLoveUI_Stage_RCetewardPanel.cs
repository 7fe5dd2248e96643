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
	}
}
