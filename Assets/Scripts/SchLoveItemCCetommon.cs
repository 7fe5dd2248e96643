/*
 * Displays one item slot from inventory slot data, from an item ID and count looked up in the item
 * table, or from a player-resource type. Each path sets the icon and the count label, and the item
 * paths also set the rarity frame. The looked-up item record and a tooltip position are kept so
 * that ShowItemDesc and HideItemDesc can open and close the shared item description through the
 * window manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveItemCCetommon : MonoBehaviour
{
	public  Image level;
	public Image Icon;

	public SpriteDatabase IconDate;
	public SpriteDatabase LevelDate;
	public  SpriteDatabase ResouceDate;

	public UIText count;

	/// <summary>
	/// Set by both item Init overloads; InitResouce leaves it as it was, so a resource slot's
	/// tooltip shows the previously set item, or nothing if none was set.
	/// </summary>
	g_item item_;
	/// <summary>
	/// Tooltip position, (0, 207, 0) until SetPosition replaces it.
	/// </summary>
	Vector3 vec_= new Vector3(0, 207, 0);
	public void Init(ItemSlotData  data)
	{
		// The slot's LogicID is the item table key; unlike the int overload, no presence check is
		// made here.
		int id = data.MItemData.BasicData.LogicID;
		var item = GameMgr.inst.g_item_k[id];
		item_ = item;
		count.text = data.MItemData.BasicData.Count.ToString();
		// The count label is shown only above one: a count of 1 hides it, and 2 shows "2".
		count.gameObject.SetActive(data.MItemData.BasicData.Count > 1);
		Icon.gameObject.SetActive(true);

		Icon.sprite = IconDate.find(item.Icon);
		if (level != null) {
			// The rarity sprite is named "Level" plus the rarity, so rarity 3 finds "Level3"; this
			// is skipped when no rarity image is wired.
			level.sprite = LevelDate.find("Level" + item.Rarity_Level);
		}
	}

	public void Init(int itemId, int itemCount)
	{
		// An unknown ID logs an error and hides the whole slot, rather than leaving the previous
		// icon visible.
		if (!GameMgr.inst.g_item_k.ContainsKey(itemId)) {
			Debug.LogError("没有这个物品ID!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!  itemId =  "+itemId);  
			gameObject.SetActive(false);
			return;
		}
		var item = GameMgr.inst.g_item_k[itemId];
		item_ = item;
		count.text = itemCount.ToString();
		count.gameObject.SetActive(itemCount > 1);
		if (item!=null)
		{
			Icon.gameObject.SetActive(true);
			Icon.sprite = IconDate.find(item.Icon);
			if (level != null)
			{
				level.sprite = LevelDate.find("Level"+ item.Rarity_Level);
			}
		}
	}

	public void InitResouce(int itemType,int itemCount)
	{

		Icon.gameObject.SetActive(true);
		if (itemType == (int)GameEnumManager.PlayerAtrtrEnum.Diamond)
		{
			Icon.sprite = ResouceDate.find("IconDiamond");
		}
		else if (itemType == (int)GameEnumManager.PlayerAtrtrEnum.Coin)
		{
			Icon.sprite = ResouceDate.find("IconMoney");
		}
		else if (itemType == (int)GameEnumManager.PlayerAtrtrEnum.Experience)
		{
			Icon.sprite = ResouceDate.find("IconExp");
		}
        else if (itemType == (int)GameEnumManager.PlayerAtrtrEnum.PVPCoin)
        {
            Icon.sprite = ResouceDate.find("IconMedal");
        }
        else
		{
			// Every other resource type falls back to the Essence icon, "IconEssence", whatever
			// itemType is.
			string name = "Icon"+GameEnumManager.PlayerAtrtrEnum.Essence.ToString();
			Icon.sprite = ResouceDate.find(name);
		}

		count.text = itemCount.ToString();
		count.gameObject.SetActive(itemCount > 1);
	}

	public void OnButtonClick()
	{
		
	}

	public void SetPosition(Vector3 vec)
	{
		vec_ = vec;
	}

	public  void ShowItemDesc()
	{
		if (item_ == null)
		{
			return;
		}
		// Opens the description for the stored item's own Item_ID at the stored position.
		SchLoveUIWinCetdowMgr.showItemDesc(item_.Item_ID,vec_);
	}

	public void HideItemDesc()
	{
		SchLoveUIWinCetdowMgr.hideDesc();
	}
}
