/// <summary>
/// Why the change-cloth window opens; passed as its open parameter.
/// </summary>
public enum ChangeType
{
    Normal = 0,   //换装
    Arena = 1,    //竞技场
    Pageant = 2,  //选美
    Spa = 3,      //温泉
}
