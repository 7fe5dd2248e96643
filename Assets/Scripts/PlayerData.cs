/*
 * Keeps the local player's state in one root object. Role messages from the server are copied
 * field by field into the nested basic, subject, rank and girl-role records. Wealth, reward, task,
 * friend, building, battle and job data are sub-objects created along with the player.
 * UpdateFromServerData is the main entry: it fills what the role carries, files equipped items
 * into ItemDataManager, and then publishes info and level changes through the private publisher.
 * Girls are kept in a dictionary keyed by WarShipID and can be looked up by that id or by config
 * LogicID. The Notify methods forward to that same publisher so that screens hear about changes
 * made elsewhere.
 */
using rennotia;
using System;
using System.Collections.Generic;

/// <summary>
/// The local player: role data from the server, the girls, and the sub-data objects that the
/// screens listen to. Girl and info changes are published through PlayerDataPublisher.
/// </summary>
public class PlayerData
{
    public class PlayerBasicData
    {
        public string Name = string.Empty;
        public string AvatarName = string.Empty;
        public int Level;
        public int CurrentExp;
        public int NextLevelExp;
        public int AiXinValue;
        public MagicSlotType PlayerMagicSlotType;
    }

    /// <summary>
    /// The six study attributes; the server's subjects map Literature, Math, Language,
    /// Technology, Sports and Art to Light, Dark, Wind, Fire, Water and Land.
    /// </summary>
    public class PlayerSubjectData
    {
        public int Light;
        public int Dark;
        public int Wind;
        public int Fire;
        public int Water;
        public int Land;

        public int LightMax;
        public int DarkMax;
        public int WindMax;
        public int FireMax;
        public int WaterMax;
        public int LandMax;

        /// <summary>
        /// Only the current values are copied here; the Max fields are left for InitDate to fill.
        /// </summary>
        public void UpdateFromServerData(Player_Role.Player_Role_Girl roleGirl)
        {
            Light = roleGirl.Study_Literature;
            Dark = roleGirl.Study_Math;
            Wind = roleGirl.Study_Language;
            Fire = roleGirl.Study_Technology;
            Water = roleGirl.Study_Sports;
            Land = roleGirl.Study_Art;
        }

        /// <summary>
        /// On a successful reply each maximum becomes the sum that all subjects of the subject
        /// table give for that attribute.
        /// </summary>
        public void InitDate(GS2C_Subject_Properties_Res res, PlayerSubjectData data)
        {
            // On an error code, or before GameMgr exists, nothing is touched and the earlier
            // maxima stay. All writes go to the data argument, which need not be this object.
            if (res.errorCode != (int)ErrorCodeEnum.ErrorCode.SUCCEED || GameMgr.inst == null)
                return;
            // The totals are reset before summing, so a second reply does not add onto the old
            // ones. For example, two subjects with LiteratureGet 10 and 5 give LightMax 15 every
            // time.
            data.LightMax = data.DarkMax = data.WindMax = data.FireMax = data.WaterMax = data.LandMax = 0;
            foreach (g_subject subject in GameMgr.inst.g_subject_k.Values)
            {
                data.LightMax += subject.LiteratureGet;
                data.DarkMax += subject.MathGet;
                data.WindMax += subject.LanguageGet;
                data.FireMax += subject.TechnologyGet;
                data.WaterMax += subject.SportsGet;
                data.LandMax += subject.ArtGet;
            }
        }
    }

    public class PlayerRankData
    {
        public int RankLevel;
        public int CurrentRankFeat;
        public int MaxRankFeat;
        public int RankSkillLogicID;
        public int HoldRankSkill_bak_1st;
        public int HoldRankSkill_bak_2nd;
        /// <summary>
        /// Table row of RankLevel, null until LoadRankData finds one.
        /// </summary>
        public g_role_rank_feat RankFeatConfig;

        public void LoadRankData()
        {
            // Cleared first, so a level with no table row leaves null rather than the previous
            // level's row. The table is keyed by short, hence the cast.
            RankFeatConfig = null;
            if (GameMgr.inst != null)
                GameMgr.inst.g_role_rank_feat_k.TryGetValue((short)RankLevel, out RankFeatConfig);
        }
    }

    public class PlayerRoleGirlData
    {
        public string SchoolName = string.Empty;
        public int TermID;
    }

    /// <summary>
    /// The single publisher behind every notification from this player, including the ones raised
    /// by the Notify methods below.
    /// </summary>
    private PlayerDataPublisher _mPublisher = new PlayerDataPublisher();

    public long PlayerID;
    public PlayerBasicData BasicData = new PlayerBasicData();
    public PlayerSubjectData SubjectData = new PlayerSubjectData();
    public PlayerRankData RankData = new PlayerRankData();
    public PlayerRoleGirlData RoleGirl = new PlayerRoleGirlData();
    public PlayerJobData JobData = new PlayerJobData();

