/// <summary>
/// Holds the coarse game state; MGameNextState is the state the game is heading for.
/// </summary>
public class GameStatusManager : Singleton<GameStatusManager>
{
    private GameState mGameState = GameState.GAME_STATE_NONE;

    public GameState MGameState
    {
        get { return mGameState; }
    }

    public GameState MGameNextState { get; set; }

    /// <summary>
    /// The state is reached, so it is also the next state from now on. A role to create opens the
    /// role creation window, in place of the loading screen, on its avatar choice.
    /// </summary>
    public void SetGameState(GameState state)
    {
        mGameState = state;
        MGameNextState = state;
        if (state == GameState.GAME_STATE_ROLE_CREATE)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CreCetatRole>(obj =>
            {
                SchLoveUIWinCetdowMgr.HideLoading();
                obj.ShowChoiceIcon();
            });
        }
    }
}
