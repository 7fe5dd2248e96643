/// <summary>
/// 背包类型, the pack type of the server's items. ITEM_BAG is also the reward type of an item
/// (GameEnumManager.PlayerAtrtrEnum.Item).
/// </summary>
public enum ItemSlotType
{
    CLOTH_BAG = 1,        //衣服包
    GIFT_MASS_BAG = 11,   //礼物包
    SEED_BAG = 12,        //种子包
    MAGIC_BAG = 13,       //魔纹包
    TEMP_BAG = 20,        //临时包
    SHIP_EQUIPMENT = 21,  //少女穿戴
    CombatEquip = 22,     //战斗装备
    ITEM_BAG = 901,       //道具
}
