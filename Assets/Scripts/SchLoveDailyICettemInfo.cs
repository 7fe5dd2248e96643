/*
 * Fills one wheel slot from its reward string. The count comes from the third part and the icon
 * from the type in the first part; for type 901 the second part is an item id looked up in the
 * item table.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A slot of the daily lucky wheel; rewardInfo is "type,id,count" as in the wheel's reply.
/// </summary>
public class SchLoveDailyICettemInfo : MonoBehaviour
{
	public Image Icon;
	public UIText Num;
	public SpriteDatabase RewardIconData;
	public SpriteDatabase RewardItemData;

	public int RewardId;

	public void InitInfo(int rewardId, string rewardInfo)
	{
		RewardId = rewardId;
		// Needs at least three comma-separated parts, because reward[2] is read for every type;
		// for example "1,0,500" shows "x 500".
		string[] reward = rewardInfo.Split(',');
		int type = StrParser.ParseDecInt(reward[0]);
		Num.text = "x " + StrParser.ParseDecInt(reward[2]);
		switch (type)
		{
		case 1:
			Icon.sprite = RewardIconData.find("IconMoney2");
			break;
		case 2:
			Icon.sprite = RewardIconData.find("IconDiamondi2");
			break;
		case 3:
			Icon.sprite = RewardIconData.find("IconEnergy2");
			break;
		case 50:
			Icon.sprite = RewardIconData.find("IconExp2");
			break;
		case 55:
			Icon.sprite = RewardIconData.find("IconEssence");
			break;
		case 901:
			int itemId = StrParser.ParseDecInt(reward[1]);
			// A type not listed, or an item id missing from the table, leaves the slot's previous
			// sprite in place.
			if (GameMgr.inst.g_item_k.ContainsKey(itemId))
			{
				Icon.sprite = RewardItemData.find(GameMgr.inst.g_item_k[itemId].Icon);
			}
			break;
		}
	}
}