    public PlayerWealthData playerWealthData = new PlayerWealthData();
    public PlayerRewardData playerRewardData = new PlayerRewardData();
    public PlayerTaskData playerTaskData = new PlayerTaskData();
    public PlayerFriendData playerFriendData = new PlayerFriendData();
    public PlayerBuildingData playerBuildingData = new PlayerBuildingData();
    public PlayerBattleCellData playerBattleCellData = new PlayerBattleCellData();

    /// <summary>
    /// Starts as an empty delegate, so it can be invoked without a null check.
    /// </summary>
    public Action<PlayerSubjectData> eventPlayerPropertyUpdate = delegate(PlayerSubjectData a) { };

    public List<GS2C_Subject_Get_Res.Subject> playerSubjectList = new List<GS2C_Subject_Get_Res.Subject>();
    /// <summary>
    /// Maps a counter id to the last value sent for it; filled by UpdateAlwaysCountData.
    /// </summary>
    public Dictionary<int, int> AlwaysCountDic = new Dictionary<int, int>();

    public long CompanyId;
    public int CompanyStaffRank;
    public int CurrentApartId;
    public int BuildID;
    public int MapID;
    public int RankingBattleNum;
    public int TodayBuyBattleNum;

    //渠道sdk登录
    public string SessionKey = string.Empty;
    public string TokenID = string.Empty;
    public string PresentServerName = string.Empty;
    public string CYChannelID = string.Empty;
    public string CYChanneLOID = string.Empty;
    public bool isDLSdkLogin = false;
    public string DLToken = string.Empty;
    public string DLUmid = string.Empty;
    public bool isHuaWeiSdkLogin = false;
    public string HuaWeiPlayerId = string.Empty;
    public string HuaWeiPlayerLevel = string.Empty;
    public string HuaWeiTs = string.Empty;
    public string HuaWeiGameAuthSign = string.Empty;
    public bool isLYSdkLogin = false;
    public string LYUsername = string.Empty;
    public string LYSign = string.Empty;
    public string LYMemkey = string.Empty;
    public bool isOppoSdkLogin = false;
    public string OppoSsoid = string.Empty;
    public string OppoTokenID = string.Empty;
    public bool isQihooSdkLogin = false;
    public string QihooId = string.Empty;
    public string QihooAccessToken = string.Empty;
    public bool isUcSdkLogin = false;
    public string UcAccountId = string.Empty;
    public string UcSid = string.Empty;
    public bool isXiaoMiSdkLogin = false;
    public string XiaoMiUID = string.Empty;
    public string XiaoMiSession = string.Empty;
    public bool isYybSdkLogin = false;
    public int YybLoginType;
    public string YybOpenId = string.Empty;
    public string YybOpenKey = string.Empty;

    /// <summary>
    /// Girls keyed by WarShipID; GetWarshipDataList hands out this same dictionary.
    /// </summary>
    private Dictionary<long, GirlData> _mWarshipDatas = new Dictionary<long, GirlData>();

    /// <summary>
    /// Applies the role sent on entering the game, on creating the role and on later role pushes.
    /// Wealth is applied by the caller through playerWealthData.
    /// </summary>
    public void UpdateFromServerData(Player_Role role)
    {
        // A null role changes nothing and publishes nothing.
        if (role == null)
            return;
        PlayerID = role.roleId;
        BuildID = role.buildingId;
        CurrentApartId = role.roomId;
        // Each section is applied only when the role carries it; an absent section keeps the
        // values from earlier messages.
        if (role.playerRoleBase != null)
        {
            BasicData.Name = role.playerRoleBase.roleName;
            BasicData.AvatarName = role.playerRoleBase.admiralAvatar;
        }
        if (role.playerRoleDegree != null)
        {
            BasicData.Level = role.playerRoleDegree.generalDegree;
            BasicData.CurrentExp = role.playerRoleDegree.generalExp;
            BasicData.NextLevelExp = role.playerRoleDegree.nextLevelExp;
        }
        if (role.playerRoleWealth != null)
        {
            BasicData.AiXinValue = role.playerRoleWealth.lovePoint;
        }
        if (role.playerRoleRank != null)
        {
            RankData.RankLevel = role.playerRoleRank.roleRank;
            // RankLevel has to be set before LoadRankData, because the table lookup reads it.
            RankData.LoadRankData();
            RankData.CurrentRankFeat = role.playerRoleRank.roleFeat;
            RankData.MaxRankFeat = role.playerRoleRank.nextLevelFeat;
        }
        if (role.playerRoleGirl != null)
        {
            RoleGirl.SchoolName = role.playerRoleGirl.School_Name;
            RoleGirl.TermID = role.playerRoleGirl.Term_ID;
            SubjectData.UpdateFromServerData(role.playerRoleGirl);
        }
        if (role.playerCompany != null)
        {
            CompanyId = role.playerCompany.companyId;
            CompanyStaffRank = role.playerCompany.companyStaffRank;
        }
        else
        {
            // Unlike the other sections, a missing company resets the id and staff rank to 0, so
            // leaving a company shows up here.
            CompanyId = 0;
            CompanyStaffRank = 0;
        }
        // Each equipped pack becomes a slot that is filed into ItemDataManager under its own slot
        // type.
        foreach (Item_Pack pack in role.roleEquipmentList)
        {
            ItemSlotData slot = new ItemSlotData();
            slot.UpdateFromServerData(pack);
            ItemDataManager.Instance.UpdateItemData(slot.SlotType, slot);
        }
        // Published only after every field is set, so listeners read a complete role.
        _mPublisher.NotifyInfoUpdate(this);
        _mPublisher.NotifyLevelUpdate(this);
    }

