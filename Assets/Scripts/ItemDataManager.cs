using System.Collections.Generic;

/// <summary>
/// The player's bags: per bag type the slots received from the server, kept in slot order. A
/// slot is replaced whole when the server sends it again.
/// </summary>
public class ItemDataManager : Singleton<ItemDataManager>
{
    private Dictionary<ItemSlotType, List<ItemSlotData>> _mItemDatas = new Dictionary<ItemSlotType, List<ItemSlotData>>();

    /// <summary>
    /// The numbers of the last copy fight's drop.
    /// </summary>
    public DropData CopyDropData = new DropData();

    /// <summary>
    /// Forgets every bag, for a new player.
    /// </summary>
    public void ClearItemDatas()
    {
        _mItemDatas.Clear();
        CopyDropData = new DropData();
    }

    /// <summary>
    /// The live list of the bag; empty when nothing was received for it.
    /// </summary>
    public List<ItemSlotData> GetItemDataList(ItemSlotType type)
    {
        List<ItemSlotData> list = null;
        if (!_mItemDatas.TryGetValue(type, out list))
        {
            list = new List<ItemSlotData>();
            _mItemDatas.Add(type, list);
        }
        return list;
    }

    public void UpdateItemData(ItemSlotType type, ItemSlotData data)
    {
        List<ItemSlotData> list = GetItemDataList(type);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].SerialNumber == data.SerialNumber)
            {
                list[i] = data;
                return;
            }
            if (list[i].SerialNumber > data.SerialNumber)
            {
                list.Insert(i, data);
                return;
            }
        }
        list.Add(data);
    }

    public void RemoveItemData(ItemSlotType type, ItemSlotData data)
    {
        List<ItemSlotData> list = GetItemDataList(type);
        list.RemoveAll(slot => slot.SerialNumber == data.SerialNumber);
    }

    /// <summary>
    /// By bag and slot number; null when the slot is not known.
    /// </summary>
    public ItemSlotData GetItemData(ItemSlotType type, int serialNumber)
    {
        return GetItemDataList(type).Find(slot => slot.SerialNumber == serialNumber);
    }

    /// <summary>
    /// By bag and the item's server id; null when no slot of the bag holds it.
    /// </summary>
    public ItemSlotData GetItemDataByGUID(ItemSlotType type, long guid)
    {
        return GetItemDataList(type).Find(slot => slot.MItemData != null && slot.MItemData.BasicData.GUID == guid);
    }
}
