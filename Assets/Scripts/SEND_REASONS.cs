/// <summary>
/// Why the server sends items to the bag.
/// </summary>
public enum SEND_REASONS
{
    GM_ADD = 1,     //GM添加
    SALE_RECV = 2,  //出售所得
}
