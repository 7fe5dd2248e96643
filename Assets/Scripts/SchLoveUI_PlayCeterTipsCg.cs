/*
 * Shows the list of tip entries taken from the dormitory's TipsCgDic, and plays a task's dialog
 * one line per StartPlay call into TaskUIGrid. When the dialog passes its last line, it either
 * requests task completion or, in chained mode, moves on to the next task in mCurrentPlayCgTask.
 * ShowTaskPlayCg starts the chain. ShowNextTaskPlayCg adds a branch label between a branch task
 * and the task after it. The spawned items get this component so they can call back into it.
 */
using DG.Tweening;
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_PlayCeterTipsCg : MonoBehaviour
{
    public GameObject TaskTipsInfo;
    public Transform TipsUIGrid;
    public SchLoveTipsCCetgItem MTipsCgItem;
    public Button BackBtn;
    public GameObject TipsBtns;

    public GameObject TaskBtns;
    public GameObject NoInfo;
    public GameObject ShowTaskInfo;
    public UIText GirlName;
    public ScrollRect TaskScrollRect;
    public Transform TaskUIGrid;
    public SchLoveTaskTiCetpsItem MTaskTipsItem;
    /// <summary>
    /// Read with keys 1 to Count, because Index is incremented before each lookup.
    /// </summary>
    private Dictionary<int, g_task_dialog> gTaskDialog;
    private int Index;
    private int TaskId;
    /// <summary>
    /// True while playing a chain from ShowTaskPlayCg. It changes how the end of a dialog is
    /// handled.
    /// </summary>
    private bool IsTipsCg;
    private int CgIndex;
    private List<int> mCurrentPlayCgTask = new List<int>();
    /// <summary>
    /// The dialog item that OnClickCloseTaskTips forwards its skip to. It is null once the dialog
    /// has ended.
    /// </summary>
    private SchLoveTaskTiCetpsItem mCurrentTaskTipsItem;

    // Use this for initialization
    void Start()
    {
        BackBtn.onClick.AddListener(()=> {
            SchLoveUIWinCetdowMgr.close(this, false, true);
        });
    }


    public void InitPlayerTipsCg()
    {
        TaskTipsInfo.SetActive(true);
        HelpUtil.DelListInfo(TipsUIGrid);
        foreach (var data in Singleton<Globals>.Instance.UISTown.MUIDormitory.TipsCgDic.Values)
        {
            foreach (var item in data.Values)
            {
                var cgItem = Instantiate(MTipsCgItem);
                cgItem.transform.SetParent(TipsUIGrid, false);
                cgItem.InitTipsCgItem(item,this);
            }
        }
        // This counts the outer dictionary, so a group with no entries still hides NoInfo.
        NoInfo.SetActive(Singleton<Globals>.Instance.UISTown.MUIDormitory.TipsCgDic.Count < 1);
        TipsBtns.SetActive(true);
        TaskBtns.SetActive(false);
    }

    /// <summary>
    /// If Use_Avatar is zero or less, or matches no girl and no unknown character, the previous
    /// name stays.
    /// </summary>
    public void UpdateGirlName(int taskId)
    {
        var taskInfo = GameMgr.inst.g_task_k[taskId];
        if (taskInfo.Use_Avatar > 0)
        {
            var girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(taskInfo.Use_Avatar);
            if (girlData != null)
            {
                GirlName.text = girlData.BasicData.Name;
                return;
            }
            if (GameMgr.inst.g_unknown_character_k.ContainsKey(taskInfo.Use_Avatar))
            {
                GirlName.text = GameMgr.inst.g_unknown_character_k[taskInfo.Use_Avatar].Character_Name;
            }
        }
    }
    public void ShowTaskTips(int taskId,bool tipsCg = false)
    {
        // In chained mode the grid is kept, so earlier tasks' lines stay above the new ones.
        if (!tipsCg)
        {
            HelpUtil.DelListInfo(TaskUIGrid);
        }
        TaskTipsInfo.SetActive(false);
        TipsBtns.SetActive(false);
        ShowTaskInfo.SetActive(true);
        TaskBtns.SetActive(true);
        // Index starts at 0 because StartPlay increments it first, so the first line read is key
        // 1.
        Index = 0;
        TaskId = taskId;
        var taskInfo = GameMgr.inst.g_task_k[taskId];
        gTaskDialog = GameMgr.inst.g_task_dialog_k[taskInfo.Talk_ID];
        IsTipsCg = tipsCg;
        StartPlay();
    }

    public void StartPlay()
    {
        // Nothing happens once the task panel is hidden, for example after CompleteTaskRefresh.
        if (!ShowTaskInfo.activeInHierarchy)
        {
            return;
        }
        Index += 1;
        // With a Count of 3, the calls at Index 1, 2 and 3 add lines and the fourth call ends the
        // dialog.
        if (IsTipsCg && Index > gTaskDialog.Count)
        {
            mCurrentTaskTipsItem = null;
            ShowNextTaskPlayCg();
        }
        else  if (Index > gTaskDialog.Count)
        {
            mCurrentTaskTipsItem = null;
            NetSender.Instance.RequestTaskComplete(TaskId);
        }
        else
        {
            var taskDialog = gTaskDialog[Index];
            var item = Instantiate(MTaskTipsItem);
            item.transform.SetParent(TaskUIGrid, false);
            item.InitItem(taskDialog, this);
            mCurrentTaskTipsItem = item;
        }
    }    

    public void ShowLabelItem(List<GS2C_Task_GetLabels_Res.GetLabels_TaskItem> res)
    {
        var item = Instantiate(MTaskTipsItem);
        item.transform.SetParent(TaskUIGrid, false);
        item.InitTaskLabelInfo(res);
    }

    public void CompleteTaskRefresh()
    {
        ShowTaskInfo.SetActive(false);
        InitPlayerTipsCg();
    }

    public void OnClickCloseTaskTips()
    {
        if (mCurrentTaskTipsItem != null)
        {
            mCurrentTaskTipsItem.OnClickSkipBtn();
        }
    }

    /// <summary>
    /// The chain replaces any earlier one, and the grid is cleared once here rather than for each
    /// task.
    /// </summary>
    public void ShowTaskPlayCg(List<int> mCgTask)
    {
        mCurrentPlayCgTask = mCgTask;
        CgIndex = 0;
        HelpUtil.DelListInfo(TaskUIGrid);
        ShowNextTaskPlayCg(true);
    }

    /// <summary>
    /// With isFrist set, the task at CgIndex 0 plays without advancing. Otherwise the current task
    /// is finished, a label may be added, and the index moves on.
    /// </summary>
    public void ShowNextTaskPlayCg(bool isFrist = false)
    {
        if (!isFrist)
        {
            var gTask = GameMgr.inst.g_task_k[mCurrentPlayCgTask[CgIndex]];
            if (gTask !=  null && gTask.Is_Branch == 1 && CgIndex + 1 < mCurrentPlayCgTask.Count)
            {
                var cgId = mCurrentPlayCgTask[CgIndex];
                // A branch task is assumed to be followed by its chosen branch in the list; a
                // branch task in last place gets no label.
                var bxId = mCurrentPlayCgTask[CgIndex + 1];
                var bxGtask = GameMgr.inst.g_task_k[bxId];
                if (bxGtask !=  null && bxGtask.Task_Category == 3)
                {
                    // The label is looked up by combining the branch task id with the following
                    // task id.
                    var labelId = GameMgr.combineIndex(cgId, bxId);
                    var taskLabel = GameMgr.inst.g_task_label_k[labelId];
                    if (taskLabel != null)
                    {
                        var title = string.Empty;
                        // The Fan font setting selects Title_fan instead of Title.
                        if (GameDefines.SettingFont == (int)EnumFontSetting.Fan)
                        {
                            title = taskLabel.Title_fan;
                        }
                        else
                        {
                            title = taskLabel.Title;
                        }                       
                        var item = Instantiate(MTaskTipsItem);
                        item.transform.SetParent(TaskUIGrid, false);
                        item.InitTaskLabelInfo(title);
                    }
                }
            }
            CgIndex += 1;
            // After the last task it returns with nothing more to play, and no completion request
            // is sent for the chain.
            if (CgIndex >= mCurrentPlayCgTask.Count)
            {
                return;
            }
        }
        ShowTaskTips(mCurrentPlayCgTask[CgIndex],true);
    }

    public void OpenStory()
    {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetGirl>(obj => {
            obj.girl_Show.SetActive(false);
            obj.PlayerTipsCgToStoryInfo();
            SchLoveUIWinCetdowMgr.close(this, false);
        });
    }
}
