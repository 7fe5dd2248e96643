/*
 * Drives the job window: the player picks a job from a list sent by the server, chooses a friend
 * to invite, watches the working countdown with optional speed-up, and claims the salary. Server
 * replies enter through OnOpen, UpdateWorkListData, InitialFriendList, OnSpeedUpFinish and
 * OnWorkFinish, while button handlers send requests through NetSender. currentWorkData and
 * currentIndestry are the shared state: list items and OnOpen write them, and the working,
 * speed-up and reward views read them. The job manager's JobTimeAction feeds the remaining time
 * into updateTimeUI until the window is closed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SchLoveUI_CetWork : MonoBehaviour
{
	/// <summary>
	/// Filled by the list item toggles and by OnOpen. The begin, cancel, speed-up and salary
	/// requests all read their job id from here.
	/// </summary>
	[HideInInspector]
	public UI_Work_Data currentWorkData;
	public GameObject GameObjectBeforeWork;
	public GameObject GameObjectWorking;

	public GameObject GameObjectSpeedUp;

	public Button buttonRefresh;

	public Button buttonExit;

	public Button buttonBack;

	public ToggleGroup toggleGroupWorkList;

	public ToggleGroup toggleGroupInviteList;

	public Transform gridWorkList;

	public Transform gridInviteList;

	public GameObject workList;

	public GameObject friendList;

	public SchLoveWorkCetItem workItemPrefab;

	public SchLoveWorkInviteCetFriendItem workInviteFriendItemPrefab;

	/// <summary>
	/// Overwritten by each SchLoveWorkCetItem.Init and by OnOpen, so it holds the industry of the
	/// last row built or the last job read.
	/// </summary>
	public int currentIndestry = GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal;

	private List<SchLoveWorkCetItem> workItemList = new List<SchLoveWorkCetItem>();

	private List<SchLoveJobMaCetnager.JobItemInfo> mJobItemInfoList = new List<SchLoveJobMaCetnager.JobItemInfo>();

	private List<SchLoveWorkInviteCetFriendItem> workInviteFriendItemList = new List<SchLoveWorkInviteCetFriendItem>();

	/// <summary>
	/// Diamond cost of the next list refresh, as last sent by the server; zero or less means the
	/// refresh is free.
	/// </summary>
	private int refreshMoney_ = 20;

	private bool isListeningWorkBegin = false;

	public UIText textWorkingWorkName;
    public UIText textWorkingRewardMoney;
    public UIText textWorkingRewardExp;
    public GameObject normalReward;
    public GameObject companyReward;
	public UIText zijinT;
    public UIText fanRongT;
    public UIText contributeT;
    public UIText liveNessT;

	public Button buttonWorkingSpeedUp;
    public GameObject gamoeobjectSpeedUp;
    public Button buttonWorkingCanelWork;
	public Button buttonWorkingExit;

	private bool isListeningTimeRefresh = false;
	private bool islisteningHangyeDetailDataUpdate = false;

	public TimeRefresh NewWorkTimeRefresh;

	public UIText workingTimeRefresh;
	public UIText textSpeedRewardMoney;
	public UIText textSpeedRewardExp;
	public GameObject normalSpeedReward;
	public GameObject companySpeedReward;
	public UIText textSpeedZijinT;
    public UIText textSpeedFanRongT;
    public UIText textSpeedContributeT;
    public UIText textSpeedLiveNessT;

	public Button toggleAtOnce;
	public Button toggleOneHour;

	public UIText textSpeedUpAtOnceCost;
    public UIText textSpeedUpOneHourCost;
	public Button buttonReturn;

	public bool isListeningWorkSpeedUpUpdate;

	public UIText speedUpTimeRefresh;

	public GameObject gameobjectGetReward;
	public Button buttonFinishGetReward;

	public GameObject moneyRefresh;
	public GameObject freeRefresh;
	public UIText costCount;

	public UIText Title;

	private bool isListeningWorkListDetailDataUpdate = false;
	private bool isListeningBuddyListDetailDataUpdate = false;
	private SchLoveWorkInviteCetFriendItem currentWorkInviteFriendItem;

	void Awake()
	{

		workList.SetActive(false);
		friendList.SetActive(false);
		buttonBack.transform.parent.gameObject.SetActive(false);

		gameobjectGetReward.gameObject.SetActive(false);
		gamoeobjectSpeedUp.gameObject.SetActive(true);
		buttonWorkingCanelWork.gameObject.SetActive(true);
		// Both speed-up delegates read currentWorkData when clicked, not when wired, so they
		// always use the job selected at that moment.
		toggleAtOnce.onClick.AddListener(delegate()
		{
			NetSender.Instance.C2GSRequestSpeedup(currentWorkData.workId, UI_Work_Gui_speed_Up.speedUpType.atOnce);
		});
		toggleOneHour.onClick.AddListener(delegate()
		{
			NetSender.Instance.C2GSRequestSpeedup(currentWorkData.workId, UI_Work_Gui_speed_Up.speedUpType.leftOneHour);
		});
		buttonFinishGetReward.onClick.AddListener(OnClickGetSalaryBtn);
		buttonWorkingSpeedUp.onClick.AddListener(ShowSpeedUp);
		buttonRefresh.onClick.AddListener(() =>
		{
			ShowRefresh();
		});
		buttonWorkingCanelWork.onClick.AddListener(()=>
		{
			CancelWork();
		});
		buttonExit.onClick.AddListener(() =>
		{
			// Clearing JobTimeAction before closing drops the delegate that points at this
			// window's updateTimeUI.
			Globals.Instance.MJobManager.JobTimeAction = null;
			SchLoveUIWinCetdowMgr.close(this);
		});
		buttonBack.onClick.AddListener(() =>
		{
			workList.SetActive(true);
			friendList.SetActive(false);
			buttonBack.transform.parent.gameObject.SetActive(false);
		});
		buttonWorkingExit.onClick.AddListener(() =>
		{
			Globals.Instance.MJobManager.JobTimeAction = null;
			SchLoveUIWinCetdowMgr.close(this);
		});
		buttonReturn.onClick.AddListener(() =>
		{
			InitialWorkingData();
		});
		// This assignment replaces any earlier delegate instead of adding to it, so time updates
		// reach only the instance that woke most recently.
		Globals.Instance.MJobManager.JobTimeAction = delegate(float obj)
		{
			updateTimeUI(obj);
		};
	}

    /// <summary>
    /// Guards CreateWealthGroup so OnOpen builds the wealth display once per window instance,
    /// however many replies arrive.
    /// </summary>
    private bool isInstance = false;
    private void SetRefreshBtnText(int cost)
	{
		costCount.text = cost.ToString();
		moneyRefresh.SetActive(cost > 0);
		freeRefresh.SetActive(cost <= 0);
	}
	
	private void CancelWork()
	{
		// The stop request is sent only when the player confirms; declining does nothing.
		SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj) 
		    {
				if(obj)
				{
					NetSender.Instance.C2GSRequestStopJob(this.currentWorkData.workId);
				}
			}, Localization.findLocText("8017"));


	}
	private void ShowRefresh()
	{
		// A free refresh skips both the diamond check and the confirmation dialog.
		if(refreshMoney_ <= 0)
		{
			NetSender.Instance.C2GSRequestRefreshJob(this.currentIndestry);
		}
		else
		{
			// The balance is checked against the diamond count at click time, before the dialog
			// opens. With too few diamonds an error tip is shown and nothing is sent.
			if(Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < refreshMoney_)
			{		
				SchLoveUIWinCetdowMgr.showErrorTips("50004");
				return;
			}
			var message = string.Format(Localization.findLocText("8016"), refreshMoney_);
			SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate(bool obj) 
        		{
					if(obj)
					{
						NetSender.Instance.C2GSRequestRefreshJob(this.currentIndestry);
						// The purchase is recorded as one refresh at the current cost right after
						// the request goes out, without waiting for the reply.
						Globals.Instance.MGameDataManager.TDGAOnPurchase(
							GameEnumManager.TDGAPurchaseType.RefreshWork.ToString(), 
							1, 
							this.refreshMoney_);
					}
				}, message);
		}
	}

	/// <summary>
	/// Handles the job choice reply. It stores the refresh cost and timer, then asks the job
	/// manager for jobs already taken. With none, it builds the choice list. Otherwise each entry
	/// refills currentWorkData from its g_work config row and opens the view matching its state, so
	/// with several entries the last one's data remains.
	/// </summary>
	private void OnOpen(rennotia.GS2C_Job_Choice_Res res)
	{
		if(!isInstance)
		{
			isInstance = true;
			Globals.Instance.MGameDataManager.CreateWealthGroup(this.transform);
		}
		refreshMoney_ = res.refreshMoney;
		SetRefreshBtnText(refreshMoney_);
		NewWorkTimeRefresh.setRefreshTimeLengthMilliseconds(res.refreshTime);
		mJobItemInfoList = Singleton<Globals>.Instance.MJobManager.getJobItemInfoList();
		if(mJobItemInfoList.Count > 0)
		{
			foreach(var i in mJobItemInfoList)
			{
				g_work place2 = GameMgr.inst.g_work_k[i.JobID];
                this.currentIndestry = place2.Industry;
				// Only these fields are refilled; needDiamond and friendType keep whatever they
				// held before.
				currentWorkData.workId = i.JobID;
				currentWorkData.workName = place2.Job_Name;
				currentWorkData.friendId = i.JobInviteFriendID;
				currentWorkData.getMoney = place2.Reward_Money;
				currentWorkData.getExp = place2.Reward_Exp;
				currentWorkData.ziJIn = place2.Reward_Company_Money;
				currentWorkData.fanRong = place2.Reward_Company_Exp;
				currentWorkData.contribute = place2.Reward_Contribution;
				currentWorkData.liveness = place2.Reward_Liveness;
				Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
				// A state other than START, WORKING or FINISH switches no panel.
				if(i.JobState == GameEnumManager.SCH_WORK_STATE.START)
				{
					InitialWorkList(res.choice);
				}
				else if(i.JobState == GameEnumManager.SCH_WORK_STATE.WORKING)
				{
					InitialWorkingData();
				}
				else if(i.JobState == GameEnumManager.SCH_WORK_STATE.FINISH)
				{
					InitialFinishData();
				}
			}
		}
		else
		{
			InitialWorkList(res.choice);
		}
    }
    private void InitialWorkList(List<rennotia.Job_Items> choice)
	{

		GameObjectBeforeWork.SetActive(true);
		GameObjectWorking.SetActive(false);
		GameObjectSpeedUp.SetActive(false);
		// Old rows are destroyed before new ones are made, so rebuilding after a refresh never
		// stacks rows.
		for (int i = 0; i < workItemList.Count; i++)
		{
			UnityEngine.Object.Destroy(workItemList[i].gameObject);
		}
		workItemList.Clear();
		workList.SetActive(true);
        // Sort works in place, so the caller's list is reordered too.
        choice.Sort(workSort);
		for (int i = 0; i < choice.Count; i++)
		{
			SchLoveWorkCetItem newItem = UnityEngine.Object.Instantiate(workItemPrefab);
			newItem.gameObject.SetActive(true);
			// Init also writes currentIndestry, the refresh button's visibility and Title, so
			// after the loop these reflect the last row.
			newItem.Init(this, choice[i]);
			newItem.transform.SetParent(gridWorkList, false);
			newItem.toggle.group = toggleGroupWorkList;
			// The first row is switched on after Init has attached its listener, so turning it on
			// can copy that job into currentWorkData as the default choice.
			if (i == 0)
			{
				newItem.toggle.isOn = true;
			}
            workItemList.Add(newItem);
        }

    }
    /// <summary>
    /// Puts open jobs before closed ones, then sorts by index. Both keys are compared as text: open
    /// maps to "0" and closed to "1". The index is padded to three digits so text order matches
    /// number order from 0 to 999; for example, 2 and 10 become "002" and "010", and 2 sorts first.
    /// </summary>
    private int workSort(rennotia.Job_Items a, rennotia.Job_Items b)
    {
        int one = a.isOpen ? 0 : 1;
        int twe = b.isOpen ? 0 : 1;
        int result = string.Compare(one.ToString(), twe.ToString());
        if (result == 0)
            result = string.Compare(a.index.ToString("000"), b.index.ToString("000"));
        return result;
    }
	/// <summary>
	/// Entry point for a refresh reply. It updates the refresh cost and timer as OnOpen does, then
	/// rebuilds the list without checking for jobs already taken.
	/// </summary>
	public void UpdateWorkListData(long refreshTime, List<rennotia.Job_Items> choice, int refreshMoney)
	{
		refreshMoney_ = refreshMoney;
		SetRefreshBtnText(refreshMoney_);
		NewWorkTimeRefresh.setRefreshTimeLengthMilliseconds(refreshTime);
		InitialWorkList(choice);
	}
	/// <summary>
	/// Builds the invite list after a job is picked and swaps it in for the job list; the back
	/// button wired in Awake swaps back.
	/// </summary>
	public void InitialFriendList(rennotia.GS2C_Job_Invite_Res res)
	{
		buttonBack.transform.parent.gameObject.SetActive(true);
		friendList.SetActive(true);
		workList.SetActive(false);
		for (int i = 0; i < workInviteFriendItemList.Count; i++)
		{
			UnityEngine.Object.Destroy(workInviteFriendItemList[i].gameObject);
		}
		workInviteFriendItemList.Clear();
		for (int i = 0; i < res.inviteMes.Count; i++)
		{
			rennotia.GS2C_Job_Invite_Res.Job_Invite t = res.inviteMes[i];
			// Company and NONE invites are skipped. Normal ones take their face from the player's
			// own girl data by id, and any other type gets a fixed placeholder face.
			if (t.type == GameEnumManager.SCH_WORK_TYPE_INDUSTRY_UN.COMPANY || t.type == GameEnumManager.SCH_WORK_TYPE_INDUSTRY_UN.NONE)
			{
				continue;
			}
			SchLoveWorkInviteCetFriendItem newItem = UnityEngine.Object.Instantiate(workInviteFriendItemPrefab);
			newItem.gameObject.SetActive(true);
			if (t.type == GameEnumManager.SCH_WORK_TYPE_INDUSTRY_UN.NORMAL)
			{
				newItem.firendName = t.name;
				GirlData tmp = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(t.id);
				newItem.face = tmp.BasicData.Icon;
			}
			else
			{
				newItem.firendName = t.name;
				newItem.face = "GirlBuzhiming";
			}
			newItem.friendId = t.id;
			newItem.rewardExp = t.exp;
			newItem.friendType = t.type;
			newItem.rewardMoney = t.money;
			newItem.transform.SetParent(gridInviteList, false);
			newItem.toggle.group = toggleGroupInviteList;
			// Selecting a row only records the friend; nothing is sent until Invite is pressed.
			newItem.toggle.onValueChanged.AddListener(delegate(bool arg0)
			{
				if (arg0)
				{
					currentWorkData.friendId = newItem.friendId;
					currentWorkData.friendType = newItem.friendType;
				}
			});
			// Stores the job and friend ids in the job manager, then sends the begin request with
			// the diamond cost from currentWorkData. The view switches to the working panel at
			// once instead of waiting for the reply.
			newItem.buttonInvite.onClick.AddListener(delegate()
			{
				currentWorkData.friendId = newItem.friendId;
				currentWorkData.friendType = newItem.friendType;
				Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
				Singleton<Globals>.Instance.MJobManager.CurrentWorkingInviteFriendID = currentWorkData.friendId;
				SchLoveUIWinCetdowMgr.showWaiting();
				NetSender.Instance.C2GSRequestBeginJob(currentWorkData.workId, currentWorkData.friendId, currentWorkData.friendType, currentWorkData.needDiamond);
				friendList.SetActive(false);
				workList.SetActive(true);
				GameObjectWorking.SetActive(true);
				GameObjectBeforeWork.SetActive(false);
				GameObjectSpeedUp.SetActive(false);
				InitialWorkingData();
			}
			);
			// i also counts skipped invites, so when the first entry is a skipped type, no row is
			// switched on.
			if (i == 0)
			{
				newItem.toggle.isOn = true;
			}
			workInviteFriendItemList.Add(newItem);
		}
	}
	/// <summary>
	/// Resets the working panel to its running state from currentWorkData: cancel and speed-up are
	/// shown and the claim button is hidden. Both reward groups are filled, but only the one for
	/// currentIndestry is shown. buttonReturn also calls this to come back from the speed-up panel.
	/// </summary>
	private void InitialWorkingData()
	{
		GameObjectBeforeWork.SetActive(false);
		GameObjectWorking.SetActive(true);
		GameObjectSpeedUp.SetActive(false);
		gameobjectGetReward.gameObject.SetActive(false);
		gamoeobjectSpeedUp.gameObject.SetActive(true);
		buttonWorkingCanelWork.gameObject.SetActive(true);
		textWorkingRewardExp.text = currentWorkData.getExp.ToString();
		textWorkingRewardMoney.text = currentWorkData.getMoney.ToString();

		zijinT.text = currentWorkData.ziJIn.ToString();
		fanRongT.text = currentWorkData.fanRong.ToString();
		contributeT.text = currentWorkData.contribute.ToString();
		liveNessT.text = currentWorkData.liveness.ToString();

        normalReward.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        companyReward.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);

		textWorkingWorkName.text = currentWorkData.workName.ToString();
	}

	/// <summary>
	/// Called through JobTimeAction with the remaining time. At zero or below it switches to the
	/// claim state and forces the working panel back from speed-up. The countdown on both panels is
	/// always updated, with the float truncated toward zero; for example, 59.9 becomes 59.
	/// </summary>
	public void updateTimeUI(float data)
	{
		if(data <= 0.0f)
		{
			gameobjectGetReward.gameObject.SetActive(true);
			gamoeobjectSpeedUp.gameObject.SetActive(false);
			GameObjectSpeedUp.SetActive(false);
			GameObjectWorking.SetActive(true);
			buttonWorkingCanelWork.gameObject.SetActive(false);
		}
		workingTimeRefresh.text = converterToLeftTimeStr((int)data);
		speedUpTimeRefresh.text = converterToLeftTimeStr((int)data);
	}


	private void InitialFinishData()
	{
		// Builds the normal working view first, then flips it to the claim state that updateTimeUI
		// reaches at zero.
		InitialWorkingData();
		gameobjectGetReward.gameObject.SetActive(true);
		gamoeobjectSpeedUp.gameObject.SetActive(false);
		buttonWorkingCanelWork.gameObject.SetActive(false);
	}

	/// <summary>
	/// Formats a second count as at most two values, each followed by a localized unit label. Below
	/// 60 it shows one value, and negative input also lands here. Below 3600 it shows minutes and
	/// seconds; for example, 125 gives 2 and 5. Below 86400 it shows hours and minutes and drops
	/// seconds; for example, 3725 gives 1 and 2.
	/// </summary>
	public static string converterToLeftTimeStr(long leftTimeSecond)
	{
		string result = string.Empty;
		if (leftTimeSecond < 60)
		{
			result = leftTimeSecond +Localization.findLocText("1004");
		}
		else if (leftTimeSecond >= 60 && leftTimeSecond < 3600)
		{
			long minutes = leftTimeSecond / 60;
			long seconds = leftTimeSecond % 60;
			result = minutes + Localization.findLocText("1005") + seconds + Localization.findLocText("1004");
		}
		else if (leftTimeSecond >= 3600 && leftTimeSecond < 86400)
		{
			long temp = leftTimeSecond / 60;
			long hours = temp / 60;
			long minutes = temp % 60;
			result = hours + Localization.findLocText("1006") + minutes + Localization.findLocText("1005");
		}
		else if(leftTimeSecond >= 86400)
		{
			// Days plus leftover hours: 90000 gives 1500 minutes, then 25 hours, then 1 day and 1
			// hour. The variable minites holds that hour remainder.
			long temp = leftTimeSecond / 60;
			long hours = temp / 60;
			long days = hours / 24;
			long minites = hours % 24;
			result = days + Localization.findLocText("1014") + minites + Localization.findLocText("1006");
		}
		return result;
	}

	private void OnClickGetSalaryBtn()
	{
		// The job id is stored in the job manager before the salary is requested with the invited
		// friend's id.
		Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID = currentWorkData.workId;
		NetSender.Instance.C2GSRequestGetJobSalary(currentWorkData.workId, currentWorkData.friendId);
	}

	/// <summary>
	/// Shows the speed-up panel with the same rewards as the working panel, each prefixed with "+
	/// ".
	/// </summary>
	private void ShowSpeedUp()
	{
		GameObjectBeforeWork.SetActive(false);
		GameObjectWorking.SetActive(false);
		GameObjectSpeedUp.SetActive(true);

        normalSpeedReward.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal);
        companySpeedReward.SetActive(currentIndestry == GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.company);

		textSpeedRewardExp.text = "+ " + currentWorkData.getExp.ToString();
		textSpeedRewardMoney.text = "+ " + currentWorkData.getMoney.ToString();

		textSpeedZijinT.text = "+ " + currentWorkData.ziJIn.ToString();
		textSpeedFanRongT.text = "+ " + currentWorkData.fanRong.ToString();
		textSpeedContributeT.text = "+ " + currentWorkData.contribute.ToString();
		textSpeedLiveNessT.text = "+ " + currentWorkData.liveness.ToString();

		var count = Singleton<Globals>.Instance.MJobManager.getJobLeftTime(currentWorkData.workId);
		// cost is minutes bought per diamond: 60 / 12 = 5. The immediate price divides the
		// remaining time by 60 and then by cost, and rounds up. For example, 1500 gives 25 and
		// then 5, while 1501 gives about 5.003, which rounds to 6.
		int cost = 60 / OneHourSpendDiamond;
		this.textSpeedUpAtOnceCost.text = ((int)Mathf.Ceil((float)count / 60f / cost)).ToString();
		// The one-hour button always shows the flat hourly price.
		this.textSpeedUpOneHourCost.text = OneHourSpendDiamond.ToString();
	}

	public void OnSpeedUpFinish(rennotia.GS2C_Job_speed_Res res)
	{

		// If no time is left after the speed-up, the salary is requested at once. Otherwise the
		// panel stays open and only the immediate price is recomputed from endTime with the same
		// formula.
		if (res.endTime <= 0)
		{
			NetSender.Instance.C2GSRequestGetJobSalary(currentWorkData.workId, currentWorkData.friendId);
		}
		else
		{
			GameObjectBeforeWork.SetActive(false);
			GameObjectWorking.SetActive(false);
			GameObjectSpeedUp.SetActive(true);
			var count = res.endTime;
			int cost = 60 / OneHourSpendDiamond;
			this.textSpeedUpAtOnceCost.text = ((int)Mathf.Ceil((float)count / 60f / cost)).ToString();
		}
	}
}
