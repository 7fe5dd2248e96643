/*
 * Fills one house-shop entry from a g_room record: it looks up the model, background and
 * name-plate sprites in HouseTypeDataBase, sets the localized name, and shows exactly one price
 * panel.
 */
using rennotia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveBuyHouCetseItem : MonoBehaviour
{
    public Image ImageHouseType;
    public GameObject MoneyPrice;
    public UIText MoneyTextPrice;
    public GameObject DiamondPrice;
    public UIText DiamondPriceText;
    public Image ItemBg;
    public Toggle SelectToggle;
    public Image HouseNameBg;
    public UIText HouseName;

	public SpriteDatabase HouseTypeDataBase;
	
	
	private g_room gRoom;
	public g_room Room{get{return gRoom;}} 
	
	public void InitDate(g_room mRoom)
	{
		gRoom=mRoom;
		ImageHouseType.sprite=HouseTypeDataBase.find(gRoom.Room_Model);
        HouseName.text = Localization.findLocText(gRoom.Room_Name);
		// A positive Cost_Money always wins. For example, Cost_Money 0 with Cost_Ingot 50 shows
		// the diamond panel reading "50".
		if(gRoom.Cost_Money>0)
		{
			DiamondPrice.SetActive(false);
			MoneyPrice.SetActive(true);
			MoneyTextPrice.text=gRoom.Cost_Money.ToString();
		}
		else
		{
			DiamondPrice.SetActive(true);
			MoneyPrice.SetActive(false);
			DiamondPriceText.text=gRoom.Cost_Ingot.ToString();
		}
        // Background and name-plate sprites use the model key with a prefix, such as "BG-" plus
        // Room_Model.
        ItemBg.sprite = HouseTypeDataBase.find("BG-" + gRoom.Room_Model);
        HouseNameBg.sprite = HouseTypeDataBase.find("Name-" + gRoom.Room_Model);
	}
}
