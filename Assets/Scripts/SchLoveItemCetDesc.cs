/*
 * Tooltip panel that shows the localized name and description of an item by ID at a given local
 * position, and hides on request.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveItemCetDesc : MonoBehaviour {
	public UIText Name;
	public UIText Desc;
	public void Init(int itemId, Vector3 positon)
	{
		// Returns before moving or activating, so an unknown ID leaves the panel as it was.
		if (!GameMgr.inst.g_item_k.ContainsKey(itemId)) {
			return;
		}
	 var  item=GameMgr.inst.g_item_k[itemId];
		Name.text = Localization.findLocText(item.Item_Name);
		Desc.text = Localization.findLocText(item.Item_Des);
		transform.localPosition = positon;
		gameObject.SetActive(true);
	}

	public void HideDesc()
	{
		gameObject.SetActive(false);
	}
}
