using System;
using UnityEngine;
using rennotia;

/// <summary>
/// The love-power card of the girl shown in the girl screen: her love-power tasks (those of open
/// guides), each with its claim button, and the reward view after a claim. CloseAction runs when it
/// closes.
/// </summary>
public class SchLoveUI_PowCeterLove : MonoBehaviour
{
	public Transform Grid;
	public SchLovePowerLCetoveItem PowerLoveItemPrefab;
	public UIText GirlName;
	public GameObject ReceiveInfo;
	public UIText RewardText;

	public Action CloseAction;

	private GirlData mGirl;
	private GS2C_GuideIds_Res mGuideIds;

	public void LoadGirlInfo()
	{
		SchLoveUI_CetGirl girlWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
		mGirl = girlWindow != null ? girlWindow.CurrentGirlData : null;
		if (mGirl == null)
		{
			return;
		}
		GirlName.text = mGirl.BasicData.Name;
		ReceiveInfo.SetActive(false);
		if (mGuideIds == null)
		{
			NetSender.Instance.GetGuideidsReq();
		}
		else
		{
			RefreshItems();
		}
	}

	public void GetGuideidsRes(GS2C_GuideIds_Res res)
	{
		mGuideIds = res;
		RefreshItems();
	}

	private void RefreshItems()
	{
		HelpUtil.DelListInfo(Grid);
		if (mGirl == null || !Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic.ContainsKey(mGirl.WarShipID))
		{
			return;
		}
		long girlId = mGirl.WarShipID;
		foreach (PowerLoveStruct love in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[girlId])
		{
			if (love.GTaskGirl.guideId != 0 && (mGuideIds == null || !mGuideIds.guideIds.Contains(love.GTaskGirl.guideId)))
			{
				continue;
			}
			SchLovePowerLCetoveItem item = Instantiate(PowerLoveItemPrefab);
			item.transform.SetParent(Grid, false);
			item.gameObject.SetActive(true);
			item.InitItem(love);
			int taskGirlId = love.GTaskGirl.taskGirlId;
			item.ReceiveBtn.onClick.AddListener(() =>
			{
				NetSender.Instance.RequestPowerLoveReceive(girlId, taskGirlId);
			});
		}
	}

	/// <summary>
	/// A task was claimed: it is recorded as complete and its reward shown.
	/// </summary>
	public void ShowReceivePowerLove(GS2C_Power_Love_Receive_Res res)
	{
		Singleton<Globals>.Instance.mPushMessageManager.AddPowerLoveCompleteDic(res.girlId, res.taskGirlID);
		foreach (SchLovePowerLCetoveItem item in Grid.GetComponentsInChildren<SchLovePowerLCetoveItem>())
		{
			if (item.TaskGirlId == res.taskGirlID)
			{
				RewardText.text = item.GTaskGirl.rewardText;
				ReceiveInfo.SetActive(true);
				break;
			}
		}
		RefreshItems();
	}

	public void CloseReceivePowerLove()
	{
		ReceiveInfo.SetActive(false);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
		if (CloseAction != null)
		{
			CloseAction();
		}
	}
}
