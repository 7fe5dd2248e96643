/// <summary>
/// Kind of a pay good, sent by the server as the good's payPoint. MonthVip and MonthCard take the
/// numbers of the month card types 1 and 2.
/// </summary>
public enum CommodityType
{
    Recharge = 0,
    MonthVip = 1,
    MonthCard = 2,
}
