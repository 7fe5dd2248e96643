/*
 * Shows one daily task row. Init fills the description, the background stripe, a starting progress
 * of 0/Need_Count and the liveness bonus, then marks the row locked if its gating activity is
 * closed. SetInfo later replaces the progress with server counts and the completion flag. It reads
 * taskDaily_, so Init must run first. OnclickGoTo routes by Task_Daily_ID to a server request or a
 * window, and gated tasks re-check the lock through GoOn. Lock state comes from ActiveDic on the
 * dormitory UI, where a negative activeStatus means locked, and the lock text comes from the
 * activity's OpenDec.
 */
using UnityEngine;
using rennotia;

/// <summary>
/// 每日任务
/// </summary>
public class SchLoveDailyTCetaskItem : MonoBehaviour
{
    /// <summary>完成图标</summary>
    public GameObject completeObj;
    /// <summary>背景</summary>
    public GameObject bg;
    /// <summary>描述</summary>
    public UIText desc;
    /// <summary>进度</summary>
    public UIText jinDu;
    /// <summary>活跃度</summary>
    public UIText liveness;

    /// <summary>未解锁</summary>
    public GameObject unLock;
    /// <summary>未解锁描述</summary>
    public UIText lockDesc;

    /// <summary>任务信息</summary>
    private g_task_daily taskDaily_;

    /// <summary>
    /// Even indexes (0, 2, 4) show the background and odd ones hide it, giving alternating stripes.
    /// </summary>
    public void Init(g_task_daily taskDaily, int index)
    {
        taskDaily_ = taskDaily;
        desc.text = Localization.findLocText(taskDaily.Des);
        bg.SetActive(index % 2 == 0);
        jinDu.text = Localization.findLocText("26648") + "   0/" + taskDaily.Need_Count;
        liveness.text = taskDaily.Reward_Liveness.ToString() + "+";
        // Only six task IDs are gated by an activity. Every other ID never gets the lock overlay
        // from Init.
        HideNotOpenIten(taskDaily.Task_Daily_ID);
    }

    /// <summary>
    /// Progress shows the server's completeCount against the table's Need_Count, for example 3/5.
    /// </summary>
    public void SetInfo(GS2C_Player_Daily_Info_Res.DaliyTask daliyTask)
    {
        completeObj.SetActive(daliyTask.isCompleteTask);
        jinDu.text = Localization.findLocText("26648") + "   " + daliyTask.completeCount + "/" + taskDaily_.Need_Count;
    }

    /// <summary>
    /// 前往
    /// </summary>
    public void OnclickGoTo()
    {
        // An ID with no matching case makes the click do nothing.
        switch (taskDaily_.Task_Daily_ID)
        {
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_RANFA:// 染发
                NetSender.Instance.C2GSRequestStudySubjectList((int)EWinID.WinID_Rfarm);//학습방법에 대한 목록을 요청합니다.
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_PART_TIME_JOB:// 打工
                NetSender.Instance.C2GSRequestJobList((int)EWinID.WinID_SummerActionRoom);// 아르바이트 목록 요청 
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_CLOTH:// 换装
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetGirl>(obj => { obj.ResetGirlDateStatus(); });//重置女生状态窗口
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_ENTANGLE:// 纠缠
                NetSender.Instance.C2GSRequestShopItems((int)mBuyItemId.ID_WDZ, -1);//请求购买选项
                break;
            // Dating PK and video recording share the CAMPUS_ACTIVITIES gate and open the same
            // arena window.
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_PK_START:// 约会 PK罐子
                if (!GoOn((int)GameConst.TASK_TYPE.CAMPUS_ACTIVITIES))
                {
                    return;
                }
                SchLoveUIWinCetdowMgr.open<SchLoveUI_ACetrena>();
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_RECORD_VIDEO:// 录像
                if (!GoOn((int)GameConst.TASK_TYPE.CAMPUS_ACTIVITIES))
                {
                    return;
                }
                SchLoveUIWinCetdowMgr.open<SchLoveUI_ACetrena>();
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_TJ:// 调教 
                // Each gated case returns before any request or window when GoOn reports the
                // activity locked.
                if (!GoOn((int)GameConst.TASK_TYPE.MODEL_MALL))
                {
                    return;
                }
                // Waiting indicator is shown before the request; the list reply closes it.
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModelRoundList();//向服务器请求商城模特列表
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_MR_DUDE// 先生
                 :
                if (!GoOn((int)GameConst.TASK_TYPE.MISTER_XIAN))
                {
                    return;
                }
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestFlowerShopInfo();//花瓷店信息请求
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_ACCOMMODATIOIN:// 出租屋
                if (!GoOn((int)GameConst.TASK_TYPE.RENTAL_HOUSE))
                {
                    return;
                }
                // Unlike the model mall, mister and pageant cases, no waiting indicator is shown
                // before this request.
                NetSender.Instance.RequestApartmentRestReq();
                break;
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_MOBAN_PIANO:// 模拟大赛
                if (!GoOn((int)GameConst.TASK_TYPE.SIMUL_MATCH))
                {
                    return;
                }
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestPageant();
                break;
            // The flower pot case has no activity gate.
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_PFSZ// 花瓶
                 :
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetPot>(obj => { obj.ShowFlowerPotInfo(); });
                break;
        }
    }

