/// <summary>
/// The dormitory's names for DatingStatus values.
/// </summary>
public enum EnumGirlDatingStatus
{
    Dating = (int)DatingStatus.DS_Ing,
    DatingEnd = (int)DatingStatus.DS_Finish,
}
