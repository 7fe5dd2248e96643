using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// A place the girl can be taken on a date: its table record, visits left, energy cost and whether
/// it is open.
/// </summary>
public class SchLoveDatePlCetaceItem : MonoBehaviour
{
	public Button Btn;
	public UIText textName;
	public UIText textCount;
	public UIText textCost;
	public GameObject LockObj;

	public g_dating_place itemId;
	public int countLeft;
	public int costEnergy;
	public bool isExpLock;

	public void Initial(int girlId, GS2C_Girl_Dating_List_Res.Dating_Place place)
	{
		itemId = GameMgr.inst.g_dating_place_k[GameMgr.combineIndex(girlId, place.PlaceId)];
		countLeft = place.DatingCount;
		costEnergy = itemId.LovePoint_Sub;
		isExpLock = place.isExpLock;
		textName.text = itemId.Place_Name;
		textCount.text = countLeft.ToString();
		textCost.text = costEnergy.ToString();
		LockObj.SetActive(!place.isOpen);
		Btn.interactable = place.isOpen;
	}
}
