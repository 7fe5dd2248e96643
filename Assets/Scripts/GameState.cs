/// <summary>
/// 游戏状态; GAME_STATE_NONE before a role has entered the game.
/// </summary>
public enum GameState
{
    GAME_STATE_NONE = 0,
    GAME_STATE_ROLE_CREATE = 1,  //创建角色
    GAME_STATE_HOME = 2,         //宿舍
    GAME_STATE_PORT = 3,         //大厅
}
