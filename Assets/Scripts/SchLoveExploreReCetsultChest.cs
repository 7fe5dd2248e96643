using System;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The chest found at the end of an exploration: shows what it held, and closing it runs the end
/// of the exploration.
/// </summary>
public class SchLoveExploreReCetsultChest : MonoBehaviour
{
	public Transform RewardGrid;
	public SchLoveUI_IteCetmPerfab ItemPrefab;
	public Button OkBtn;

	private Action mCallback;

	public void Init(GS2C_Chest_Open_Res res, Action callback)
	{
		mCallback = callback;
		gameObject.SetActive(true);
		HelpUtil.DelListInfo(RewardGrid);
		foreach (GS2C_Chest_Open_Res.ChestReward reward in res.chestReward)
		{
			SchLoveUI_IteCetmPerfab item = Instantiate(ItemPrefab);
			item.transform.SetParent(RewardGrid, false);
			item.gameObject.SetActive(true);
			item.Init(reward.rewardItem, reward.rewardCount);
		}
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
		OkBtn.onClick.RemoveAllListeners();
		OkBtn.onClick.AddListener(OnClickOk);
	}

	public void OnClickOk()
	{
		gameObject.SetActive(false);
		Action callback = mCallback;
		mCallback = null;
		if (callback != null)
		{
			callback();
		}
	}
}
