/// <summary>
/// g_help ids.
/// </summary>
public enum HelpType
{
    Pageant = 102,  //选美决赛
}
