/*
 * Plays back a sweep result as a timed log. OnOpen stores the response, refreshes reward data and
 * calls Init, which flattens all rounds into one shuffled, numbered event list and starts
 * InstancePrefab on a repeating timer. Each tick adds one text line, plus reward icons, but only
 * after the previous line finished typing (isContinue) or while skipping. After the end line, the
 * chest request is sent; the chest response leads through ExploreEnd to the result box, whose
 * callback reopens the building screen. OnClickSkip speeds the timer up and completes each line at
 * once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using System.Linq;
using rennotia;


public class SchLoveUI_SCetweep :MonoBehaviour {

    public UIText title;
    public VerticalLayoutGroup gridDesc;
    public GridLayoutGroup gridItem;
    public ScrollRect sweepScollRect;
    public ScrollRect itemScollRect;
    public SchLoveUI_SweepDCetescPrefab descPrefab;
    public SchLoveItemCCetommon itemPrefab;

    public Button SkipBtn;

    public SchLoveExploreReCetsultChest chest;

    /// <summary>
    /// Kept for the building ID and round count, which the title, the start line and the chest
    /// request need.
    /// </summary>
    private GS2C_Battle_Sweep_Res sweepRes_;

    private bool hasShowEnd;
    /// <summary>
    /// Once true, it stays true. It makes InstancePrefab add lines without waiting and complete
    /// each one immediately.
    /// </summary>
    private bool isSkip_=false;

    /// <summary>
    /// Playback position: 0 is the start line, 1 to sweepInfoDic_.Count are events, and Count+1 is
    /// the end line.
    /// </summary>
    private int count;
    public bool isContinue;
    SchLoveUI_SweepDCetescPrefab currentDesc;

    bool isEndDesc;

    private int SweepCount = 1;

    private List<SweepInfo> sweepInfoLst = new List<SweepInfo>();
    public void OnOpen(GS2C_Battle_Sweep_Res res)
    {
        sweepRes_ = res;

        // The number of rounds, later sent with the chest request.
        SweepCount = res.sweepInfoLst.Count;//有几次扫荡
        
        Init();
        // The reward cache is cleared first, so SweepReward fills it only with this response.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.SweepReward(res);
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);//刷新钱

        // The skip button appears only after 1 second.
        Invoke("ShowSkipBtn", 1f);
    }
    public void ShowSkipBtn()
    {
        SkipBtn.gameObject.SetActive(true);
    }
    /// <summary>
    /// Ignores repeated presses. If the end line has not been reached, the timer is restarted at
    /// 0.01 s so the rest of the log is added quickly. The chest request is sent immediately; the
    /// end line's callback then skips its own send because isSkip_ is set.
    /// </summary>
    public void OnClickSkip()
    {
        if (isSkip_)
        {
            return;
        }

        CancelInvoke("InstancePrefab");
        isSkip_ = true;
        if (!isEndDesc)
        {
            InvokeRepeating("InstancePrefab", 0.1f, 0.01f);
        }


        SendResultChest();
    }


    public void ExploreEnd()
    {
        Invoke("EndShow", 0.2f);
    }

    /// <summary>
    /// hasShowEnd makes sure the result box opens only once, even if ExploreEnd is called more than
    /// once.
    /// </summary>
    private void EndShow()
    {
        if (hasShowEnd)
        {
            return;
        }

        hasShowEnd = true;

        SchLoveUIWinCetdowMgr.ShowResultBox(new ResultBoxParam()
                                               {
                                                   type = BoxType.EXPLOREWIN,
                                                   callback = CallBack
                                               });
    }

    public void CallBack()
    {
        SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuCetilding>(true);
        SchLoveUIWinCetdowMgr.close(this);

    }
    


	/// <summary>
	/// Builds the 1-based event map that InstancePrefab walks. Each event is inserted at a random
	/// position among those already placed, which shuffles each round. With more than one round,
	/// each round starts with a null separator. For example, rounds of 3 and 2 events give keys 1
	/// to 7 as null, e, e, e, null, e, e, and the end line comes at count 8.
	/// </summary>
	private void Init()
	{
		title.text = Localization.findLocText(GameMgr.inst.g_building_k[sweepRes_.buildingId].name.ToString ());

        sweepInfoLst.Clear();
        sweepInfoDic_.Clear();
        
        count = 0;
        // Round number shown by the next separator line.
        index = 1;

        System.Random ran = new System.Random();
        foreach (var info in sweepRes_.sweepInfoLst)
        {
            //事件顺序是乱的
            List<SweepInfo> randomSweepInfo = new List<SweepInfo>();
            foreach (var sweepInfo in info.sweepInfo)
            {
                //排队发车 随机放座位
                randomSweepInfo.Insert(ran.Next(randomSweepInfo.Count + 1), sweepInfo);
            }

            if (sweepRes_.sweepInfoLst.Count > 1)
            {
                sweepInfoLst.Add(null);//只有timeRound大于1才分割回合
            }

            sweepInfoLst.AddRange(randomSweepInfo);
        }

        for (int i = 0; i < sweepInfoLst.Count; i++)
        {
            sweepInfoDic_.Add(i+1, sweepInfoLst[i]);
        }
        // Lets the first tick add the start line without waiting for a tween.
        isContinue = true;


        InvokeRepeating("InstancePrefab", 0.1f, 0.5f);
	}
    private Dictionary<int, SweepInfo> sweepInfoDic_ = new Dictionary<int,SweepInfo>();

    int index = 1;

    public void InstancePrefab()
    {
        // Keeps the log scrolled to its newest line on every tick, including ticks that add
        // nothing.
        sweepScollRect.verticalNormalizedPosition = 0f;
		if (isContinue || isSkip_ )
        {
            // Cleared before the line is created; the line's tween completion, or a click, sets it
            // again.
            isContinue = false;

            SchLoveUI_SweepDCetescPrefab perfab = Instantiate(descPrefab);
            perfab.transform.SetParent(gridDesc.transform, false);
            //第一次 开始字 

            if (count == 0)         
            {
                perfab.DescStart(sweepRes_.buildingId,this);
            }
            else if (count == sweepInfoDic_.Count+1)
            {
                // Marks that the end line has been reached, so a skip or tap after this point
                // sends the chest request instead of restarting the timer.
                isEndDesc = true;
                perfab.DescEnd(this, (isover) =>
                {
                    if (isover)
                    {
                        if (!isSkip_)
                        {
                            SendResultChest();
                        }
                    }

                }
                );
                CancelInvoke("InstancePrefab");
            }
            else
            {
                // A null entry adds only a round header and advances both counters, with no reward
                // icons.
                if (sweepInfoDic_[count] == null)
                {
                    perfab.DescNull( index,this);
                    index++;
                    count++;
                    return;
                }


                if (count > sweepInfoDic_.Count + 1)//保险
                { 
                    CancelInvoke("InstancePrefab");
                    return;
                }

                perfab.Init(sweepInfoDic_[count], this);
                // While skipping, the new line's typing is completed at once.
                if (isSkip_)
                {
                    perfab.Onclick();
                }

                //奖励
                foreach (var reward in sweepInfoDic_[count].sweepReward)
                {
                    //HP 和 MP 回复也显示在描述里
					if (reward.rewardType == 51 || reward.rewardType == 52)
					{
						continue;	
					}

                    SchLoveItemCCetommon item = Instantiate(itemPrefab);
                    item.transform.SetParent(gridItem.transform, false);
                    // Type 901 is an item with its own item ID; every other type is shown as a
                    // resource.
                    if (reward.rewardType == 901)
                    {
                        item.Init(reward.rewardItem, reward.rewardCount);
                    }
                    else
                    {
                        item.InitResouce(reward.rewardType, reward.rewardCount);
                    }
                }

            }

            count++;
        }

    }

    public void OnClose()
    {
        SchLoveUIWinCetdowMgr.close(this);
    }

    public void SetCurrentDescPrefabShow(SchLoveUI_SweepDCetescPrefab desc)
    {
        currentDesc = desc;
    }

    /// <summary>
    /// Handles a tap on the log, unlike the skip button. The current line is completed by hand and
    /// its tween killed without completion, so isContinue is set here because OnComplete will not
    /// run.
    /// </summary>
    public void Onclick()//指人点了跳过文字 而不是记录的跳过
    {
        sweepScollRect.verticalNormalizedPosition = 0f;
        currentDesc.descText.text = currentDesc.lastDesc;


        if (currentDesc.tr != null)
        {
            currentDesc.tr.Kill(false);
        }
        isContinue = true;

        if (isEndDesc)//进入结束界面点了跳过
        {
            SendResultChest();
        }
    }

    public void SendResultChest()
    {    
        NetSender.Instance.RequestOpenChest(5,SweepCount, 0, sweepRes_.buildingId, 0);//关卡宝箱先使用C2GSOpenChest的协议吧
    }
    
    /// <summary>
    /// An empty chest goes straight to ExploreEnd. Otherwise the chest plays and calls ExploreEnd
    /// itself.
    /// </summary>
    public void ExploreLastChestRes(GS2C_Chest_Open_Res res)
    {
        if (res.chestReward.Count <= 0)
        {
            ExploreEnd();
            return;
        }
        
        chest.Init(res, ExploreEnd);
    }


    
}
