/*
 * Turns server responses for battles, chests, exploration, tasks, gifts, intimacy level ups,
 * ladder results and sweeps into PlayerRewardDataParam records. Most handlers build one new record
 * per reward, pass it to SchLoveUIWinCetdowMgr.ShowReward, and merge it into DicReward through
 * RefreshReward, which adds counts per item id. The battle-result handler merges without showing,
 * and the ladder handler uses RefreshReward2, which overwrites instead of adding. Ingot changes
 * are also reported through the game data manager's TDGAOnReward or TDGAOnPurchase, chosen by the
 * sign of the amount. Only the battle-result and task-completion handlers fire
 * eventPlayerRewardDataUpdate, once each after all their entries are merged. DicReward persists
 * across calls and no method here clears it, so totals build up until an entry drops to zero or
 * below.
 */
using rennotia;
using System;
using System.Collections.Generic;


/// <summary>
/// Sums the rewards the player receives, keyed by item id, and sends each reward to the reward
/// display.
/// </summary>
public class PlayerRewardData
{
    /// <summary>
    /// Starts as an empty delegate, so it can be invoked with no subscribers and no null check.
    /// </summary>
    public Action<PlayerRewardData> eventPlayerRewardDataUpdate = delegate(PlayerRewardData a) { };

    /// <summary>
    /// Keyed by itemId only, so two reward types that share an id add into the same entry.
    /// </summary>
    public Dictionary<int, PlayerRewardDataParam> DicReward = new Dictionary<int, PlayerRewardDataParam>();
    /// <summary>
    /// Mutable record that can end up shared by reference between DicReward and the display;
    /// sourceType and girlID are set only on the intimacy records built by the task and gift
    /// handlers.
    /// </summary>
    public class PlayerRewardDataParam
    {
        /// <summary>
        /// Category number. DicReward keys only by itemId, so in this class itemType is read only
        /// by the ingot checks in the battle and chest handlers.
        /// </summary>
        public int itemType;
        public int sourceType;
        /// <summary>
        /// Key into DicReward. It is a fixed number for money (1), ingots (2) and exp (50), equals
        /// the type for attribute rewards and most sweep rewards, and is a task id or gift item id
        /// on intimacy records.
        /// </summary>
        public int itemId;
        /// <summary>
        /// Can be negative. RefreshReward adds it to the stored total, while RefreshReward2
        /// replaces the stored total with it.
        /// </summary>
        public int itemCount;
        /// <summary>
        /// Copied from the response for task intimacy, but taken from the looked-up girl data's
        /// LogicID for gifts.
        /// </summary>
        public long girlID;
        /// <summary>
        /// isNotPerce is never set in this class.
        /// </summary>
        public bool isNotPerce;
    }

