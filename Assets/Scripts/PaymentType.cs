/// <summary>
/// Kind of a price part; Wealthly is paid in game currency.
/// </summary>
public enum PaymentType
{
    Wealthly = 2,
}
