/// <summary>
/// Daily task numbers.
/// </summary>
public static class GameConst
{
    /// <summary>
    /// g_task_daily_reward.RewardType, in GameEnumManager.PlayerAtrtrEnum numbers.
    /// </summary>
    public enum ITEM_TYPE_KIND
    {
        GOLD = (int)GameEnumManager.PlayerAtrtrEnum.Money,      //金币
        DIANMOND = (int)GameEnumManager.PlayerAtrtrEnum.Diamond, //钻石
        STUDY_ITEM = (int)GameEnumManager.PlayerAtrtrEnum.Item,  //道具
    }

    /// <summary>
    /// The activity (g_activity id, SchLoveUI_DorCetmitory.ActivityTypeEnum) a daily task needs.
    /// </summary>
    public enum TASK_TYPE
    {
        MODEL_MALL = (int)SchLoveUI_DorCetmitory.ActivityTypeEnum.ActivityMovie,             //商城模特
        SIMUL_MATCH = (int)SchLoveUI_DorCetmitory.ActivityTypeEnum.ActivityBeauty,           //模拟大赛
        CAMPUS_ACTIVITIES = (int)SchLoveUI_DorCetmitory.ActivityTypeEnum.ActivityKendo,      //校园活动
        MISTER_XIAN = (int)SchLoveUI_DorCetmitory.ActivityTypeEnum.ActivityFlowerShop,       //先生
        RENTAL_HOUSE = (int)SchLoveUI_DorCetmitory.ActivityTypeEnum.ActivityRest,            //出租屋
    }
}