    /// <summary>
    /// Battle results: zero counts are skipped; negative counts are added too and lower the running
    /// total.
    /// </summary>
    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Battle_Result_Res res)
    {
        // Entries are handled in list order and independently, so two entries with the same item
        // id simply add together in RefreshReward.
        for (int i = 0; i < res.resourceReward.Count; i++)
        {
            // Skipping zero also keeps RefreshReward from creating a zero-count entry, since it
            // adds a new key whatever its count.
            if(res.resourceReward[i].rewardCount != 0)
            {
                // A new record is needed for each entry because RefreshReward may store this very
                // object in DicReward; reusing one object would change stored totals.
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = res.resourceReward[i].rewardType;
                newData.itemId = res.resourceReward[i].rewardItem;
                newData.itemCount = res.resourceReward[i].rewardCount;
                // Ingot amounts above zero are reported as rewards and amounts below zero as
                // spending; zero is never reported.
                RefreshReward(newData);
                if (newData.itemType == GameEnumManager.PLAYERREWARD_TYPE.TYPE_INGOT)
                {
                    if (newData.itemCount > 0)
                    {
                        // newData.itemCount is still this entry's own count here. When the key
                        // already existed, RefreshReward changed the stored object, not newData,
                        // and when it was new, newData was stored unchanged.
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(newData.itemCount, GameEnumManager.TDGARewardType.BattleReward.ToString());
                    }
                    else if (newData.itemCount < 0)
                    {
                        // The negative count is passed as is with 1 as the second argument.
                        // Example: -30 ingots reports TaskSpend, 1, -30.
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, newData.itemCount);
                    }
                }
            }
            

        }
        // The update event fires once after all entries, even when every count was zero.
        eventPlayerRewardDataUpdate(this);
    }
    /// <summary>
    /// Chest rewards are shown as well as summed, but unlike the battle overload this one never
    /// fires the update event.
    /// </summary>
    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Chest_Open_Res res)
    {
        // Same per-entry flow as the battle handler, except that ShowReward receives each record
        // before RefreshReward merges it.
        for (int i = 0; i < res.chestReward.Count; i++)
        {
            if (res.chestReward[i].rewardCount != 0)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = res.chestReward[i].rewardType;
                newData.itemId = res.chestReward[i].rewardItem;
                newData.itemCount = res.chestReward[i].rewardCount;

                // ShowReward and DicReward hold the same object when the key is new, so a later
                // merge into that key also changes the record that was shown.
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                RefreshReward(newData);
                // Chest ingots are reported under the BattleReward tag, the same as battle
                // results.
                if (newData.itemType == GameEnumManager.PLAYERREWARD_TYPE.TYPE_INGOT)
                {
                    if (newData.itemCount > 0)
                    {
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(newData.itemCount, GameEnumManager.TDGARewardType.BattleReward.ToString());
                    }
                    else if (newData.itemCount < 0)
                    {
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, newData.itemCount);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Exploration rewards use fixed item ids: 1 for money, 2 for ingots and 50 for role exp.
    /// </summary>
    public void UpdatePlayerBattleRewardDataFromServer(GS2C_Explore_Is_Finish_Res res)
    {
        // Money, ingots and exp are each checked on their own, so one response gives between zero
        // and three records.
        if(res.Reward_Money != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_MONEY;
            // Fixed id 1 makes exploration money add into the same DicReward entry as task money.
            newData.itemId = 1;
            newData.itemCount = res.Reward_Money;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
        }
        if (res.Reward_Ingot != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_INGOT;
            // Id 2 is shared with task ingots and with sweep rewards of type 2, which are keyed by
            // their type, so all of them build one total.
            newData.itemId = 2;
            newData.itemCount = res.Reward_Ingot;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
            // The sign picks reward or spending reporting as in the battle handler, still tagged
            // BattleReward.
            if(res.Reward_Ingot > 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(res.Reward_Ingot, GameEnumManager.TDGARewardType.BattleReward.ToString());
            }
            else if(res.Reward_Ingot < 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, res.Reward_Ingot);
            }
            
        }
        if (res.Reward_Exp != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ROLE_EXP;
            // Id 50 is shared with task exp, so both add into one entry.
            newData.itemId = 50;
            newData.itemCount = res.Reward_Exp;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
        }
       
    }
    /// <summary>
    /// Task completion: money, items, ingots and exp are summed; intimacy and attribute rewards are
    /// only shown, except the max energy type, which is also summed.
    /// </summary>
    public void UpdatePlayerTaskRewardDataFromServer(GS2C_Task_Complete_Res res)
    {
        // Reward kinds are handled in a fixed order: money, items, ingots, exp, intimacy, then two
        // attribute slots, and each nonzero kind gets its own record.
        if (res.Reward_Money != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_MONEY;
            newData.itemId = 1;
            newData.itemCount = res.Reward_Money;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
        }
        // Unlike the other amounts, item entries are not filtered for zero, so a zero amount is
        // still shown and, for a new id, stored in DicReward with count zero.
        for (int i = 0; i < res.rewardItems.Count; i++)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            // Every task item reward gets item type 901 and its own item id as the key.
            newData.itemType = 901;
            newData.itemId = res.rewardItems[i].itemId;
            newData.itemCount = res.rewardItems[i].amount;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
        }
        if (res.Reward_Ingot != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_INGOT;
            newData.itemId = 2;
            newData.itemCount = res.Reward_Ingot;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
            // Task ingot gains use the TaskReward tag; the battle, chest and exploration paths use
            // BattleReward.
            if (res.Reward_Ingot > 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(res.Reward_Ingot, GameEnumManager.TDGARewardType.TaskReward.ToString());
            }
            else if (res.Reward_Ingot < 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.TaskSpend.ToString(), 1, res.Reward_Ingot);
            }
        }
        if (res.Reward_Exp != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ROLE_EXP;
            newData.itemId = 50;
            newData.itemCount = res.Reward_Exp;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
            RefreshReward(newData);
        }
        // Intimacy uses the task id as its item id and is not added to DicReward.
        if(res.Reward_Girl_Intimacy != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_GIRL_KAIXIN;
            // Marks the intimacy as coming from a task; the gift handler sets one of two gift
            // source types instead.
            newData.sourceType = GameEnumManager.REWARD_SOURCE_TYPE.REWARD_SOURCE_TYPE_TASK;
            newData.itemId = res.taskId;
            newData.itemCount = res.Reward_Girl_Intimacy;
            // The girl id is taken straight from the response here, while the gift handler looks
            // the girl up and uses her LogicID.
            newData.girlID = res.Reward_Girl_ID;
            SchLoveUIWinCetdowMgr.ShowReward(newData);
        }
        // Only the first attribute type that matches is handled; an unlisted type is neither shown
        // nor applied.
        if (res.Reward_AttrNum1 != 0)
        {
            if(res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR;
                // Attribute records use the type number as both itemType and itemId.
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR;
                newData.itemCount = res.Reward_AttrNum1;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                // Rigour and honour only raise the HP/MP event; they change no stored value.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if(res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR;
                newData.itemCount = res.Reward_AttrNum1;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                // Honour behaves like rigour: the reward is shown and only the HP/MP event is
                // raised.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if (res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE;
                newData.itemCount = res.Reward_AttrNum1;
                // Physique raises the HP/MP event through AddPlayerHP; the amount is not stored.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerHP(res.Reward_AttrNum1);
                // Here the stat is applied before ShowReward, the reverse of the order used for
                // rigour and honour.
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if (res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY;
                newData.itemCount = res.Reward_AttrNum1;
                // Energy goes to AddPlayerMP and, unlike max energy, is not summed into DicReward.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerMP(res.Reward_AttrNum1);
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if (res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX;
                newData.itemCount = res.Reward_AttrNum1;
                // Max energy is the only attribute that both updates the wealth data through
                // AddPlayerSP and is summed into DicReward, keyed by its own type number.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerSP(res.Reward_AttrNum1);
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                RefreshReward(newData);
            }
            else if (res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE;
                newData.itemCount = res.Reward_AttrNum1;
                // Mettle is only shown; no wealth method is called and DicReward is untouched.
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if (res.Reward_AttrType1 == 3)
            {
                // Type 3 is matched by its literal number and, like mettle, is only shown.
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = 3;
                newData.itemId = 3;
                newData.itemCount = res.Reward_AttrNum1;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if (res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_SPEED ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_FIREPOWER ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_DEFENSE ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_DODGE ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_HIT ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_CRITICAL ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_RESIST ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_LUCK ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_SOILDER ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_AIR ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_SHIP ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_MACHINE ||
                res.Reward_AttrType1 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_TORPEDO)
            {
                // For the combat stat types, the response's own type number becomes both itemType
                // and itemId; these rewards are only shown and never summed.
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = res.Reward_AttrType1;
                newData.itemId = res.Reward_AttrType1;
                newData.itemCount = res.Reward_AttrNum1;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
        }
        // The second attribute slot repeats the first.
        if (res.Reward_AttrNum2 != 0)
        {
            // The physique and energy branches here call ShowReward before the wealth update, the
            // reverse of the first slot; the resulting state is the same.
            if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_RIGOUR;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_HONOUR;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP();
            }
            else if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_PHYSIQUE;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerHP(res.Reward_AttrNum2);
            }
            else if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERGY;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerMP(res.Reward_AttrNum2);
            }
            else if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_ENERY_MAX;
                newData.itemCount = res.Reward_AttrNum2;
                // As in the first slot, max energy both updates the wealth data and is summed into
                // DicReward.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.AddPlayerSP(res.Reward_AttrNum2);
                SchLoveUIWinCetdowMgr.ShowReward(newData);
                RefreshReward(newData);
            }
            else if (res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE;
                newData.itemId = GameEnumManager.PLAYERREWARD_TYPE.TYPE_METTLE;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if (res.Reward_AttrType2 == 3)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = 3;
                newData.itemId = 3;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
            else if(res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_SPEED ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_FIREPOWER ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_DEFENSE ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_DODGE ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_HIT ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_CRITICAL ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_RESIST ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_LUCK ||
                 res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_SOILDER ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_AIR ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_SHIP ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_MACHINE ||
                res.Reward_AttrType2 == GameEnumManager.PLAYERREWARD_TYPE.TYPE_ANTI_TORPEDO)
            {
                PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
                newData.itemType = res.Reward_AttrType2;
                newData.itemId = res.Reward_AttrType2;
                newData.itemCount = res.Reward_AttrNum2;
                SchLoveUIWinCetdowMgr.ShowReward(newData);
            }
        }
        
        // Fires even when every amount was zero and nothing was shown or merged.
        eventPlayerRewardDataUpdate(this);
    }
    
    /// <summary>
    /// Shows an intimacy gain from a gift; the first gift of an item gets its own source type.
    /// girlData must not be null or reading its LogicID throws.
    /// </summary>
    public void UpdateGiveGiftFromServer(GS2C_Girl_Intimacy_Add_Res res)
    {
        // The girl is looked up by roleGirlId, and the record's girlID is taken from her LogicID
        // rather than from the request id.
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
        PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
        newData.itemType = GameEnumManager.PLAYERREWARD_TYPE.TYPE_GIRL_KAIXIN;
        // isFirstGet only chooses between the two gift source types; the rest of the record is
        // built the same way.
        if (res.isFirstGet)
        {
            newData.sourceType = GameEnumManager.REWARD_SOURCE_TYPE.REWARD_SOURCE_TYPE_GIFT_FIRST;
        }
        else
        {
            newData.sourceType = GameEnumManager.REWARD_SOURCE_TYPE.REWARD_SOURCE_TYPE_GIFT;
        }
        // itemId holds the gift item, so this record names what was given, not an item received.
        newData.itemId = res.itemId;
        newData.itemCount = res.addIntimacy;
        newData.girlID = girlData.BasicData.LogicID;
        // Gift intimacy is only shown; DicReward is not changed and no event fires.
        SchLoveUIWinCetdowMgr.ShowReward(newData);
    }
    /// <summary>
    /// Shows the item reward for an intimacy level up without adding it to DicReward.
    /// </summary>
    public void UpdateGirlIntimacyLevelUp(GS2C_Girl_Intimacy_Level_Up_Res res)
    {
        // Uses type 901 like task item rewards, but the reward is not summed and no update event
        // fires.
        PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
        newData.itemType = 901;
        newData.itemId = res.rewardItemId;
        newData.itemCount = res.rewardItemCount;
        SchLoveUIWinCetdowMgr.ShowReward(newData);
    }

    /// <summary>
    /// pvpScore is a final value, so it replaces the stored entry under key 54 instead of adding to
    /// it.
    /// </summary>
    public void UpdateLadderExplore(GS2C_Battle_Level_Success_Res res)
    {
        // A zero score is ignored, so an existing entry keeps its earlier value.
        if (res.pvpScore != 0)
        {
            PlayerRewardData.PlayerRewardDataParam newData = new PlayerRewardData.PlayerRewardDataParam();
            newData.itemType = 54;
            newData.itemId = 54;
            newData.itemCount = res.pvpScore;
            // Example: a stored 120 followed by a score of 150 leaves 150, where RefreshReward
            // would have made 270.
            RefreshReward2(newData);
        }
    }
    /// <summary>
    /// Adds the count to the existing entry for the item id and removes the entry once the total
    /// drops to zero or below. Example: 5 then -5 removes it.
    /// </summary>
    private void RefreshReward(PlayerRewardDataParam data)
    {
        // Entries are keyed only by itemId, so records with different itemTypes but equal ids
        // merge.
        int key = data.itemId;
        if (DicReward.ContainsKey(key))
        {
            // Example: stored 3 plus incoming 4 gives 7; a later -10 gives -3, which is at or
            // below zero, so the entry is removed.
            int count = DicReward[key].itemCount + data.itemCount;
            // The stored object is updated before the removal check, so a removed entry's object
            // still carries the final total for anyone holding a reference to it.
            DicReward[key].itemCount = count;
            if(count <= 0)
            {
                // After removal, the next reward for this id starts a new entry holding that
                // reward's own object.
                DicReward.Remove(key);
            }
        }
        else
        {
            // Stores the passed object itself, so later changes to that entry also change the
            // caller's object. A new key is stored even when its count is zero or negative.
            DicReward.Add(key, data);
        }
        
    }
    /// <summary>
    /// 用于处理直接设置数量
    /// </summary>
    /// <param name="data"></param>
    private void RefreshReward2(PlayerRewardDataParam data)
    {
        int key = data.itemId;
        if (DicReward.ContainsKey(key))
        {
            // The incoming count replaces the old total; nothing is added.
            int count = data.itemCount;
            // As in RefreshReward, the stored object is changed in place rather than replaced by
            // data.
            DicReward[key].itemCount = count;
            if (count <= 0)
            {
                // A score at or below zero removes the entry; UpdateLadderExplore never passes
                // zero, but a negative score clears the key.
                DicReward.Remove(key);
            }
        }
        else
        {
            // A new key stores data itself, even when its count is negative.
            DicReward.Add(key, data);
        }
    }
   /// <summary>
   /// Adds up every reward across every sweep run; types 51 and 52 are skipped.
   /// </summary>
   public void SweepReward(GS2C_Battle_Sweep_Res res)
   {
        // Walks every run list, each run's sweep info, and each reward within it, merging all of
        // them into DicReward in that order; no update event fires afterwards.
        foreach (var sweepLList in res.sweepInfoLst)
        {
            foreach (var item in sweepLList.sweepInfo)
            {
                foreach (var item2 in item.sweepReward)
                {
                    // These two types are dropped before any record is built, so they are neither
                    // summed nor reported.
                    if (item2.rewardType == 51 || item2.rewardType == 52)
                    {
                        continue;
                    }
                    var dataInfo = new PlayerRewardData.PlayerRewardDataParam();
                    // Type 901 rewards are keyed by their item id; every other type uses the type
                    // number as its key.
                    if (item2.rewardType == 901)
                    {
                        dataInfo.itemId = item2.rewardItem;
                    }
                    else
                    {
                        // Example: two type 1 rewards with different item ids both add into key 1,
                        // the same key task and exploration money use.
                        dataInfo.itemId = item2.rewardType;
                    }
                    dataInfo.itemType = item2.rewardType;
                    dataInfo.itemCount = item2.rewardCount;
                    // Zero counts are not filtered here, so a zero reward for a new key creates a
                    // zero-count entry.
                    RefreshReward(dataInfo);
                    // Only type 2 is reported as a sweep reward, and the count is reported even
                    // when it is zero or negative.
                    if (item2.rewardType == 2)
                    {
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(dataInfo.itemCount, GameEnumManager.TDGARewardType.SweepReward.ToString());
                    }
                }
            }
        }
   }
}
