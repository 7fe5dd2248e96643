/// <summary>
/// Shop ids of the shop groups.
/// </summary>
public enum EGShopGroup
{
    PVP = (int)GameEnumManager.ShopIDEnum.ARENASHOP,
}
