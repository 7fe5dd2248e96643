/*
 * One seed cell. Init stores the slot and pot and shows the count and icon from the item table,
 * while NoNullInfo hides both for a blank filler cell. A click sends a plant request for the
 * stored seed into the pot's apartment.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Pot_SCeteedPerfab : MonoBehaviour {

    public Toggle PotTog;
    public UIText Number;
    public Image Icon;

    public SpriteDatabase SpriteData;

    private ItemSlotData itemdata;
    public ItemSlotData Itemdata
    {
        get {
            return itemdata;
        }
    }
    private SchLoveUI_CetPot.PotBaseData potData;

    public void Init(ItemSlotData Data,SchLoveUI_CetPot.PotBaseData pot=null) {
        potData = pot;

        itemdata = Data;
        Number.text = Data.MItemData.BasicData.Count.ToString();

        g_item m_item = GameMgr.inst.g_item_k[Data.MItemData.BasicData.LogicID];
        Icon.sprite = SpriteData.find(m_item.Icon);
    }

    public void NoNullInfo() {
        Number.gameObject.SetActive(false);
        Icon.gameObject.SetActive(false);
    }

    public void OnClickFlowerItem() {
        // Sends only when a slot was set and apartmentId isn't -1. Blank cells never get a slot,
        // so they send nothing.
        if (itemdata != null && potData.apartmentId != -1) {
            NetSender.Instance.RequestFlowerpotPlant(potData.apartmentId,itemdata);
        }
    }



}
