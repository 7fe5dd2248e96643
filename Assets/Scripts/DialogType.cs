/// <summary>
/// 对话框类型
/// </summary>
public enum DialogType
{
    ExitGame = 1,  //退出游戏
}
