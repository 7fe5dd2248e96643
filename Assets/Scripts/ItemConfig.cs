/// <summary>
/// Item config over GameMgr's item table.
/// </summary>
public class ItemConfig
{
    public class ItemElement
    {
        public int Item_ID;
        /// <summary>
        /// Text key of the item's name.
        /// </summary>
        public string Item_Name = string.Empty;
    }

    public bool GetItemElement(int itemId, out ItemElement element)
    {
        element = null;
        g_item item = null;
        if (GameMgr.inst == null || !GameMgr.inst.g_item_k.TryGetValue(itemId, out item))
            return false;
        element = new ItemElement();
        element.Item_ID = item.Item_ID;
        element.Item_Name = item.Item_Name;
        return true;
    }
}
