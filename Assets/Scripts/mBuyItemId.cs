/// <summary>
/// Shops opened to buy an item.
/// </summary>
public enum mBuyItemId
{
    ID_WDZ = (int)GameEnumManager.ShopIDEnum.GIFTSHOP,  //礼品精品店
}
