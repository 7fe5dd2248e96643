/// <summary>
/// Server error codes of the chat and pay replies; 10000 is success.
/// </summary>
public enum ErrorCodes
{
    OK = 10000,
    ACCOUNT_NOT_EXIST = 10001,     //账号不存在
    CHATTIME_NOT_ENOUGH = 10060,   //聊天间隔不足
    WrongReceipt = 10070,          //无效的支付凭证
}
