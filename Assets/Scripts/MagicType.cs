/// <summary>
/// 魔法属性 of a girl (g_war_ship.WarShip_Type_ID); "Icon" + name is its sprite.
/// </summary>
public enum MagicType
{
    Light = 1,  //光
    Dark = 2,   //暗
    Wind = 3,   //风
    Fire = 4,   //火
    Water = 5,  //水
    Land = 6,   //土
}
