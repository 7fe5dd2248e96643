/*
 * Draws the shop from each GS2C_Flower_Shop_Info_Res reply; after an order is completed or
 * refreshed it requests that reply again instead of changing the view itself. The invited girl is
 * shown by logic id, while the girl list returns a girl id that is turned into a logic id before
 * the invite request. The reward panel stays hidden until a daily reward arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The flower shop: its order, the daily bouquet reward and the girl invited for the order, chosen
/// from the player's girls.
/// </summary>
public class SchLoveUI_FloCetwerShop : MonoBehaviour
{
	public GameObject OrderPanel;
	public GameObject RewardPanel;
	public UIText RewardNum;
	public Image InvitationGirlIcon;
	public UIText InvitationGirlName;
	public ToggleGroup GirlGrid;
	public SchLoveGirlCetItem GirlItemPrefab;

	private GS2C_Flower_Shop_Info_Res mInfo;
	private long mChoiceGirlId;
	private bool isInstance;

	public void InitFlowerShopInfo(GS2C_Flower_Shop_Info_Res res)
	{
		// isInstance makes the wealth group be created under this window only once, on the first
		// reply.
		if (!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
		}
		SchLoveUIWinCetdowMgr.hideWaiting();
		mInfo = res;
		OrderPanel.SetActive(true);
		RewardPanel.SetActive(false);
		if (res.flowerShopInfo != null)
		{
			UpdateInvitationInfo(res.flowerShopInfo.invitationGirl);
		}
		// The choice is reset on each reply, so inviting does nothing until a girl is picked again
		// from the list.
		mChoiceGirlId = 0;
		SchLoveGirlCetItem.ShowGirlList(GirlGrid, GirlItemPrefab, 0, (long girlId) => mChoiceGirlId = girlId);
	}

	public void CompleteOrderInfo(GS2C_Flower_Shop_CompleteOrder_Res res)
	{
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
		NetSender.Instance.RequestFlowerShopInfo();
	}

	public void RefreshOrderInfo(GS2C_Flower_Refresh_Order_Res res)
	{
		NetSender.Instance.RequestFlowerShopInfo();
	}

	public void GetDailyRewardRes(int rewardNum)
	{
		RewardPanel.SetActive(true);
		RewardNum.text = "x " + rewardNum;
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
	}

	/// <summary>
	/// The girl (logic id) invited to the shop's order.
	/// </summary>
	public void UpdateInvitationInfo(int girlId)
	{
		GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(girlId);
		InvitationGirlName.text = girl != null ? girl.BasicData.Name : string.Empty;
		// The icon comes from the warship table under the same logic id; without an entry there,
		// the previous sprite stays.
		if (GameMgr.inst.g_war_ship_k.ContainsKey(girlId))
		{
			InvitationGirlIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(GameMgr.inst.g_war_ship_k[girlId].WarShip_Icon);
		}
	}

	public void OnClickCompleteOrder()
	{
		NetSender.Instance.RequestFlowerShopCompleteOrder(mInfo.flowerShopInfo.orderId);
	}

	public void OnClickRefreshOrder()
	{
		NetSender.Instance.RequestFlowerRefreshOrder();
	}

	public void OnClickGetReward()
	{
		NetSender.Instance.RequestFlowerShopGetReward();
	}

	public void OnClickInviteGirl()
	{
		if (mChoiceGirlId <= 0)
		{
			return;
		}
		// mChoiceGirlId is the girl's own id, but the request takes her LogicID.
		NetSender.Instance.RequestFlowerInvitationGirl(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mChoiceGirlId).BasicData.LogicID);
	}

	public void OnClickCloseReward()
	{
		RewardPanel.SetActive(false);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
