/// <summary>
/// 推送结构体
/// </summary>
public class PushStruct
{
    /// <summary>
    /// Plain data holder with no constructor or behavior, so every field is set by whoever creates
    /// it.
    /// </summary>
    public GameEnumManager.Push_Tpye pushType;
    public int pushConfigID;
    public long pushItemID;
    public int pushParam;
    public long pushTime;
}