    /// <summary>
    /// Each counter id keeps the last value sent for it.
    /// </summary>
    public void UpdateAlwaysCountData(GS2C_AlwaysCount_Res res)
    {
        foreach (GS2C_AlwaysCount_Res.CountMessage count in res.counts)
        {
            // The indexer adds new ids or overwrites existing ones; counters missing from the
            // reply keep their old values.
            AlwaysCountDic[count.Id] = count.value;
        }
    }

    #region Girls
    public Dictionary<long, GirlData> GetWarshipDataList()
    {
        // Returns the live dictionary, not a copy, so changes made by a caller alter the stored
        // girls.
        return _mWarshipDatas;
    }

    public void ClearWarshipDatas()
    {
        _mWarshipDatas.Clear();
    }

    /// <summary>
    /// Stores the girl under her WarShipID, replacing any earlier data for that id.
    /// </summary>
    public void UpdateWarshipData(GirlData data)
    {
        _mWarshipDatas[data.WarShipID] = data;
    }

    public void UpdateWarshipDataLife(long warShipId, int life)
    {
        // An unknown id is ignored without any message.
        GirlData data = GetGirlData(warShipId);
        if (data != null)
            data.PropertyData.Life = life;
    }

    /// <summary>
    /// By the server's girl id (WarShipID); null when she is not known.
    /// </summary>
    public GirlData GetGirlData(long warShipId)
    {
        GirlData data = null;
        _mWarshipDatas.TryGetValue(warShipId, out data);
        return data;
    }

    /// <summary>
    /// By the config id (BasicData.LogicID); null when the player has no such girl.
    /// </summary>
    public GirlData GetGirlDataByLogicID(int logicId)
    {
        // Linear scan that returns the first match in dictionary order, so if several girls share
        // a LogicID, which one comes back is not fixed.
        foreach (GirlData data in _mWarshipDatas.Values)
        {
            if (data.BasicData.LogicID == logicId)
                return data;
        }
        return null;
    }

    /// <summary>
    /// Every item id that some girl dreams of, each once.
    /// </summary>
    public List<int> GetGrilsDream()
    {
        List<int> items = new List<int>();
        foreach (GirlData data in _mWarshipDatas.Values)
        {
            // Girls without dream data contribute nothing.
            if (data.DreamData == null)
                continue;
            foreach (Dream_Info dream in data.DreamData.DreamList)
            {
                // The Contains check keeps each id once, in order of first appearance. For
                // example, dreams [3,5] and [5,7] give [3,5,7].
                if (!items.Contains(dream.ItemId))
                    items.Add(dream.ItemId);
            }
        }
        return items;
    }

    /// <summary>
    /// The girls whose dream list holds the item.
    /// </summary>
    public List<GirlData> GetItemIsDreamToGrils(int itemId)
    {
        List<GirlData> girls = new List<GirlData>();
        foreach (GirlData data in _mWarshipDatas.Values)
        {
            if (data.DreamData == null)
                continue;
            foreach (Dream_Info dream in data.DreamData.DreamList)
            {
                if (dream.ItemId == itemId)
                {
                    girls.Add(data);
                    // Stopping at the first match adds a girl only once, even if she dreams of the
                    // item more than once.
                    break;
                }
            }
        }
        return girls;
    }
    #endregion

    #region Notify
    public void NotifyGirlDataUpdate(GirlData data)
    {
        _mPublisher.NotifyGirlDataUpdate(data);
    }

    public void NotifyGirlListUpdate()
    {
        _mPublisher.NotifyGirlListUpdate();
    }

    public void NotifyWarshipUpdate()
    {
        _mPublisher.NotifyWarshipUpdate();
    }

    public void NotifyInfoUpdate()
    {
        _mPublisher.NotifyInfoUpdate(this);
    }

    /// <summary>
    /// Published, and the wealth listeners are told to read the current values again.
    /// </summary>
    public void NotifyWorthUpdate()
    {
        _mPublisher.NotifyWorthUpdate(this);
        // After the published event, the wealth event is raised directly with the wealth object,
        // so its listeners reread the current values.
        playerWealthData.eventWealthlyDetailDataUpdate(playerWealthData);
    }
    #endregion
}
