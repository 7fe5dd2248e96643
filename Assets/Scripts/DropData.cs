/// <summary>
/// What a copy fight dropped.
/// </summary>
public class DropData
{
    public int CopyScore;
    public int BasicContribution;
    public int BasicMoney;
    public int Technolegy;
    public int BasicExp;
}