    /// <summary>
    /// Shows the lock only when the activity has an entry and its status is negative. A missing
    /// entry counts as open. This method never hides the overlay.
    /// </summary>
    private void SetState(int type)
    {
        if (Globals.Instance.UISTown.MUIDormitory.ActiveDic.ContainsKey(type)
                    && Globals.Instance.UISTown.MUIDormitory.ActiveDic[type].activeStatus < 0)
        {
            unLock.SetActive(true);
            NotOpenDesc(Globals.Instance.UISTown.MUIDormitory.ActiveDic[type]);
        }
    }

    /// <summary>
    /// 隐藏未解锁任务
    /// </summary>
    /// <param name="dailyId"></param>
    private void HideNotOpenIten(int dailyId)
    {
        // The ID-to-activity mapping here must match the GoOn checks in OnclickGoTo.
        switch (dailyId)
        {
            //约会
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_PK_START:
                SetState((int)GameConst.TASK_TYPE.CAMPUS_ACTIVITIES);
                break;

            //录像
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_RECORD_VIDEO:
                SetState((int)GameConst.TASK_TYPE.CAMPUS_ACTIVITIES);
                break;

            //调教
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_TJ:
                SetState((int)GameConst.TASK_TYPE.MODEL_MALL);
                break;

            //先生
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_MR_DUDE:
                SetState((int)GameConst.TASK_TYPE.MISTER_XIAN);
                break;

            //出租屋
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_ACCOMMODATIOIN:
                SetState((int)GameConst.TASK_TYPE.RENTAL_HOUSE);
                break;

            //模拟钢琴
            case (int)DailyGameConst.TASK_DAILY_TYPE.TASK_DAILY_ID_MOBAN_PIANO:
                SetState((int)GameConst.TASK_TYPE.SIMUL_MATCH);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns true when the activity has no entry or its status is at least 0, for example status
    /// 0 returns true and -1 returns false. When it returns false, it also shows the lock overlay
    /// and text.
    /// </summary>
    private bool GoOn(int type)
    {
        if (Globals.Instance.UISTown.MUIDormitory.ActiveDic.ContainsKey(type))
        {
            if (Globals.Instance.UISTown.MUIDormitory.ActiveDic[type].activeStatus < 0)
            {
                unLock.SetActive(true);
                NotOpenDesc(Globals.Instance.UISTown.MUIDormitory.ActiveDic[type]);
                return false;
            }
            else
            {
                return true;
            }
        }
        return true;
    }

    /// <summary>
    /// 未解锁任务通用描述
    /// </summary>
    /// <param name="v"></param>
    private void NotOpenDesc(BI_Activity v)
    {
        // Looks up the activity table row by the entry's activityId and shows its OpenDec text.
        g_activity activity = GameMgr.inst.g_activity_k[v.activityId];
        lockDesc.text = Localization.findLocText(activity.OpenDec);
    }
}
