/// <summary>
/// Most enums here carry explicit numbers, so adding or reordering members keeps values stable.
/// Changing a number changes what any int cast to that enum means. Enum.GetValues returns members
/// sorted by value, not in written order.
/// </summary>
public class GameEnumManager
{
    /// <summary>
    /// There are eleven entries, indexed by position. Every number is a BodyPartItems value, and
    /// only 7 is absent. The third and fourth entries each group two parts, {11, 12} and {10, 13}.
    /// </summary>
    public static int[][] ClothTypeNum = new int[][] { new int[] { 1 }, new int[] { 2 }, new int[] { 11, 12 }, new int[] { 10, 13 }, new int[] { 3 }, new int[] { 8 }, new int[] { 5 }, new int[] { 6 }, new int[] { 4 }, new int[] { 14 }, new int[] { 9 } };

    /// <summary>
    /// Ids are strings, so lookups must compare text such as "4", not the int 4. Element order is
    /// Light, Dark, Wind, Fire, Water, Land, with Fire "4" and Water "5". BattleAttribute numbers
    /// these two the other way round.
    /// </summary>
    public static string[][] MagicAttrType = new string[][] { 
        new string[] { "1", "IconLight" }, 
        new string[] { "2", "IconDark" }, 
        new string[] { "3", "IconWind" }, 
        new string[] { "4", "IconFire" }, 
        new string[] { "5", "IconWater" }, 
        new string[] { "6", "IconLand" } };
    
    public static int BagMaxNum = 400;

	/// <summary>
	/// 宝箱类型
	/// </summary>
	public enum ChestType
	{
		/// <summary>
		/// Written out of numeric order, and 1 and 4 have no member. default(ChestType) is 0, which
		/// is BATTLEBOX, not UnknownType.
		/// </summary>
		INGOT = 2,               //元宝宝箱
		COLLECTION = 3,          //典藏箱
		BATTLEBOX = 0,           //战斗宝箱
        EXPLOREBOX=5,            //探索宝箱
        UnknownType = 9999,      //未知宝箱
	}

    /// <summary>
    /// 商店Id
    /// </summary>
    public enum ShopIDEnum
    {
        /// <summary>
        /// No member is 0, so default(ShopIDEnum) and an unset field hold an unnamed value.
        /// </summary>
        CLOTHSHOP = 5101,        //精品商店 SpecialItem
        GIFTSHOP = 5102,         //礼品精品店
        GROCERIES = 5103,        //杂货店
        FLOWERSHOP = 5104,       //花店
        BOOKSHOP = 5105,         //书店
        COMPANYSHOP = 5108,      //公司商店
        RECOMMENDSHOP = 5201,    //推荐店铺

        DIAMONDSHOP = 5401,      //钻石商店
        MEDALSHOP = 5501,        //勋章商店
        COUPONSHOP = 5601,       //20级以上的优惠券兑换(精品优惠券)
        ARENASHOP = 5701,        //竞技场商店
        DIAMONDTOMONEY = 5801,   //钻石买金币
        DIAMONDTOENERGY = 5901   //钻石兑换电池
    }

