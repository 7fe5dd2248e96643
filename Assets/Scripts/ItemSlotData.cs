using rennotia;

/// <summary>
/// One slot of a bag or of a girl's equipment: the bag it belongs to, its place in that bag and
/// the item in it (MItemData is null for an empty slot).
/// </summary>
public class ItemSlotData
{
    public ItemSlotType SlotType;
    public int SerialNumber;
    public ItemData MItemData;

    public void UpdateFromServerData(Item_Pack pack)
    {
        SlotType = (ItemSlotType)pack.packType;
        SerialNumber = pack.serialNumber;
        if (pack.playerItem == null || pack.playerItem.playerItemBase == null)
        {
            MItemData = null;
            return;
        }
        MItemData = new ItemData();
        MItemData.BasicData = new ItemBasicData();
        MItemData.BasicData.GUID = pack.playerItem.Player_Item_ID;
        MItemData.BasicData.LogicID = pack.playerItem.playerItemBase.itemId;
        MItemData.BasicData.Count = pack.playerItem.playerItemBase.amount;
        MItemData.BasicData.FillDataFromConfig();
    }
}
