/// <summary>
/// An item held in a slot.
/// </summary>
public class ItemData
{
    public ItemBasicData BasicData = new ItemBasicData();
}
