/// <summary>
/// 公寓类型, the room ids of the dormitory's houses.
/// </summary>
public enum FlatType
{
    Junior = 1,  //校园
    Single = 2,  //单身公寓
    Senior = 3,  //高级公寓
    Resort = 4,  //海滨公寓
}
