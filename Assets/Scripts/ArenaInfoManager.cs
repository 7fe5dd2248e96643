/// <summary>
/// Arena state kept between screens; isEnteringGame is set while the game is being (re)entered.
/// </summary>
public class ArenaInfoManager
{
    public bool isEnteringGame;
}
