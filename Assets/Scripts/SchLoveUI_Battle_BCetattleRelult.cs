/*
 * Opens the battle result panel with a bounce-in of its Detail child and lists the rewards from a
 * GS2C_Battle_Result_Res. Earlier reward entries are destroyed first. Item rewards become item
 * icons under itemGroup, and every other reward type becomes a currency entry under resourceGroup.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using DG.Tweening;

public class SchLoveUI_Battle_BCetattleRelult : MonoBehaviour
{
	List<rennotia.ResourceRewards> resourceRewards;
	public Transform resourceGroup;
	public Transform itemGroup;
	public RectTransform Bg1;
	public SchLoveUI_Battle_VCetictory_Money MoneyPerfab;
	public SchLoveUI_Battle_CetVictoryItem ItemPerfab;
	public GameObject scrollviewItems;
	private int itemH = 530;
	private int itemNull = 440;
	public void Init(GS2C_Battle_Result_Res res)
	{
		Transform tran = transform.Find("Detail");
		// Scale starts at zero so the 0.8 second OutBounce tween grows the panel to full size.
		tran.localScale = Vector3.zero;
		tran.DOScale(1, 0.8f).SetEase(Ease.OutBounce);
		gameObject.SetActive(true);
		resourceRewards = res.resourceReward;
		// Destroy is deferred to the end of the frame, so indexing by childCount stays valid
		// during both loops.
		for (int i = 0; i < resourceGroup.childCount; i++) {
			UnityEngine.Object.Destroy(resourceGroup.GetChild(i).gameObject);
		}
		for (int i = 0; i < itemGroup.childCount; i++) {
			UnityEngine.Object.Destroy(itemGroup.GetChild(i).gameObject);
		}
		for (int i = 0; i < resourceRewards.Count; i++) {
			if (resourceRewards[i].rewardType == (int)RewardType.RewardItem_Type_Item) {
				int itemId = resourceRewards [i].rewardItem;
				if (GameMgr.inst.g_item_k.ContainsKey (itemId)) {
					g_item item = GameMgr.inst.g_item_k [itemId];
					SchLoveUI_Battle_CetVictoryItem go = UnityEngine.Object.Instantiate (ItemPerfab) as SchLoveUI_Battle_CetVictoryItem;
					go.transform.SetParent (itemGroup, false);
					go.Init (item, resourceRewards [i].rewardCount);

				} else {
					SchLoveUIWinCetdowMgr.showTips ("90003",true);
				}
				// The item scroll view is shown for any item-type reward, including an id missing
				// from the item table that only produced a tip.
				scrollviewItems.SetActive(true);
			} else {
				SchLoveUI_Battle_VCetictory_Money go = UnityEngine.Object.Instantiate (MoneyPerfab) as SchLoveUI_Battle_VCetictory_Money;
				go.transform.SetParent (resourceGroup, false); 

				// Each currency entry moves to index 0, so the entries appear in reverse of the
				// reward order.
				go.transform.SetSiblingIndex (0);
				go.Init (resourceRewards [i].rewardCount, resourceRewards [i].rewardType);
				go.gameObject.SetActive (true);

			}
		}
	}

}
