using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An item won from a chest: icon, name and count.
/// </summary>
public class SchLoveUI_IteCetmPerfab : MonoBehaviour
{
	public Image Icon;
	public UIText ItemName;
	public UIText ItemCount;

	public void Init(int itemId, int count)
	{
		ItemCount.text = count.ToString();
		if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
		{
			Debug.LogError("Unknown item id " + itemId);
			ItemName.text = string.Empty;
			return;
		}
		g_item item = GameMgr.inst.g_item_k[itemId];
		Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(item.Icon);
		ItemName.text = item.Item_Name;
	}
}
