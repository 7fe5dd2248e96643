/// <summary>
/// The item's server id (GUID), its config id (LogicID), the count and its row of the item table.
/// </summary>
public class ItemBasicData
{
    public long GUID;
    public int LogicID;
    public int Count;
    public g_item ItemConfigElement;

    /// <summary>
    /// LogicID must be set first; an id missing from the item table leaves ItemConfigElement null.
    /// </summary>
    public void FillDataFromConfig()
    {
        ItemConfigElement = null;
        if (GameMgr.inst != null)
            GameMgr.inst.g_item_k.TryGetValue(LogicID, out ItemConfigElement);
    }
}
