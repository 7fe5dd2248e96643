/// <summary>
/// 发布渠道; the number is the channel's identity (GameDefines.OutPutChannelsIdentity).
/// </summary>
public enum OutputVersionDefs
{
    /// <summary>
    /// The numbers are the channel identities, so existing values must not change: 1 testing, 10-13
    /// App Store, 20-33 Android.
    /// </summary>
    None = 0,
    Debug1 = 1,              //测试
    AppStore = 10,
    AppStoreTW = 11,         //台湾
    AppStoreJuanYi = 12,     //卷一
    AppStoreNordaVex = 13,
    Android_Alipay = 20,     //支付宝
    Android_Google = 21,
    Android_Oppo = 22,
    Android_HuaWei = 23,
    Android_Qihoo = 24,      //360
    Android_XiaoMi = 25,
    Android_Uc = 26,
    Android_JinLi = 27,      //金立
    Android_DangLe = 28,     //当乐
    Android_LeYou = 29,      //乐游
    Android_YYB = 30,        //应用宝
    Android_M4399 = 31,
    Android_Vivo = 32,
    Android_MeiZu = 33,
}
