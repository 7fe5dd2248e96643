/*
 * Handles the server's replies for subjects and terms, part-time jobs, girl dating, account
 * registration, subject properties, tasks, mail and the pageant stages. Each handler is tagged
 * with a PacketHandlerAttribute that pairs an opcode with the response type it expects, and reads
 * that object from pak.m_object. Most handlers act only when errorCode equals SUCCEED. They then
 * update shared state under Singleton<Globals>.Instance (job manager, task manager, player data)
 * or pass the response to whichever SchLoveUIWinCetdowMgr window is open, skipping the UI step
 * when it is not. Several handlers rely on state that earlier calls left behind: stop, speed-up
 * and salary read MJobManager.CurrentWorkingJobID, and the date-start reply reads the girl id that
 * the dial reply stored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    #region Subject

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_REWARDEXTRE_REQ, typeof(GS2C_Subject_RewardExtra_Res))]
    public void ReceiveSubjectExtraRewardResponse(Packet pak)
    {
        GS2C_Subject_RewardExtra_Res response = pak.m_object as GS2C_Subject_RewardExtra_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The study window is updated only if it is already open, so a successful extra reward
            // that arrives while it is closed changes nothing here.
            SchLoveUI_SCettudy win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettudy>();
            if (win != null)
            {
                win.updateStudyProgram(response);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_TERM_FINISH_LIST_REQ, typeof(GS2C_Finish_Subject_List_Res))]
    public void ReceiveSubjectFinishedListResponse(Packet pak)
    {
        GS2C_Finish_Subject_List_Res response = pak.m_object as GS2C_Finish_Subject_List_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_TERM_CHOOSE_FACULTY_REQ, typeof(GS2C_Term_Choose_Dept_Res))]
    public void ReceiveChooseDeptResponse(Packet pak)
    {
        GS2C_Term_Choose_Dept_Res response = pak.m_object as GS2C_Term_Choose_Dept_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_SUBJECT_TERM_FINISH_RES, typeof(GS2C_Term_IsFinish_Res))]
    public void ReceiveIsTermFinishedResponse(Packet pak)
    {
        GS2C_Term_IsFinish_Res response = pak.m_object as GS2C_Term_IsFinish_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The new term id is written to the player's RoleGirl only on success; on any error
            // the stored TermID keeps its previous value.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RoleGirl.TermID = response.TermId;
        }
    }

    #endregion



    #region Job
    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_JOB_LIST_REQ, typeof(GS2C_Job_Get_Palyer_Res))]
    public void ReceiveJobResponse(Packet pak)
    {
        GS2C_Job_Get_Palyer_Res response = pak.m_object as GS2C_Job_Get_Palyer_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The job list is cleared before it is rebuilt, so afterwards it holds exactly the
            // jobs in this response, and an empty response leaves no jobs.
            Singleton<Globals>.Instance.MJobManager.getJobItemInfoList().Clear();
            for (int i = 0; i < response.job.Count; ++i)
            {
                SchLoveJobMaCetnager.JobItemInfo job = new SchLoveJobMaCetnager.JobItemInfo();
                job.JobID = response.job[i].job_id;
                job.JobState = response.job[i].type;
                // endTime is read as seconds remaining. It is kept raw in JobLeftTime and also
                // turned into a local deadline by adding it to the clock at receipt, so a value of
                // 90 received at time T gives an endTime of T plus 90 seconds.
                job.JobLeftTime = response.job[i].endTime;
                job.endTime = System.DateTime.Now.AddSeconds(response.job[i].endTime);
                job.JobInviteFriendID = response.job[i].invite_id;
                Singleton<Globals>.Instance.MJobManager.AddJobItemInfo(job);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_BEGIN_REQ, typeof(GS2C_Job_Res))]
    public void ReceiveBeginJobResponse(Packet pak)
    {
        GS2C_Job_Res response = pak.m_object as GS2C_Job_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            int job_id = response.job_Id;
            int joblefttime = 0;
            // The response carries no invite id, so it is taken from the manager's
            // CurrentWorkingInviteFriendID, which has to hold the right friend when this reply
            // arrives.
            long inviteID = Singleton<Globals>.Instance.MJobManager.CurrentWorkingInviteFriendID;
            // When the server reports a job_Time of 0, the left time becomes the ForceFinishTime
            // value; otherwise it stays 0. Both this value and the raw job_Time go to
            // insertJobItemInfo.
            if (response.job_Time == 0)
            {
                joblefttime = (int)GameEnumManager.ForceCompleteJobTimeEnum.ForceFinishTime;
            }
            Singleton<Globals>.Instance.MJobManager.insertJobItemInfo(job_id, joblefttime, response.job_Time, inviteID);
            // The start is recorded through TDGAOnPurchase, with quantity 1 and the amount, only
            // when money was actually spent; free starts are not recorded.
            if (response.needMoney > 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.StartJob.ToString(), 1, response.needMoney);
            }
            UnityEngine.Debug.Log("GS2C_JOB_BEGIN_RES, jobID is " + job_id.ToString() + "res.job_Time is " + response.job_Time.ToString());
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, typeof(GS2C_Job_Choice_Res))]
    public void ReceiveBuildingJobListResponse(Packet pak)
    {
        GS2C_Job_Choice_Res response = pak.m_object as GS2C_Job_Choice_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {

            // If the work window is not open, it is opened with the response as its argument, and
            // the waiting indicator is hidden in the open callback once the window exists. If it
            // is open, its list is updated in place and the indicator is hidden at once. Both
            // paths hide the indicator.
            SchLoveUI_CetWork win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win == null)
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetWork>(delegate(SchLoveUI_CetWork obj)
                {
                    SchLoveUIWinCetdowMgr.hideWaiting();
                }, response);
            }
            else
            {
                win.UpdateWorkListData(response.refreshTime, response.choice,response.refreshMoney);
                SchLoveUIWinCetdowMgr.hideWaiting ();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_BUILD_INDUSTRY_LIST_REQ, typeof(GS2C_Industry_Choice_Res))]
    public void ReceiveBuildingIndustryResponse(Packet pak)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_REFRESH_REQ, typeof(GS2C_Job_Refresh_Res))]
    public void ReceiveJobRefreshResponse(Packet pak)
    {
        GS2C_Job_Refresh_Res response = pak.m_object as GS2C_Job_Refresh_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {

            // A refresh updates the list only when the work window is open. Unlike the build-list
            // reply, this handler neither opens the window nor touches the waiting indicator.
            SchLoveUI_CetWork win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win != null)
            {
                win.UpdateWorkListData(response.refreshTime, response.choice,response.refreshMoney);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_STOP_REQ, typeof(GS2C_Job_Stop_Res))]
    public void ReceiveJobStopResponse(Packet pak)
    {
        GS2C_Job_Stop_Res response = pak.m_object as GS2C_Job_Stop_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The stopped job is identified by the manager's current job id, not by the response.
            // It is removed before the window's list is refreshed. This handler shows the waiting
            // indicator and does not hide it.
            int jobID = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
            Singleton<Globals>.Instance.MJobManager.removeJobItemInfo(jobID);
            SchLoveUIWinCetdowMgr.showWaiting();
            
            SchLoveUI_CetWork win1 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win1 != null)
            {
                win1.RefreshList();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, typeof(GS2C_Job_speed_Res))]
    public void ReceiveJobSpeedUpResponse(Packet pak)
    {
        GS2C_Job_speed_Res response = pak.m_object as GS2C_Job_speed_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            int jobID = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;
            // The raw jobType and endTime from the response are passed to updateJobItemInfo for
            // the current job; no local deadline is computed here, unlike in the job-list handler.
            Singleton<Globals>.Instance.MJobManager.updateJobItemInfo(jobID, response.jobType,response.endTime);

            SchLoveUI_CetWork win1 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win1 != null)
            {
                win1.OnSpeedUpFinish(response);
            }
            // Ingots spent on speeding up are recorded only when the amount is positive.
            if (response.speedIngot > 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.JobSpeedIngot.ToString(), 1, response.speedIngot);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, typeof(GS2C_Job_Invite_Res))]
    public void ReceiveJobInviteFriendListResponse(Packet pak)
    {
        GS2C_Job_Invite_Res response = pak.m_object as GS2C_Job_Invite_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {

            // The waiting indicator is hidden only inside the window branch, so if the work window
            // has closed, the indicator stays up after this reply.
            SchLoveUI_CetWork win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win != null)
            {
                win.InitialFriendList(response);
                SchLoveUIWinCetdowMgr.hideWaiting();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, typeof(GS2C_Job_Salary_Res))]
    public void ReceiveJobSalaryResponse(Packet pak)
    {
        GS2C_Job_Salary_Res response = pak.m_object as GS2C_Job_Salary_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The job id is captured first. The window is told the work has finished and refreshes
            // its list while the job is still in the manager; the removal runs after that. The
            // waiting indicator is hidden whether or not the window is open.
            int jobId = Singleton<Globals>.Instance.MJobManager.CurrentWorkingJobID;

            SchLoveUI_CetWork win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetWork>();
            if (win != null)
            {
                win.OnWorkFinish(response);
                win.RefreshList();
            }
            Singleton<Globals>.Instance.MJobManager.removeJobItemInfo(jobId);
            SchLoveUIWinCetdowMgr.hideWaiting();
        }
    }

    #endregion



    #region Girl Date

    [PacketHandlerAttribute(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, typeof(GS2C_Girl_Dating_List_Res))]
    public void ReceiveGirlDatingListResponse(Packet pak)
    {
        GS2C_Girl_Dating_List_Res response = pak.m_object as GS2C_Girl_Dating_List_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The date-place data lives on the girl window's MGirlDate, so it is reset only when
            // that window is open, and only then is the waiting indicator hidden.
            SchLoveUI_CetGirl win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (win != null)
            {
                win.MGirlDate.ResetGirlDatePlaceData(response);
                SchLoveUIWinCetdowMgr.hideWaiting();
            }
        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_DAIL_GIRL_REQ, typeof(GS2C_Girl_Dating_Dial_Res))]
    public void ReceiveDailGirlResponse(Packet pak)
    {
        GS2C_Girl_Dating_Dial_Res response = pak.m_object as GS2C_Girl_Dating_Dial_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The dialed girl's id is stored even when the window is closed, because
            // ReceiveDateToGrilResponse later reads mCurDatingGirlID to accept the date task.
            Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = response.girlId;
            SchLoveUI_CetGirl win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (win != null)
            {
                win.ResetGirlDateStatus();
            }
        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, typeof(GS2C_Girl_Dating_Start_Res))]
    public void ReceiveDateToGrilResponse(Packet pak)
    {
        GS2C_Girl_Dating_Start_Res response = pak.m_object as GS2C_Girl_Dating_Start_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            SchLoveUI_CetGirl win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (win != null)
            {
                win.HideMode();
            }
            // The task id from the response becomes the current task, and the accept request is
            // sent at once with the girl id stored by the dial reply. If no dial reply came first,
            // mCurDatingGirlID holds whatever value it had before.
            Singleton<Globals>.Instance.MTaskManager.mCurTaskId = response.taskId;
            NetSender.Instance.RequestTaskAccept(response.taskId, Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID,true,0,0);  
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, typeof(GS2C_Player_Reminder_List_Res))]
    public void ReceivePlayerReminderList(Packet pak)
    {
        GS2C_Player_Reminder_List_Res response = pak.m_object as GS2C_Player_Reminder_List_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
        }
    }


    [PacketHandlerAttribute(PacketOpcode.GS2C_DATINT_G_INVITE_SUCCESS_RES, typeof(GS2C_Dating_Invite_Success_Res))]
    public void ReceivePDatingInviteSuccess(Packet pak)
    {
        GS2C_Dating_Invite_Success_Res response = pak.m_object as GS2C_Dating_Invite_Success_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // A successful invite only triggers a new reminder-list request; that reply is routed
            // by its own opcode to ReceivePlayerReminderList.
            NetSender.Instance.C2GSPlayerReminderList();
        }
    }
    #endregion

    #region Register
    [PacketHandlerAttribute(PacketOpcode.ACCOUNT_LOGIN_REQ, typeof(LS2C_Account_Register_Res))]
    public void ReceiveRegisterResponse(Packet pak)
    {
        LS2C_Account_Register_Res response = pak.m_object as LS2C_Account_Register_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The temporary login name, password and guest flag are copied into the saved settings
            // only after registration succeeds. A failed registration therefore leaves the
            // previous saved credentials untouched.
            GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;
            GameDefines.Setting_IsGuest = GameDefines.TempSetting_IsGuest;

            // Registration chains straight into login: the login challenge is requested with the
            // credentials that were just saved.
            Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(GameDefines.Setting_LoginName, GameDefines.Setting_LoginPass, 1, false);
        }
        else
        {
            // On failure the waiting indicator is hidden and the numeric error code is shown as a
            // string through showErrorTips.
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveUIWinCetdowMgr.showErrorTips(response.errorCode.ToString(), true);
        }
    }

    #endregion

    #region Player




    [PacketHandlerAttribute(PacketOpcode.SUBJECT_PROPERTIES_REQ, typeof(GS2C_Subject_Properties_Res))]
    public void ReceiveSubjectPropertyResponse(Packet pak)
    {
        GS2C_Subject_Properties_Res response = pak.m_object as GS2C_Subject_Properties_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // InitDate is called on SubjectData with that same SubjectData as its second argument.
            // Listeners are then notified through eventPlayerPropertyUpdate with the updated
            // object.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.InitDate(response, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.eventPlayerPropertyUpdate(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData);
        }
    }
    #endregion

    #region Task

    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_GET_TASK_REQ, typeof(GS2C_Explore_Get_Task_Res))]
    public void ReceiveExploreGetTaskResponse(Packet pak)
    {
        GS2C_Explore_Get_Task_Res response = (GS2C_Explore_Get_Task_Res)pak.m_object;
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Can_Move_Req, typeof(GS2C_Can_Move_Res))]
    public void ReceiveGS2CCanMove(Packet pak)
    {
        GS2C_Can_Move_Res response = (GS2C_Can_Move_Res)pak.m_object;
    }

    [PacketHandlerAttribute(PacketOpcode.SYSTEM_CG_REQ, typeof(GS2C_Cg_Get_Res))]
    public void ReceiveGirlCG(Packet pak)
    {
        // This handler uses a direct cast, unlike the as casts above, so a payload of another type
        // throws an InvalidCastException here instead of yielding null.
        GS2C_Cg_Get_Res response = (GS2C_Cg_Get_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            SchLoveUI_CetGirl win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (win != null)
            {
                // The story info is shown only if the girl window is open.
                win.ShowStoryInfo(response);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_EXPLORE_IS_FINISH_REQ, typeof(GS2C_Explore_Is_Finish_Res))]
    public void ReceiveExploreIsFinishedResponse(Packet pak)
    {
        GS2C_Explore_Is_Finish_Res response = (GS2C_Explore_Is_Finish_Res)pak.m_object;
        // These steps run before the error check, so the task-request flag is cleared, the waiting
        // indicator is hidden and the old task leaves the unfinished list whatever errorCode the
        // server returns.
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Contains(response.oldTaskId))
        {
            Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Remove(response.oldTaskId);
        }
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The task window is closed only when the old task exists in GameMgr.inst.g_task_k
            // with Is_Branch equal to 0. For a branch task, or an unknown task id, the window
            // stays open.
            if (GameMgr.inst.g_task_k.ContainsKey(response.oldTaskId) && GameMgr.inst.g_task_k[response.oldTaskId].Is_Branch == 0)
            {
                SchLoveUI_CetTask task = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetTask>();
                if (task != null)
                {
                    task.OnClose();
                }
            }
            // Battle rewards are applied from this response on every success, whether or not the
            // task window was closed.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(response);
        }
        else if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.TASKNOTFINISHTYPEERROR || response.errorCode == (int)ErrorCodeEnum.ErrorCode.TASKNOTFINISHTESTRESTARTDATE)
        {
            // Only these two error codes clear the current task; any other failure leaves it in
            // place.
            Singleton<Globals>.Instance.MTaskManager.ClearCurTask();
        }
    }

    #region Job

    [PacketHandlerAttribute(PacketOpcode.C2GS_PLAYER_JOB_DATA_REQ, typeof(GS2C_Player_Job_Exp_Res))]
    public void ReceivePlayerJobDataResponse(Packet pak)
    {
        GS2C_Player_Job_Exp_Res response = (GS2C_Player_Job_Exp_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            int MaxLevel = 0;
            int JobTypeMax = 0;
            // The job experience list is cleared and then refilled with entries keyed by job type,
            // so each reply replaces the whole set.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.JobData.MJobDataList.Clear();
            for (int i = 0; i < response.job_exp.Count; ++i)
            {
                PlayerJobData.JobHangyeData data;
                data = new PlayerJobData.JobHangyeData();
                data.JobType = response.job_exp[i].type;
                data.JobValue = response.job_exp[i].exp;
                data.JobLevel = response.job_exp[i].lv;
                data.JobMaxExp = response.job_exp[i].maxExp;
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.JobData.MJobDataList.Add(response.job_exp[i].type, data);
                if (data.JobType == JobTypeMax && data.JobLevel > MaxLevel)
                {
                }
            }
        }
    }
    #endregion
    #endregion

    #region Email

    [PacketHandlerAttribute(PacketOpcode.C2GS_EMAIL_LIST_REQ, typeof(GS2C_Email_Res))]
    public void ReceiveGetMailListResponse(Packet pak)
    {
        GS2C_Email_Res response = (GS2C_Email_Res)pak.m_object;
        // The waiting indicator is hidden before the error check, so a failed mail-list request
        // still removes it.
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            SchLoveUI_CetMail win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetMail>();
            if (win != null)
            {
                // The mails and the page count go to the mail window's list panel only when the
                // mail window is open.
                win.ListPanel.UpdateMailData(response.emails, response.maxPageNum);
            }

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_READ_EMAIL_REQ, typeof(GS2C_Read_Email_Res))]
    public void ReceiveReadMailResponse(Packet pak)
    {
        GS2C_Read_Email_Res response = (GS2C_Read_Email_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            SchLoveUI_CetMail win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetMail>();
            if (win != null)
            {
                // Only the entry with the returned emailId has its indicator refreshed; the list
                // is not requested again.
                win.ListPanel.FreshRedHot(response.emailId);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_DELETE_EMAIL_REQ, typeof(GS2C_Delete_Email_Res))]
    public void ReceiveDeleteMailResponse(Packet pak)
    {
        GS2C_Delete_Email_Res response = (GS2C_Delete_Email_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // After a delete, a tip is shown and the open mail window asks the server for its list
            // again, so the deleted mail drops out on the next list reply. EventDeleteMail is
            // raised whether or not the window is open.
            SchLoveUIWinCetdowMgr.showTips("6008", true);
            SchLoveUI_CetMail win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetMail>();
            if (win != null)
            {
                win.ListPanel.ReqMailList();
            }
            EventDeleteMail();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, typeof(GS2C_Get_Email_Attachment_Res))]
    public void ReceiveGetMailAttachMentResponse(Packet pak)
    {
        GS2C_Get_Email_Attachment_Res response = (GS2C_Get_Email_Attachment_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // Taking an attachment shows a tip and raises EventGetMail but, unlike delete, does
            // not request the mail list again.
            SchLoveUIWinCetdowMgr.showTips("6009", true);

            EventGetMail();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_SEND_EMAIL_RES, typeof(GS2C_Send_Email_Res))]
    public void ReceiveNewMailResponse(Packet pak)
    {
        GS2C_Send_Email_Res response = (GS2C_Send_Email_Res)pak.m_object;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // A pushed new mail only plays the mail sound effect; no window is updated.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundMail");
        }
    }
    #endregion

    #region Schedule

    #region pageant and audition

    [PacketHandlerAttribute(PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, typeof(GS2C_Beauty_First_Enter_Res))]
    public void ReceivePageantFirstStageResponse(Packet pak)
    {
        GS2C_Beauty_First_Enter_Res res = pak.m_object as GS2C_Beauty_First_Enter_Res;
        if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // Before the audition window opens, the billboard, end, history and rank-list windows
            // are each closed if open. The end window is closed through the manager, and the
            // others through their own OnClose.
            SchLoveUI_PageantSCethowBillboard win2 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
            if (win2 != null)
            {
                win2.OnClose();
            }

            SchLoveUI_PagCeteantEnd win3 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
            if (win3 != null)
            {
                SchLoveUIWinCetdowMgr.close(win3, false, false);
            }

            SchLoveUI_PageaCetntHistory win4 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
            if (win4 != null)
            {
                win4.OnClose();
            }

            SchLoveUI_PageanCettRankList win5 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
            if (win5 != null)
            {
                win5.OnClose(false);
            }
            // The audition window is opened with a null argument, so the response reaches it only
            // through the callback. The callback hides the waiting indicator and then passes the
            // response to BeautyFristEnter.
            SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettAudition>(delegate(SchLoveUI_PageanCettAudition obj)
            {
                SchLoveUIWinCetdowMgr.hideWaiting();
                obj.BeautyFristEnter(res);
            }, null);
        }
        else if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.BEAUTYCONG_FINISH)
        { 
             
        }
    }


    [PacketHandlerAttribute(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, typeof(GS2C_Beauty_First_Stage_Res))]
    public void ReceivePageantJoinResponse(Packet pak)
    {
        GS2C_Beauty_First_Stage_Res res = pak.m_object as GS2C_Beauty_First_Stage_Res;
        if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // This handler closes the end, history and billboard windows but, unlike the
            // first-enter reply, not the rank-list window.
            SchLoveUI_PagCeteantEnd win3 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
            if (win3 != null)
            {
                SchLoveUIWinCetdowMgr.close(win3, false, false);
            }

            SchLoveUI_PageaCetntHistory win4 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
            if (win4 != null)
            {
                win4.OnClose();
            }

            SchLoveUI_PageantSCethowBillboard win2 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
            if (win2 != null)
            {
                win2.OnClose();
            }

            // The callback passes the response to BeautyReadyEnter with true as the second
            // argument, after hiding the waiting indicator.
            SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettAudition>(delegate(SchLoveUI_PageanCettAudition obj)
            {
                SchLoveUIWinCetdowMgr.hideWaiting();
                obj.BeautyReadyEnter(res, true);
            }, null);
        }
    }


    [PacketHandlerAttribute(PacketOpcode.BEAUTY_FINALS_READY_REQ, typeof(GS2C_Beauty_Finals_Ready_Res))]
    public void ReceiveBEAUTY_FINALS_READY_RES(Packet pak)
    {
        GS2C_Beauty_Finals_Ready_Res response = pak.m_object as GS2C_Beauty_Finals_Ready_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // On success, the judge window refreshes its girl info if it is open. The
            // BEAUTY_FINISH_TIME_ERROR code shows a center tip instead, and other errors show
            // nothing.
            SchLoveUI_PageCetantJudge win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageCetantJudge>();
            if (win != null)
            {
                win.RefreshJudgeGirlInfo(response);
            }
        }
        else if(response.errorCode == (int)ErrorCodeEnum.ErrorCode.BEAUTY_FINISH_TIME_ERROR)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90034);
        }

    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GOTSHOW_REQ, typeof(GS2C_Beauty_Go_TShow_Res))]
    public void ReceiveTSHOWResponse(Packet pak)
    {
        GS2C_Beauty_Go_TShow_Res res = pak.m_object as GS2C_Beauty_Go_TShow_Res;
        if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // The open callback picks BeautyUseExtra when isUseExtra is set and BeautyTShowEnter
            // otherwise, after hiding the waiting indicator. The history and billboard windows are
            // closed after the open call is made.
            SchLoveUIWinCetdowMgr.open<SchLoveUI_PageanCettAudition>(delegate(SchLoveUI_PageanCettAudition obj)
            {
                SchLoveUIWinCetdowMgr.hideWaiting();
                if (res.isUseExtra)
                {
                    obj.BeautyUseExtra(res);
                }
                else
                {
                    obj.BeautyTShowEnter(res);
                }

            }, null);

            SchLoveUI_PageaCetntHistory win4 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageaCetntHistory>();
            if (win4 != null)
            {
                win4.OnClose();
            }

            SchLoveUI_PageantSCethowBillboard win2 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageantSCethowBillboard>();
            if (win2 != null)
            {
                win2.OnClose();
            }
        }
        else if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.BEAUTY_WAROCCUPATION_ERROR)
        { 
            
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_BUY_TCOUNT_REQ, typeof(GS2C_Beauty_Buy_Tcount_Res))]
    public void ReceiveBeautyBuyTcount(Packet pak)
    {
        GS2C_Beauty_Buy_Tcount_Res res = pak.m_object as GS2C_Beauty_Buy_Tcount_Res;
        if (res.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // Here the end window is closed with true as the third argument, where the other
            // pageant handlers pass false. The rank-list window is also closed, and the audition
            // window, if open, shows the new free count.
            SchLoveUI_PagCeteantEnd win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PagCeteantEnd>();
            if (win != null)
            {
                SchLoveUIWinCetdowMgr.close(win, false, true);
            }

            SchLoveUI_PageanCettRankList win2 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettRankList>();
            if (win2 != null)
            {
                win2.OnClose(false);
            }

            SchLoveUI_PageanCettAudition win1 = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
            if (win1 != null)
            {
                win1.UpdateFreeCount(res.freeTCount);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBMITTALS_REQ, typeof(GS2C_Beauty_First_Stage_Ready_Res))]
    public void ReceiveSumittalsResponse(Packet pak)
    {
        GS2C_Beauty_First_Stage_Ready_Res response = pak.m_object as GS2C_Beauty_First_Stage_Ready_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            // A successful submission only shows a center tip.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19088);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_ROUND_RECORD_REQ, typeof(GS2C_Beauty_First_Stage_Pass_Record_Res))]
    public void ReceiveRoundRecordResponse(Packet pak)
    {
        GS2C_Beauty_First_Stage_Pass_Record_Res response = pak.m_object as GS2C_Beauty_First_Stage_Pass_Record_Res;
        if (response.errorCode == (int)ErrorCodeEnum.ErrorCode.SUCCEED)
        {
            SchLoveUI_PageanCettAudition win = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PageanCettAudition>();
            if (win != null)
            {
                // The pass record goes to the audition window only if it is open; otherwise the
                // reply is dropped.
                win.ShowAgainInfo(response);
            }
        }
    }
    #endregion

    #endregion
}
