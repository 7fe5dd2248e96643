/*
 * Packet handlers on the NetReceiver singleton are each bound by a PacketHandler attribute to an
 * opcode and a response type, cast the packet's m_object to that response, and apply it to global
 * managers and UI windows reached through Globals.Instance and SchLoveUIWinCetdowMgr. Task
 * handlers keep the task manager's unfinished list, acceptable-task dictionary and requestTasking
 * flag in step with the server, and move the player into the next dialogue or back to exploration.
 * Reward handlers queue entries in canReceiveRewardPackages and then notify _mRewardPublisher, and
 * energy handlers add server deltas to player data. Sweep handlers rebuild per-copy and per-battle
 * drop records in the copy sweep manager and start, refresh or end its timer, and most handlers
 * act only when errorCode equals 10000.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// 任务删除
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.TASK_DELETE_REQ, typeof(GS2C_Task_Delete_Res))]
    public void ReceiveTaskDelete(Packet pak)
    {
        // Nothing happens unless errorCode is 10000 and the task manager has already set
        // isTaskFail, so deleting a task that did not fail shows no box.
        GS2C_Task_Delete_Res res = (GS2C_Task_Delete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if (Globals.Instance.MTaskManager.isTaskFail)
            {
                ResultBoxParam mparam = new ResultBoxParam();
                mparam.type = BoxType.EXPLOREFAIL;
                // The exploration window is activated before the box is shown, so the EXPLOREFAIL
                // callback can look it up later with GetUIWindow and call FailCallBack on it; the
                // callback still null-checks the window when it runs.
                SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuilCetdExplore>(true);
                mparam.callback = delegate()
                {
                    SchLoveUI_BuilCetdExplore uiwindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
                    if (uiwindow != null)
                    {
                        uiwindow.FailCallBack();
                    }
                };
                SchLoveUIWinCetdowMgr.ShowResultBox(mparam);
                // The flag is cleared after the box is queued, so a second delete response without
                // a new failure shows nothing.
                Globals.Instance.MTaskManager.isTaskFail = false;
            }
        }
    }
    /// <summary>
    /// 任务完成信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, typeof(GS2C_Task_Complete_Res))]
    public void ReceiveTaskComplete(Packet pak)
    {
        GS2C_Task_Complete_Res res = (GS2C_Task_Complete_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Drops the completed id from the unfinished list; an id that is not in the list is
            // left alone.
            if (Globals.Instance.MTaskManager._mUnfinishList.Contains(res.taskId))
            {
                Globals.Instance.MTaskManager._mUnfinishList.Remove(res.taskId);
            }
            //如果此界面还打开着,则特殊处理
            SchLoveUI_PlayCeterTipsCg uiwindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PlayCeterTipsCg>();
            // While the tips window is open, no follow-up navigation runs. Otherwise a positive
            // nextTaskId jumps straight into that task's dialogue. A zero nextTaskId on a task
            // whose config has Is_Branch == 0 closes the task window, reopens exploration,
            // switches the girl window mode and closes the guide's task.
            if (uiwindow != null)
            {
            }
            else if (res.nextTaskId > 0)
            {
                Globals.Instance.MTaskManager.GoToTalk(res.nextTaskId,0,0);
            }
            else if (res.nextTaskId == 0 && GameMgr.inst.g_task_k[res.taskId].Is_Branch == 0)
            {
                SchLoveUI_CetTask cetdown_Task = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetTask>();
                if (cetdown_Task != null)
                {
                    cetdown_Task.OnClose();
                }
                SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuilCetdExplore>(true);
                SchLoveUI_CetGirl cetdown_girl = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
                if (cetdown_girl != null)
                {
                    cetdown_girl.ShowMode();
                }
                SchLoveUI_LovCeteGuide guide = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LovCeteGuide>();
                if (guide != null)
                {
                    guide.CloseTask();
                }
            }
            // These steps run after every completion with errorCode 10000, whichever branch ran
            // above: the current task is cleared, rewards are applied from the response, the
            // waiting indicator is hidden and the teaching manager gets the finished id.
            Globals.Instance.MTaskManager.ClearCurTask();

            Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerTaskRewardDataFromServer(res);

            SchLoveUIWinCetdowMgr.hideWaiting();

            Globals.Instance.MTeachManager.NewTaskFinishedEvent(res.taskId);

			// Only ids whose decimal text begins with 1 are reported to the mission tracking
			// calls, e.g. taskId 10203 is reported and 20203 is not. The failure branch uses the
			// same test and passes the error code as text.
			if(res.taskId.ToString().StartsWith("1"))
			{
				Globals.Instance.MGameDataManager.TDGAMissionOnCompleted(res.taskId.ToString());
			}
        }
		else
		{
			if(res.taskId.ToString().StartsWith("1"))
			{
				Globals.Instance.MGameDataManager.TDGAMissionOnFailed(res.taskId.ToString(), res.errorCode.ToString());
			}
		}
        // Reset at the very end on both the success and the failure path.
        Globals.Instance.MTaskManager.requestTasking = false;
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_ACCEPT_REQ, typeof(GS2C_Task_Accept_Res))]
    public void ReceiveTaskAccept(Packet pak)
    {
        GS2C_Task_Accept_Res res = (GS2C_Task_Accept_Res)pak.m_object;
        // Reset before the early return below, so it is cleared even when the tips window takes
        // the task id.
        Globals.Instance.MTaskManager.requestTasking = false;
        // 21008 is treated exactly like 10000 and goes on to the dialogue; any other code is shown
        // as an error tip built from its number.
        if (res.errorCode == 10000 || res.errorCode == 21008)
        {
            //如果此界面还打开着,则特殊处理
            SchLoveUI_PlayCeterTipsCg uiwindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PlayCeterTipsCg>();
            // With the tips window open, the id is handed to it, and the teaching event, the
            // waiting hide and the dialogue jump are all skipped.
            if (uiwindow != null)
            {
                uiwindow.ShowTaskTips(res.taskId, false);
                return;
            }

            Globals.Instance.MTeachManager.NewTaskAcceptedEvent(res.taskId);
            SchLoveUIWinCetdowMgr.hideWaiting();

            // The exploration window's GotoTalk is used when that window exists; otherwise the
            // task manager's GoToTalk is called with 0 for its last two arguments.
            SchLoveUI_BuilCetdExplore wnd = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
            if (wnd != null)
            {
                wnd.GotoTalk(res.taskId);
            }
            else
            {
                Globals.Instance.MTaskManager.GoToTalk(res.taskId,0,0);
            }
        }
        else
        {
            SchLoveUIWinCetdowMgr.showErrorTips(res.errorCode.ToString(), true);
        }
    }


    [PacketHandler(PacketOpcode.C2GS_GIRL_TASK_REQ, typeof(GS2C_Girl_Task_Res))]
    public void ReceiveGirlTask(Packet pak)
    {
        GS2C_Girl_Task_Res res = (GS2C_Girl_Task_Res)pak.m_object;
        // The flag is cleared before the error check, so a failed response also clears it; only a
        // response with 10000 updates the girl task data.
        Globals.Instance.MTaskManager.requestTasking = false;
        if (res.errorCode == 10000)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerTaskData.UpdateGirlTaskFromServer(res);
        }
    }

    //获得所有女神可接任务ID
    [PacketHandler(PacketOpcode.GS2C_ALL_GIRL_TASK_RES, typeof(GS2C_All_Girl_Task_Res))]
    public void ReceiveAllGirlTask(Packet pak)
    {
        GS2C_All_Girl_Task_Res res = (GS2C_All_Girl_Task_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Cleared and refilled so the dictionary mirrors this response alone, keyed by girlId
            // with that girl's task id list as the value; a failed response leaves the previous
            // contents in place.
            Globals.Instance.MTaskManager.mCanAcceptTaskDic.Clear();
            for (int i = 0; i < res.girlId_And_TaskLst.Count; i++)
            {
                Globals.Instance.MTaskManager.mCanAcceptTaskDic.Add(res.girlId_And_TaskLst[i].girlId, res.girlId_And_TaskLst[i].taskIdLst);
            }
        }
    }

    [PacketHandler(PacketOpcode.C2GS_TASK_GETACCEPT_REQ, typeof(GS2C_Task_GetAccept_Res))]
    public void ReceiveTaskGetAccept(Packet pak)
    {
        GS2C_Task_GetAccept_Res res = (GS2C_Task_GetAccept_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
        else if (res.errorCode == 21014)
        {
        }
    }


    [PacketHandler(PacketOpcode.TASKDAILY_INFO_REQ, typeof(GS2C_Player_Daily_Info_Res))]
    public void ReceiveTaskDailyInfo(Packet pak)
    {
        GS2C_Player_Daily_Info_Res res = (GS2C_Player_Daily_Info_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // A daily info response with 10000 is passed whole to the dormitory UI; any other code
            // changes nothing.
            Globals.Instance.UISTown.MUIDormitory.DialyInfoRes(res);
        }
    }


    [PacketHandler(PacketOpcode.TASKDAILY_RECEIVE_REQ, typeof(GS2C_Receive_Daily_Reward_Res))]
    public void ReceiveTaskDailyReward(Packet pak)
    {
        GS2C_Receive_Daily_Reward_Res res = (GS2C_Receive_Daily_Reward_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Same rule for the daily reward response: the dormitory UI gets it only on 10000.
            Globals.Instance.UISTown.MUIDormitory.DialyRewardRes(res);
        }
    }

    #region 竞技场相关

    [PacketHandler(PacketOpcode.C2GS_ARENA_INFO_REQ, typeof(GS2C_Arena_Info_Res))]
    public void ReceivArenaInfo(Packet pak)
    {
        GS2C_Arena_Info_Res res = (GS2C_Arena_Info_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_ADD_BATTLE_NUM_REQ, typeof(GS2C_Arena_Add_Battle_Num_Res))]
    public void ReceivArenaAddBattleNum(Packet pak)
    {
        GS2C_Arena_Add_Battle_Num_Res res = (GS2C_Arena_Add_Battle_Num_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // The battle count is replaced with the server's value, while TodayBuyBattleNum is
            // increased locally by one for each successful response.
            Globals.Instance.MGameDataManager.MPlayerData.RankingBattleNum = res.Arena_Battle_Num;
            Globals.Instance.MGameDataManager.MPlayerData.TodayBuyBattleNum++;
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_RANKING_TOP_REQ, typeof(GS2C_Arena_Ranking_Top_Res))]
    public void ReceivArenaRankingTop(Packet pak)
    {
        GS2C_Arena_Ranking_Top_Res res = (GS2C_Arena_Ranking_Top_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            PlayerData playerData = Globals.Instance.MGameDataManager.MPlayerData;
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, typeof(GS2C_Arena_Battle_Log_Res))]
    public void ReceivArenaBattleLog(Packet pak)
    {
        GS2C_Arena_Battle_Log_Res res = (GS2C_Arena_Battle_Log_Res)pak.m_object;

        // The waiting indicator is hidden before the error check, so it also goes away on failure.
        // On success the arena window's video panel is initialized from the response, which relies
        // on that window being open.
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (res.errorCode == 10000)
        {
            SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena>().VideoPanel.EventInit(res);
            if (res.battleLog.Count > 0)
            {
            }
        }
    }


    [PacketHandler(PacketOpcode.C2GS_ARENA_REDUCE_CD_REQ, typeof(GS2C_Arena_Reduce_CD_Res))]
    public void ReceivArenaReduceCD(Packet pak)
    {
        GS2C_Arena_Reduce_CD_Res res = (GS2C_Arena_Reduce_CD_Res)pak.m_object;

        if (res.errorCode == 10000)
        {

        }
    }

    [PacketHandler(PacketOpcode.C2GS_Arena_Attacked_Log_Req, typeof(GS2C_Arena_Attacked_Log_Res))]
    public void ReceivArenaBeAttackedJalvonor(Packet pak)
    {
        GS2C_Arena_Attacked_Log_Res res = (GS2C_Arena_Attacked_Log_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Each attacked-log entry is wrapped as an ArenaHintJalvonor and added to the hint
            // manager, and subscribers are notified once after the whole batch rather than once
            // per entry.
            foreach (var log in res.arenaAttackedLog)
            {
                ArenaHintJalvonor hintJalvonor = new ArenaHintJalvonor(log);
                Globals.Instance.MGUIDataManager.HintJalvonorMgr.AddHintJalvonor(hintJalvonor);
            }
            _mRewardPublisher.NotifyHintJalvonor(res.errorCode);
        }
    }

    [PacketHandler(PacketOpcode.ARENA_BATTLE_LOG_VIEW_REQ, typeof(GS2C_Battle_Log_View_Res))]
    public void ReceivArenaBattleLogView(Packet pak)
    {
        GS2C_Battle_Log_View_Res res = (GS2C_Battle_Log_View_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // Viewing one log or all logs only notifies hint subscribers, passing the error code,
            // which is always 10000 on this path.
            _mRewardPublisher.NotifyHintJalvonor(res.errorCode);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_Battle_Log_View_All_Req, typeof(GS2C_Battle_Log_View_All_Res))]
    public void ReceivArenaBattleLogViewAll(Packet pak)
    {
        GS2C_Battle_Log_View_All_Res res = (GS2C_Battle_Log_View_All_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            _mRewardPublisher.NotifyHintJalvonor(res.errorCode);
        }
    }

    [PacketHandler(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, typeof(GS2C_Arena_Ranking_Reward_Res))]
    public void ReceivArenaRankingReward(Packet pak)
    {
        GS2C_Arena_Ranking_Reward_Res res = (GS2C_Arena_Ranking_Reward_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            // A successful ranking reward is forwarded to the arena window's challenge panel; any
            // other code does nothing.
            SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ACetrena>().DekaronPanel.ReceiveEvent();
        }
    }

    #region 手动挑战战报
    [PacketHandler(PacketOpcode.ARENA_BATTLE_REQ, typeof(GS2C_Arena_Battle_Res))]
    public void ReceivArenaBattleRes(Packet pak)
    {
        GS2C_Arena_Battle_Res res = (GS2C_Arena_Battle_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }
    #endregion

    #region 购买竞技场挑战次数
    [PacketHandler(PacketOpcode.ARENA_BUY_BATTLE_NUM_REQ, typeof(GS2C_Arena_Buy_Battle_Num_Res))]
    public void ReceivArenaBuyBattleNumRes(Packet pak)
    {
        GS2C_Arena_Buy_Battle_Num_Res res = (GS2C_Arena_Buy_Battle_Num_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }
    #endregion
    #endregion

    #region  玩家可领取物品奖励
    /// <summary>
    /// 奖励查询
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_ARENA_REWARD_RECEIVE_CHECK_REQ, typeof(GS2C_Arena_Reward_Receive_Check_Res))]
    public void ReceivArenaRewardReceiveCheck(Packet pak)
    {
        GS2C_Arena_Reward_Receive_Check_Res res = (GS2C_Arena_Reward_Receive_Check_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            if (res.isCanReceive)
            {
                // A claimable arena reward is queued as an ArenaReward with two empty strings.
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(new ArenaReward(string.Empty, string.Empty));
            }
        }
        // This notification runs for every error code, so listeners receive failure codes too.
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }
    #endregion

    #region 重复排重
    /// <summary>
    /// 重复排重
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_REQUEST_REPEATE_RES, typeof(GS2C_Error_Repeat_Request_Res))]
    public void ReceiveRequestRepeate(Packet pak)
    {
        GS2C_Error_Repeat_Request_Res res = (GS2C_Error_Repeat_Request_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }
    #endregion

    #region 真理牌相关

    [PacketHandler(PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, typeof(GS2C_Doctrine_Reinforce_Res))]
    public void ReceiveCardReinforce(Packet pak)
    {
        GS2C_Doctrine_Reinforce_Res res = (GS2C_Doctrine_Reinforce_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // For a response with 10000, a centre tip is shown by word-table id, and isSuccessful
            // decides which of the two ids is used.
            if (res.isSuccessful)
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(21600012);
            }
            else
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(21600043);//强化失败
            }
        }
        else
        {
        }
        // The waiting indicator is hidden after the branch, whatever the error code.
        SchLoveUIWinCetdowMgr.hideWaiting();
    }
    #endregion

    #region 发放
    /// <summary>
    /// 发放收到
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_GRANT_SEND_RES, typeof(GS2C_Grant_Send_Res))]
    public void ReceiveGrantSend(Packet pak)
    {
        GS2C_Grant_Send_Res res = (GS2C_Grant_Send_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            int oil = res.oil;

            // Money and oil are checked separately, so one response can queue zero, one or two
            // entries. For example, money 50 with oil 0 queues only a DailyMoneyReward.
            if (money > 0)
            {
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(new DailyMoneyReward(string.Empty, string.Empty));
            }
            if(oil>0)
            {
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(new DailyOilReward(string.Empty, string.Empty));
            }
        }
        // As in the other grant query handlers, the check notification goes out on every path.
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    /// <summary>
    /// 发放获得金币
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GRANT_GET_MONEY_REQ, typeof(GS2C_Grant_GetMoney_Res))]
    public void ReceiveGrantGetMoney(Packet pak)
    {
        GS2C_Grant_GetMoney_Res res = (GS2C_Grant_GetMoney_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            Debug.Log("ReceiveGrantGetMoney: money: " + money);
            // Only a positive amount queues a money entry; zero or a negative amount just leads to
            // the notification.
            if (money > 0)
            {
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(new DailyMoneyReward(string.Empty, string.Empty));
            }
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    /// <summary>
    /// 发放获得体力
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GRANT_GET_OIL_REQ, typeof(GS2C_Grant_GetOil_Res))]
    public void ReceiveGrantGetOil(Packet pak)
    {
        GS2C_Grant_GetOil_Res res = (GS2C_Grant_GetOil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int oil = res.oil;

            Debug.Log("ReceiveGrantGetOil: money: " + oil);
            // Same rule for oil: only a positive amount queues a DailyOilReward.
            if (oil > 0)
            {
                Globals.Instance.MGUIDataManager.mNewPalyerPakeageData.canReceiveRewardPackages.Add(new DailyOilReward(string.Empty, string.Empty));
            }
        }
        _mRewardPublisher.NotifyRewardCheck(res.errorCode);
    }

    [PacketHandler(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, typeof(GS2C_Grant_ReceiveMoney_Res))]
    public void ReceiveGrantReceiveMoney(Packet pak)
    {
        GS2C_Grant_ReceiveMoney_Res res = (GS2C_Grant_ReceiveMoney_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int money = res.money;
            string message = string.Format(Globals.Instance.MDataTableManager.GetWordText(22200020), money);
        }
        // Receive responses notify through NotifyRewardReceive, unlike the query handlers above,
        // which use NotifyRewardCheck. The call runs on every path.
        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }

    [PacketHandler(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, typeof(GS2C_Grant_ReceiveOil_Res))]
    public void ReceiveGrantReceiveOil(Packet pak)
    {
        GS2C_Grant_ReceiveOil_Res res = (GS2C_Grant_ReceiveOil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            int oil = res.oil;
            string message = string.Format(Globals.Instance.MDataTableManager.GetWordText(22200021), oil);
        }
        // Oil receipt follows the same pattern and notifies regardless of the error code.
        _mRewardPublisher.NotifyRewardReceive(res.errorCode);
    }
    #endregion

    #region 刷新体力，热力值
    /// <summary>
    /// 体力刷新
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.GS2C_OFTEN_ADD_OIL_RES, typeof(GS2C_Add_Role_Oil_Res))]
    public void ReceiveOftenAddOil(Packet pak)
    {
        GS2C_Add_Role_Oil_Res res = (GS2C_Add_Role_Oil_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // AddRoleOil is added to Energy as a delta rather than set as a total, so applying the
            // same packet twice would count it twice. After the change, the worth listeners are
            // notified and the wealth data is updated with a null argument.
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy += res.AddRoleOil;
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
            Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateWorthlyDataFromServer(null);
        }
    }

    [PacketHandler(PacketOpcode.GS2C_ADD_ROLE_STRENGTH_RES, typeof(GS2C_Add_Role_Strength_Res))]
    public void ReceiveRoleAddStrength(Packet pak)
    {
        GS2C_Add_Role_Strength_Res res = (GS2C_Add_Role_Strength_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // addRoleStrength is likewise added to AiXinValue before the worth update is raised.
            Globals.Instance.MGameDataManager.MPlayerData.BasicData.AiXinValue += res.addRoleStrength;
            Globals.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }
    }
    #endregion

    #region 扫荡副本

    [PacketHandler(PacketOpcode.C2GS_RAID_START_REQ, typeof(GS2C_Raid_Start_Res))]
    public void ReceiveRaidStart(Packet pak)
    {
        GS2C_Raid_Start_Res res = (GS2C_Raid_Start_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Copy id, remaining seconds and begin time are stored before TimerStart, so the timer
            // starts from the server's values.
            Globals.Instance.MCopySweepManager.CopyID = res.copyId;
            Globals.Instance.MCopySweepManager.TimeLeft = res.overageSecond;
            Globals.Instance.MCopySweepManager.BeginTime = res.beginTime;

            Globals.Instance.MCopySweepManager.TimerStart();
        }
    }

    [PacketHandler(PacketOpcode.C2GS_RAID_STOP_REQ, typeof(GS2C_Raid_Stop_Res))]
    public void ReceiveRaidEnd(Packet pak)
    {
        GS2C_Raid_Stop_Res res = (GS2C_Raid_Stop_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Debug.Log("收到 ReceiveRaidEnd 协议");
            // The summary fields are copied even when copyFalls is empty. TimerEnd is called on
            // both the success and the failure branch, so every end response stops the timer.
            Globals.Instance.MCopySweepManager.AlreadyNumber = res.alreadyNumber;
            Globals.Instance.MCopySweepManager.BeginTime = res.beginTime;
            Globals.Instance.MCopySweepManager.CopyID = res.copyId;
            Globals.Instance.MCopySweepManager.TimeLeft = res.overageSecond;
            Globals.Instance.MCopySweepManager.IsSweepNormalFinish = res.isFinished;

            // This is a reference to the manager's live dictionary, so the writes below change the
            // sweep data directly. Entries are keyed by raidNO, and a repeated raidNO replaces the
            // earlier entry with a newly built one.
            SortedDictionary<int, CopySweepData.SingleCopyData> copyDataDictPre =Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
            foreach (var copyFallRes in res.copyFalls)
            {
                // 首先 一个副本的基本数据 然后这个副本下有每一个战斗数据， 每一个战斗数据里面会存放我这个一个绑定 的物品数据
                CopySweepData.SingleCopyData singleCopy = new CopySweepData.SingleCopyData();
                singleCopy.isFinished = copyFallRes.isFinished;
                singleCopy.copyIndex = copyFallRes.raidNO;
                // 副本的基础信息
                singleCopy.CopyBaseInfo = new CopySweepData.BaseInfo();
                // Five base fields are copied, with technology stored as teachnology and feat
                // stored as featValue.
                singleCopy.CopyBaseInfo.basicContribution = copyFallRes.baseInfo.basicContribution;
                singleCopy.CopyBaseInfo.basicMoney = copyFallRes.baseInfo.basicMoney;
                singleCopy.CopyBaseInfo.teachnology = copyFallRes.baseInfo.technology;
                singleCopy.CopyBaseInfo.basicExp = copyFallRes.baseInfo.basicExp;
                singleCopy.CopyBaseInfo.featValue = copyFallRes.baseInfo.feat;
                // 副本下的每个战斗数据
                foreach (var battleInfo in copyFallRes.npcFalls)
                {
                    CopySweepData.SingleBattleData singleBattle = new CopySweepData.SingleBattleData();
                    singleBattle.battleIndex = battleInfo.npcNO;
                    // 当前战斗的基础掉落
                    singleBattle.battleBaseInfo = new CopySweepData.BaseInfo();
                    // A battle's base info gets only basicExp; its other fields are not set here.
                    singleBattle.battleBaseInfo.basicExp = battleInfo.baseInfo.basicExp;

                    foreach (var itemInfo in battleInfo.items)
                    {
                        CopySweepData.ItemInfo item = new CopySweepData.ItemInfo();
                        item.amount = itemInfo.amount;
                        item.itemId = itemInfo.itemId;
                        item.packType = itemInfo.packType;
                        item.serialNumber = itemInfo.serialNumber;
                        item.isSale = itemInfo.isSale;
                        // An unsold item takes its data from ItemDataManager by slot type and
                        // serial number. A sold item gets a new ItemData whose LogicID is the item
                        // id, filled from config.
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
                        singleBattle.listBattleItemInfo.Add(item);
                    }

                    // Indexer assignment means that a repeated npcNO within one copy keeps only
                    // the last battle.
                    singleCopy.dictSingleBattleData[singleBattle.battleIndex] = singleBattle;
                }

                copyDataDictPre[singleCopy.copyIndex] = singleCopy;
            }


            Globals.Instance.MCopySweepManager.TimerEnd();

        }
        else
        {
            Globals.Instance.MCopySweepManager.TimerEnd();
        }
    }

    [PacketHandler(PacketOpcode.C2GS_RAID_GETRAID_REQ, typeof(GS2C_Raid_GetRaid_Res))]
    public void ReceiveGetRaid(Packet pak)
    {
        GS2C_Raid_GetRaid_Res res = (GS2C_Raid_GetRaid_Res)pak.m_object;
        Debug.LogError("GS2C_Raid_GetRaid_Res 协议返回， 错误码为 ： " + res.errorCode);
        if (res.errorCode == 10000)
        {
            // The copy id is stored before the status switch. A status other than 2 or 3 changes
            // nothing further, and any error code ends the timer.
            Globals.Instance.MCopySweepManager.CopyID = res.copyId;

            switch (res.status)
            {
                // 副本扫荡完毕
                case 3:
                    Globals.Instance.MCopySweepManager.TimerEnd();
                    break;
                // 副本扫荡还未完成
                case 2:
                    Globals.Instance.MCopySweepManager.AlreadyNumber = res.alreadyNumber;
                    int sever_time = res.overageSecond;
                    int pre_time = Globals.Instance.MCopySweepManager.TimeLeft;
                    Debug.LogError("服务器时间： " + sever_time + ":" + pre_time);

                    // 如果说是点击扫荡按钮发送回来的回应协议包
                    if (Globals.Instance.MCopySweepManager.ShowSweepUI)
                    {
                        Globals.Instance.MCopySweepManager.TimeLeft = res.overageSecond;
                    }
                    
                    Globals.Instance.MCopySweepManager.IsSweepNormalFinish = res.isFinished;
                    // 如果副本扫荡还未结束   在这里处理扫荡结果数据
                    SortedDictionary<int, CopySweepData.SingleCopyData> copyDataDictPre =Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
                    foreach (var copyFallRes in res.copyFalls)
                    {
                        CopySweepData.SingleCopyData singleCopy = null;
                        // Unlike the end handler, an existing copy entry is reused rather than
                        // replaced, so battles stored from earlier responses stay and new npcNO
                        // keys are added or overwritten. The copy's base info is still rebuilt
                        // each time.
                        if (!copyDataDictPre.ContainsKey(copyFallRes.raidNO))
                        {
                            copyDataDictPre[copyFallRes.raidNO] = new CopySweepData.SingleCopyData();
                            singleCopy = copyDataDictPre[copyFallRes.raidNO];
                        }
                        else
                        {
                            singleCopy = copyDataDictPre[copyFallRes.raidNO];
                        }
                        singleCopy.isFinished = copyFallRes.isFinished;
                        singleCopy.copyIndex = copyFallRes.raidNO;
                        Debug.LogError("副本 index : " + copyFallRes.raidNO);
                        // 副本的基础信息
                        singleCopy.CopyBaseInfo = new CopySweepData.BaseInfo();
                        singleCopy.CopyBaseInfo.basicContribution = copyFallRes.baseInfo.basicContribution;
                        singleCopy.CopyBaseInfo.basicMoney = copyFallRes.baseInfo.basicMoney;
                        singleCopy.CopyBaseInfo.teachnology = copyFallRes.baseInfo.technology;
                        singleCopy.CopyBaseInfo.basicExp = copyFallRes.baseInfo.basicExp;
                        singleCopy.CopyBaseInfo.featValue = copyFallRes.baseInfo.feat;



                        // 如果本次返回数据源里面会有战斗数据
                        if(copyFallRes.npcFalls != null && copyFallRes.npcFalls.Count > 0)
                        {
                            Debug.LogError("本次有战斗数据返回 ");
                        }


                        foreach (var battleInfo in copyFallRes.npcFalls)
                        {
                            CopySweepData.SingleBattleData singleBattle = new CopySweepData.SingleBattleData();
                            singleBattle.battleIndex = battleInfo.npcNO;
                            Debug.LogError("战斗 index : " + battleInfo.npcNO);
                            // 战斗的基础信息
                            singleBattle.battleBaseInfo = new CopySweepData.BaseInfo();
                            singleBattle.battleBaseInfo.basicExp = battleInfo.baseInfo.basicExp;


                            foreach (var item in battleInfo.items)
                            {
                                CopySweepData.ItemInfo iteminfo = new CopySweepData.ItemInfo();
                                iteminfo.amount = item.amount;
                                iteminfo.itemId = item.itemId;
                                iteminfo.packType = item.packType;
                                iteminfo.serialNumber = item.serialNumber;
                                iteminfo.isSale = item.isSale;
                                // Items are resolved the same way as in ReceiveRaidEnd: by store
                                // lookup when unsold, and by a new ItemData filled from config
                                // when sold.
                                if (!iteminfo.isSale)
                                {
                                    iteminfo.mItemData = ItemDataManager.Instance.GetItemData((ItemSlotType)iteminfo.packType, iteminfo.serialNumber).MItemData;
                                }
                                else
                                {
                                    iteminfo.mItemData = new ItemData();
                                    iteminfo.mItemData.BasicData = new ItemBasicData();
                                    iteminfo.mItemData.BasicData.LogicID = iteminfo.itemId;
                                    iteminfo.mItemData.BasicData.FillDataFromConfig();
                                }
                                singleBattle.listBattleItemInfo.Add(iteminfo);
                            }
                            singleCopy.dictSingleBattleData[singleBattle.battleIndex] = singleBattle;
                        }
                    }

                    // A finished sweep stops the timer; otherwise TimerRefresh is called so the
                    // timer continues with the updated values.
                    if (res.isFinished)
                    {
                        Globals.Instance.MCopySweepManager.TimerEnd();
                    }
                    else
                    {
                        Globals.Instance.MCopySweepManager.TimerRefresh();
                    }

                    break;


            }

            if (Globals.Instance.MCopySweepManager.ShowSweepUI)
            {
                Globals.Instance.MCopySweepManager.ShowSweepUI = false;
            }
        }
        else
        {
            // Any error code stops the sweep timer.
            Globals.Instance.MCopySweepManager.TimerEnd();
        }


    }
    #endregion
}
