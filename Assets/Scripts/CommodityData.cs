using rennotia;

/// <summary>
/// A pay good of the recharge shop, from the server's PayGoodInfo, plus the order being paid
/// for it.
/// </summary>
public class CommodityData
{
    public class CommodityBasicData
    {
        public long LogicID;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public string Icon = string.Empty;
    }

    public CommodityBasicData BasicData = new CommodityBasicData();
    public CommodityType comType;
    /// <summary>
    /// The product id the channel stores know the good by.
    /// </summary>
    public string ItemID = string.Empty;
    public string currencyType = string.Empty;
    public string currencyNum = string.Empty;
    public string goodsInfo = string.Empty;
    /// <summary>
    /// "type,id,count" entries separated by '|'.
    /// </summary>
    public string virtualCurrency = string.Empty;
    public string virtualCurrencyReward = string.Empty;
    public bool isFirstDouble;
    public bool isTimeLimit;
    /// <summary>
    /// Hours the good stays on sale.
    /// </summary>
    public double TimeLimit;
    public string orderId = string.Empty;
    public int OrderRechargeType;

    public void UpdateFromServerData(GS2C_Pay_Get_Goods_Res.PayGoodInfo info)
    {
        BasicData.LogicID = info.id;
        BasicData.Name = info.name;
        BasicData.Description = info.summary;
        BasicData.Icon = info.icon;
        comType = (CommodityType)info.payPoint;
        ItemID = info.commodityStr;
        currencyType = info.currencyType;
        currencyNum = info.currencyNum;
        goodsInfo = info.goodsInfo;
        virtualCurrency = info.virtualCurrency;
        virtualCurrencyReward = info.virtualCurrencyReward;
        isFirstDouble = info.isFirstDouble;
        isTimeLimit = info.isTimeLimit;
        TimeLimit = info.TimeLimit;
    }

    /// <summary>
    /// The same good: same kind and same server id.
    /// </summary>
    public bool IsEquals(CommodityData other)
    {
        return other != null && other.comType == comType && other.BasicData.LogicID == BasicData.LogicID;
    }
}
