/// <summary>
/// Rich-text colours: each is a format string that colours its {0}.
/// </summary>
public static class GUIFontColor
{
    /// <summary>
    /// Each constant is a format string: string.Format(Black, "Hi") gives
    /// "&lt;color=#000000&gt;Hi&lt;/color&gt;", which rich-text UI text draws in black. The
    /// argument goes in as it is, so a tag inside it nests within the colour.
    /// </summary>
    public const string Black = "<color=#000000>{0}</color>";
    public const string DarkGrey = "<color=#5a5a5a>{0}</color>";
    public const string DarkGreen = "<color=#2e7d32>{0}</color>";
    public const string PureRed = "<color=#ff0000>{0}</color>";
    public const string PureGreen = "<color=#00ff00>{0}</color>";

    /// <summary>
    /// Currency and stat colours: string.Format(MoneyColor, 1200) gives
    /// "&lt;color=#f5b800&gt;1200&lt;/color&gt;".
    /// </summary>
    public const string MoneyColor = "<color=#f5b800>{0}</color>";
    public const string DiamondColor = "<color=#3cc8ff>{0}</color>";
    public const string ExpColor = "<color=#7ed321>{0}</color>";
    public const string EnergyColor = "<color=#ff9f1c>{0}</color>";
    public const string HPColor = "<color=#e53935>{0}</color>";
    public const string MPColor = "<color=#1e88e5>{0}</color>";
    public const string SPColor = "<color=#43a047>{0}</color>";
    public const string MedalColor = "<color=#c58b2a>{0}</color>";
    public const string PVPScoreColor = "<color=#ab47bc>{0}</color>";
    /// <summary>
    /// Holds the same colour as PVPScoreColor, so both names give identical text.
    /// </summary>
    public const string PvpScorecolor = "<color=#ab47bc>{0}</color>";
    public const string Initimacy = "<color=#ff6fa5>{0}</color>";
    public const string PeachHeartcolor = "<color=#ff5c8a>{0}</color>";
    public const string JingQicolor = "<color=#8e7cc3>{0}</color>";
    public const string LiQuanPucolor = "<color=#4fc3f7>{0}</color>";
    public const string LiQuanGaocolor = "<color=#ffb300>{0}</color>";

    //魔法属性
    public const string LightColor = "<color=#fff176>{0}</color>";
    /// <summary>
    /// One colour per magic attribute, the same six, Light to Land, that GameConfig's task
    /// requirement types name.
    /// </summary>
    public const string DarkColor = "<color=#7e57c2>{0}</color>";
    public const string WindColor = "<color=#66bb6a>{0}</color>";
    public const string FireColor = "<color=#ff7043>{0}</color>";
    public const string WaterColor = "<color=#29b6f6>{0}</color>";
    public const string LandColor = "<color=#a1887f>{0}</color>";

    //评分 S 到 E
    public const string ScoreS = "<color=#ff8f00>{0}</color>";
    /// <summary>
    /// Pick by grade letter, e.g. a grade of A formats with ScoreA; D is plain white and E is grey.
    /// </summary>
    public const string ScoreA = "<color=#e040fb>{0}</color>";
    public const string ScoreB = "<color=#448aff>{0}</color>";
    public const string ScoreC = "<color=#00c853>{0}</color>";
    public const string ScoreD = "<color=#ffffff>{0}</color>";
    public const string ScoreE = "<color=#9e9e9e>{0}</color>";
}
