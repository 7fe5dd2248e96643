/*
 * Tracks which screens should show a notification marker and places or removes marker prefabs
 * under SceneTransform to match. Server pushes enter through AddPushMessageInfo, are matched
 * against g_push configs and stored per push type; RefreshPushUI then marks the screen being
 * opened, and the Remove methods drop entries and their markers. LoadPowerLove rebuilds each
 * girl's task progress from TaskGirlDic, which LoadConfigure must fill first, and
 * PowerLoveCompleteDic, then raises or clears the love-reward push. Separately, a once-per-second
 * timer counts down the pot state set by UpdatePotPushInfo and shows the pot marker once it leaves
 * GROW.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SchLovePushMessaCetgeManager : MonoBehaviour
{
	/// <summary>
	/// Values follow declaration order (0, 1, 2), which UpdatePotPushInfo relies on when it casts
	/// the server's flowerStatus straight to this enum.
	/// </summary>
	private enum PotPushEnum
	{
		NOPOT,
		GROW,
		OTHER
	}

	private struct PotPushInfo
	{
		public SchLovePushMessaCetgeManager.PotPushEnum potEnum;

		/// <summary>
		/// Seconds left while growing; TimerTickNotify subtracts RefreshInterval from it on each
		/// tick.
		/// </summary>
		public int remainingTime;
	}

	private ISubscriber actorGirlListUpdate;

	/// <summary>
	/// Rebuilt by LoadPowerLove and keyed by the key of the player's warship data dictionary; each
	/// list holds one chosen task per needType.
	/// </summary>
	public Dictionary<long, List<PowerLoveStruct>> PowerLoveDic = new Dictionary<long, List<PowerLoveStruct>>();

	/// <summary>
	/// Claimed task ids per girl, keyed by WarShipID. A list stored by UpdatePowerLoveCompleteDic
	/// is the response's own list object, which AddPowerLoveCompleteDic then appends to.
	/// </summary>
	public Dictionary<long, List<int>> PowerLoveCompleteDic = new Dictionary<long, List<int>>();

	/// <summary>
	/// Task configs grouped by girlId. LoadPowerLove looks them up by the girl's LogicID, so girls
	/// without an entry here get no power-love list at all.
	/// </summary>
	public Dictionary<int, List<g_task_girl>> TaskGirlDic = new Dictionary<int, List<g_task_girl>>();

	/// <summary>
	/// Child name given to every placed marker; LoadPushIdentification uses it to avoid placing a
	/// second one, and the removal paths find markers by it.
	/// </summary>
	private string PushIdentificationName = "PushIdentification";

	public Transform SceneTransform;

	public GameObject PushIdentification;

	private List<string> mTriggerUIList = new List<string>();

	/// <summary>
	/// Stored pushes per type. Only pushes that matched a g_push config are added, so every stored
	/// pushConfigID can be used as a key into g_push_k.
	/// </summary>
	private Dictionary<GameEnumManager.Push_Tpye, List<PushStruct>> mItemDataListArray = new Dictionary<GameEnumManager.Push_Tpye, List<PushStruct>>();

	private SchLovePushMessaCetgeManager.PotPushInfo mPotPushInfo = default(SchLovePushMessaCetgeManager.PotPushInfo);

	private GameObject PotPushGameObject;

	/// <summary>
	/// Used both as the InvokeRepeating period and as the amount subtracted per tick, which keeps
	/// remainingTime counted in seconds.
	/// </summary>
	private int RefreshInterval = 1;

	/// <summary>
	/// Count of tasks that are reachable but not yet claimed; it is reset at the start of
	/// LoadPowerLove and bumped inside CheckPowerLoveStatus.
	/// </summary>
	private int canReceiveCount_;

	private void Awake()
	{
		base.InvokeRepeating("TimerTickNotify", 0f, (float)RefreshInterval);
	}

	private void Start()
	{
		// Any update to the girl list reruns LoadPowerLove, so statuses and the love-reward push
		// follow changes to girl attributes.
		actorGirlListUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLLIST_UPDATE);
		actorGirlListUpdate.Handler = delegate(object[] args)
		{
			LoadPowerLove();
		};
	}

	private void TimerTickNotify()
	{
		// Only GROW counts down. With remainingTime 3, three ticks bring it to 0 and the fourth
		// switches to OTHER, which makes RefreshPotPush place the marker.
		if (mPotPushInfo.potEnum == SchLovePushMessaCetgeManager.PotPushEnum.GROW)
		{
			if (mPotPushInfo.remainingTime > 0)
			{
				mPotPushInfo.remainingTime -= RefreshInterval;
				return;
			}
			mPotPushInfo.potEnum = SchLovePushMessaCetgeManager.PotPushEnum.OTHER;
			RefreshPotPush();
		}
	}

	/// <summary>
	/// Neither the pot state nor any marker already placed in the scene is touched here.
	/// LoadConfigure must run again before LoadPowerLove can find any tasks.
	/// </summary>
	public void ClearPushMessage()
	{
		PowerLoveDic.Clear();
		PowerLoveCompleteDic.Clear();
		TaskGirlDic.Clear();
		mItemDataListArray.Clear();
	}

	/// <summary>
	/// Compares as strings, so Status 1, 2, 3 order as numbers, but ids order by text: taskGirlId
	/// 10 sorts before 9.
	/// </summary>
	private int SortByName(PowerLoveStruct a, PowerLoveStruct b)
	{
		int num = string.Compare(a.Status.ToString(), b.Status.ToString());
		if (num == 0)
		{
			num = string.Compare(a.GTaskGirl.taskGirlId.ToString(), b.GTaskGirl.taskGirlId.ToString());
		}
		return num;
	}

	private int SortByNeedType(PowerLoveStruct a, PowerLoveStruct b)
	{
		return a.GTaskGirl.needValue.CompareTo(b.GTaskGirl.needValue);
	}

	/// <summary>
	/// Appends to whatever TaskGirlDic already holds; it is emptied only by ClearPushMessage.
	/// </summary>
	public void LoadConfigure()
	{
		foreach (KeyValuePair<int, g_task_girl> current in GameMgr.inst.g_task_girl_k)
		{
			if (TaskGirlDic.ContainsKey(current.Value.girlId))
			{
				TaskGirlDic[current.Value.girlId].Add(current.Value);
			}
			else
			{
				List<g_task_girl> list = new List<g_task_girl>();
				list.Add(current.Value);
				TaskGirlDic.Add(current.Value.girlId, list);
			}
		}
	}

	/// <summary>
	/// Replaces all claimed ids with the server's list. If a girlId appears twice, the first entry
	/// is kept and later ones are ignored.
	/// </summary>
	public void UpdatePowerLoveCompleteDic(AllReceive_Power_Love_Res res)
	{
		PowerLoveCompleteDic.Clear();
		foreach (AllReceive_Power_Love_Res.ReceivePowerLove current in res.allReceive)
		{
			if (!PowerLoveCompleteDic.ContainsKey(current.girlId))
			{
				PowerLoveCompleteDic.Add(current.girlId, current.taskGirl);
			}
		}
		LoadPowerLove();
	}

	/// <summary>
	/// Does not check for duplicates, so the same id can be added twice; the full rebuild follows
	/// either way.
	/// </summary>
	public void AddPowerLoveCompleteDic(long girlId, int taskGirlId)
	{
		if (PowerLoveCompleteDic.ContainsKey(girlId))
		{
			PowerLoveCompleteDic[girlId].Add(taskGirlId);
		}
		else
		{
			List<int> list = new List<int>();
			list.Add(taskGirlId);
			PowerLoveCompleteDic.Add(girlId, list);
		}
		LoadPowerLove();
	}

	/// <summary>
	/// For every girl, each task becomes Status 2 (claimed), 1 (requirement met) or 3 (not met).
	/// Tasks are grouped by needType, and one per group is chosen. Example: needType 1 tasks need
	/// 100, 200 and 300, 100 is claimed and intimacy is 250: after sorting, 100 is skipped and 200
	/// is chosen with Status 1. If all three were claimed, 300 would be shown as Status 2.
	/// </summary>
	public void LoadPowerLove()
	{
		canReceiveCount_ = 0;
		PowerLoveDic.Clear();
		Dictionary<long, GirlData> warshipDataList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
		using (Dictionary<long, GirlData>.Enumerator enumerator = warshipDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				KeyValuePair<long, GirlData> current = enumerator.Current;
				List<int> list = new List<int>();
				if (PowerLoveCompleteDic.ContainsKey(current.Value.WarShipID))
				{
					list = PowerLoveCompleteDic[current.Value.WarShipID];
				}
				List<PowerLoveStruct> list2 = new List<PowerLoveStruct>();
				// Girls with no task config are skipped and get no entry in PowerLoveDic.
				if (!TaskGirlDic.ContainsKey(current.Value.BasicData.LogicID))
				{
					continue;
				}
				List<g_task_girl> list3 = TaskGirlDic[current.Value.BasicData.LogicID];
				using (List<g_task_girl>.Enumerator enumerator2 = list3.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						g_task_girl current2 = enumerator2.Current;
						PowerLoveStruct item = new PowerLoveStruct();
						if (list.Contains(current2.taskGirlId))
						{
							item.GTaskGirl = current2;
							// Claimed tasks report the requirement itself as their current value
							// and never reach CheckPowerLoveStatus, so they do not add to
							// canReceiveCount_.
							item.Status = 2;
							item.GirlAttrNum = current2.needValue;
						}
						else
						{
							CheckPowerLoveStatus(current.Value, current2, out item);
						}
						list2.Add(item);
					}
				}
				Dictionary<int, List<PowerLoveStruct>> dictionary = new Dictionary<int, List<PowerLoveStruct>>();
				using (List<PowerLoveStruct>.Enumerator enumerator3 = list2.GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						PowerLoveStruct current3 = enumerator3.Current;
						if (dictionary.ContainsKey(current3.GTaskGirl.needType))
						{
							dictionary[current3.GTaskGirl.needType].Add(current3);
						}
						else
						{
							List<PowerLoveStruct> list4 = new List<PowerLoveStruct>();
							list4.Add(current3);
							dictionary.Add(current3.GTaskGirl.needType, list4);
						}
					}
				}
				List<PowerLoveStruct> list5 = new List<PowerLoveStruct>();
				using (Dictionary<int, List<PowerLoveStruct>>.Enumerator enumerator4 = dictionary.GetEnumerator())
				{
					while (enumerator4.MoveNext())
					{
						KeyValuePair<int, List<PowerLoveStruct>> current4 = enumerator4.Current;
						// Ascending needValue, so the first unclaimed entry found below is the
						// lowest unmet or claimable threshold.
						current4.Value.Sort(new Comparison<PowerLoveStruct>(SortByNeedType));
						bool flag = false;
						using (List<PowerLoveStruct>.Enumerator enumerator5 = current4.Value.GetEnumerator())
						{
							while (enumerator5.MoveNext())
							{
								PowerLoveStruct current5 = enumerator5.Current;
								if (current5.Status != 2)
								{
									list5.Add(current5);
									flag = true;
									break;
								}
							}
						}
						// Every task in the group is claimed, so the last entry after sorting (the
						// highest threshold) stands for the group.
						if (!flag)
						{
							list5.Add(current4.Value[current4.Value.Count - 1]);
						}
					}
				}
				list5.Sort(new Comparison<PowerLoveStruct>(SortByName));
				PowerLoveDic.Add(current.Key, list5);
			}
		}
		// The count includes every claimable task checked, not only the one chosen per group. The
		// -1 fields form a push with no item, parameter or time limit.
		if (canReceiveCount_ > 0)
		{
			List<GS2C_Get_Push_Res.Push> list6 = new List<GS2C_Get_Push_Res.Push>();
			GS2C_Get_Push_Res.Push push = new GS2C_Get_Push_Res.Push();
			push.pushType = 17;
			push.itemKey = -1L;
			push.itemParam = -1;
			push.limitTime = -1L;
			list6.Add(push);
			Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(list6);
		}
		else
		{
			Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.LOVE_REWARD);
		}
	}

	/// <summary>
	/// Status starts at 3 and becomes 1 when the current value reaches needValue. GirlAttrNum
	/// records the current value so it can be shown against the requirement.
	/// </summary>
	private void CheckPowerLoveStatus(GirlData data, g_task_girl task, out PowerLoveStruct powerStr)
	{
		powerStr = new PowerLoveStruct();
		powerStr.GTaskGirl = task;
		powerStr.Status = 3;
		switch (task.needType)
		{
		case 1:
			if (data.BasicData.Intimacy >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.BasicData.Intimacy;
			break;
		case 2:
			if (data.PropertyData.Knowledge >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Knowledge;
			break;
		case 3:
			if (data.PropertyData.Contact >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Contact;
			break;
		// Cases 21 to 24 read the same four attributes as cases 1 to 4, in the same order.
		case 4:
			if (data.PropertyData.Charm >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Charm;
			break;
		// Cases 15 and 16 compare against the player's wealth totals rather than anything on this
		// girl.
		case 15:
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.MoneyTotal >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.MoneyTotal;
			break;
		case 16:
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.DiamondTotal >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.DiamondTotal;
			break;
		case 21:
			if (data.BasicData.Intimacy >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.BasicData.Intimacy;
			break;
		case 22:
			if (data.PropertyData.Knowledge >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Knowledge;
			break;
		case 23:
			if (data.PropertyData.Contact >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Contact;
			break;
		case 24:
			if (data.PropertyData.Charm >= task.needValue)
			{
				powerStr.Status = 1;
			}
			powerStr.GirlAttrNum = data.PropertyData.Charm;
			break;
		// Counter-based types read AlwaysCountDic; a missing key means 0 and the status stays 3.
		case 25:
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic.ContainsKey(45))
			{
				if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[45] >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[45];
			}
			else
			{
				powerStr.GirlAttrNum = 0;
			}
			break;
		case 26:
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic.ContainsKey(44))
			{
				if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[44] >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[44];
			}
			else
			{
				powerStr.GirlAttrNum = 0;
			}
			break;
		case 27:
			if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic.ContainsKey(1001))
			{
				if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[1001] >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.AlwaysCountDic[1001];
			}
			else
			{
				powerStr.GirlAttrNum = 0;
			}
			break;
		// Other types read the girl's own powerLoveData by needType. A missing key leaves Status 3
		// and GirlAttrNum at its default.
		default:
			if (data.powerLoveData.ContainsKey(task.needType))
			{
				if (data.powerLoveData[task.needType] >= task.needValue)
				{
					powerStr.Status = 1;
				}
				powerStr.GirlAttrNum = data.powerLoveData[task.needType];
			}
			break;
		}
		// Only met tasks with guideId 0 on a girl whose GirlStatus is true count toward the
		// love-reward push.
		if (powerStr.Status == 1 && powerStr.GTaskGirl.guideId == 0 && data.BasicData.GirlStatus)
		{
			canReceiveCount_++;
		}
	}

	/// <summary>
	/// Each incoming push is matched against every g_push config; a push that matches none is
	/// dropped. Within a type's list, entries are unique by pushConfigID.
	/// </summary>
	public void AddPushMessageInfo(List<GS2C_Get_Push_Res.Push> lst)
	{
		using (List<GS2C_Get_Push_Res.Push>.Enumerator enumerator = lst.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				GS2C_Get_Push_Res.Push current = enumerator.Current;
				PushStruct pushStruct = new PushStruct();
				pushStruct.pushType = (GameEnumManager.Push_Tpye)current.pushType;
				pushStruct.pushItemID = current.itemKey;
				pushStruct.pushParam = current.itemParam;
				// limitTime is in milliseconds and becomes an absolute game time in seconds: 90500
				// at Time.time 12.3 gives 90 + 13 = 103.
				if (current.limitTime > 0L)
				{
					pushStruct.pushTime = current.limitTime / 1000L + (long)Mathf.CeilToInt(Time.time);
				}
				pushStruct.pushConfigID = -1;
				// Secondary item type used to match config Param2; it stays -1 unless one of the
				// two bag lookups below finds the item.
				int num = -1;
				if (pushStruct.pushType == GameEnumManager.Push_Tpye.ROLE_OtherPack && pushStruct.pushParam == 34)
				{
					ItemSlotData itemDataByGUID = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.GIFT_MASS_BAG, pushStruct.pushItemID);
					if (itemDataByGUID != null)
					{
						num = itemDataByGUID.MItemData.BasicData.ItemConfigElement.Item_Type;
					}
				}
				if (pushStruct.pushType == GameEnumManager.Push_Tpye.ROLE_ColthPack && pushStruct.pushParam == 13)
				{
					ItemSlotData itemDataByGUID2 = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.CLOTH_BAG, pushStruct.pushItemID);
					if (itemDataByGUID2 != null)
					{
						num = itemDataByGUID2.MItemData.BasicData.ItemConfigElement.Item_Type_Small;
					}
				}
				using (Dictionary<int, g_push>.Enumerator enumerator2 = GameMgr.inst.g_push_k.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						KeyValuePair<int, g_push> current2 = enumerator2.Current;
						// A config matches on its type plus either both params (Param1 against
						// pushParam and Param2 against the secondary type) or Param1 against the
						// item key. For a push whose itemParam and itemKey are both -1, a config
						// with Param1 -1 matches.
						if (current2.Value.PushType == (int)pushStruct.pushType && ((pushStruct.pushParam == current2.Value.Param1 && num == current2.Value.Param2) || pushStruct.pushItemID == (long)current2.Value.Param1))
						{
							pushStruct.pushConfigID = current2.Value.ID;
							if (!mItemDataListArray.ContainsKey(pushStruct.pushType))
							{
								List<PushStruct> list = new List<PushStruct>();
								list.Add(pushStruct);
								mItemDataListArray.Add(pushStruct.pushType, list);
							}
							else
							{
								bool flag = false;
								using (List<PushStruct>.Enumerator enumerator3 = mItemDataListArray[pushStruct.pushType].GetEnumerator())
								{
									while (enumerator3.MoveNext())
									{
										PushStruct current3 = enumerator3.Current;
										if (current3.pushConfigID == pushStruct.pushConfigID)
										{
											flag = true;
											break;
										}
									}
								}
								if (!flag)
								{
									mItemDataListArray[pushStruct.pushType].Add(pushStruct);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Matching is done on the name with every "SchLove" and "Cet" removed, so
	/// "SchLoveShopCetPanel" is compared as "ShopPanel". Called with no name, it matches configs
	/// whose UI path is empty. Each of a config's three UI slots is checked separately, and the pot
	/// marker is always refreshed afterwards.
	/// </summary>
	public void RefreshPushUI(string uiName = "")
	{
		if (uiName.Contains("SchLove"))
		{
			uiName = uiName.Replace("SchLove", string.Empty);
		}
		if (uiName.Contains("Cet"))
		{
			uiName = uiName.Replace("Cet", string.Empty);
		}
		using (Dictionary<GameEnumManager.Push_Tpye, List<PushStruct>>.ValueCollection.Enumerator enumerator = mItemDataListArray.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				List<PushStruct> current = enumerator.Current;
				using (List<PushStruct>.Enumerator enumerator2 = current.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						PushStruct current2 = enumerator2.Current;
						g_push g_push = GameMgr.inst.g_push_k[current2.pushConfigID];
						if (g_push.UI_Path1 == uiName)
						{
							LoadPushIdentification(g_push.UIName1, g_push.Postion1);
						}
						if (g_push.UI_Path2 == uiName)
						{
							LoadPushIdentification(g_push.UIName2, g_push.Postion2);
						}
						if (g_push.UI_Path3 == uiName)
						{
							LoadPushIdentification(g_push.UIName3, g_push.Postion3);
						}
					}
				}
			}
		}
		RefreshPotPush();
	}

	/// <summary>
	/// Returns null when the target is not under SceneTransform or already has a marker, so each
	/// target holds at most one marker no matter how often screens refresh.
	/// </summary>
	private GameObject LoadPushIdentification(string uiName, string position)
	{
		Transform transform = SceneTransform.Find(uiName);
		if (transform != null && transform.Find(PushIdentificationName) == null)
		{
			Vector3 v = StrParser.ParseVec3(position);
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(PushIdentification);
			// Passing false keeps the prefab's local layout under the new parent, so the parsed
			// position is read in the target's local space.
			gameObject.transform.SetParent(transform, false);
			gameObject.transform.localPosition = v;
			gameObject.name = PushIdentificationName;
			return gameObject;
		}
		return null;
	}

	/// <summary>
	/// Three reward types match on type alone, and all others on pushItemID equal to locationID.
	/// The marker goes under the caller's transform with no name and no duplicate check, so the
	/// caller must keep and destroy it.
	/// </summary>
	public GameObject CheckPushIdentification(GameEnumManager.Push_Tpye type, long locationID, Transform trans, Vector3 v)
	{
		PushStruct pushStruct = new PushStruct();
		if (type == GameEnumManager.Push_Tpye.FLOWER_SHOP_REWARD || type == GameEnumManager.Push_Tpye.ARENA_REWARD || type == GameEnumManager.Push_Tpye.BEAUTY_REWARD)
		{
			pushStruct = GetRewardData(type);
		}
		else
		{
			pushStruct = GetItemData(type, locationID);
		}
		if (pushStruct != null)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(PushIdentification);
			gameObject.transform.SetParent(trans, false);
			gameObject.transform.localPosition = v;
			return gameObject;
		}
		return null;
	}

	/// <summary>
	/// Entries are stored under their own pushType, so this returns the first entry of that type,
	/// or null if there is none.
	/// </summary>
	public PushStruct GetRewardData(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> itemDataList = GetItemDataList(type);
		using (List<PushStruct>.Enumerator enumerator = itemDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PushStruct current = enumerator.Current;
				if (current.pushType == type)
				{
					return current;
				}
			}
		}
		return null;
	}

	public PushStruct GetItemData(GameEnumManager.Push_Tpye type, long locationID)
	{
		List<PushStruct> itemDataList = GetItemDataList(type);
		using (List<PushStruct>.Enumerator enumerator = itemDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PushStruct current = enumerator.Current;
				if (current.pushItemID == locationID)
				{
					return current;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Never returns null: a missing type gets an empty list added to mItemDataListArray, so even
	/// read-only lookups add keys.
	/// </summary>
	public List<PushStruct> GetItemDataList(GameEnumManager.Push_Tpye iType)
	{
		List<PushStruct> list;
		if (!mItemDataListArray.ContainsKey(iType))
		{
			list = new List<PushStruct>();
			mItemDataListArray.Add(iType, list);
		}
		else
		{
			list = mItemDataListArray[iType];
		}
		return list;
	}

	/// <summary>
	/// Drops every entry of the type and removes only the marker under config 19's first UI name.
	/// </summary>
	public void RemoveMail(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> itemDataList = GetItemDataList(type);
		itemDataList.Clear();
		g_push g_push = GameMgr.inst.g_push_k[19];
		Transform transform = SceneTransform.Find(g_push.UIName1 + "/" + PushIdentificationName);
		if (transform != null)
		{
			UnityEngine.Object.DestroyObject(transform.gameObject);
		}
	}

	/// <summary>
	/// Matches are collected first and removed afterwards, because removing from a List&lt;T&gt;
	/// while it is being enumerated throws.
	/// </summary>
	public void RemoveItemData(GameEnumManager.Push_Tpye type, long itemGUID)
	{
		List<PushStruct> itemDataList = GetItemDataList(type);
		List<PushStruct> list = new List<PushStruct>();
		using (List<PushStruct>.Enumerator enumerator = itemDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PushStruct current = enumerator.Current;
				if (current.pushItemID == itemGUID)
				{
					list.Add(current);
				}
			}
		}
		using (List<PushStruct>.Enumerator enumerator2 = list.GetEnumerator())
		{
			while (enumerator2.MoveNext())
			{
				PushStruct current2 = enumerator2.Current;
				itemDataList.Remove(current2);
				// The list passed in already lacks the removed entry, so a marker is kept only if
				// another remaining entry still targets it.
				RemovePushUI(current2, itemDataList);
			}
		}
	}

	/// <summary>
	/// Every entry in the type's list has this type, so this clears the list and its markers one
	/// entry at a time.
	/// </summary>
	public void RemoveRewardPushUI(GameEnumManager.Push_Tpye type)
	{
		List<PushStruct> itemDataList = GetItemDataList(type);
		List<PushStruct> list = new List<PushStruct>();
		using (List<PushStruct>.Enumerator enumerator = itemDataList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PushStruct current = enumerator.Current;
				if (current.pushType == type)
				{
					list.Add(current);
				}
			}
		}
		using (List<PushStruct>.Enumerator enumerator2 = list.GetEnumerator())
		{
			while (enumerator2.MoveNext())
			{
				PushStruct current2 = enumerator2.Current;
				itemDataList.Remove(current2);
				RemovePushUI(current2, itemDataList);
			}
		}
	}

	/// <summary>
	/// For each of the config's three UI names, the marker is destroyed unless CheckIsRemove finds
	/// a remaining entry of the same type that still uses that name. Entries stored under other
	/// types are not consulted.
	/// </summary>
	private void RemovePushUI(PushStruct pushData, List<PushStruct> tList)
	{
		g_push g_push = GameMgr.inst.g_push_k[pushData.pushConfigID];
		if (!CheckIsRemove(tList, g_push.UIName1))
		{
			Transform transform = SceneTransform.Find(g_push.UIName1 + "/" + PushIdentificationName);
			if (transform != null)
			{
				UnityEngine.Object.DestroyObject(transform.gameObject);
			}
		}
		if (!CheckIsRemove(tList, g_push.UIName2))
		{
			Transform transform2 = SceneTransform.Find(g_push.UIName2 + "/" + PushIdentificationName);
			if (transform2 != null)
			{
				UnityEngine.Object.DestroyObject(transform2.gameObject);
			}
		}
		if (!CheckIsRemove(tList, g_push.UIName3))
		{
			Transform transform3 = SceneTransform.Find(g_push.UIName3 + "/" + PushIdentificationName);
			if (transform3 != null)
			{
				UnityEngine.Object.DestroyObject(transform3.gameObject);
			}
		}
	}

	/// <summary>
	/// Despite the name, true means the marker is still needed: some entry's config lists reData in
	/// any of its three UI names.
	/// </summary>
	private bool CheckIsRemove(List<PushStruct> tList, string reData)
	{
		bool result = false;
		using (List<PushStruct>.Enumerator enumerator = tList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				PushStruct current = enumerator.Current;
				g_push g_push = GameMgr.inst.g_push_k[current.pushConfigID];
				if (g_push.UIName1 == reData)
				{
					result = true;
					break;
				}
				if (g_push.UIName2 == reData)
				{
					result = true;
					break;
				}
				if (g_push.UIName3 == reData)
				{
					result = true;
					break;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Only stores state and does not touch the scene. The pot marker changes on the next
	/// RefreshPushUI or when the countdown ends; zero or negative times become 0.
	/// </summary>
	public void UpdatePotPushInfo(GS2C_Potting_Push_Res res)
	{
		mPotPushInfo.potEnum = (SchLovePushMessaCetgeManager.PotPushEnum)res.flowerStatus;
		if (res.remainingTime > 0L)
		{
			mPotPushInfo.remainingTime = (int)res.remainingTime;
		}
		else
		{
			mPotPushInfo.remainingTime = 0;
		}
	}

	/// <summary>
	/// GROW and NOPOT remove the pot marker, and OTHER places it from config 18. If the target is
	/// not in the scene, the field stays null and the next refresh tries again.
	/// </summary>
	private void RefreshPotPush()
	{
		if (mPotPushInfo.potEnum == SchLovePushMessaCetgeManager.PotPushEnum.GROW || mPotPushInfo.potEnum == SchLovePushMessaCetgeManager.PotPushEnum.NOPOT)
		{
			if (PotPushGameObject != null)
			{
				UnityEngine.Object.DestroyObject(PotPushGameObject);
				PotPushGameObject = null;
			}
		}
		else if (PotPushGameObject == null)
		{
			g_push g_push = GameMgr.inst.g_push_k[18];
			PotPushGameObject = LoadPushIdentification(g_push.UIName1, g_push.Postion1);
		}
	}

	private void OnDestroy()
	{
		// Stops the once-per-second tick started in Awake and drops the event subscription, so
		// neither handler runs on a destroyed object.
		base.CancelInvoke();
		if (actorGirlListUpdate != null)
		{
			actorGirlListUpdate.Unsubscribe();
		}
		actorGirlListUpdate = null;
	}
}
