/*
 * Runs a daily login-reward spinner. InitDailyReward fills the reward slots, description and
 * counters from the package list response. The start button sends a receive request.
 * ShowResultInfo then spins the arrow to the slot whose RewardId matches the server's reward and
 * shows the reward popup. The day and count fields are updated from the result only in the spin's
 * completion callback, and new taps are accepted again only at that point.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;

public class SchLoveUI_DaiCetlyDraw : MonoBehaviour
{
    public UIText HasUseText;
    public SchLoveDailyICettemInfo[] DailyItemDic;
    public Button StartBtn;
    public UIText RemainingText;
    public GameObject RewardInfo;
    public Button RewardBackBtn;
    public Image RewardIcon;
    public UIText RewardNum;
    public SpriteDatabase RewardIconData;
    public SpriteDatabase RewardItemData;

    public GameObject JianTou;

    public UIText Desc;

    /// <summary>
    /// circle is the number of full turns added before the final slot angle, and duration is the
    /// spin length in seconds passed to DORotate.
    /// </summary>
    private int circle = 10;
    private float duration = 6f;
    private int mEndIndex = 3;
    /// <summary>
    /// Cleared when a request is sent and set again only in the spin's OnComplete, so taps during a
    /// pending request or a running spin do nothing.
    /// </summary>
    private bool canClickStart = true;
    private int loginPackageReceiveDay = 0;
    private int todayCanReceiveCount=0;
    void Start()
    {
        StartBtn.onClick.AddListener(delegate()
            {
                if (!canClickStart)
                {
                    return;
                }
                if (todayCanReceiveCount <= 0)
                {
                    SchLoveUIWinCetdowMgr.showTips("22119", true);
                    return;
                }
                canClickStart = false;
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestReceiveLoginPackage(loginPackageReceiveDay);
            });
    }

    public void InitDailyReward(GS2C_Login_Package_List_Res res)
    {

        loginPackageReceiveDay = res.loginPackageReceiveDay;
        todayCanReceiveCount = res.todayCanReceiveCount;
        //登陆天数>=3天奖励已经开启下一个活动文案
        if(res.loginPackageReceiveDay>=3)
        {
            Desc.text=Localization.findLocText("22115");
        }//登陆天数<3天文案
        else
        {
            Desc.text =string.Format(Localization.findLocText("22128"),res.loginPackageReceiveDay,res.loginPackageReceiveDay);
        }
        // Hides the used-up text once today's receivable count reaches the received-day count.
        if (res.todayCanReceiveCount >= res.loginPackageReceiveDay)
        {
            HasUseText.gameObject.SetActive(false);
        }
        RemainingText.text = Localization.findLocText("19014") + res.todayCanReceiveCount.ToString();

        // Slots are filled in the order of res.packageItems, so DailyItemDic needs at least as
        // many entries as the response has items.
        var index = 0;
        foreach (var t in res.packageItems)
        {

            DailyItemDic[index].InitInfo(t.rewardId, t.rewardInfo);
            index++;
        }
    }

    public void ShowResultInfo(GS2C_Receive_Login_Package_Res res)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        mEndIndex = getEndIndex(res.rewardId);
        RemainingText.text = Localization.findLocText("19014") + res.todayCanReceiveCount.ToString();
        if (res.todayCanReceiveCount <= 0)
        {
            //隐藏提示
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.DAILY_LOGIN_REWARD);
        }
        
        // A negative z angle turns the arrow clockwise in the UI plane, with slots 45 degrees
        // apart. For example, 10 turns and slot 3 give -(3600 + 135) = -3735 degrees.
        var endY = -(circle * 360 + mEndIndex * 45);

        // Reset to zero first so every spin starts from the same angle and ends on the same slot
        // whatever the previous result was.
        JianTou.transform.localEulerAngles = Vector3.zero;

        // FastBeyond360 keeps the full multi-turn path instead of taking the shortest route, and
        // OutQuad slows the arrow toward the end.
        JianTou.transform.DORotate(new Vector3(0.0f, 0.0f, endY), duration, RotateMode.FastBeyond360).SetEase(Ease.OutQuad).OnComplete(
            () =>
            {

                loginPackageReceiveDay = res.loginPackageReceiveDay;
                todayCanReceiveCount = res.todayCanReceiveCount;

                //登陆领取奖励成功后显示更新次数 .
                if (res.todayCanReceiveCount >= res.loginPackageReceiveDay)
                {
                    HasUseText.gameObject.SetActive(false);
                }

                canClickStart = true;
                RewardInfo.SetActive(true);

                // rewardInfo is read as comma-separated type, item id and count. The type picks
                // the icon and field 2 is the amount shown. Types not listed leave the previous
                // icon and count in the popup.
                var reasStr = res.rewardInfo.Split(',');
                switch (StrParser.ParseDecInt(reasStr[0]))
                {
                    case 2:
                        RewardIcon.sprite = RewardIconData.find("IconDiamondi2");
                        var count = StrParser.ParseDecInt(reasStr[2]);
                        RewardNum.text = "x " + count;
                        if (count > 0)
                        {
                            Singleton<Globals>.Instance.MGameDataManager.TDGAOnReward(count, GameEnumManager.TDGARewardType.DailyReward.ToString());
                        }
                        break;
                    case 1:
                        RewardIcon.sprite = RewardIconData.find("IconMoney2");
                        RewardNum.text = "x " + StrParser.ParseDecInt(reasStr[2]);
                        break;
                    case 50:
                        RewardIcon.sprite = RewardIconData.find("IconExp2");
                        RewardNum.text = "x " + StrParser.ParseDecInt(reasStr[2]);
                        break;
                    case 901:
                        // For this type, field 1 is the item id looked up in g_item_k to get the
                        // icon name.
                        int item_id=StrParser.ParseDecInt(reasStr[1]);
                        g_item mItem = GameMgr.inst.g_item_k[item_id];
                        RewardIcon.sprite = RewardItemData.find(mItem.Icon);
                        RewardNum.text = "x " + StrParser.ParseDecInt(reasStr[2]);
                        break;
                    case 3:
                        RewardIcon.sprite = RewardIconData.find("IconEnergy2");
                        RewardNum.text = "x " + StrParser.ParseDecInt(reasStr[2]);
                        break;
                    case 55:
                        RewardIcon.sprite = RewardIconData.find("IconEssence");
                        RewardNum.text = "x " + StrParser.ParseDecInt(reasStr[2]);
                        break;
                }

            });

    }

    /// <summary>
    /// Returns the first slot whose RewardId matches, or 0 when none does, so an unmatched reward
    /// spins to the first slot.
    /// </summary>
    private int getEndIndex(int rewardId)
    {
        var index = 0;
        for (var i = 0; i < DailyItemDic.Length; i++)
        {
            if (rewardId == DailyItemDic[i].RewardId)
            {
                index = i;
                break;
            }
        }

        return index;
    }

    public void OnClickIKonw()
    {
        RewardInfo.SetActive(false);
    }
}
