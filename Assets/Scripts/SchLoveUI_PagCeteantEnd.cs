/*
 * Fills the result texts straight from the server's reward response and then plays the award
 * sound.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// The end of a pageant: the player's rank and score, the prizes won and who voted most.
/// </summary>
public class SchLoveUI_PagCeteantEnd : MonoBehaviour
{
	public UIText ContestNumber;
	public UIText GirlName;
	public UIText Rank;
	public UIText Score;
	public UIText RewardIngot;
	public UIText RewardMoney;
	public UIText Popularity;
	public UIText VoteRoleName;
	public UIText Jackpot;

	public void ShowBeautySecondReward(GS2C_Beauty_Second_Reward_Res res)
	{
		ContestNumber.text = res.contestNumber.ToString();
		GirlName.text = res.girlName;
		Rank.text = res.rank.ToString();
		Score.text = res.score.ToString();
		RewardIngot.text = res.rewardIngot.ToString();
		RewardMoney.text = res.rewardMoney.ToString();
		Popularity.text = res.popularityNum.ToString();
		VoteRoleName.text = res.voteRoleName;
		Jackpot.text = res.totalJackpotNum.ToString();
		// The sound plays only after every text has been set, so a missing text reference stops
		// the method before the sound.
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
