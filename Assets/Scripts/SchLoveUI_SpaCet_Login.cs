using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The hot spring's entry panel: the girls that can come along (all but those the server lists as
/// unavailable), the visits left, and the spa game panel.
/// </summary>
public class SchLoveUI_SpaCet_Login : MonoBehaviour
{
	/// <summary>
	/// The spa game: shown when the game starts, it ends with the reward view.
	/// </summary>
	public class SpaGamePanel : MonoBehaviour
	{
		public GameObject GameObj;
		public GameObject RewardObj;

		void Awake()
		{
			Singleton<NetReceiver>.Instance.EventStarSpaGame += StartGame;
		}

		void OnDestroy()
		{
			Singleton<NetReceiver>.Instance.EventStarSpaGame -= StartGame;
		}

		public void StartGame()
		{
			SchLoveUIWinCetdowMgr.hideWaiting();
			gameObject.SetActive(true);
			GameObj.SetActive(true);
			RewardObj.SetActive(false);
		}

		/// <summary>
		/// The game is over and rewarded; the spa info is asked for again so the visits left update.
		/// </summary>
		public void GameReward()
		{
			GameObj.SetActive(false);
			RewardObj.SetActive(true);
			NetSender.Instance.RequestActivityInfo((int)SchLoveUI_CetSpa.ActivityTypeEnum.ACTIVITYCOUNT);
		}

		public void OnClickClose()
		{
			RewardObj.SetActive(false);
			gameObject.SetActive(false);
		}

		/// <summary>
		/// The game is over: the spa is told, for the girl that went, and its reply shows the reward.
		/// </summary>
		public void OnClickEnd()
		{
			SchLoveUI_SpaCet_Login login = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetSpa>().LoginPanel;
			NetSender.Instance.RequestActivitySPA(login.activityId, login.cGirl.WarShipID);
		}
	}

	public ToggleGroup GirlGrid;
	public SchLoveGirlCetItem GirlItemPrefab;
	public UIText LeftCount;
	public SpaGamePanel StartGamePanel;
	public SchLoveUI_SpCeta_Sign Sign;

	public GirlData cGirl;
	private int activityId;

	public void Init(GS2C_Activity_Info_Res res)
	{
		activityId = res.activityId;
		if (res.activityCount != null)
		{
			LeftCount.text = res.activityCount.leftCount + "/" + res.activityCount.maxCount;
		}
		long chosen = cGirl != null ? cGirl.WarShipID : 0;
		cGirl = null;
		HelpUtil.DelListInfo(GirlGrid.transform);
		foreach (KeyValuePair<long, GirlData> kv in Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList())
		{
			if (res.noRoleGirlIds.Contains(kv.Key))
			{
				continue;
			}
			GirlData girl = kv.Value;
			SchLoveGirlCetItem item = Instantiate(GirlItemPrefab);
			item.transform.SetParent(GirlGrid.transform, false);
			item.gameObject.SetActive(true);
			item.InitialItem(kv.Key);
			item.toggle.group = GirlGrid;
			item.toggle.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					cGirl = girl;
					Sign.Init(item.gameObject);
				}
			});
			if (kv.Key == chosen)
			{
				item.toggle.isOn = true;
				cGirl = girl;
			}
		}
	}

	/// <summary>
	/// 开始: the chosen girl goes to the spa; with none chosen, tip 90025.
	/// </summary>
	public void OnClickStart()
	{
		if (cGirl == null)
		{
			SchLoveUIWinCetdowMgr.showTips("90025", true);
			return;
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		NetSender.Instance.RequestActivityStartSPA(activityId, cGirl.WarShipID);
	}
}
