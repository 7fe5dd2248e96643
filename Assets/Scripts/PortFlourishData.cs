/// <summary>
/// Port prosperity, defense, per-camp reputation and investment count.
/// </summary>
public class PortFlourishData
{
    public int FlourishLevel;           //繁荣度
    public long FlourishValue;          //繁荣度评分
    public long FlourishValueNext;      //下个繁荣度评分
    public long DefenseValue;           //防御力
    public int DefenseLevel;            //防御值
    public long NeutralReputation;      //中立声望
    public long AlliesReputation;       //同盟军声望
    public long AxisReputation;         //轴心军声望
    public long InvestCount;            //投资次数
}
