/// <summary>
/// Payment way of an order (CommodityData.OrderRechargeType).
/// </summary>
public enum PayCodeType
{
    weixin = 1,  //微信
    alipay = 2,  //支付宝
}
