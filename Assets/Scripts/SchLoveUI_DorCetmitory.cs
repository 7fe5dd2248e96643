/*
 * Drives the dormitory home screen: it wires the function buttons, the player header and the
 * activity list, loads the 3D apartment scene for the current apartment together with the girl
 * living there, and plays the apartment rest sequence. Show runs GenerateBody, which either reuses
 * the loaded house or swaps it under a loading screen, and then applies button unlocks that were
 * queued while the panel was hidden. Server responses come back through public methods such as
 * OpenActivtyInfo, ShowRestInfo and DialyInfoRes. Shared fields tie these together: mCurrentRoomID
 * and mCurrentRoomLevel pick the apartment and its scene, mCurrentRoleGirlID and mGirldata hold
 * the resident girl, and mCurrentRestStatus decides whether a tap on the girl starts an
 * interaction or the rest dialog. Camera pitching is switched off while the activity panel or a
 * rest is on screen, and back on once they close.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;
using System;

/// <summary>
/// Awake wires every serialized reference below (FunctionBtn entries, the buttons, MaskEffect)
/// without null checks, so each one must be assigned in the scene.
/// </summary>
public class SchLoveUI_DorCetmitory : MonoBehaviour
{
    /// <summary>
    /// Member names double as lookup keys. getFunctionBtn and SetFunctionStatus compare
    /// BtnType.ToString() with a string, and GenerateBody asks for "ButtonInvite" and
    /// "ButtonChangeGirl" by name, so renaming a member breaks those lookups. The Begin and End
    /// members mark the bottom, right, left and top groups, while OnClickBottomFunc dispatches on
    /// the button members of every group alike.
    /// </summary>
    public enum EFunctionButtonType
    {
        /// <summary>
        /// 底部功能按钮开始
        /// </summary>
        BottomFuncBegin = 0,
        /// <summary>
        /// 离开按钮，只有上班一种文字
        /// </summary>
        ButtonLeave = 1,
        /// <summary>
        /// 女朋友按钮，普通文字
        /// </summary>
        ButtonGirl = 2,
        /// <summary>
        /// 工作按钮，普通文字，可取消
        /// </summary>
        ButtonWork = 3,
        /// <summary>
        /// 学习按钮，普通文字
        /// </summary>
        ButtonStudy = 4,
        /// <summary>
        /// 魔法按钮，普通文字
        /// </summary>
        ButtonMagic = 5,
        /// <summary>
        /// 背包按钮，带数量提示的文字
        /// </summary>
        ButtonBag = 6,

        /// <summary>
        /// Opens the company window, whose open callback then requests the company info (see
        /// OnClickBottomFunc).
        /// </summary>
        BottomGongsi =7,
        /// <summary>
        /// 底部功能按钮结束
        /// </summary>
        BottomFuncEnd =8,
        //---------------------------------------------------------
        /// <summary>
        /// 右侧功能按钮开始
        /// </summary>
        RightFuncBegin = 10,
        /// <summary>
        /// 提示1，点亮状态，普通文字
        /// </summary>
        ButtonLucky = 11,
        /// <summary>
        /// 提示2，点亮状态，普通文字
        /// </summary>
        ButtonShop = 12,
        /// <summary>
        /// 提示3，点亮状态，普通文字
        /// </summary>
        ButtonPot = 13,
        /// <summary>
        /// 换装，从角色界面带入开关状态
        /// </summary>
        ButtonChangeClothes = 14,
        /// <summary>
        /// 右侧功能按钮结束
        /// </summary>
        RightFuncEnd = 15,
        //----------------------------------------------------------
        /// <summary>
        /// 左侧功能按钮开始
        /// </summary>
        LeftFuncBegin = 20,
        /// <summary>
        /// 庆典按钮，非开关按钮，带数量提示的文字
        /// </summary>
        ButtonActivity = 21,
        /// <summary>
        /// 福利按钮，点亮状态
        /// </summary>
        ButtonFuLi = 22,
        /// <summary>
        /// 左侧功能按钮结束
        /// </summary>
        LeftFuncEnd = 23,
        //----------------------------------------------------------
        /// <summary>
        /// 上方功能按钮开始
        /// </summary>
        TopFuncBegin = 30,
        /// <summary>
        /// 切换按钮，非开关按钮
        /// </summary>
        ButtonChangeHouse = 31,
        /// <summary>
        /// 切换按钮，非开关按钮
        /// </summary>
        ButtonChangeGirl = 32,
        /// <summary>
        /// 邀请按钮开关，当没有女朋友的时候，显示
        /// </summary>
        ButtonInvite = 33,
        /// <summary>
        /// Cg按钮开关,需要解锁获得
        /// </summary>
        TipsCgBtn = 34,
        /// <summary>
        /// 月卡
        /// </summary>
        VIPBtn =35,
        /// <summary>
        /// 新闻
        /// </summary>
        News = 36,
        /// <summary>
        /// 上方功能按钮结束
        /// </summary>
        TopFuncEnd = 37,
    }

    /// <summary>
    /// Values match the activityType integers of server activity entries. OpenActivtyInfo casts
    /// them to this enum to choose a click handler and to name the spawned item, and
    /// CheckActivityFunctionBtn matches unlock names against the members from 1 up to 19. Values 15
    /// to 19 have no member, so casting one of them gives a value that no switch case handles.
    /// </summary>
    public enum ActivityTypeEnum
    {
        ActivityBegin = 0,
        /// <summary>
        /// 温泉
        /// </summary>
        ActivityHotSpring = 1,
        /// <summary>
        /// 月卡
        /// </summary>
        ActivityPayMonth = 2,
        /// <summary>
        /// AD
        /// </summary>
        ActivityAD = 3,
        /// <summary>
        /// 影院
        /// </summary>
        ActivityMovie = 4,
        /// <summary>
        /// 好、次
        /// </summary>
        ActivityChest = 5,
        /// <summary>
        /// 选美
        /// </summary>
        ActivityBeauty = 6, 
        /// <summary>
        /// 竞技场
        /// </summary>
        ActivityKendo = 7,
        /// <summary>
        /// 日常离线
        /// </summary>
        ActivityDaily = 8,
        /// <summary>
        /// 花店
        /// </summary>
        ActivityFlowerShop = 9, 
        /// <summary>
        /// 公寓休息
        /// </summary>
        ActivityRest = 10,
        /// <summary>
        /// 试练塔
        /// </summary>
        ActivityTower = 11,
        /// <summary>
        /// 暗种子
        /// </summary>
        ActivityDarkSeed = 12,
        /// <summary>
        /// 候选人
        /// </summary>
        ActivityHouYuan = 13,
        /// <summary>
        /// 冒险活动
        /// </summary>
        ActivityLoveGuide = 14,
        /// <summary>
        /// Exclusive upper bound of the name-matching loop in CheckActivityFunctionBtn.
        /// </summary>
        ActivityEnd = 20,
    }

    /// <summary>
    /// Every main-screen function button. Awake binds each one's click to OnClickBottomFunc, and
    /// name lookups search this list in order, returning the first entry whose BtnType name
    /// matches.
    /// </summary>
    public List<SchLoveMainFunCetctionBtn> FunctionBtn = new List<SchLoveMainFunCetctionBtn>();
    public GameObject Onforeground;
    public GameObject VipImage;
    public GameObject PhoneTips;
    
    /// <summary>
    /// Unlocks requested while the panel was inactive, keyed by button name and holding the isFrist
    /// flag; CheckFunctionStatus applies and clears them on the next Show. Dictionary.Add throws if
    /// the same name is queued twice before that happens.
    /// </summary>
    private Dictionary<string, bool> mOpenBtn = new Dictionary<string, bool>();

    /// <summary>
    /// 约会倒计时
    /// </summary>
    private long mCurrentDatingTimeGirlId = -1;
    /// <summary>
    /// 公寓的女主角ID
    /// </summary>
    private long mCurrentRoleGirlID = -1;
    
    // 图标精灵
    public SpriteDatabase IconSprite;
    public SpriteDatabase MainSprite;
    /// <summary>
    /// Template that OpenActivtyInfo clones once for each server activity entry.
    /// </summary>
    public SchLoveMainActiCetvityItem MainActivityPrefab;
    public GameObject ActivityInfo;
    public Image DailyRewardImage;
    public Button DailyRewardBtn;
    public SchLoveUI_DaiCetlyTask DailyRewardInfo;
    /// <summary>
    /// Shown in place of DailyRewardInfo; isOpenDailyReward records which of the two is up.
    /// </summary>
    public GameObject ActivityMoveObj;
    public GridLayoutGroup ActivityGrid;

    public SchLoveUI_DormiCettory_Rest DormitoryRest;
    public Button ButtonFriend;
    public Button ButtonMail;
    public GameObject TaskIdentification;
    public GameObject InteractionIdentification;
    public Button ButtonChat;
    public Button ButtonShowPlayerData;

    public GameObject DatingTimeObj;
    public Text DatingTime;
    public GameObject WorkTimeObj;
    public Text WorkTime;
    public GameObject HasTask;
    public GameObject CharacterInteract;
    public Image ShopBtnImage;

    private List<GameObject> mAddBtnEffect = new List<GameObject>();
    private List<GameObject> mAllBtnEffect = new List<GameObject>();

    /// <summary>
    /// Activity unlocks captured by CheckActivityFunctionBtn; only the first isFrist value seen for
    /// each activity is kept.
    /// </summary>
    private Dictionary<ActivityTypeEnum, bool> OpenActivity = new Dictionary<ActivityTypeEnum, bool>();


    /// <summary>
    /// Tween components on VipImage and PhoneTips, fetched lazily by CheckPhoneTipsEffect. An empty
    /// array means they have not been fetched yet, so an object that has no tweens is queried again
    /// on every call.
    /// </summary>
    private DOTweenAnimation[] VipDoTween = new DOTweenAnimation[0];
    private DOTweenAnimation[] PhoneTipsDoTween = new DOTweenAnimation[0];

    /// <summary>
    /// Two-level table of tips CG entries; CheckPhoneTipsEffect only asks whether any entry at any
    /// level has TipsType 1.
    /// </summary>
    public Dictionary<int, Dictionary<int, Player_Tips_Cg_Res.TipsCg>> TipsCgDic = new Dictionary<int, Dictionary<int, Player_Tips_Cg_Res.TipsCg>>();

    /// <summary>
    /// Latest activity list keyed by activityType, rebuilt from scratch by each call to
    /// OpenActivtyInfo.
    /// </summary>
    public Dictionary<int, BI_Activity> ActiveDic = new Dictionary<int, BI_Activity>();

    /// <summary>
    /// Rest display deferred by ShowRestInfo while no house is loaded; the load callback in Show
    /// runs it once and then clears it.
    /// </summary>
    private Action RestAction;
    /// <summary>
    /// Shop access flags raised by OpenActivtyInfo from the arena and AD activities and from a
    /// company id. Nothing here sets them back to false, so once raised they stay on for the life
    /// of the panel. OnClickShop and the greying of the shop button read them.
    /// </summary>
    private bool isOpenJinJi;
    private bool isOpenXieZhen;
    private bool isOpenCompany;

    private Vector3 mMousePos = Vector3.zero;
    private int mPartID = -1;

    /// <summary>
    /// Binds every button once and subscribes to player and girl updates. OnDestroy removes the two
    /// C# event handlers, while the three publisher subscriptions are only released by
    /// UnISubscriber.
    /// </summary>
    void Awake()
    {
        // Goes through LoadMainFunctionBtn, whose IsLoadFirst flag keeps later calls from adding a
        // second click listener to the same button.
        CloseTeachInitFunction();

        ButtonFriend.onClick.AddListener(delegate {
        });

        ButtonMail.onClick.AddListener(OpenMail);

        ButtonChat.onClick.AddListener(OpenChat);

        ButtonShowPlayerData.onClick.AddListener(delegate
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_PlaCetyerData>(null);
        });
        buttonLadder.onClick.AddListener(() =>
        {
        });

        // Direct C# event handlers; each += here is paired with a -= in OnDestroy.
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += SetLevel;
        Globals.Instance.MGameDataManager.MPlayerData.playerTaskData.eventPlayerGirlTaskDataUpdate += ResetGirlTask;

        // Each subscription uses the topic string made of the publisher name, a colon and the
        // event name, and its handler reads args[0] as PlayerData or GirlData.
        mPlayerLevelUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_LEVEL_UPDATE);
        mPlayerLevelUpdate.Handler = (object[] args) => {
            var player = (PlayerData)args[0];

            // Float division lets the bar fill in proportion: CurrentExp 250 of NextLevelExp 1000
            // gives 0.25 and the text "25%". The int cast truncates, so 999 of 1000 shows "99%".
            imageExp.fillAmount = (float)player.BasicData.CurrentExp / (float)player.BasicData.NextLevelExp;
            percent.text = ((int)((float)player.BasicData.CurrentExp / (float)player.BasicData.NextLevelExp * 100f)) + "%";

            uitextLevel.text = player.BasicData.Level.ToString();
        };

        mPlayerInfoUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_INFO_UPDATE);
        mPlayerInfoUpdate.Handler = (object[] args) => {
            var player = (PlayerData)args[0];

            uitextName.text = player.BasicData.Name;

            IconImage.sprite = IconSprite.find(player.BasicData.AvatarName);
        };

        mGirlDataUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLDATA_UPDATE);
        mGirlDataUpdate.Handler = (object[] args) => {
            // Every girl update goes to UpdateDateTime, which ignores any girl other than the one
            // whose dating timer is being tracked.
            UpdateDateTime((GirlData)args[0]);
        };

        // The fade overlay starts hidden; ShowMaskEffect turns it on only for the length of a
        // fade.
        MaskEffect.gameObject.SetActive(false);
    }

    void Start()
    {
    }

    /// <summary>
    /// 女友ID
    /// </summary>
    public int CurrentGirlId
    {
        get {
            // Returns 0 when no girl is loaded. mGirldata is only set inside a LoadGirl callback,
            // so this value can trail the room's girl while a load is pending.
            if (mGirldata == null) return 0;
            return mGirldata.BasicData.LogicID;
        }
    }
    /// <summary>
    /// Null until a girl's model has loaded through GenerateBody or UpdateGirlCloth.
    /// </summary>
    public GirlData getGirlData
    {
        get { return mGirldata; }
    }


    /// <summary>
    /// 当前房间
    /// </summary>
    public SchLoveSceCetne3D CurrentHouse { get { return mCurrentHouse; } }


    /// <summary>
    /// Plays or stops the attention tweens on the phone icon and the VIP icon. The phone check
    /// reads the TipsCgDic of the dormitory reached through Globals.Instance.UISTown.MUIDormitory,
    /// not this instance's own field.
    /// </summary>
    public void CheckPhoneTipsEffect()
    {
        if (PhoneTipsDoTween.Length < 1)
        {
            PhoneTipsDoTween = PhoneTips.transform.GetComponents<DOTweenAnimation>();
        }
        bool IsShow = false;
        foreach (var item in Globals.Instance.UISTown.MUIDormitory.TipsCgDic.Values)
        {
            foreach (var item2 in item.Values)
            {
                if (item2.TipsType == 1)
                {
                    IsShow = true;
                    // Leaves only the inner loop; the outer loop keeps scanning, but IsShow stays
                    // true.
                    break;
                }
            }
        }
        for (int i = 0; i < PhoneTipsDoTween.Length; i++)
        {
            if (IsShow)
            {
                PhoneTipsDoTween[i].DOPlayForward();
            }
            else
            {
                // Pausing leaves the icon mid-animation, so its scale and rotation are set back to
                // rest by hand.
                PhoneTipsDoTween[i].DOPause();
                PhoneTips.transform.localScale = Vector3.one;
                PhoneTips.transform.localEulerAngles = Vector3.zero;
            }
        }
        if (VipDoTween.Length < 1)
        {
            VipDoTween = VipImage.transform.GetComponents<DOTweenAnimation>();
        }
        // With no VIP data, or with an empty card list, the VIP tweens are left in whatever state
        // they were in. A card counts as active only when both status and isReceive are true.
        if (SchLoveShopDatCetaManager.VipInfo != null)
        {
            if (SchLoveShopDatCetaManager.VipInfo.monthCards.Count > 0)
            {
                bool IsVip = false;
                foreach (var item in SchLoveShopDatCetaManager.VipInfo.monthCards)
                {
                    if (item.status && item.isReceive)
                    {
                        IsVip = true;
                        break;
                    }
                }
                for (int i = 0; i < VipDoTween.Length; i++)
                {
                    if (IsVip)
                    {
                        VipDoTween[i].DOPlayForward();
                    }
                    else
                    {
                        VipDoTween[i].DOPause();
                        VipImage.transform.localScale = Vector3.one;
                        VipImage.transform.localEulerAngles = Vector3.zero;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the icon state of every function button and binds clicks on those not yet bound;
    /// it can be called again without adding listeners twice.
    /// </summary>
    public void CloseTeachInitFunction()
    {
        foreach (var item in FunctionBtn)
        {
            LoadMainFunctionBtn(item);
        }
    }

    private void LoadMainFunctionBtn(SchLoveMainFunCetctionBtn v)
    {
        v.InitIconStatus();
        if (!v.IsLoadFirst)
        {
            v.Btn.onClick.AddListener(delegate
            {
                OnClickBottomFunc(v);
            });
            v.IsLoadFirst = true;
        }
    }

    /// <summary>
    /// Routes an unlock by name. Activity names are recorded in OpenActivity and go no further; any
    /// other name must be the BtnType name of a button in FunctionBtn. While the panel is active
    /// the button opens at once; otherwise the request waits in mOpenBtn until Show.
    /// </summary>
    public void SetFunctionStatus(string openBtnName, bool isFrist)
    {
        if (CheckActivityFunctionBtn(openBtnName, isFrist))
        {
            return;
        }
        // activeInHierarchy is also false when a parent is inactive, and that case sends the
        // unlock to the queue as well.
        if (this.gameObject.activeInHierarchy)
        {
            var fb = getFunctionBtn(openBtnName);
            fb.OpenFunctionBtn(isFrist);
        }
        else {
            mOpenBtn.Add(openBtnName, isFrist);
        }
    }

    /// <summary>
    /// Linear search in list order; returns null when no BtnType name equals the string.
    /// </summary>
    private SchLoveMainFunCetctionBtn getFunctionBtn(string openBtnName)
    {
        SchLoveMainFunCetctionBtn fb = null;
        foreach (var item in FunctionBtn)
        {
            if (item.BtnType.ToString().Equals(openBtnName))
            {
                fb = item;
                break;
            }
        }
        return fb;
    }

    /// <summary>
    /// Compares the name with each ActivityTypeEnum member from ActivityHotSpring up to, but not
    /// including, ActivityEnd. A match is recorded only the first time it is seen, yet the method
    /// returns true even when the activity was already recorded, so a repeat never reaches the
    /// button path.
    /// </summary>
    private bool CheckActivityFunctionBtn(string openBtnName, bool isFrist)
    {
        for (int i = (int)ActivityTypeEnum.ActivityHotSpring; i < (int)ActivityTypeEnum.ActivityEnd; i++)
        {
            if (((ActivityTypeEnum)i).ToString().Equals(openBtnName))
            {
                if (!OpenActivity.ContainsKey((ActivityTypeEnum)i))
                {
                    OpenActivity.Add((ActivityTypeEnum)i, isFrist);
                }
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Tracks one girl's dating countdown, where mCurrentDatingTimeGirlId of -1 means no girl is
    /// tracked. When none is tracked, a girl who is dating or whose date has ended is adopted.
    /// Updates about any other girl are ignored until the tracked one leaves both states.
    /// </summary>
    public void UpdateDateTime(GirlData data)
    {
        if (mCurrentDatingTimeGirlId == data.WarShipID)
        {
            if (data.DatingData.DatingStatus == (int)EnumGirlDatingStatus.Dating)
            {
                DatingTimeObj.SetActive(true);

                // Starts the Girl_Dating timer. The tick callback writes the remaining time
                // through converterToTargetStr, and the finish callback marks the date as ended
                // and shows text 12100.
                Globals.Instance.MGameDataManager.IgnoreCDTiming(SchLoveGameDatCetaManager.TimerEnum.Girl_Dating,
                    data.DatingData.DatingTime, 
                    (float time) =>
                    {
                        DatingTime.text = converterToTargetStr((int)time);
                    }, 
                    () =>
                    {
                        data.DatingData.DatingStatus = (int)EnumGirlDatingStatus.DatingEnd;
                        DatingTime.text = Localization.findLocText("12100");
                    });
            }
            else if (data.DatingData.DatingStatus == (int)EnumGirlDatingStatus.DatingEnd)
            {
                // Stops the countdown so its tick no longer overwrites the finished text.
                Globals.Instance.MGameDataManager.RemoveCDTiming(SchLoveGameDatCetaManager.TimerEnum.Girl_Dating);
                DatingTimeObj.SetActive(true);
                DatingTime.text = Localization.findLocText("12100");
            }
            else
            {
                DatingTimeObj.SetActive(false);
                // Frees the slot so the next dating girl can be adopted.
                mCurrentDatingTimeGirlId = -1;
                Globals.Instance.MGameDataManager.RemoveCDTiming(SchLoveGameDatCetaManager.TimerEnum.Girl_Dating);
            }
        }
        else if (mCurrentDatingTimeGirlId == -1)
        {
            if (data.DatingData.DatingStatus == (int)EnumGirlDatingStatus.Dating
                || data.DatingData.DatingStatus == (int)EnumGirlDatingStatus.DatingEnd)
            {
                // Adopts the girl and recurses once; because the id now matches, the first branch
                // handles her. For example, a girl with WarShipID 7 who starts a date sets the id
                // to 7 and then starts the timer.
                mCurrentDatingTimeGirlId = data.WarShipID;
                UpdateDateTime(data);
            }
        }
    }

    /// <summary>
    /// 打工时间更新
    /// </summary>
    /// <param name="jobItemInfo"></param>
    public void UpdateWorkTime(SchLoveJobMaCetnager.JobItemInfo jobItemInfo = null)
    {
        // Null hides the work timer. A job in the Normal state or with no time left shows text
        // 8010. Otherwise the remaining seconds are formatted, so a JobLeftTime of 90 shows 1
        // minute and 30 seconds through converterToTargetStr.
        if (jobItemInfo != null)
        {
            WorkTimeObj.SetActive(true);
            if (jobItemInfo.JobState == (int)GameEnumManager.JobState.Normal
                || jobItemInfo.JobLeftTime <= 0)
            {
                WorkTime.text = Localization.findLocText("8010");
            }
            else
            {
                WorkTime.text = converterToTargetStr((int)jobItemInfo.JobLeftTime);
            }
        }
        else
        {
            WorkTimeObj.SetActive(false);
        }
    }

    #region 基本属性
    /// <summary>
    /// Header fields written by the Awake subscriptions and by SetLevel.
    /// </summary>
    [Header("----基本属性----")]
    public UIText uitextName;
    public UIText uitextLevel;
    public Image imageExp;
    public UIText percent;

    public Image IconImage;

    public Button buttonLadder;

    /// <summary>
    /// Publisher handles created in Awake; UnISubscriber releases them and sets them to null.
    /// </summary>
    private ISubscriber mPlayerLevelUpdate;
    private ISubscriber mPlayerInfoUpdate;
    private ISubscriber mGirlDataUpdate;
    #endregion

    #region Btn Event
    private void SetLevel(int level)
    {
        uitextLevel.text = level + string.Empty;
    }

    /// <summary>
    /// Shows the wait indicator and opens the building window, the same as the ButtonLeave case.
    /// </summary>
    public void OnclickLeave()
    {
        SchLoveUIWinCetdowMgr.showWaiting();
        SchLoveUIWinCetdowMgr.open<SchLoveUI_BuCetilding>(delegate (SchLoveUI_BuCetilding obj) {

        });
    }

    /// <summary>
    /// Shared click handler for every FunctionBtn entry. A locked button only shows tip 1079. An
    /// unlocked one opens a window, sends a request, or shows a tip, and button types with no case
    /// do nothing.
    /// </summary>
    public void OnClickBottomFunc(SchLoveMainFunCetctionBtn functionBtn)
    {
        if (!functionBtn.UnLock)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(1079);
            return;
        }
        switch (functionBtn.BtnType)
        {
            case EFunctionButtonType.ButtonLeave:
                SchLoveUIWinCetdowMgr.showWaiting();
                SchLoveUIWinCetdowMgr.open<SchLoveUI_BuCetilding>(delegate (SchLoveUI_BuCetilding obj) {

                });
                break;
            case EFunctionButtonType.ButtonGirl:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetGirl>(delegate (SchLoveUI_CetGirl obj) {
                    obj.ResetGirlDateStatus();
                }, null);
                break;
            case EFunctionButtonType.ButtonWork:
                // Work, study and shop only send a request; this method opens no window for them.
                NetSender.Instance.C2GSRequestJobList(801);
                break;
            case EFunctionButtonType.ButtonStudy:
                NetSender.Instance.C2GSRequestStudySubjectList(1101);
                break;
            case EFunctionButtonType.ButtonMagic:
                // Resets the player's magic slot type to Default before the magic window opens.
                Globals.Instance.MGameDataManager.MPlayerData.BasicData.PlayerMagicSlotType = MagicSlotType.Default;
                SchLoveUIWinCetdowMgr.open<SchLoveUI_MCetagic>(null, 1);
                break;
            case EFunctionButtonType.ButtonBag:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_ShCetipBag>(null, null);
                break;

            case EFunctionButtonType.ButtonLucky:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_LuCetckyBox>(delegate (SchLoveUI_LuCetckyBox obj) {
                    obj.MainEnterBtn.SetActive(true);
                    obj.NoMainEnterBtn.SetActive(false);
                }, false);
                break;
            case EFunctionButtonType.ButtonShop:
                NetSender.Instance.C2GSRequestShopItems(5101);
                break;
            case EFunctionButtonType.ButtonPot:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetPot>(delegate (SchLoveUI_CetPot obj) {
                    obj.ShowFlowerPotInfo();
                }, null);
                break;
            case EFunctionButtonType.ButtonChangeClothes:
                // Changing clothes needs a girl in the room; otherwise a yes/no box with text 2019
                // offers the invite window instead.
                if (mCurrentRoleGirlID > 0)
                {
                    SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>(delegate (SchLoveUI_ChanCetgeCloth obj) {
                        obj.UpdateGirlOutSide(mCurrentRoleGirlID);
                    }, ChangeType.Normal);
                }
                else
                {
                    SchLoveUIWinCetdowMgr.showMessageBoxYN(delegate (bool obj) {
                        if (obj)
                        {
                            OpenInvite();
                        }
                    }, Localization.findLocText("2019"),  string.Empty,  string.Empty);
                }
                break;
            case EFunctionButtonType.ButtonActivity:
                NetSender.Instance.RequestActivityList();
                break;
            case EFunctionButtonType.ButtonFuLi:
                //福利
                SchLoveUIWinCetdowMgr.open<SchLoveUI_WeCetlfare>(null, null);
                break;
            case EFunctionButtonType.ButtonChangeHouse:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_DormitCetoryChoose>(delegate (SchLoveUI_DormitCetoryChoose obj) {
                    obj.ShowHouseInfo();
                }, null);
                break;
            case EFunctionButtonType.ButtonChangeGirl:
                OpenInvite();
                break;
            case EFunctionButtonType.ButtonInvite:
                OpenInvite();
                break;
            case EFunctionButtonType.TipsCgBtn:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_PlayCeterTipsCg>(delegate (SchLoveUI_PlayCeterTipsCg uiPlayerTipsCg) {
                    uiPlayerTipsCg.InitPlayerTipsCg();
                }, null);
                break;
            case EFunctionButtonType.VIPBtn:
                SchLoveUIWinCetdowMgr.open<SchLoveUI_MoCetnthVip>(delegate (SchLoveUI_MoCetnthVip obj) {
                    obj.ShowMonthVip(SchLoveShopDatCetaManager.VipInfo);
                }, null);
                break;
            case EFunctionButtonType.News:
                SchLoveUIWinCetdowMgr.showTips("暂未开放", false);
                break;
            case EFunctionButtonType.BottomGongsi:
                // The company window's open callback sends the company info request, so the
                // request goes out only after the window exists.
                SchLoveUIWinCetdowMgr.showWaiting();
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CoCetmpany>(delegate (SchLoveUI_CoCetmpany obj) {
                    NetSender.Instance.RequestCompanyInfo();
                }, null);
                break;
        }
    }

    /// <summary>
    /// 邮件
    /// </summary>
    public void OpenMail()
    {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetMail>(null, null);
    }

    /// <summary>
    /// 好友
    /// </summary>
    public void OnclickFriend()
    {
        SchLoveUIWinCetdowMgr.showTips("暂未开放", false);
    }
    public void OpenChat()
    {
        // Hides the chat bubble before the chat window opens.
        chatDetail.SetActive(false);
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetChat>(null, null);
    }


    #endregion

    #region 庆典
    /// <summary>
    /// Orders activities by ascending activitySlotId; for example, slots 3, 1, 2 become 1, 2, 3,
    /// which fixes their order in the grid.
    /// </summary>
    public static int SortByName(BI_Activity a, BI_Activity b)
    {
        return a.activitySlotId.CompareTo(b.activitySlotId);
    }

    /// <summary>
    /// Rebuilds the activity grid from a server list. Old items are cleared, the list is sorted by
    /// slot, and each entry gets an item whose start button is wired according to its activity
    /// type. Pitching is off while the panel is up, and afterwards the shop flags, the daily view
    /// and the daily reward button are refreshed.
    /// </summary>
    public void OpenActivtyInfo(GS2C_Activity_List_Res res)
    {
        ActiveDic.Clear();
        IsPitching = false;
        NetSender.Instance.RequestCompanyInfo();
        res.activitys.Sort(SortByName);
        // Scrolls the grid back to the top by setting its local y to zero.
        ActivityGrid.transform.localPosition = 
            new Vector3(ActivityGrid.transform.localPosition.x, 0, ActivityGrid.transform.localPosition.z);
        HelpUtil.DelListInfo(ActivityGrid.transform);
        foreach (var item in res.activitys)
        {
            var newActOne = GameObject.Instantiate<SchLoveMainActiCetvityItem>(MainActivityPrefab);
            newActOne.transform.SetParent(ActivityGrid.transform, false);
            newActOne.Init(item);
            // Add throws on a repeated activityType, so each type must appear only once in the
            // list.
            ActiveDic.Add(item.activityType,item);
            // The item is named after its enum member; for example, type 7 becomes
            // "ActivityKendo".
            newActOne.name = ((ActivityTypeEnum)item.activityType).ToString();
            // Only entries with activeStatus of 0 or above get a click listener. A negative entry
            // is still shown, but its start button gets no listener here and it raises no shop
            // flag.
            if (item.activeStatus >= 0)
            {
                switch ((ActivityTypeEnum)item.activityType)
                {
                    case ActivityTypeEnum.ActivityHotSpring:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUI_CetSpa>(delegate (SchLoveUI_CetSpa spa) {
                                spa.OnOpen();
                            }, null);
                        });
                        break;
                    case ActivityTypeEnum.ActivityAD:
                        // Raising this flag opens access to the shop; see OnClickShop.
                        isOpenXieZhen = true;
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.showWaiting();
                            NetSender.Instance.RequestModelRoundList();
                        });
                        break;
                    // AD and movie share the same handler and request.
                    case ActivityTypeEnum.ActivityMovie:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.showWaiting();
                            NetSender.Instance.RequestModelRoundList();
                        });
                        break;
                    case ActivityTypeEnum.ActivityBeauty:
                        // The push markers for beauty, arena and flower shop are placed at the
                        // same fixed offset of -170, 50 from the item.
                        Globals.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.BEAUTY_REWARD, 0, newActOne.transform, new Vector3(-170, 50, 0));
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.showWaiting();
                            NetSender.Instance.RequestPageant();
                        });
                        break;
                    case ActivityTypeEnum.ActivityKendo:
                        Globals.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.ARENA_REWARD, 0, newActOne.transform, new Vector3(-170, 50, 0));
                        isOpenJinJi = true;
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUI_ACetrena>(null);
                        });
                        break;
                    case ActivityTypeEnum.ActivityDaily:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.showWaiting();
                            NetSender.Instance.RequestLoginPackageList();
                        });
                        break;
                    case ActivityTypeEnum.ActivityFlowerShop:
                        Globals.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.FLOWER_SHOP_REWARD, 0, newActOne.transform, new Vector3(-170, 50, 0));
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.showWaiting();
                            NetSender.Instance.RequestFlowerShopInfo();
                        });
                        break;
                    case ActivityTypeEnum.ActivityChest:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUI_LuCetckyBox>(null, true);
                        });
                        break;
                    case ActivityTypeEnum.ActivityRest:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            NetSender.Instance.RequestApartmentRestReq();
                        });
                        break;
                    case ActivityTypeEnum.ActivityTower:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUI_TCetower>(null,null);
                        });
                        break;
                    case ActivityTypeEnum.ActivityDarkSeed:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            NetSender.Instance.RequestDarkSeedInfoReq();
                        });
                        break;
                    case ActivityTypeEnum.ActivityHouYuan:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUIFolCetlower>(delegate (SchLoveUIFolCetlower obj) {
                                obj.Open();
                            }, null);
                        });
                        break;
                    case ActivityTypeEnum.ActivityLoveGuide:
                        newActOne.StartBtn.onClick.AddListener(delegate
                        {
                            SchLoveUIWinCetdowMgr.open<SchLoveUI_LovCeteGuide>(null, null);
                        });
                        break;
                }
            }
        }

        // A company id above zero also opens access to the shop.
        if (Globals.Instance.MGameDataManager.MPlayerData.CompanyId > 0)
        {
            isOpenCompany = true;
        }

        // Greys the shop button when none of the three shop flags is set.
        UITools.SetImageGreyYN(ShopBtnImage, !isOpenJinJi && !isOpenXieZhen && !isOpenCompany);
        ActivityInfo.SetActive(true);
        // Returns the area to the activity list rather than the daily reward panel.
        OnclickDailyActive();
        CheckDailyRewardStatus();

        Globals.Instance.MTeachManager.RefreshAllTeach();
    }

    /// <summary>
    /// Decides whether the daily reward button works. While the tutorial is active and
    /// NewGetTeachStep(43) returns 0 or less, the button is greyed and shows tip 1079. In every
    /// other case its listeners are replaced by a single one that requests the daily task info.
    /// </summary>
    private void CheckDailyRewardStatus()
    {
        bool b = true;
        if (Globals.Instance.MTeachManager.IsOpenTeach)
        {
            int NewStep = Globals.Instance.MTeachManager.NewGetTeachStep(43);
            if (NewStep <= 0)
            {
                DailyRewardImage.material = Globals.Instance.MGameDataManager.DefaultGrey;
                DailyRewardBtn.onClick.AddListener(delegate {
                    Globals.Instance.MGUIManager.ShowSimpleCenterTips(1079);
                });
                b = false;
            }
        }
        if (b)
        {
            // Clearing the material removes the grey, and RemoveAllListeners drops any tip
            // listener added on an earlier call.
            DailyRewardImage.material = null;
            DailyRewardBtn.onClick.RemoveAllListeners();
            DailyRewardBtn.onClick.AddListener(delegate {
                NetSender.Instance.RequestTaskDailyInfo();
            });
        }
    }


    /// <summary>
    /// Counterpart to OpenActivtyInfo: hides the panel and lets the camera pitch again.
    /// </summary>
    public void CloseActivtyInfo()
    {
        IsPitching = true;
        ActivityInfo.SetActive(false);
    }
    #endregion

    public void OpenInvite()
    {
        // Opens the girl-change window for the current apartment id, showing its back-home button
        // and hiding the other one.
        SchLoveUIWinCetdowMgr.open<SchLoveUI_DormitorCetyChangeGirl>(delegate (SchLoveUI_DormitorCetyChangeGirl obj) {
            obj.BackHome.SetActive(true);
            obj.NoBackHome.SetActive(false);
        }, mCurrentRoomID);
    }

    #region 渲染
    /// <summary>
    /// 当前房间
    /// </summary>
    private SchLoveSceCetne3D mCurrentHouse;
    /// <summary>
    /// True from the start of a rest until ResetMainCamera. While it is set, Show keeps pitching
    /// off and a tap on the girl opens the rest dialog instead of an interaction.
    /// </summary>
    private bool mCurrentRestStatus = false;

    /// <summary>
    /// Turns pitching off and hides the 3D house along with the panel, since the house is hidden
    /// separately.
    /// </summary>
    public void Hide()
    {
        this.gameObject.SetActive(false);
        IsPitching = false;
        if (null != mCurrentHouse)
        {
            mCurrentHouse.Hide();
        }
    }

    /// <summary>
    /// Shows the panel and makes sure the right house and girl are loaded. LoadAction, the pitch
    /// state and any deferred RestAction all run inside GenerateBody's callback. LoadAction goes
    /// first, so a rest started by it sets mCurrentRestStatus before the pitch check, and pitching
    /// stays off.
    /// </summary>
    public void Show(Action LoadAction)
    {
        CloseActivtyInfo();
        this.gameObject.SetActive(true);
        GenerateBody(delegate {
            if (null != LoadAction)
            {
                LoadAction();
            }
            if (mCurrentRestStatus)
            {
                IsPitching = false;
            }
            else
            {
                IsPitching = true;
                MaskEffect.gameObject.SetActive(false);
            }
            // Runs a rest display that arrived before any house existed, then clears it so it runs
            // only once.
            if(null!= RestAction)
            {
                RestAction();
                RestAction = null;
            }
        });
        // Applies unlocks queued while hidden, reloads the girl's clothes if ResetGirl flagged
        // them, and refreshes the icon tweens.
        CheckFunctionStatus();
        UpdateGirlCloth();
        CheckPhoneTipsEffect();
        Globals.Instance.MSoundManager.PlaySceneSound(this.name);

        Globals.Instance.mPushMessageManager.RefreshPushUI(nameof(SchLoveUI_DorCetmitory));
    }

    /// <summary>
    /// Drains mOpenBtn in one pass; each key must name a button in FunctionBtn.
    /// </summary>
    private void CheckFunctionStatus()
    {
        if (mOpenBtn.Count > 0)
        {
            foreach (var item in mOpenBtn)
            {
                getFunctionBtn(item.Key).OpenFunctionBtn(item.Value);
            }
            mOpenBtn.Clear();
        }
    }


    /// <summary>
    /// Maps a FlatType value to its scene prefab name and stores the created scene in mCurrentHouse
    /// before running action. For any other value nothing is created and action is never called, so
    /// the caller's callback does not run.
    /// </summary>
    private void LoadHouse(int roomId, Action action)
    {
        switch (roomId)
        {
            case (int)FlatType.Junior:
                Globals.Instance.MGUIManager.CreateGUIWindow<SchLoveSceCetne3D>("SchoolHome", delegate (SchLoveSceCetne3D obj) {
                    mCurrentHouse = obj;
                    action();
                });
                break;
            case (int)FlatType.Single:
                Globals.Instance.MGUIManager.CreateGUIWindow<SchLoveSceCetne3D>("SingleHome", delegate (SchLoveSceCetne3D obj) {
                    mCurrentHouse = obj;
                    action();
                });
                break;
            case (int)FlatType.Senior:
                Globals.Instance.MGUIManager.CreateGUIWindow<SchLoveSceCetne3D>("SeniorHome", delegate (SchLoveSceCetne3D obj) {
                    mCurrentHouse = obj;
                    action();
                });
                break;
            case (int)FlatType.Resort:
                Globals.Instance.MGUIManager.CreateGUIWindow<SchLoveSceCetne3D>("SeasideVilla", delegate (SchLoveSceCetne3D obj) {
                    mCurrentHouse = obj;
                    action();
                });
                break;
            default:
                break;
        }
    }
    #endregion

    /// <summary>
    /// Apartment id, used as the key into PlayerRoomsInfoDic and InteractionInfoDic.
    /// </summary>
    private int mCurrentRoomID = -1;
    /// <summary>
    /// The apartment's roomId, a FlatType value. It selects the house scene and keys the rest
    /// animation and dialog tables, and -1 never matches, so the first GenerateBody call takes the
    /// loading path.
    /// </summary>
    private int mCurrentRoomLevel = -1;
    private GirlData mGirldata = null;
    private long mGirlID = -1;
    private Camera mUIcamera;
    /// <summary>
    /// Set by ResetGirl and cleared when the reload finishes; while it is set, further ResetGirl
    /// calls are ignored.
    /// </summary>
    private bool IsRefreshGirlCloths = false;

    /// <summary>
    /// Requests a reload of the resident girl's model when her data changes. Only the girl
    /// currently in the room counts. The reload happens now if her model is visible, otherwise on
    /// the next Show.
    /// </summary>
    public void ResetGirl( long GirlID )
    {
        if (GirlID == mCurrentRoleGirlID && !IsRefreshGirlCloths)
        {
            IsRefreshGirlCloths = true;
            if (mCurrentHouse.CharacterParent.gameObject.activeInHierarchy)
            {
                UpdateGirlCloth();
            }
        }
    }
    private void UpdateGirlCloth()
    {
        // When a refresh is pending, reads the girl's data again and reloads her model in the
        // current house.
        if (IsRefreshGirlCloths)
        {
            mGirldata = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentRoleGirlID);
            mCurrentHouse.LoadGirl(mGirldata, delegate {
                IsRefreshGirlCloths = false;
            });
        }
    }
    
    /// <summary>
    /// Brings the house in line with the current apartment. If the same scene type is already
    /// loaded, it is shown again and only the girl part is refreshed; otherwise the old scene is
    /// removed and the right one is loaded under a loading screen. On both paths a room with no
    /// girl hides the character and shows Invite in place of Change Girl. A room with a girl loads
    /// her model before mGirldata and mCurrentRoleGirlID are updated.
    /// </summary>
    public void GenerateBody(Action LoadAction)
    {
        mCurrentRoomID = Globals.Instance.MGameDataManager.MPlayerData.CurrentApartId;
        // Compares the scene type, not the apartment id, so two apartments of the same FlatType
        // reuse the loaded scene.
        if (null != mCurrentHouse && mCurrentRoomLevel == Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].roomId)
        {
            mCurrentHouse.Show();
            // The girl is refreshed when she differs from the one shown, and also on every call
            // while the shown id is 0.
            if (mCurrentRoleGirlID != Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId
                || mCurrentRoleGirlID == 0)
            {
                if (Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId < 1)
                {
                    mCurrentHouse.CharacterParent.gameObject.SetActive(false);
                    // Both buttons are found by enum name and must be present in FunctionBtn.
                    getFunctionBtn("ButtonInvite").gameObject.SetActive(true);
                    getFunctionBtn("ButtonChangeGirl").gameObject.SetActive(false);
                    mCurrentRoleGirlID = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId;
                    ResetGirlTask();
                }
                else
                {
                    mCurrentHouse.CharacterParent.gameObject.SetActive(true);
                    getFunctionBtn("ButtonInvite").gameObject.SetActive(false);
                    getFunctionBtn("ButtonChangeGirl").gameObject.SetActive(true);
                    GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId);
                    mCurrentHouse.LoadGirl(girl,delegate {
                        mGirldata = girl;
                        mCurrentRoleGirlID = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId;
                        ResetGirlTask();
                    });
                }
            }
            // On this path LoadAction runs without waiting for the LoadGirl callback above.
            if (null != LoadAction)
            {
                LoadAction();
            }
            return;
        }
        // Recorded before loading so the next call sees the new scene type.
        mCurrentRoomLevel = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].roomId;
        SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate {
            if (null != mCurrentHouse)
                Globals.Instance.MGUIManager.RemoveUIScene(mCurrentHouse.gameObject.name);
            LoadHouse(mCurrentRoomLevel, delegate {
                GameStatusManager.Instance.SetGameState(GameState.GAME_STATE_HOME);

                if (Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId < 1)
                {
                    mCurrentHouse.CharacterParent.gameObject.SetActive(false);
                    getFunctionBtn("ButtonInvite").gameObject.SetActive(true);
                    getFunctionBtn("ButtonChangeGirl").gameObject.SetActive(false);
                    mCurrentRoleGirlID = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId;
                    ResetGirlTask();
                }
                else
                {
                    mCurrentHouse.CharacterParent.gameObject.SetActive(true);
                    getFunctionBtn("ButtonInvite").gameObject.SetActive(false);
                    getFunctionBtn("ButtonChangeGirl").gameObject.SetActive(true);
                    GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId);
                    mCurrentHouse.LoadGirl(girl, delegate {
                        mGirldata = girl;
                        mCurrentRoleGirlID = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[mCurrentRoomID].girlId;
                        ResetGirlTask();
                    });
                }

                // If the panel was hidden during loading, the new house is hidden to match.
                if (!gameObject.activeInHierarchy && !gameObject.activeSelf)
                {
                    mCurrentHouse.Hide();
                }

                if (null != LoadAction)
                {
                    LoadAction();
                }
            });
        });
    }

    /// <summary>
    /// First acceptable task of the resident girl, or -1. ResetGirlTask sets it, and a tap in
    /// DisplayIntimacyEffect accepts it.
    /// </summary>
    private int currentGirlTaskId = -1;


    private void ResetGirlTask()
    {
        // With no girl, the markers are cleared and the method returns before
        // UpdateInteractionInfo. Otherwise it reads mGirldata, which GenerateBody sets just before
        // calling here.
        if (mCurrentRoleGirlID < 1)
        {
            currentGirlTaskId = -1;
            HasTask.SetActive(false);
            TaskIdentification.SetActive(false);
            return;
        }

        if (Globals.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(mGirldata.BasicData.LogicID)
            && Globals.Instance.MTaskManager.mCanAcceptTaskDic[mGirldata.BasicData.LogicID].Count > 0)
        {
            // Only the first task in the girl's list is offered; a tap on her accepts this id.
            currentGirlTaskId = Globals.Instance.MTaskManager.mCanAcceptTaskDic[mGirldata.BasicData.LogicID][0];
            HasTask.SetActive(true);
            TaskIdentification.SetActive(true);
        }
        else
        {
            currentGirlTaskId = -1;
            HasTask.SetActive(false);
            TaskIdentification.SetActive(false);
        }
        UpdateInteractionInfo();
    }

    void OnDestroy()
    {
        // Removes the two C# event handlers added in Awake; the publisher subscriptions need
        // UnISubscriber.
        Globals.Instance.MGameDataManager.MPlayerData.playerTaskData.eventPlayerGirlTaskDataUpdate -= ResetGirlTask;
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= SetLevel;
    }

    /// <summary>
    /// Handles a tap on a body part of the resident girl, provided she is shown and present. During
    /// a rest it opens the rest dialog. Otherwise a pending task is accepted. If there is no task,
    /// a true interaction flag for the room requests a room interaction, and a false flag plays a
    /// touch reaction. A room with no entry in InteractionInfoDic does nothing.
    /// </summary>
    public void DisplayIntimacyEffect(string partName)
    {
        if (mCurrentHouse.CharacterParent.gameObject.activeInHierarchy && mCurrentRoleGirlID > 0)
        {
            if (mCurrentRestStatus)
            {
                OnClickRestGirl();
                return;
            }
            if (currentGirlTaskId > 0)
            {
                SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate {
                    NetSender.Instance.RequestTaskAccept(currentGirlTaskId, -1);
                });
            }
            else if(Globals.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(mCurrentRoomID))
            {
                if (Globals.Instance.mPlayerRoomManger.InteractionInfoDic[mCurrentRoomID])
                {
                    NetSender.Instance.RequestRoomInteractiveRequest(mGirldata.BasicData.LogicID, mCurrentRoomID);
                }
                else
                {
                    // Allows one touch reaction every 5 seconds: the tap returns while
                    // LastClickTime plus 5 s is still in the future. LastClickTime starts at
                    // creation time, so taps in the first 5 s are also ignored.
                    if (LastClickTime.AddSeconds(5).CompareTo(System.DateTime.Now) > 0)
                        return;
                    LastClickTime = System.DateTime.Now;
                    List<g_girlactionandsoundconfig> actionList = Globals.Instance.mSpecialConfigManager.getGirlActionAndSound(mGirldata.BasicData.LogicID, GetPartIndex(partName));
                    if (actionList.Count > 0)
                    {
                        // Prob times intimacy level picks the reaction type: Prob 0.5 at level 2
                        // gives 1.0, which is type 1, while at level 1 it gives 0.5, which is type
                        // 0. The first config whose IsAgree equals the type is used, and the first
                        // entry is the fallback.
                        float tmpDouble = actionList[0].Prob * mGirldata.BasicData.IntimateLevel;
                        int tmpType = 0;
                        if (tmpDouble >= 1)
                        {
                            tmpType = 1;
                        }
                        g_girlactionandsoundconfig tmpConfig = actionList[0];
                        foreach (var item in actionList)
                        {
                            if (item.IsAgree == tmpType)
                            {
                                tmpConfig = item;
                                break;
                            }
                        }
                        mCurrentHouse.GetMygirl().changeCharacterAnimationControllerFromTounchGirl(tmpConfig);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Part names in table order; GetPartIndex turns a name into its 1-based position.
    /// </summary>
    private string[] InnerPartList = new string[] { "TAXA", "TAXB", "TAXC", "TAXE" };
    private DateTime LastClickTime = DateTime.Now;

    protected int GetPartIndex(string name)
    {
        // Returns the 1-based index of the name, so "TAXC" gives 3. Any other name gives -1, which
        // is passed on to the config lookup unchanged.
        for (int i = 0; i < InnerPartList.Length; i++)
        {
            if (InnerPartList[i] == name)
            {
                return i + 1;
            }
        }
        return -1;
    }


    /// <summary>
    /// 是否有任务
    /// </summary>
	public void UpdateInteractionInfo()
    {
        // With no girl in this room, the task marker shows if a girl in any apartment has an
        // acceptable task. Only when none does is the interaction marker set, from whether any
        // apartment has a true interaction flag; when a task was found, the interaction marker is
        // left as it was.
        if (mCurrentRoleGirlID < 1)
        {
            bool hasTask = false;
            foreach (var item in Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic)
            {
                if (item.Value.girlId > 0)
                {
                    GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(item.Value.girlId);
                    if (Globals.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(girl.BasicData.LogicID)
                        && Globals.Instance.MTaskManager.mCanAcceptTaskDic[girl.BasicData.LogicID].Count > 0)
                    {
                        hasTask = true;
                        break;
                    }
                }
            }
            TaskIdentification.SetActive(hasTask);
            if (!hasTask)
            {
                InteractionIdentification.SetActive(Globals.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsValue(true));
            }
            CharacterInteract.SetActive(false);
        }
        else if (currentGirlTaskId > 0)
        {
            // The resident girl has a task of her own, so the interaction markers are hidden. The
            // task marker then only points at tasks of girls in other apartments, which are told
            // apart by WarShipID.
            CharacterInteract.SetActive(false);
            InteractionIdentification.SetActive(false);
            bool hasTask = false;
            foreach (var item in Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic)
            {
                if (item.Value.girlId > 0)
                {
                    GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(item.Value.girlId);
                    if (Globals.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(girl.BasicData.LogicID)
                        && Globals.Instance.MTaskManager.mCanAcceptTaskDic[girl.BasicData.LogicID].Count > 0
                        && girl.WarShipID != mCurrentRoleGirlID)
                    {
                        hasTask = true;
                        break;
                    }
                }
            }
            TaskIdentification.SetActive(hasTask);
        }
        else
        {
            // With no task, the in-room interaction marker follows this apartment's flag and is
            // off when it has no flag; the global marker shows if any apartment's flag is true.
            if (Globals.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(mCurrentRoomID))
            {
                CharacterInteract.SetActive(Globals.Instance.mPlayerRoomManger.InteractionInfoDic[mCurrentRoomID]);
            }
            else
            {
                CharacterInteract.SetActive(false);
            }
            InteractionIdentification.SetActive(Globals.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsValue(true));
        }
    }
    /// <Summary>将秒转换成字符串，如：
    /// 0x秒, 0x分, 0x小时</Summary>
    /// <returns>转换后的字符串</returns>
    public static string converterToTargetStr(int secondTime)
    {
        // Builds the string from the largest unit plus at most one smaller unit, each number
        // followed by the text with key 1006, 1005 or 1004. For example, 45 gives 45 and key 1004;
        // 75 gives 1 and 1005, then 15 and 1004; 3725 gives 1 and 1006, then 2 and 1005, and the
        // leftover 5 seconds are dropped. A smaller part of zero is left out, and negative input
        // falls into the first branch.
        string time = string.Empty;
        if (secondTime < 60)
        {
            time = secondTime + Localization.findLocText("1004");
        }
        else if (secondTime >= 60 && secondTime < 3600)
        {
            int Minute = secondTime / 60;
            time = Minute + Localization.findLocText("1005");
            int Second = secondTime % 60;
            if (Second > 0)
            {
                time += Second + Localization.findLocText("1004");
            }
        }
        else if (secondTime >= 3600)
        {
            int Hour = secondTime / 3600;
            time = Hour + Localization.findLocText("1006");
            int Minute = secondTime % 3600 / 60;
            if (Minute > 0)
            {
                time += Minute + Localization.findLocText("1005");
            }
        }
        return time;
    }

    /// <summary>
    /// Bubble shown by DisPlayChatBubble and hidden by its coroutine or by OpenChat.
    /// </summary>
    public GameObject chatDetail;
    public UIText chatText;
    public void DisPlayChatBubble(BI_Chat_Detail Chatdetail, BI_Chat_Player ChatPlay, int chatType)
    {
        // Shows the first message of the detail for 5 seconds, so messages must hold at least one
        // entry.
        chatDetail.SetActive(true);
        chatText.text = Chatdetail.messages[0].message;
        StartCoroutine(HideChatDetail_());

    }

    IEnumerator HideChatDetail_()
    {
        yield return new WaitForSeconds(5.0f);
        chatDetail.SetActive(false);
    }

    #region 基础渲染
    /// <summary>
    /// Forwards to the house's orbit camera control. With no house or no control loaded, reads
    /// return false and writes have no effect.
    /// </summary>
    public bool IsPitching
    {
        get
        {
            if (mCurrentHouse != null && mCurrentHouse.orbitCameraControl != null)
            {
                return mCurrentHouse.orbitCameraControl.IsPitching;
            }
            return false;
        }
        set
        {
            if (mCurrentHouse != null && mCurrentHouse.orbitCameraControl != null)
            {
                mCurrentHouse.orbitCameraControl.IsPitching = value;
            }
        }
    }
    #endregion


    /// <summary>
    /// 开启公寓休息动作
    /// </summary>
    /// <param name="res"></param>
    public void ShowRestAnimation(GS2C_Apartment_Rest_Start_Res res)
    {
        
        // Every step runs under the loading screen. The current apartment is switched to the one
        // resting, any open rest window is closed, and Show reloads the house if needed before the
        // rest sequence starts and the loading screen is hidden.
        SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, delegate {
            if(Globals.Instance.MGameDataManager.MPlayerData.CurrentApartId != res.apartmentId)
            {
                Globals.Instance.MGameDataManager.MPlayerData.CurrentApartId = res.apartmentId;
            }
            SchLoveUI_CetRest uIRest = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetRest>();
            if (uIRest != null)
            {
                SchLoveUIWinCetdowMgr.close(uIRest);
            }
            Show(delegate () {
                ShowRestAnimationInfo(res);
                SchLoveUIWinCetdowMgr.HideLoading();
            });
        });
        
    }

    private void ShowRestAnimationInfo(GS2C_Apartment_Rest_Start_Res res)
    {
        // Enters rest mode. The rest panel starts with zero used time and its parts hidden,
        // pitching stops, and the orbit rig is zeroed so the camera animation plays from a known
        // origin before the first stage starts.
        DormitoryRest.gameObject.SetActive(true);
        DormitoryRest.ShowRestingInfo(res.LastUseTime, 0, res.noUseTime, res.restPoint);
        DormitoryRest.HideAllObj();
        mCurrentRestStatus = true;
        IsPitching = false;
        mCurrentHouse.orbitCameraControl.transform.localPosition = Vector3.zero;
        mCurrentHouse.orbitCameraControl.transform.localEulerAngles = Vector3.zero;
        StartCoroutine(ShowRestAnimationOne());
    }

    IEnumerator ShowRestAnimationOne()
    {
        // First rest stage. The character is posed and animated and the camera clip is played, all
        // from the g_rest_animation_k row for the scene type. After AnimationOne_Time seconds, the
        // dialog for that scene type and the girl's LogicID appears, and its next button fades to
        // the second stage. Both table lookups need entries for that scene type and girl.
        Onforeground.SetActive(false);
        g_rest_animation gRest = GameMgr.inst.g_rest_animation_k[mCurrentRoomLevel];
        SchLoveCharacterCuCetstomizeOne2 character = mCurrentHouse.GetMygirl();
        character.transform.localPosition = StrParser.ParseVec3(gRest.Position_One);
        character.transform.localEulerAngles = StrParser.ParseVec3(gRest.Rotation_One);
        character.changeCharacterAnimationController(gRest.Animator_One);
        LoadMainCameraAnimation(mCurrentHouse.camera, gRest.Camera_Animation_One);

        // NullBtn stays up through both stages and is turned off when the second stage finishes.
        DormitoryRest.NullBtn.SetActive(true);
        yield return new WaitForSeconds(gRest.AnimationOne_Time);
        g_rest_dialog restDialog = GameMgr.inst.g_rest_dialog_k[mCurrentRoomLevel][mGirldata.BasicData.LogicID];
        DormitoryRest.ShowTalkObj(restDialog.Dialog);
        // Listeners are replaced rather than added, since OnClickRestGirl also binds this button.
        DormitoryRest.TalkNextObj.onClick.RemoveAllListeners();
        DormitoryRest.TalkNextObj.onClick.AddListener(delegate {
            DormitoryRest.TalkNextObj.gameObject.SetActive(false);
            ShowMaskEffect(delegate {
                StartCoroutine(ShowRestAnimationTwo());
            });                   
        });
        
    }

    private void LoadMainCameraAnimation(Camera MainCamera, string animationName)
    {
        // Plays a clip from Resources/CameraAnimation on the camera, first adding an Animation
        // component if there is none; ResetMainCamera destroys that component when the rest ends.
        Animation MyAnimation = MainCamera.transform.GetComponent<Animation>();
        if (MyAnimation == null)
        {
            MyAnimation = MainCamera.gameObject.AddComponent<Animation>();
        }
        AnimationClip clip = Resources.Load("CameraAnimation/" + animationName, typeof(AnimationClip)) as AnimationClip;
        MyAnimation.AddClip(clip, animationName);
        MyAnimation.Play(animationName);
    }

    IEnumerator ShowRestAnimationTwo()
    {
        // Second rest stage: pose, animator and camera clip two. After AnimationTwo_Time seconds
        // the resting view appears and the rest timer starts.
        g_rest_animation gRest = GameMgr.inst.g_rest_animation_k[mCurrentRoomLevel];
        SchLoveCharacterCuCetstomizeOne2 character = mCurrentHouse.GetMygirl();
        character.transform.localPosition = StrParser.ParseVec3(gRest.Position_Two);
        character.transform.localEulerAngles = StrParser.ParseVec3(gRest.Rotation_Two);
        character.changeCharacterAnimationController(gRest.Animator_Two);
        LoadMainCameraAnimation(mCurrentHouse.camera, gRest.Camera_Animation_Two);

        yield return new WaitForSeconds(gRest.AnimationTwo_Time);
        DormitoryRest.Resting.SetActive(true);
        DormitoryRest.NullBtn.SetActive(false);

        DormitoryRest.InvokeTimer();
    }

    /// <summary>
    /// 点击领取奖励btn
    /// </summary>
    public void OnClickRewardOkBtn()
    {
        // The panel closes and the camera resets while the fade covers the screen.
        ShowMaskEffect(delegate {
            DormitoryRest.gameObject.SetActive(false);
            ResetMainCamera();
        });
    }

    /// <summary>
    /// 休息动作完结后,复位MainCamera
    /// </summary>
    private void ResetMainCamera()
    {
        // Ends rest mode by restoring fixed view values: the orbit rig at height 1 tilted -10
        // degrees, the camera 3 units out and turned 180 degrees, a field of view of 40 and a near
        // clip of 2, and the girl idle at the origin. Removing the Animation component stops the
        // rest clip from driving the camera any further.
        Animation MyAnimation = mCurrentHouse.camera.transform.GetComponent<Animation>();
        if (MyAnimation != null)
        {
            Destroy(MyAnimation);
        }
        mCurrentHouse.orbitCameraControl.transform.localPosition = new Vector3(0f, 1f, 0f);
        mCurrentHouse.orbitCameraControl.transform.localEulerAngles = new Vector3(-10f, 0f, 0f);
        mCurrentHouse.camera.transform.localPosition = new Vector3(0f, 0f, 3f);
        mCurrentHouse.camera.transform.localEulerAngles = new Vector3(0f, 180, 0f);

        mCurrentHouse.camera.fieldOfView = 40f;
        mCurrentHouse.camera.nearClipPlane = 2f;

        SchLoveCharacterCuCetstomizeOne2 character = mCurrentHouse.GetMygirl();
        character.PlaySpecificControll(SchLoveCharacterCuCetstomizeOne2.SpecificControllType.Idle);
        character.transform.localPosition = Vector3.zero;
        character.transform.localEulerAngles = Vector3.zero;

        Onforeground.SetActive(true);

        // Clearing the rest flag sends taps on the girl back to interactions.
        mCurrentRestStatus = false;
        IsPitching = true;
    }

    /// <summary>
    /// 公寓休息中状态
    /// </summary>
    /// <param name="res"></param>
    public void ShowRestInfo(GS2C_Apartment_Rest_Res res)
    {
        // Shows a rest that is already under way. Rest mode is set at once, and the posing waits
        // in RestAction when no house is loaded yet.
        mCurrentRestStatus = true;
        IsPitching = false;
        Onforeground.SetActive(false);
        if (mCurrentHouse == null)
        {
            RestAction = delegate {
                SetRestStatus(res);
            };
            return;
        }
        SetRestStatus(res);
    }

    private void SetRestStatus(GS2C_Apartment_Rest_Res res)
    {
        // Skips the first stage and puts the girl and camera straight into stage two, with the
        // rest panel showing the used time reported by the server.
        mCurrentHouse.orbitCameraControl.transform.localPosition = Vector3.zero;
        mCurrentHouse.orbitCameraControl.transform.localEulerAngles = Vector3.zero;
        g_rest_animation gRest = GameMgr.inst.g_rest_animation_k[mCurrentRoomLevel];
        SchLoveCharacterCuCetstomizeOne2 character = mCurrentHouse.GetMygirl();
        character.transform.localPosition = StrParser.ParseVec3(gRest.Position_Two);
        character.transform.localEulerAngles = StrParser.ParseVec3(gRest.Rotation_Two);
        character.changeCharacterAnimationController(gRest.Animator_Two);
        LoadMainCameraAnimation(mCurrentHouse.camera, gRest.Camera_Animation_Two);
        DormitoryRest.gameObject.SetActive(true);
        DormitoryRest.ShowRestingInfo(res.LastUseTime, res.useTime, res.noUseTime, res.restPoint);
        DormitoryRest.InvokeTimer();
    }

    #region 奖励信息
    public void ShowRestRewardInfo(GS2C_Apartment_Rest_Stop_Res res)
    {
        // Keeps rest mode on while the reward panel is up; OnClickRewardOkBtn is what leaves it.
        mCurrentRestStatus = true;
        IsPitching = false;
        DormitoryRest.ShowRestRewardInfo(res);
    }
    #endregion

    #region 女孩休息
    private void OnClickRestGirl()
    {
        // Sets the animator integers zhuanhui to 0 and zhuanshen to 1, hides the rest panel, and
        // shows a random line from dialog group 2, or text 32006 if the group is empty. The next
        // button swaps the integers back and restores the panel. Group 2 must exist in the
        // dictionary.
        mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 0);
        mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 1);
        DormitoryRest.AllObj.SetActive(false);
        DormitoryRest.TalkNextObj.gameObject.SetActive(true);
        List<g_random_dialog> randomTalk = Globals.Instance.mSpecialConfigManager.GetRandomDialogDic()[2];
        if (randomTalk.Count <= 0)
        {
            DormitoryRest.TalkText.text = Localization.findLocText("32006");
        }
        else
        {
            // Random.Range with int arguments excludes the upper bound, so the index stays within
            // 0 to Count minus 1.
            int talkIndex = UnityEngine.Random.Range(0, randomTalk.Count);
            DormitoryRest.TalkText.text = Localization.findLocText(randomTalk[talkIndex].content);
        }

        DormitoryRest.TalkNextObj.onClick.RemoveAllListeners();
        DormitoryRest.TalkNextObj.onClick.AddListener(delegate {
            DormitoryRest.TalkNextObj.gameObject.SetActive(false);
            mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanshen", 0);
            mCurrentHouse.GetMygirl().getCharacterAnimator().SetInteger("zhuanhui", 1);
            DormitoryRest.AllObj.SetActive(true);
        });
    }
    #endregion


    #region 渐变效果
    /// <summary>
    /// Fade overlay image; Awake hides it, and Show hides it again when not resting.
    /// </summary>
    public Image MaskEffect;

    public void ShowMaskEffect(Action del)
    {
        // Fades the overlay to opaque over 1 s, runs del while the screen is covered, then fades
        // to 0.1 alpha over 1 s and hides it. The whole effect takes about 2 s, and del may be
        // null.
        MaskEffect.gameObject.SetActive(true);
        MaskEffect.DOFade(1, 1).OnComplete(delegate {
            if(null!=del)
                del();
            MaskEffect.DOFade(0.1f, 1).OnComplete(delegate {
                MaskEffect.gameObject.SetActive(false);
            });
        });
    }
    #endregion

    #region 抽奖算法测试
    /// <summary>已知每次抽取0v的概率，求出抽到次数的期望</summary>
    /// <param name="C">0-1范围之内</param>
    /// <returns></returns>
    private double PFromC(double C)
    {
        //E(x) = P(n=1) + 2P(n=2) + 3P(n=3) + ...
        double totalP = 0;
        double temP = 0;
        double E = 0;

        // Draw i succeeds with chance min(1, i*C) given that every earlier draw failed, so the
        // loop ends once i*C reaches 1. For C of 0.5, draw 1 has 0.5 and draw 2 the remaining 0.5,
        // so E is 1.5 and the result is 1/1.5, about 0.667. For C of 0.3, four draws give 0.3,
        // 0.42, 0.252 and 0.028, so E is about 2.008 and the result is near 0.498.
        int maxCount = (int)Math.Ceiling(1 / C);
        for (int i = 1; i <= maxCount; i++)
        {
            temP = Math.Min(1, i * C) * (1 - totalP);
            totalP += temP;

            E = E + i * temP;
        }

        return 1 / E;
    }
    /// <summary>已知E(x)，求出每次的拾取价格</summary>
    /// <param name="P">p已知的</param>
    /// <returns>每次可以选取的价格</returns>
    private double CFromP(double P)
    {

        // Bisects between P and 0 for a C whose PFromC value approaches P. A result above P moves
        // the P end down to the midpoint; otherwise the 0 end moves up. The loop stops once two
        // successive PFromC results are exactly equal, with comparePrice starting at 1, and
        // returns the last midpoint.
        double min = P;
        double max = -0;
        double value = P;//期望值
        double comparePrice = 1;//当前p的值
        while (true)
        {
            value = (min + max) / 2;
            double approachP = PFromC(value);
            if (Math.Abs(approachP - comparePrice) <= 0)
            {
                break;
            }
            if (approachP > P)
            {
                min = value;
            }
            else
            {
                max = value;
            }

            comparePrice = approachP;
        }

        return value;
    }
    private int jisuan()
    {
        string str = string.Empty;

        // Logs each pair for P from 0.01 to 1.00 in steps of 0.01, with the C found by CFromP.
        for (int i = 1; i <= 100; i++)
        {
            double P = i / 100d;
            double C = CFromP(P);
            string str2 = "PE=" + P + "     c = " + C;
            Debug.Log(str2);
            str += "\n" + str2;
        }

        return 0;
    }
    #endregion

    #region 酒吧
    public void OnClickShop()
    {
        // With no shop flag set, only tip 26698 is shown. Otherwise each later check overrides the
        // earlier ones, so arena wins over AD and AD wins over company. Company and AD together
        // give 5107, company alone gives 5108, and arena with anything gives 5701.
        if (!isOpenJinJi && !isOpenXieZhen && !isOpenCompany)
        {
            SchLoveUIWinCetdowMgr.showTips("26698", true);
            return;
        }
        int openshopId = 5701;
        if (isOpenCompany)
        {
            openshopId = 5108;
        }
        if (isOpenXieZhen)
        {
            openshopId = 5107;
        }
        if (isOpenJinJi)
        {
            openshopId = 5701;
        }
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>(delegate (SchLoveUI_CetShop uiShop) {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.C2GSRequestShopItems(openshopId);
            uiShop.BackBtn.SetActive(false);
            uiShop.HomeBtn.SetActive(false);
            uiShop.SetButtonState(isOpenJinJi, isOpenXieZhen, isOpenCompany);
            uiShop.FunctionBtn2.SetActive(true);
            // Closing the shop shows this screen again and restores whichever of the daily panel
            // and the activity list was up before.
            uiShop.CloseAction = () =>
            {
                Show(null);
                ActivityInfo.SetActive(true);
                DailyRewardInfo.gameObject.SetActive(isOpenDailyReward);
                ActivityMoveObj.SetActive(!isOpenDailyReward);
            };
        }, null);
    }
    #endregion

    #region 每日
    private bool isOpenDailyReward = false;
    public void OnclickDailyActive()
    {
        // Switches the activity area back to the list, while DialyInfoRes switches it to the daily
        // panel. isOpenDailyReward records which one is up, for the shop close action.
        isOpenDailyReward = false;
        ActivityMoveObj.SetActive(true);
        DailyRewardInfo.gameObject.SetActive(false);
    }

    public void DialyInfoRes(GS2C_Player_Daily_Info_Res res)
    {
        isOpenDailyReward = true;
        DailyRewardInfo.InitDailyInfo(res);
        ActivityMoveObj.SetActive(false);
        DailyRewardInfo.gameObject.SetActive(true);
    }

    public void DialyRewardRes(GS2C_Receive_Daily_Reward_Res res)
    {
        DailyRewardInfo.SetRewardState(res);
    }
    #endregion

    public void UnISubscriber()
    {
        // Releases the three publisher subscriptions and sets them to null, so a repeat call skips
        // them. It then assigns empty delegates to eventLevelUp and eventPlayerGirlTaskDataUpdate,
        // which replaces every handler on them, not only this panel's, and leaves them non-null.
        if (mPlayerLevelUpdate != null)
        {
            mPlayerLevelUpdate.Unsubscribe();
        }
        mPlayerLevelUpdate = null;

        if (mPlayerInfoUpdate != null)
        {
            mPlayerInfoUpdate.Unsubscribe();
        }
        mPlayerInfoUpdate = null;

        if (mGirlDataUpdate != null)
        {
            mGirlDataUpdate.Unsubscribe();
        }
        mGirlDataUpdate = null;
        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp = new System.Action<int>((int obj)=> {
            
        });
        Globals.Instance.MGameDataManager.MPlayerData.playerTaskData.eventPlayerGirlTaskDataUpdate = new System.Action(()=> {

        });

    }
}
