/// <summary>
/// Publishes player data changes under the name "PlayerData". Payloads: [GirlData] for a girl's
/// data, [PlayerData] for info, level and worth, none for the girl and warship lists.
/// </summary>
public class PlayerDataPublisher : EventManager.Publisher
{
    public static string NAME = "PlayerData";

    public PlayerDataPublisher() : base() {}

    public override string Name
    {
        get { return NAME; }
    }

    public static string EVENT_GIRLDATA_UPDATE = "GirlDataUpdate";
    public void NotifyGirlDataUpdate(GirlData girl)
    {
        Notify(EVENT_GIRLDATA_UPDATE, new object[]{girl});
    }

    public static string EVENT_GIRLLIST_UPDATE = "GirlListUpdate";
    public void NotifyGirlListUpdate()
    {
        Notify(EVENT_GIRLLIST_UPDATE);
    }

    public static string EVENT_WARSHIP_UPDATE = "WarshipUpdate";
    public void NotifyWarshipUpdate()
    {
        Notify(EVENT_WARSHIP_UPDATE);
    }

    public static string EVENT_INFO_UPDATE = "InfoUpdate";
    public void NotifyInfoUpdate(PlayerData player)
    {
        Notify(EVENT_INFO_UPDATE, new object[]{player});
    }

    public static string EVENT_LEVEL_UPDATE = "LevelUpdate";
    public void NotifyLevelUpdate(PlayerData player)
    {
        Notify(EVENT_LEVEL_UPDATE, new object[]{player});
    }

    public static string EVENT_WORTH_UPDATE = "WorthUpdate";
    public void NotifyWorthUpdate(PlayerData player)
    {
        Notify(EVENT_WORTH_UPDATE, new object[]{player});
    }
}
