/// <summary>
/// Task config numbers.
/// </summary>
public static class GameConfig
{
    /// <summary>
    /// Task requirement types (g_task.Require_Type_N), in GameEnumManager.PlayerAtrtrEnum numbers.
    /// </summary>
    public enum PlayerAtrtrEnum
    {
        /// <summary>
        /// Each value is taken from GameEnumManager.PlayerAtrtrEnum, so an int cast between the two
        /// enums keeps its meaning.
        /// </summary>
        COIN = (int)GameEnumManager.PlayerAtrtrEnum.Money,                         //游戏币
        DIAMOND = (int)GameEnumManager.PlayerAtrtrEnum.Diamond,                    //钻石
        LEVEL = (int)GameEnumManager.PlayerAtrtrEnum.RoleLevel,                    //等级
        SCHOOL_KNOWLEDGE = (int)GameEnumManager.PlayerAtrtrEnum.GirlKnowledge,     //少女学识
        SUBJECTAttribute_Light = (int)GameEnumManager.PlayerAtrtrEnum.Light,
        SUBJECTAttribute_Dark = (int)GameEnumManager.PlayerAtrtrEnum.Dark,
        SUBJECTAttribute_Wind = (int)GameEnumManager.PlayerAtrtrEnum.Wind,
        SUBJECTAttribute_Fire = (int)GameEnumManager.PlayerAtrtrEnum.Fire,
        SUBJECTAttribute_Water = (int)GameEnumManager.PlayerAtrtrEnum.Water,
        SUBJECTAttribute_Land = (int)GameEnumManager.PlayerAtrtrEnum.Land,
        EMPTY_CLASSROOM = (int)GameEnumManager.PlayerAtrtrEnum.Apartment,          //空教室
    }

    /// <summary>
    /// g_task.Task_Category; 3 is a branch label.
    /// </summary>
    public enum TaskCategory
    {
        /// <summary>
        /// Values follow g_task.Task_Category. Category 3 has no member here, so a cast of 3 prints
        /// as the plain number.
        /// </summary>
        TASK_MAIN_STORY = 1,       //主线
        TASK_TUTORIAL = 2,         //引导
        TASK_AWARD_INTIMACY = 4,   //亲密度奖励
    }

    /// <summary>
    /// g_task.Tag_Branch; 3 carries a gift.
    /// </summary>
    public enum TaskSubCategory
    {
        /// <summary>
        /// Only 2 is named; other Tag_Branch values, such as 3, pass through as plain numbers.
        /// </summary>
        TASK_DATING = 2,  //约会
    }

    /// <summary>
    /// g_task_dialog.Type
    /// </summary>
    public enum TaskDialogType
    {
        /// <summary>
        /// Numbers follow g_task_dialog.Type as stored in the table; renumbering breaks the read of
        /// existing rows.
        /// </summary>
        Label = 1,   //标签
        Role = 2,    //角色对话
        Model = 3,   //模型
        Battle = 4,  //战斗
        CG = 5,      //CG
    }
}
