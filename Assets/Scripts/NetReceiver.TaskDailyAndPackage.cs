/*
 * Handles server responses for raid sweeps, gift packages, daily hunt tasks, chapter chests,
 * beginner guide status, GM commands and chat, as part of the NetReceiver singleton. Each handler
 * is bound to an opcode and response type by its PacketHandler attribute. It casts pak.m_object to
 * that type and, in most cases only when errorCode equals 10000, copies fields into managers
 * reached through Singleton<Globals>.Instance. Some handlers also pass the error code to
 * _mRewardPublisher whatever its value, drive UI windows found through
 * SchLoveUIWinCetdowMgr.GetUIWindow, or raise chat events. The beginner handler can replay a
 * buffered enter-game or create-player packet through other NetReceiver handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using rennotia;
using ProtoBuf;

public partial class NetReceiver : Singleton<NetReceiver>
{
    #region 三星猎战

    /// <summary>
    /// Applies an accelerate result to the copy sweep manager in two stages: scalar sweep state
    /// first, then a drop tree for each reported copy (copy, then battles keyed by npcNO, then
    /// items). Each copy is stored in DictSingleCopyData under its raidNO. The waiting indicator is
    /// hidden before the error check, so it closes on failure too.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_ACCELERATE_REQ, typeof(GS2C_Raid_Accelerate_Res))]
    public void ReceiveRaidAccelerate(Packet pak)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        GS2C_Raid_Accelerate_Res res = (GS2C_Raid_Accelerate_Res)pak.m_object;
        // Only a 10000 code applies the response; on any other code the sweep manager keeps its
        // previous fields, but the timer is still ended below.
        if (res.errorCode == 10000)
        {
            // These five fields are overwritten together from one response, so count, start time,
            // copy, remaining seconds and finish flag all describe the same server snapshot;
            // TimeLeft takes overageSecond.
            Singleton<Globals>.Instance.MCopySweepManager.AlreadyNumber = res.alreadyNumber;
            Singleton<Globals>.Instance.MCopySweepManager.BeginTime = res.beginTime;
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = res.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.TimeLeft = res.overageSecond;
            Singleton<Globals>.Instance.MCopySweepManager.IsSweepNormalFinish = res.isFinished;

            // 加速消费
            Singleton<Globals>.Instance.MCopySweepManager.ConsumeIngot = res.consumeIngot;

            // The reported copies are merged into the existing sorted dictionary, which is not
            // cleared. Copies absent from this response keep whatever data they held before.
            List<GS2C_Raid_Accelerate_Res.CopyFall> copyList = res.copyFalls;
            SortedDictionary<int, CopySweepData.SingleCopyData> allCopyList = Singleton<Globals>.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            foreach (GS2C_Raid_Accelerate_Res.CopyFall singleCopy in copyList)
            {
                // A new SingleCopyData is built for each copy rather than updated in place, so the
                // stored entry is replaced as a whole, together with its battles.
                CopySweepData.SingleCopyData copy = new CopySweepData.SingleCopyData();
                copy.isFinished = singleCopy.isFinished;

                copy.copyIndex = singleCopy.raidNO;

                //cope base info
                copy.CopyBaseInfo = new CopySweepData.BaseInfo();
                // Field names differ between the two types: teachnology is filled from technology,
                // and featValue from feat.
                copy.CopyBaseInfo.basicContribution = singleCopy.baseInfo.basicContribution;
                copy.CopyBaseInfo.basicMoney = singleCopy.baseInfo.basicMoney;
                copy.CopyBaseInfo.teachnology = singleCopy.baseInfo.technology;
                copy.CopyBaseInfo.basicExp = singleCopy.baseInfo.basicExp;
                copy.CopyBaseInfo.featValue = singleCopy.baseInfo.feat;

                List<GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> singleCopyList = singleCopy.npcFalls;
                foreach (GS2C_Raid_Accelerate_Res.CopyFall.NPCFall singleBattle in singleCopyList)
                {
                    CopySweepData.SingleBattleData battle = new CopySweepData.SingleBattleData();
                    battle.battleIndex = singleBattle.npcNO;

                    // battle base info
                    battle.battleBaseInfo = new CopySweepData.BaseInfo();
                    // At battle level only basicExp is copied into the new BaseInfo; the other
                    // BaseInfo fields are not set here.
                    battle.battleBaseInfo.basicExp = singleBattle.baseInfo.basicExp;

                    List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> singleBattleItemList = singleBattle.items;
                    foreach (GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo singleBattleItem in singleBattleItemList)
                    {
                        CopySweepData.ItemInfo item = new CopySweepData.ItemInfo();
                        item.amount = singleBattleItem.amount;
                        item.itemId = singleBattleItem.itemId;
                        item.packType = singleBattleItem.packType;
                        item.serialNumber = singleBattleItem.serialNumber;
                        item.isSale = singleBattleItem.isSale;
                        // Unsold items are looked up by slot type (cast from packType) plus
                        // serialNumber, so they must already be in ItemDataManager when this
                        // response arrives. Sold items no longer sit in a bag, so a new ItemData
                        // is built and filled from config by itemId instead.
                        if (!item.isSale)
                        {
                            item.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)item.packType, item.serialNumber).MItemData;
                        }
                        else
                        {
                            item.mItemData = new ItemData();
                            item.mItemData.BasicData = new ItemBasicData();
                            item.mItemData.BasicData.LogicID = item.itemId;
                            item.mItemData.BasicData.FillDataFromConfig();
                        }

                        battle.listBattleItemInfo.Add(item);
                    }

                    // The indexer assignment means a repeated npcNO overwrites the earlier battle
                    // rather than throwing, as Add would.
                    copy.dictSingleBattleData[battle.battleIndex] = battle;
                }

                // The indexer also lets a copy reported again under the same raidNO replace the
                // stored one. For example, with copies 1 to 3 stored and copyFalls holding only
                // raidNO 2, copies 1 and 3 stay as they were and copy 2 is rebuilt.
                allCopyList[copy.copyIndex] = copy;
            }

            Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
        }

        // This call is reached on every response, including failure codes, so the sweep timer is
        // ended whatever the result.
        Singleton<Globals>.Instance.MCopySweepManager.TimerEnd();
    }

    /// <summary>
    /// Sets ShowSweepUI and IsSweeping from the same isShow value, so after this response the sweep
    /// flag matches panel visibility. Unlike the accelerate handler, it does not hide the waiting
    /// indicator.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RAID_ISSHOW_REQ, typeof(GS2C_Raid_IsShow_Res))]
    public void ReceiveRaidShow(Packet pak)
    {
        GS2C_Raid_IsShow_Res res = (GS2C_Raid_IsShow_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MCopySweepManager.CopyID = res.copyId;
            Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI = res.isShow;
            Singleton<Globals>.Instance.MCopySweepManager.IsSweeping = res.isShow;
        }
    }

    #endregion

    #region 装备锻造
    [PacketHandler(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, typeof(Equipment_Reinforce_Res))]
    public void ReceivEquipmentReinforce(Packet pak)
    {
        Equipment_Reinforce_Res res = (Equipment_Reinforce_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    [PacketHandler(PacketOpcode.EQUIPMENT_REINFORCE_CD_TIME, typeof(Equipment_Get_Cooling_Res))]
    public void ReceivEquipmentReinforceCDTime(Packet pak)
    {
        Equipment_Get_Cooling_Res res = (Equipment_Get_Cooling_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    [PacketHandler(PacketOpcode.EQUIPMENT_CLEAR_COOLING_REQ, typeof(Equipment_Clear_Cooling_Res))]
    public void ReceivEquipmentClearReinforceCDTime(Packet pak)
    {
        Equipment_Clear_Cooling_Res res = (Equipment_Clear_Cooling_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }
    #endregion

    #region 礼包 - 登录礼包
    /// <summary>
    /// Stores the login and rank package flags, plus the login receive day, only on a 10000 result;
    /// on any other code the previous values stay.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_PACKAGE_LOGIN_CHECK_REQ, typeof(GS2C_Package_Login_Check_Res))]
    public void ReceivePackageLoginCheck(Packet pak)
    {
        GS2C_Package_Login_Check_Res res = (GS2C_Package_Login_Check_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageIsReceive = res.loginPackageIsRecive;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageReceiveDay = res.loginPackageReciveDay;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageCanReceive = res.rankPackageCanRecive;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.rankPackageIsReceive = res.rankPackageIsRecive;

            if (!Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageIsReceive)
            {
            }
        }
    }

    /// <summary>
    /// Updates the diamond reward's receivable flag, count and remaining time only on success. The
    /// publisher is notified with the raw errorCode on every response, so listeners must check the
    /// code themselves before trusting diamonReward.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_INGOT_PACKAGE_REQ, typeof(GS2C_Receive_Ingot_Package_Res))]
    public void ReceiveIngotPackage(Packet pak)
    {
        GS2C_Receive_Ingot_Package_Res res = (GS2C_Receive_Ingot_Package_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.isCanReceive = res.ingotPackageIsRecieve;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveCount = res.ingotPackageNum;
            Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.diamonReward.canReceiveRemainTime = res.ingotPackageRemainTime;
        }

        _mRewardPublisher.NotifyDiamonRewardReceive(res.errorCode);
    }
    #endregion

    #region 礼包 - 签到礼包
    /// <summary>
    /// Hands the list response straight to the welfare window if one is open. Nothing is cached
    /// here, so a response that arrives while the window is closed is dropped.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, typeof(GS2C_Login_Package_List_Res))]
    public void ReceiveLoginPackageList(Packet pak)
    {
        GS2C_Login_Package_List_Res res = (GS2C_Login_Package_List_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            SchLoveUI_WeCetlfare mWelfareUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_WeCetlfare>();
            if (mWelfareUI != null)
            {
                mWelfareUI.DailyLoginInResPonse(res);
            }
        }
    }

    /// <summary>
    /// As with the list handler, the draw result is shown only when the welfare window exists; it
    /// goes to that window's uiDailyDraw, and no data is stored otherwise.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, typeof(GS2C_Receive_Login_Package_Res))]
    public void ReceiveReceiveLoginPackage(Packet pak)
    {
        GS2C_Receive_Login_Package_Res res = (GS2C_Receive_Login_Package_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            SchLoveUI_WeCetlfare mWelfareUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_WeCetlfare>();
            if (mWelfareUI != null)
            {

                mWelfareUI.uiDailyDraw.ShowResultInfo(res);
            }
        }
    }
    #endregion

    #region 礼包 - 排行礼包
    /// <summary>
    /// A server push. When rankPackageCanReceive is true, one RankReward is appended to
    /// canReceiveRewardPackages, so the list grows by one entry for each such push and is never
    /// cleared here. The publisher receives the code on every push, including failures.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_RANK_PACKAGE_SEND_RES, typeof(GS2C_Rank_Package_Send_Res))]
    public void ReceiveRankPackageSend(Packet pak)
    {
        GS2C_Rank_Package_Send_Res res = (GS2C_Rank_Package_Send_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            NewPalyerPakeageData data = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData;
            if (res.rankPackageCanReceive)
            {
                data.canReceiveRewardPackages.Add(new RankReward(string.Empty, string.Empty));
            }
        }

        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    /// <summary>
    /// Publishes the error code to reward-receive listeners whatever the result. The gift receive
    /// handler below calls the same NotifyRewardReceive, so listeners can't tell the two apart from
    /// the call alone.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, typeof(GS2C_Receive_Rank_Package_Res))]
    public void ReceiveReceiveRankPackage(Packet pak)
    {
        GS2C_Receive_Rank_Package_Res res = (GS2C_Receive_Rank_Package_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }

        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }
    #endregion

    #region 礼包 - 周月官网发放礼包
    /// <summary>
    /// Closes the waiting indicator whatever the error code.
    /// </summary>
    [PacketHandler(PacketOpcode.GIFT_IS_HAS_REQ, typeof(Gift_Is_Has_Res))]
    public void ReceiveHasGift(Packet pak)
    {
        Gift_Is_Has_Res res = (Gift_Is_Has_Res)pak.m_object;
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    [PacketHandler(PacketOpcode.GIFT_RECEIVE_REQ, typeof(Gift_Receive_Res))]
    public void ReceiveReceiveGift(Packet pak)
    {
        Gift_Receive_Res res = (Gift_Receive_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }

        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }

    [PacketHandler(PacketOpcode.GIFT_HAVE_NEW_RES, typeof(Gift_Have_New_Res))]
    public void ReceiveNewGift(Packet pak)
    {
        Gift_Have_New_Res res = (Gift_Have_New_Res)pak.m_object;
    }
    #endregion

    #region 猎战任务
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_ACCELERATE_REQ, typeof(GS2C_TaskDaily_Accelerate_Res))]
    public void ReceiveTaskDailyAccelerate(Packet pak)
    {
    }
    //测试完成任务
    [PacketHandler(PacketOpcode.GS2C_TASKDAILY_COMPLETE_RES, typeof(GS2C_TaskDaily_Complete_Res))]
    public void ReceiveTaskDailyCompleter(Packet pak)
    {
        GS2C_TaskDaily_Complete_Res res = (GS2C_TaskDaily_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }
    //清空全部进度，重新获得列表
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, typeof(GS2C_TaskDaily_GetList_Res))]
    public void ReceiveTaskDailyGetList(Packet pak)
    {
        // Builds one FanData for each returned task, holding its beginPercent, percent and taskId,
        // and adds it to mPercentageDic under that taskId. Nothing in this handler removes
        // entries, so tasks missing from the response keep their earlier progress data.
        GS2C_TaskDaily_GetList_Res res = (GS2C_TaskDaily_GetList_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            for (int i = 0; i < res.tasks.Count; i++)
            {
                TaskDailyData.FanData data;
                data = new TaskDailyData.FanData();
                data.beginPercent = res.tasks[i].beginPercent;
                data.percent = res.tasks[i].percent;
                data.taskid = res.tasks[i].taskId;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mPercentageDic.Add(data.taskid, data);
            }
        }
    }
    //随机任务
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, typeof(GS2C_TaskDaily_GetRandom_Res))]
    public void ReceiveTaskDailyGetRandom(Packet pak)
    {
        GS2C_TaskDaily_GetRandom_Res res = (GS2C_TaskDaily_GetRandom_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }
    //获得主界面猎战任务和每日任务信息
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, typeof(GS2C_TaskDaily_GetRunning_Res))]
    public void ReceiveTaskDailyGetRunning(Packet pak)
    {
        // Collects the tasks into a new SortedDictionary ordered by taskId. SortedDictionary.Add
        // throws ArgumentException if two tasks in one response share a taskId, which stops the
        // handler before either stored dictionary is touched.
        GS2C_TaskDaily_GetRunning_Res res = (GS2C_TaskDaily_GetRunning_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            long nowTime = res.nowTime;
            SortedDictionary<int, TaskDaily_Mes> taskAll = new SortedDictionary<int, TaskDaily_Mes>();
            foreach (TaskDaily_Mes task in res.tasks)
            {
                taskAll.Add(task.taskId, task);
            }
            // Category 1 replaces TaskMainDic and category 2 replaces TaskDailyDic; any other
            // value discards the built dictionary. The old dictionary is cleared before its
            // reference is swapped, so any code still holding the old instance sees it empty
            // rather than stale.
            if (res.taskCategory == 1)
            {


                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskMainDic.Clear();
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskMainDic = taskAll;



            }
            else if (res.taskCategory == 2)
            {

                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskDailyDic.Clear();
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.TaskDailyDic = taskAll;


            }

        }
        else
        {
        }
    }

    //主动放弃，客户端直接从“猎战任务”变到“每日任务”
    [PacketHandler(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, typeof(GS2C_TaskDaily_Quit_Res))]
    public void ReceiveTaskDailyQuit(Packet pak)
    {
        // When the quit task is the current daily task, this handler resets it: the id becomes -1,
        // the random percent 0 and the state NO. The task is also removed from _mUnfinishList
        // whether or not it was current.
        GS2C_TaskDaily_Quit_Res res = (GS2C_TaskDaily_Quit_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId == res.taskId)
            {
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId = -1;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRandomPercent = 0;
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyState = TaskDailyData.DAILYTASKSTATE.NO;
            }
            if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Contains(res.taskId))
            {
                Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(res.taskId);
            }
        }
    }
    //刷新当前猎战任务可完成状态
    [PacketHandler(PacketOpcode.C2GS_TaskDaily_Flush_CanComplete_Req, typeof(GS2C_TaskDaily_Flush_CanComplete_Res))]
    public void ReceiveTaskDailyFlushCanComplete(Packet pak)
    {
        GS2C_TaskDaily_Flush_CanComplete_Res res = (GS2C_TaskDaily_Flush_CanComplete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    #endregion

    #region 章节箱子

    /// <summary>
    /// Switches on fallGroupTreasureType. Of all the cases, only SENIOR_SHIPGR and WARSHIP change
    /// player data, by writing each reported warship's current life.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_RANDOM_COPY_CHEST_RES, typeof(GS2C_Random_Copy_Chest_Res))]
    public void ReceiveRandomCopyChest(Packet pak)
    {
        GS2C_Random_Copy_Chest_Res res = (GS2C_Random_Copy_Chest_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            PlayerData game = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
            switch (res.fallGroupTreasureType)

            {
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.THUNDER_FUSE: // 奖励雷管
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.BASE_RESOURCES:
                    {
                        if (res.exp > 0)
                        {
                        }
                        if (res.money > 0)
                        {
                        }
                        if (res.ingot > 0)
                        {
                        }
                        if (res.feat > 0)
                        {
                        }
                        if (res.oil > 0)
                        {
                        }
                        if (res.Technology > 0)
                        {
                        }
                        if (res.contribution > 0)
                        {
                        }

                        foreach (var generalPackUseItemRes in res.generalPackUseItemRes)
                        {
                        }

                        var items = ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG);
                        if (items.Count != 0 && items[0].MItemData != null)
                        {
                        }
                    }
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.SENIOR_SHIPGR:
                    {
                        int temp = 0;
                        foreach (var roleWarShip in res.roleWarShip)
                        {
                            // GetGirlData must find every reported roleWarShipId, because its
                            // PropertyData is read on the next line.
                            GirlData curGirl = game.GetGirlData(roleWarShip.roleWarShipId);

                            temp = roleWarShip.roleCurrentLife - curGirl.PropertyData.Life;

                            // Life is set to the server's roleCurrentLife as an absolute value,
                            // not added as a delta. For example, a warship at 80 life reported at
                            // 120 ends at 120.
                            game.UpdateWarshipDataLife(roleWarShip.roleWarShipId, roleWarShip.roleCurrentLife);
                        }
                        // Raised once after all warships are updated, not once per warship.
                        game.NotifyWarshipUpdate();
                    }
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.WARSHIP:

                    {
                        int temp = 0;
                        foreach (var roleWarShip in res.roleWarShip)
                        {
                            GirlData curGirl = game.GetGirlData(roleWarShip.roleWarShipId);

                            temp = roleWarShip.roleCurrentLife - curGirl.PropertyData.Life;

                            // Same life update as SENIOR_SHIPGR, except that no
                            // NotifyWarshipUpdate follows this loop, so listeners are not told of
                            // these changes by this handler.
                            game.UpdateWarshipDataLife(roleWarShip.roleWarShipId, roleWarShip.roleCurrentLife);
                        }
                    }
                    break;
              
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ROLE_FRAGMENT:// 角色碎片
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.SENIOR_SHIP_FRAGMENT:// 精良碎片
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.OTHER_GOODS:// 道具
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.PROTOTYPE:// 稀有原型舰
                    break;
                case GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.INTENSIVE_EQUIP:// 精良装备
                    break;
            }
        }
        else
        {

        }
    }
    #endregion
    #region 开始游戏

    [PacketHandler(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, typeof(GS2C_Player_Beginners_Res))]
    public void ReceivePlayerBeginners(Packet pak)
    {
        GS2C_Player_Beginners_Res res = (GS2C_Player_Beginners_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // beginnerStatus is positional, and i runs one ahead of count. For three statuses,
            // ReceiveOK gets steps 1, 2 and 3 with entries 0, 1 and 2.
            int i = 1;
            for (int count = 0; count < res.beginnerStatus.Count; count++)
            {
                Singleton<Globals>.Instance.MTeachManager.ReceiveOK(i, res.beginnerStatus[count]);
                i++;
            }
            // Once the guide status is applied, replays the held-back enter-game packet if there
            // is one, otherwise the create-player packet. Because of the else-if, at most one is
            // replayed per response, and the enter-game packet takes priority when both exist.
            if (Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket != null)
            {
                Singleton<NetReceiver>.Instance.ReceiveEnterGameServer(Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket);
            }
            else if (Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket != null)
            {
                Singleton<NetReceiver>.Instance.ReceiverCreatePlayer(Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket);
            }
            // Runs after any replay and only on success, so the key check sees the guide status
            // already applied.
            Singleton<Globals>.Instance.MTeachManager.NewCheckExceptionKey();
        }
        else
        {
            // On failure, nothing is applied and no buffered packet is replayed; only the code is
            // logged.
            Debug.LogError("GS2C_Player_Beginners_Res     res.errorCode = " + res.errorCode);
        }
    }

#endregion

    [PacketHandler(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, typeof(GS2C_Player_Beginner_Finish_Res))]
    public void ReceivePlayerBeginnerFinish(Packet pak)
    {
        GS2C_Player_Beginner_Finish_Res res = (GS2C_Player_Beginner_Finish_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Debug.Log("-------ReceivePlayerBeginnerFinish------------isBeginnerFinsh = " + res.isBeginnerFinsh);
        }
    }
    [PacketHandler(PacketOpcode.C2GS_STATISTICS_CLIENT_REQ, typeof(GS2C_Statistics_Client_Res))]
    public void ReceiveStatistics(Packet pak)
    {
        GS2C_Statistics_Client_Res res = (GS2C_Statistics_Client_Res)pak.m_object;
        Debug.Log("ReceiveStatistics errorcode:" + res.errorCode);
    }


    [PacketHandler(PacketOpcode.GS2C_GM_ITEM_ADD, typeof(GS2C_Manager_Item_Add_Res))]
    public void ReceiveGMItemAdd(Packet pak)
    {
        GS2C_Manager_Item_Add_Res res = (GS2C_Manager_Item_Add_Res)pak.m_object;
        
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log("Error!!! ErrorCode = " + res.errorCode + " in NetReceiver::ReceiveGMGeneralModifyValue.");
        }
    }
    [PacketHandler(PacketOpcode.GS2C_GM_ITEM_DELETE, typeof(GS2C_Manager_Item_Delete_Res))]
    public void ReceiveGMItemDelete(Packet pak)
    {
        GS2C_Manager_Item_Delete_Res res = (GS2C_Manager_Item_Delete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Reports the deletion to TDGAOnUse with the item id converted to a string and the
            // deleted amount.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(res.itemId.ToString(), res.amount);
        }
    }

    

    [PacketHandler(PacketOpcode.GS2C_GM_PLAYER_MODIFY_VALUE, typeof(GS2C_Manager_Player_Modify_Value_Res))]
    public void ReceiveGMPlayerModifyValue(Packet pak)
    {
        GS2C_Manager_Player_Modify_Value_Res res = (GS2C_Manager_Player_Modify_Value_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // rank and feat are applied as deltas, not absolute values. For example, RankLevel 5
            // with rank 2 becomes 7, and CurrentRankFeat 300 with feat -50 becomes 250.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.RankLevel += res.rank;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.CurrentRankFeat += res.feat;

            // MaxRankFeat is replaced from rankMaxFeat only when the level changed; a feat-only
            // change keeps the old maximum.
            if (res.rank != 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.MaxRankFeat = res.rankMaxFeat;
            }
            // Called after both deltas and the maximum are written, so the reload sees the final
            // values.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.LoadRankData();
        }
    }

    [PacketHandler(PacketOpcode.GS2C_GM_TASK_COMPLETE, typeof(GS2C_Manager_Task_Complete_Res))]
    public void ReceiveGMTaskComplete(Packet pak)
    {
        GS2C_Manager_Task_Complete_Res res = (GS2C_Manager_Task_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Removes the completed task from the unfinished list. NotifyWorthUpdate below runs on
            // every successful response, whether or not any reward field is positive.
            if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Contains(res.taskId))
            {
                Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(res.taskId);
            }

            if (res.rewardMoney > 0)
            {
            }
            if (res.rewardTechnology > 0)
            {
            }
            if (res.rewardContribution > 0)
            {
            }
            if (res.rewardFeat > 0)
            {
            }

            for (int i = 0; i < res.rewardItems.Count; i++)
            {
            }

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }
    }
    #region 帮助反馈
    [PacketHandler(PacketOpcode.C2GS_PLAYER_FEED_BACK_REQ, typeof(GS2C_Player_Feed_Back_Res))]
    public void ReceivePlayerFeedback(Packet pak)
    {
        GS2C_Player_Feed_Back_Res res = (GS2C_Player_Feed_Back_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    #endregion
    [PacketHandler(PacketOpcode.C2GS_BUY_OIL_INGOT, typeof(GS2C_Buy_Oil_Res))]
    public void ReceiveBuyOil(Packet pak)
    {
        GS2C_Buy_Oil_Res res = (GS2C_Buy_Oil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
        else
        {
            Debug.Log("Error!!! ErrorCode = " + res.errorCode + " in NetReceiver::ReceivePlayerFeedback.");

        }
    }

    #region 聊天
    /// <summary>
    /// Routes a pushed chat message by chatType. Type 1 updates the world list and raises
    /// EventWorldTalkUpdate; type 2 caches a private message and raises EventMineTalk; type 3
    /// updates the company list and raises EventCompanyTalkUpdate. Other values skip all three
    /// branches but still reach the dormitory bubble at the end.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_NOTIFY_SEND_RES, typeof(GS2C_Notify_Send_Res))]
    public void ReceiveChatWorldNotify(Packet pak)
    {
        GS2C_Notify_Send_Res res = (GS2C_Notify_Send_Res)pak.m_object;

        if (res.chatType == 1)
        {
            Singleton<Globals>.Instance.mChatManager.SetWorldChatListCount(res.chatDetail, res.chatPlayer);
            EventWorldTalkUpdate.Invoke(res);
        }
        else if (res.chatType == 2)
        {
            //获取到私聊信息，缓存到ChatManager里
            Singleton<Globals>.Instance.mChatManager.PrivateChatCache(res.chatDetail, res.chatPlayer);
            EventMineTalk.Invoke(res.chatDetail, res.chatPlayer);
            //私聊的通知
            SchLoveUI_CetChat mUiChat = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetChat>();
            if (mUiChat != null)
            {
                //不是在聊天界面，有未读标志
                if (!mUiChat.Talk.isOnPrivateChat)
                {
                    List<GS2C_Get_Push_Res.Push> ListPush = new List<GS2C_Get_Push_Res.Push>();
                    GS2C_Get_Push_Res.Push pushMes = new GS2C_Get_Push_Res.Push();
                    pushMes.pushType = 21;
                    pushMes.itemKey = -1;
                    pushMes.itemParam = -1;
                    pushMes.limitTime = -1;
                    ListPush.Add(pushMes);
                    // The push entry is queued even for senders on the black list; only the UI
                    // refresh below is skipped for them.
                    Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(ListPush);
                    if (!SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(res.chatPlayer.roleId.ToString()))  //非黑名单内的人才会有提示
                    {
                        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(typeof(SchLoveUI_CetChat).Name);
                    }
                }
            }
            else
            {
                List<GS2C_Get_Push_Res.Push> ListPush = new List<GS2C_Get_Push_Res.Push>();
                GS2C_Get_Push_Res.Push pushMes = new GS2C_Get_Push_Res.Push();
                pushMes.pushType = 21;
                pushMes.itemKey = -1;
                pushMes.itemParam = -1;
                pushMes.limitTime = -1;
                ListPush.Add(pushMes);
                Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(ListPush);
                if (!SchLoveShopDatCetaManager.blackIdAndNameDic.ContainsKey(res.chatPlayer.roleId.ToString()))  //非黑名单内的人才会有提示
                {
                    Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(typeof(SchLoveUI_DorCetmitory).Name);
                }
            }
        }
        else if (res.chatType == 3)
        {
            //获取到军团聊天信息，缓存到ChatManager里
            Singleton<Globals>.Instance.mChatManager.SetCompanyChatListCount(res.chatDetail, res.chatPlayer);
            EventCompanyTalkUpdate.Invoke(res);
            //军团聊天的通知

            SchLoveUI_CetChat mUiChat = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetChat>();
            if (mUiChat != null)
            {
                //不是在聊天界面，有未读标志
                if (!mUiChat.Talk.isOnCompanyChat)
                {
                    List<GS2C_Get_Push_Res.Push> ListPush = new List<GS2C_Get_Push_Res.Push>();
                    GS2C_Get_Push_Res.Push pushMes = new GS2C_Get_Push_Res.Push();
                    pushMes.pushType = 22;
                    pushMes.itemKey = -1;
                    pushMes.itemParam = -1;
                    pushMes.limitTime = -1;
                    ListPush.Add(pushMes);
                    Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(ListPush);
                    Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(typeof(SchLoveUI_CetChat).Name);
                }
            }
            else
            {
                List<GS2C_Get_Push_Res.Push> ListPush = new List<GS2C_Get_Push_Res.Push>();
                GS2C_Get_Push_Res.Push pushMes = new GS2C_Get_Push_Res.Push();
                pushMes.pushType = 22;
                pushMes.itemKey = -1;
                pushMes.itemParam = -1;
                pushMes.limitTime = -1;
                ListPush.Add(pushMes);
                Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(ListPush);
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI(typeof(SchLoveUI_DorCetmitory).Name);
            }
        }

        //无论是否在ui内 - 宿舍界面对话
        if (Singleton<Globals>.Instance.UISTown.MUIDormitory.isActiveAndEnabled)
        {
            // Runs for every chatType, including values that match none of the branches above, as
            // long as the dormitory view is active and enabled.
            Singleton<Globals>.Instance.UISTown.MUIDormitory.DisPlayChatBubble(res.chatDetail, res.chatPlayer, res.chatType);
        }
    }
    [PacketHandler(PacketOpcode.C2GS_Friend_Chat_Req, typeof(GS2C_Friend_Chat_Res))]
    public void ReceiveFriendChatNotify(Packet pak)
    {
    }

    [PacketHandler(PacketOpcode.C2GS_NOTIFY_ADD_REQ, typeof(GS2C_Notify_Add_Res))]
    public void ReceiveChatAddNotify(Packet pak)
    {
        // Handles the result of the player's own send; the error codes choose which chat events
        // fire.
        GS2C_Notify_Add_Res outInfo = (GS2C_Notify_Add_Res)pak.m_object;
        if (outInfo.errorCode == 10000)
        {
            // On success, eventMineTalk receives the sent detail only when targetId is positive; a
            // zero or negative target raises no event here.
            if (outInfo.targetId > 0)
            {
                eventMineTalk.Invoke(outInfo.chatDetail);
            }
        }
        else if (outInfo.errorCode == 20041)//聊天时间限制
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
        }
        else if (outInfo.errorCode == 10025)//没找到对方此时无法私聊
        {
            // Both events are invoked with null, so every handler attached to them must accept a
            // null argument.
            eventWorldTalk(null);
            eventMineTalk(null);
        }
        // Set after every branch, including codes that match none of them, so the chat timing flag
        // is raised even when the send failed.
        Singleton<Globals>.Instance.mChatManager.IsStartTiming = true;
    }

    #endregion

}
