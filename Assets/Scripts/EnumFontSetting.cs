/// <summary>
/// GameDefines.SettingFont values.
/// </summary>
public enum EnumFontSetting
{
    Fan = 1,  //繁体
}
