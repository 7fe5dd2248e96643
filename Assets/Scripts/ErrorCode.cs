/// <summary>
/// Server error codes of the warship and beauty contest replies; 10000 is success.
/// </summary>
public enum ErrorCode
{
    Success = 10000,
    Warship_noEnoughFund = 10101,                 //资金不足
    Warship_noEnoughPearls = 10102,               //珍珠不足
    VoteNotEnougth = 10201,                       //票数不足
    Beauty_Judge_Full = 10202,                    //评委已满
    Beauty_In_Queue = 10203,                      //排队中
    Beauty_Third_Vote_Count_Not_Enough = 10204,   //投票次数不足
    Beauty_Third_No_Vote = 10205,                 //没有投票
}