    /// <summary>
    /// 背包类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// ALLType -1 sits outside the item numbers. 19 and 23 have no member, and default 0 is
        /// unnamed.
        /// </summary>
        ALLType = -1,
        CLOTHS = 12,             //衣服
        GIFT = 13,               //礼品
        COLLECTION = 14,         //收藏
        PROP = 15,               //道具
        BOOKS = 16,              //书籍
        FLOWER = 17,             //鲜花
        RECOMMEND = 18,          //推荐物品
        DRAWING = 20,            //插画
        MATERIAL = 21,           //宝石材料
        GEMSTONE = 22,           //宝石
        ITEMPACKAGE = 24         //礼包
    }

    /// <summary>
    /// 时尚属性
    /// </summary>
    public enum BattleAttribute
    {
        /// <summary>
        /// Grouped in blocks: resistances 1-6, stats 11-18, damage bonuses 21-26. Each bonus is its
        /// resistance plus 20, e.g. FireR 5 + 20 = FireA 25.
        /// </summary>
        LightR = 1,//光抵抗
        DarkR = 2,//暗抵抗
        WindR = 3,//风抵抗
        WaterR = 4,//水抵抗
        FireR = 5,//火抵抗
        LandR = 6,//土抵抗

        Attack = 11,//攻击力
        Defense = 12,//防御
        MaxHp = 13,//最大生命
        MaxMp = 14,//最大魔法
        Speed = 15,//速度
        Dodge = 16,//躲避
        Crit = 17,//暴击
        CritNumber = 18,//暴击伤害

        LightA = 21,//光伤害加成
        DarkA = 22,//暗伤害加成
        WindA = 23,//风伤害加成
        WaterA = 24,//水伤害加成
        FireA = 25,//火伤害加成
        LandA = 26,//土伤害加成

        RealDamage = 27,//真实伤害加成
        Combos = 28,//连击
        DamageReduction = 29,//减少伤害

        CurHP = 31,
        CurMP = 32,

        SuckBlood = 33, //蓝色星灵 吸血
    }

    /// <summary>
    /// 月卡VIP状态
    /// </summary>
    public enum MonthVipStatus
    {
        /// <summary>
        /// NoVip is 0, so a default or unset value reads as NoVip.
        /// </summary>
        NoVip = 0,   //尚未成为月Vip
        BeOverdue=1, //尚未购买下一次的vip时间
        InVip=2      //还在月会员的有效期
    }

    /// <summary>
    /// 推送Tpye
    /// </summary>
    public enum Push_Tpye
    {
        /// <summary>
        /// 1 is written after 2, and 12 has no member. Default 0 is unnamed.
        /// </summary>
        GIRLDATING=2,//加约会冷却
        ROLE_ColthPack=1,//衣服包
        GIRLREMAINDER=3,//可约会
        EMAIL=4,//邮件
        FRIEND=5,//好友
        SHOP=6,//主城商店刷新
        JOB=7,//打工
        SUBJECT=8,//专题
        TASKDAILY=9,//任务
        ROOM = 10,//住房

        ROLE_OtherPack = 11,//默认背包
        ROLE_MagicPack = 13,//魔纹背包
        FLOWER_SHOP_REWARD = 14,//每日鲜花商店奖励
        BEAUTY_REWARD = 15,//每日美少女争霸奖励
        ARENA_REWARD = 16,//每日竞技场奖励
        LOVE_REWARD = 17,//用户时尚度奖励

        DAILY_TASK_REWARD = 18,//每日任务刷新
        DAILY_LOGIN_REWARD = 19,//每日登陆奖励
        COMPANY_APPLY = 20,//公司审批
        PRIVATE_CHAT = 21,//私聊
        COMPANY_CHAT = 22,//公司聊天
        CHEST_FREE = 23,//宝箱免费
    }


    /// <summary>
    /// 住房等级
    /// </summary>
    public enum HouseLevelEnum
    {
        School = 1,      //校园
        Single = 2,      //单身公寓
        Senior = 3,      //高级公寓
        Seaside = 4     //海滨公寓
    }

    /// <summary>
    /// 随机对话类型
    /// </summary>
    public enum RandomDialogType
    {
        LOGIN = 1,   //登录
        DORMISTROY = 2,   //宿舍
        /// <summary>
        /// End 99 bounds the range and is not a dialog type itself.
        /// </summary>
        End = 99,   //最大
    }

    /// <summary>
    /// 地图类型
    /// </summary>
    public enum MAP_TYPE
    {
        NORMAL_MAP = 0,   //正常地图
        TOWER_MAP = 1,   //试练之塔
        SEVEN_MAP = 2,   //单双周假 尚职 福袋
    }

	/// <summary>
	/// 进入游戏服务器IP
	/// </summary>
	public enum LOGIN_SERVER_IP
	{
		WaiWang = 0, //外网
		NeiWang = 1, //内网
		ZhouRen = 2,
		KangShan = 3, //内网
        SERVER189 = 4,
        HuangYing = 5,
	}

    /// <summary>
    /// 部位
    /// </summary>
    public enum BodyPartItems
    {
        HAT = 1, //帽子
        CLOTHES = 2, //上装
        SKIRT = 3, //裙子
        GLOVES = 4, //手套
        SHOES = 5, //鞋子
        DERWEAR = 6, //内衣
        BRIEF = 7, //内裤
        SOCKS = 8, //袜子
        ACCESSOR = 9, //配饰
        TROUSERS = 10, //裤子
		SUITTROUSERS = 11, //套装裤子
		SUIT = 12, //套装
        SHORTCLOTHES = 13, //半身装
        SWIMWEAR = 14, //泳装
        /// <summary>
        /// One past SWIMWEAR 14, so looping from HAT 1 while below PART_END visits all 14 parts.
        /// </summary>
        PART_END = 15,//结尾
    }
	/// <summary>
	/// 按钮音效类型
	/// </summary>
	public enum ButtonSoundType
	{
		SoundButton = 1,//点按任意按钮，所有按钮功能的音乐
		SoundPagingSign = 2,//界面切换（翻页按钮)
		SoundSwitchInterface = 3,//界面切换（子项功能按钮，如下滑菜单，上滑菜单，下托框等）
		SoundFunctionSwitch = 4 //功能切换
       
	}

    /// <summary>
    /// 声音类型
    /// </summary>
    public enum SoundType
    {
        AllSound = 1,       //全部声音
        BGMusic = 2,        //背景音乐
        EffectMusic = 3,    //音效
        LanguageMusic = 4,  //语音
        /// <summary>
        /// End 99 bounds the range; it is not a sound type.
        /// </summary>
        End = 99,           //最大
    }

     /// <summary>
    ///  事件关系
    /// </summary>
    public enum CompanyInfoType
    {
        BE_APPOINT_DIRECTOR = 1,     //被任命总经理
        BE_RECALL_DIRECTOR = 2,      //被免除总经理            
        BE_SEVERANCE_STAFF = 3,      //被公司裁员
        BE_COMPANY_TRANSFER = 4,     //总经理(老板)换人
        SEVERANCE_COMPANY = 5,       //你已被公司裁员
        STAFF_LEAVE_COMPANY = 6,     //的离开了公司
        DEPARTMENT_UPGRADE = 7,      //升级公司
        COMPANY_UPDATE_NAME = 8,     //更名
        COMPANY_UPDATE_NOTICE = 9,   //修改公告
        CREATE_COMPANY = 10,         //创建公司
        GIRL_BEAUTY_FINAL_REWARD = 11,//集团美少女奖励
        BE_COMPANY_AUTOMATIC_TRANSFER = 12,//集团管理交接
    }

    /// <summary>
    /// 货币类型
    /// </summary>
    public enum ItemMoneyType
    {
        TICKET_TYPE = 215,
        COLLECTION = 225//藏品类型
    }


    /// <summary>
    /// 属性类型
    /// </summary>
    public enum PlayerAtrtrEnum
    {
        /// <summary>
        /// The reward and cost items' second names for values below (Coin is Money 1, PVPCoin is
        /// JingJiBi 7). Keep these and the ones at the end where they are: this order makes
        /// ToString() give the first names (Money, not Coin) on .NET's sorted lookup.
        /// </summary>
        PVPScore = PvPScore,
        WaterEle = Water,
        WindEle = Wind,
        Money = 1,                  //游戏币
        Diamond = 2,                //钻石
        Energy = 3,                 //电池
        Most_Energy = 4,            //电池上限
        LovePoint = 5,              //时尚度
        Player_Skill = 6,           //扫荡券
        JingJiBi = 7,               //竞技币
        Coupon = 8,                 //优惠券
        BoutiqueCoupon = 9,         //精品店优惠券
        RoleLevel = 10,             //角色等级
        Medal = 11,                 //勋章
        Charm = 13,                 //魅力
        Connection = 14,            //人脉
        Consequence = 15,           //能力
        Min_Fortune = 16,           //当前运势
        Now_Fortune = 17,           //明日运势

        GirlIntimateLevel = 31,			//少女亲密度等级
        GirlIntimacy = 32,				//少女亲密度属性
        GirlNature = 33,				//少女气质属性
        GirlDreamId = 34,				//少女梦想属性                   
        GirlFate = 35,				//少女缘分属性
        GirlNeed = 36,					//少女需求Id属性
        GirlAddFate = 37,				//少女已加缘分
        GirlKnowledge = 38,                 //少女知识属性
        GirlContacts = 39,                  //少女人脉属性
        GirlCharm = 40,                     //少女魅力属性

        Faculty = 41,                  //胜任
        /// <summary>
        /// Light to Land run 42-47 in MagicAttrType order, so each is 41 plus that id, e.g. Fire 45
        /// = 41 + 4.
        /// </summary>
        Light = 42,                    //光魔属性点
        Dark = 43, 					   //暗魔属性点
        Wind = 44,					   //风魔属性点
        Fire = 45,                     //火魔属性点
        Water = 46,                    //水魔属性点
        Land = 47,                     //土魔属性点
        Exp = 50,					   //经验
        HP = 51,					   //血
        MP = 52,					   //魔
        Sp = 53,					//体力

        PvPScore = 54,			//PvP类型排名积分
        Essence = 55,				//系统货币，精华
        Apartment = 56,   //公寓
        PeachHerat = 57,     //桃心
        CompanyContriBution = 60, //公司活动积分
        AddAttack = 201,//加攻击力
        AddDefense = 202,//加防御力
        AddSpeed = 203,//加速度
        AddDodge = 204,//加闪避
        AddCritP = 205,//暴击率
        AddCritNumber = 206,//暴击伤害
        AddMaxHp = 207,//最大生命
        AddMaxMp = 208,//最大魔法
        AddMagicAtt = 209,//魔攻
        /// <summary>
        /// These follow BattleAttribute resistance order, not the 42-47 order. Each is 210 plus
        /// that value, e.g. AddWaterR 214 = 210 + WaterR 4.
        /// </summary>
        AddLightR = 211,//增加光抵抗
        AddDarkR = 212,//增加暗抵抗
        AddWindR = 213,//增加风抵抗
        AddWaterR = 214,//增加水抵抗
        AddFireR = 215,//增加火抵抗
        AddLandR = 216,//增加土抵抗
            
        /// <summary>
        /// 901 and 902 are declared before the 101-106 limits; position in the list does not affect
        /// values.
        /// </summary>
        Item = 901,//道具
        AutoFlower = 902,//自动送花券

        //魔力值属性上限
        LightPowerLimitAdd = 101,//光属性上限
        DarkPowerLimitAdd = 102,//暗属性上限
        WindPowerLimitAdd = 103,//风属性上限
        FirePowerLimitAdd = 104,//火属性上限
        WaterPowerLimitAdd = 105,//水属性上限
        LandPowerLimitAdd = 106,//土属性上限

        FireEle = Fire,
        Coin = Money,
        LandEle = Land,
        DarkEle = Dark,
        Medals = Medal,
        Experience = Exp,
        LightEle = Light,
        SP = Sp,
        PVPCoin = JingJiBi,
        Callig = Energy,
    }

    /// <summary>
    /// 区分时尚度的奖品
    /// 小爱情 
    /// 中爱情 
    /// 大爱情
    /// </summary>
    public enum PowerLoveNeedTypeEnum
    {
        /// <summary>
        /// 10 and 20 have no member. 21-24 repeat the attributes of 1-4 under numbers 20 higher,
        /// e.g. GirlCharm 4 and GirlCharmNew 24.
        /// </summary>
        GirlIntimacy = 1,          //亲密度
        GirlKnowledge = 2,         //少女知识属性
        GirlContacts = 3,         //少女人脉属性
        GirlCharm = 4,              //少女魅力属性
        HaveLoveCloths = 5,        //爱情服饰
        GetLoveGiftS = 6,         //礼物Type=100-199
        GetLoveGiftA = 7,         //礼物Type=200-299
        GetLoveGiftB = 8,         //礼物Type=300-399
        GetLoveGiftC = 9,         //礼物Type=400-499
        GetItme24 = 11,            //夏日大作战旅程日记
        GetItme25 = 12,            //软妹攻略日记
        GetItme28 = 13,            //长假营地记忆
        GetItme32 = 14,            //父亲的初恋回忆
        GetTotalMoney = 15,        //游戏币目标
        GetTotalIngot = 16,        //元宝目标
        GetItme26 = 17,            //滑雪之旅电子信
        GetItme27 = 18,            //欧洲之旅念信片
        GetItme31 = 19,            //平时回忆草帽
        GirlIntimacyNew = 21,         //亲密度
        GirlKnowledgeNew = 22,        //少女知识
        GirlContactsNew = 23,         //少女人脉属性
        GirlCharmNew = 24,             //少女魅力属性
        PvPWin = 25,                 //PvP
        RestTime = 26,                 //休息
        ClothGift1217001000 = 27,            //情人时装
    }
    /// <summary>
    /// 时尚度奖励状态
    /// </summary>
    public enum PowerLoveStatus
    {
        /// <summary>
        /// Starts at 1, so default 0 is none of the three states.
        /// </summary>
        CanReceive = 1,            //可领取
        AlreadyReceive = 2,        //已领取
        NoReceive = 3,             //不可领取
    }

    /// <summary>
    /// 奖励来源
    /// </summary>
    public enum RewardSourceType
    {
        /// <summary>
        /// Common is 0, so an unset source reads as Common.
        /// </summary>
        Common = 0,//普通
        Task = 1,//任务
        Give = 2,//给礼物
        GetNewGirl = 3,//攻略获得
        UpdateGirlStatus = 4, //升级妹子
        IsFristGive = 5, //暴击礼物
    }

    /// <summary>
    /// 战斗中属性ID
    /// </summary>
    public enum MagicAttributeEnum
    {
        /// <summary>
        /// Resistances 20201-20206 follow MagicAttrType element order, so the last digit is that
        /// id, e.g. FIRE_R 20204 matches "4".
        /// </summary>
        LIGHT_R = 20201, //光属性抗性
        DARK_R = 20202, //暗属性抗性
        WIND_R = 20203, //风属性抗性
        FIRE_R = 20204, //火属性抗性
        WATER_R = 20205,//水属性抗性
        LAND_R = 20206, //土属性抗性
        ATTACK = 20301, //物攻
        DEFENCE = 20302, //物防
        HPMAX = 20303, //HP上限
        MPMAX = 20304, //MP上限
        SPEED = 20305, //速度
        DODGE = 20306, //闪避
        CRIT_P = 20307, //暴击
        CRIT = 20308, //暴击伤害
        /// <summary>
        /// The same eight stats as 20301-20308, each 100 higher: ATTACK 20301 pairs with
        /// ATTACKFOROTHER 20401.
        /// </summary>
        ATTACKFOROTHER = 20401, //物攻
        DEFENCEFOROTHER = 20402, //物防
        HPMAXFOROTHER = 20403, //HP上限
        MPMAXFOROTHER = 20404, //MP上限
        SPEEDFOROTHER = 20405, //速度
        DODGEFOROTHER = 20406, //闪避
        CRIT_PFOROTHER = 20407, //暴击
        CRITFOROTHER = 20408, //暴击伤害
        
        //攻击伤害上浮
        LIGHT_DAMAGE = 10101,//进攻伤害上浮
        /// <summary>
        /// Same element order as the resistances, with the last digit matching, e.g. FIRE_DAMAGE
        /// 10104 and FIRE_R 20204.
        /// </summary>
        DARK_DAMAGE = 10102,
        WIND_DAMAGE = 10103,
        FIRE_DAMAGE = 10104,
        WATER_DAMAGE = 10105,
        LAND_DAMAGE = 10106,
        TRUE_DAMAGE = 10107,//真实伤害
        
        //攻击连击
        REPEATE_ATTACK = 10401,
        
        //减伤 第一点伤害减去百分之自己带减伤属性抗性减免后的属性伤害
        SHIELD_LIGHT = 10501,//护盾保护
        SHIELD_DARK = 10601,//护盾保护
        
        HP_ADD = 10301,//生命回复
        MP_ADD = 10302,//魔法回复
        
        SUCK_BLOOD = 10701,//几率吸血
        
        //护甲土系眩晕
        ARMOUR_LAND = 11106,//土护甲
        
        MAGICATTACK_ADD = 10602,
        
        HP_REDUCE = 11801,//生命减少
        MP_REDUCE = 11901,//魔法减少
        
        ZUOSHAO_DARK = 11302,//暗属性灼烧
        ZUOSHAO_FIRE = 10804,//火属性灼烧
        
        CLEAN_DEBUFFER = 11001,//清除负面效果
        
        CANYINGBAOZHA = 11102,//残影爆炸
        
        YUANNIAN = 10601,//原念
        
        //冰冻冰系眩晕几率降低  
        FROZEN = 11505,//冰冻
        
        //护甲 火属性永久降低敌方目标全属性抗性
        ARMOUR_FIRE = 11104,//火护甲
        
        SILENT = 10901,//沉默
        
        CLEAN_BUFFER = 11601,//清除正面效果
        
        SUCK_MP = 11701,//魔法吸取
        
        POISONED_WIND = 11403,//风属性毒
        
        ATTACKADD_DARK = 10202,
        
        ATTACKADD = 30101,
        
        MAGICATTACK_BEIDONGADD = 20601,
        
        HP_WATER_ADD = 11201,
        
        //火挂接所有全属性护甲计算简单防御之前 额外增加的1%
        DEFENCE_ARMOUR_FIRE = 30201,
        
        //火挂接玩法属性额外增加伤害1%，（随攻击力增加而增加）
        DEFENCE_PLAY_FIRE = 30202,
        
        //清晨挂接几率清除所有全属性护甲
        DEFENCE_CLEAR = 30203,
        
        //月光在当前原有附加速度上加9%
        SPEED_NIGHT = 30501,
        
        //照泽挂接 在当前原有附加速度上额外+2%
        SPEED_ZHAOZE = 30502,
        
        DODGE_ACTIVE = 30601,
        
        CRITP_ACTIVE = 30701,
        
        CRIT_ACTIVE = 30801,
        
        POISON_SKIN_WATER_RETURN = 11105,
        
        POISON_WATER = 11405,
        
        POISON_DARK = 11402,
        
        //火属性灼伤，火2%几率
        GUANGBAODAN_ZUOSHAO_FIRE = 11304,
        
        JIANMIAN = 10502,
        
        //开启双倍战斗时生命直接获得6%的恢复
        HP_RECOVERY_EFFECT = 40101,
        
        HP_RECOVERY = 40201,
        
        MP_RECOVERY = 40202,
        
        MAGIC_ATTACK_ADDITION = 10603,
        
        //附加唯一有BUFF 火
        //目标含有目标眩晕状态
        //（为冰眩晕属性）下一个行动角色增1点伤害
        BUFF_ATTACK_ADDITION = 10604,
    }

    /// <summary>
    /// 魔法格子类别
    /// </summary>
    public enum MagicSlotType
    {
        /// <summary>
        /// Magic is 0, so default(MagicSlotType) is Magic.
        /// </summary>
        Magic = 0, //普通战斗魔法
        Pvp = 1, //pvp时的魔法
    }

    /// <summary>
    /// 日常类型定义
    /// </summary>
    public enum DailyType
    {
        Appointments_Num = 1, //每日约会次数
        Work_Num = 2, //每日打工次数
        Shop_Buy_Num = 3, //每日购买次数
        Plant_Get = 4, //已购买座椅可领取次数
        Study_Num = 5, //每日学习次数
        Rest_Time = 6, //休息时间
        XieZhen_Num = 7, //每日邪阵战斗次数
        Arena_Num = 8, //竞技场剩余战斗次数
        Arena_Num_More = 9, //竞技场额外的战斗次数
        Beauty_Ticket = 10, //美少女争霸票数
        FlowerOrder_Num = 11,    //送花订单次数
    }

    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderTypeEnum
    {
        PersonalOrder = 1,  //个人订单
        CompanyOrder = 2,   //公司订单
        Apointment = 3,     //约会
        NormalWork = 4,     //普通打工
        CompanyWork = 5,    //公司打工
    }


    /// <summary>
    /// No explicit values here, so members are numbered 0 up by position. Inserting or reordering
    /// renumbers every later member. The same holds for TDGAPurchaseType, TDGARewardType and
    /// TDGAFailType.
    /// </summary>
    public enum TDGACustomEventType
    {
        BuyGoods, //付费
    }

    public enum TDGAPurchaseType
    {
        BattleResurrection,
        RefreshDatingPlace,
        ClearDatingTime,
        RefreshWork,
        StartJob,
        JobSpeedIngot,
        BeautyThirdVote,
        DecomposeMagic,
        ChestOneOpen,
        ChestTenOpen,
        BuyHouse,
        CompanySign,
        BeautySecondVote,
        TaskSpend,
        CreateCompany,
        UpdateCompanyName,
        BuyTCount
    }

    public enum TDGARewardType
    {
        MonthVip,
        TaskReward,
        ArenaReward,
        BattleReward,
        SweepReward,
        DailyReward
    }

    public enum TDGAFailType
    {
        GiveUp,  //放弃
        Death,    //死亡
    }

    /// <summary>
    /// 深渊寻宝触发来源
    /// </summary>
    public enum DarkSeedEnum
    {
        IntimacyNum = 36001,    //亲密度大于XX女孩数
        ContactsNum = 36002,    //亲密度大于50的女孩数
        StudyTotalAttr = 36003, //学习总属性值
        DarkSeedLevel = 36004,  //寻宝等级
    }

    public enum WayType
    {
        /// <summary>
        /// Starts at 1, so default 0 is none of the three.
        /// </summary>
        BUILDING_MAP=1,
        SHOP=2,
        CHEST=3
    }

    /// <summary>
    /// 奖励类型, PlayerAtrtrEnum numbers: TYPE_MONEY 1 = Money, TYPE_ROLE_EXP 50 = Exp; the combat
    /// stats use the 201-215 range of the Add* values.
    /// </summary>
    public static class PLAYERREWARD_TYPE
    {
        public const int TYPE_MONEY = 1;          //游戏币
        public const int TYPE_INGOT = 2;          //钻石
        public const int TYPE_RIGOUR = 13;
        public const int TYPE_HONOUR = 14;
        public const int TYPE_METTLE = 15;
        public const int TYPE_GIRL_KAIXIN = 32;   //少女亲密度
        public const int TYPE_ROLE_EXP = 50;      //经验
        public const int TYPE_PHYSIQUE = 51;      //血
        public const int TYPE_ENERGY = 52;        //魔
        public const int TYPE_ENERY_MAX = 53;     //体力
        public const int TYPE_FIREPOWER = 201;
        public const int TYPE_DEFENSE = 202;
        public const int TYPE_SPEED = 203;
        public const int TYPE_DODGE = 204;
        public const int TYPE_CRITICAL = 205;
        public const int TYPE_LUCK = 206;
        public const int TYPE_HIT = 207;
        public const int TYPE_RESIST = 208;
        public const int TYPE_ANTI_SOILDER = 211;
        public const int TYPE_ANTI_AIR = 212;
        public const int TYPE_ANTI_SHIP = 213;
        public const int TYPE_ANTI_TORPEDO = 214;
        public const int TYPE_ANTI_MACHINE = 215;
    }

    /// <summary>
    /// 奖励来源, RewardSourceType numbers.
    /// </summary>
    public static class REWARD_SOURCE_TYPE
    {
        public const int REWARD_SOURCE_TYPE_TASK = (int)RewardSourceType.Task;
        public const int REWARD_SOURCE_TYPE_GIFT = (int)RewardSourceType.Give;
        public const int REWARD_SOURCE_TYPE_GIFT_FIRST = (int)RewardSourceType.IsFristGive;
    }

    /// <summary>
    /// 打工行业 (client side)
    /// </summary>
    public static class SCH_WORK_INDUSTRY_UNCLIENT
    {
        public const int normal = 801; //普通打工
        public const int company = 2;  //公司打工
    }

    /// <summary>
    /// 打工行业 (server side); NONE is a job without industry.
    /// </summary>
    public static class SCH_WORK_TYPE_INDUSTRY_UN
    {
        public const int NONE = 0;
        public const int NORMAL = 1;
        public const int COMPANY = 2;
    }

    /// <summary>
    /// 打工状态
    /// </summary>
    public static class SCH_WORK_STATE
    {
        public const int START = 0;    //未开始
        public const int WORKING = 1;  //打工中
        public const int FINISH = 2;   //已完成
    }

    /// <summary>
    /// Job state of a job item; Normal is SCH_WORK_STATE.START, no job running.
    /// </summary>
    public enum JobState
    {
        Normal = SCH_WORK_STATE.START,
    }

    /// <summary>
    /// Job time given to a job the server finished at once.
    /// </summary>
    public enum ForceCompleteJobTimeEnum
    {
        ForceFinishTime = -1,
    }

    /// <summary>
    /// Keys of g_flower_order_open per job.
    /// </summary>
    public static class TaskConditionEnum
    {
        public const int Favor = 1;  //好感
        public const int Staff = 2;  //职位
    }

    /// <summary>
    /// Keys of g_system_property.
    /// </summary>
    public enum System_Property_Type
    {
        JoinCompanySpend = 62,   //创建公司花费
        ApplyJobMaxLimit = 81,   //申请公司上限
    }

    /// <summary>
    /// Company list kinds; 2 and below grey a full or closed company.
    /// </summary>
    public enum Company_Org_Search_Filter_type
    {
        Ordinary = 1,  //普通列表
        Search = 2,    //搜索
        Apply = 3,     //已申请
    }

    public enum Company_Org_Filter
    {
        All = 0,            //全部
        AllowJoinOnly = 1,  //只显示可加入
    }

    /// <summary>
    /// The list a join or cancel came from: CreateNew the ordinary list, RejoinNew the applied list.
    /// </summary>
    public enum Company_New_Apply_Plan_Type
    {
        CreateNew = (int)Company_Org_Search_Filter_type.Ordinary,
        RejoinNew = (int)Company_Org_Search_Filter_type.Apply,
    }

    /// <summary>
    /// 公司身份
    /// </summary>
    public enum Company_Org_identify
    {
        CreateCompanyMan = 1,  //董事长
        DongShi = 2,           //董事
    }

    /// <summary>
    /// 部门
    /// </summary>
    public enum Department_Tpye
    {
        Company = 26501,  //公司
    }

    /// <summary>
    /// Panel ids sent with the shop and job list requests.
    /// </summary>
    public static class System_Panel_Tpye
    {
        public const int CompanyShop = (int)ShopIDEnum.COMPANYSHOP;
        public const int CompanyJobList = SCH_WORK_INDUSTRY_UNCLIENT.company;
    }

    /// <summary>
    /// g_activity ids.
    /// </summary>
    public enum Activity_Panel_Tpye
    {
        FlowerShow = 9,  //鲜花秀
    }

    /// <summary>
    /// g_help ids.
    /// </summary>
    public enum Help_Content_Tpye
    {
        CompanyMain = 104,  //公司
    }

    /// <summary>
    /// Company notice types; TimeConfigTask notices are not listed.
    /// </summary>
    public enum Important_Info_Tpye
    {
        TimeConfigTask = 13,
    }

    public static class LanguageType
    {
        public const Localization.Lang CHINESE = Localization.Lang.Chinese;
    }
}
