/*
 * Runs a girl-selection screen with a 3D character model and several sub-panels. Awake places the
 * task camera, opens the background, wires the screen's buttons and checks whether the power-love
 * button is unlocked; Start subscribes to girl-data updates that refresh the intimacy, dream,
 * date-timer and list views. Turning on a toggle in the girl grid stores that girl's warship ID in
 * mCurrentGirlId, which CurrentGirlData resolves through player data, and creates or reuses a
 * single character model. The date and declare buttons branch on the global mCurDatingGirlID (-1
 * when no girl is dating) and on the dating status, then send network requests. Public methods
 * such as ReceiveGiveGiftRes, ShowStoryInfo and ShowPromoteUpEffect take the results. Exit hands
 * the character to SchLovePoolMCetanager, restores the camera and closes the window.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

public class SchLoveUI_CetGirl : MonoBehaviour
{
    /// <summary>
    /// ChangePanel activates only the sub-panel whose value matches: GIRL_SHOW is girl_Show,
    /// GIRL_GIFT is MGirlDream, GIRL_DATE is MGirlDate and GIRL_DATA is girl_Data.
    /// </summary>
    private enum PanelType
    {
        GIRL_SHOW,
        GIRL_GIFT,
        GIRL_DATE,
        GIRL_DATA
    }

    private enum ToggleType
    {
        BAG,
        GIFT
    }

    public GameObject Foreground;

    public GameObject girl_Show;
    public GameObject date_Talk;

    public Button buttonExit;
    public ToggleGroup girlGrid;
    public Image girlMagicType;
    public UIText contactNum;

    public Button buttonShowGift;
    public Button buttonDate;
    public Button buttonDeclare;
    public Button StoryBtn;
    public GameObject FlowerInfo;
    public UIText FlowerNum;
    public SpriteDatabase FlowerData;
    /// <summary>
    /// Keyed by warship ID. OpenShowData fills it, and the update handler uses it to re-initialise
    /// the matching list item. While it holds any entry, OpenShowData returns at once, so the grid
    /// is built only once for this window.
    /// </summary>
    private Dictionary<long, SchLoveGirlCetItem> dicGirlItem = new Dictionary<long, SchLoveGirlCetItem>();
    public SchLoveGirlCetItem girlitemPrefab;
    public Image MagicType; //魔法属性
    public SpriteDatabase magicType;
    /// <summary>
    /// Holds a warship ID, not a LogicID. It stays 0 until a list toggle is switched on, and
    /// ShowGirlDate refuses to send while it is not above 0.
    /// </summary>
    private long mCurrentGirlId = 0;
    /// <summary>
    /// Stays null until the first girl is selected and again after exit. OpenGirlDreamData,
    /// OnClickDreamInfoClose and ShowPromoteUpEffect use it without a null check, so they assume a
    /// selection has already been made.
    /// </summary>
    private SchLoveCharacterCuCetstomizeOne2 character;

    // Effects
    public SchLoveGirlCetDream MGirlDream;
    public SchLoveDreaCetmInfo MDreamInfo;
    public SchLoveGirlProCetmoteInfo MGirlPromoteInfo;
    public SchLoveGirlCetDate MGirlDate;
    public SchLoveUI_GiCetrlData girl_Data;
    public SchLoveUI_GirlCetLevelUp UIGirlLevelUp;
    public Button buttonGirlData;

    public Image imageInitmay;
    public GameObject Initmacy;
    public UIText textInitmacy;
    public UIText textInitmacyMax;
    public Image imageDeclare;          //爱情宣言
    public GameObject MaxRankText;
    public GameObject AddRankText;      //增加宣言将增加k等级上限

    public TimeRefresh DatingTime;
    public GameObject gameObjectTime;

    public SchLoveUI_GirCetlStory MUIGirlStory;             //剧情

    /// <summary>
    /// Created in Start and unsubscribed in OnDestroy.
    /// </summary>
    private ISubscriber actorGirlDataUpdate;

    public Button PowerLoveBtn;
    public Transform prefabPositon;

    /// <summary>
    /// Both are passed to the story panel. isFromLoveGuid also decides where closing the story
    /// leads in PlayerTipsCgToStoryInfo.
    /// </summary>
    public bool isFromLoveGuid;
    public int currentGuideId;

    /// <summary>
    /// Every call hides date_Talk. The 3D character is hidden only for the date panel and shown for
    /// the other three.
    /// </summary>
    private void ChangePanel(PanelType type)
    {
        girl_Show.SetActive(type == PanelType.GIRL_SHOW);
        MGirlDream.gameObject.SetActive(type == PanelType.GIRL_GIFT);
        MGirlDate.gameObject.SetActive(type == PanelType.GIRL_DATE);
        girl_Data.gameObject.SetActive(type == PanelType.GIRL_DATA);
        date_Talk.SetActive(false);
        if (character != null)
        {
            character.gameObject.SetActive(type != PanelType.GIRL_DATE);
        }
        // Opening the show panel rebuilds the list only if it is empty. Opening the date panel
        // resets MGirlDate to its empty state.
        switch (type)
        {
            case PanelType.GIRL_SHOW:
                OpenShowData();
                break;
            case PanelType.GIRL_GIFT:
                break;
            case PanelType.GIRL_DATE:
                MGirlDate.ResetNullDate();
                break;
            case PanelType.GIRL_DATA:
                break;
        }
    }

    /// <summary>
    /// Creates the wealth group under prefabPositon before the camera and background are set up.
    /// </summary>
    void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(prefabPositon);
        //Camera
        ChangeCameraAndShowBG();
        // All three return buttons go through ResetGirlDateStatus, which brings back the show
        // panel and the model's default pose.
        MGirlDate.buttonDateReturn.onClick.AddListener(delegate ()
        {
            ResetGirlDateStatus();
        });
        MGirlDream.BackBtn.onClick.AddListener(delegate ()
        {
            ResetGirlDateStatus();
        });
        girl_Data.buttonReturn.onClick.AddListener(delegate ()
        {
            ResetGirlDateStatus();
        });
        // The data panel is shown first and then filled for the selected warship ID.
        buttonGirlData.onClick.AddListener(delegate ()
        {
            ChangePanel(PanelType.GIRL_DATA);
            girl_Data.ShowGirlData(mCurrentGirlId);
        });

        StoryBtn.onClick.AddListener(delegate ()
        {
            NetSender.Instance.RequestGirlCG();
        });

        // With no dating girl (-1), asks the server for the selected girl's date list. Otherwise
        // it acts on whichever girl is dating, even if another girl is selected. DS_None clears
        // the global ID, DS_Ing asks for the cost to speed up the date, and DS_Finish sends the
        // date-start request for the dating girl.
        buttonDate.onClick.AddListener(delegate ()
        {
            if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == -1)
            {
                ShowGirlDate();
                return;
            }
            GirlData girlData = CurrentGirlData;
            // mCurDatingGirlID holds a LogicID, because UpdateDateTime sets it from
            // BasicData.LogicID, so the dating girl is looked up by LogicID.
            if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID != girlData.BasicData.LogicID)
            {
                girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
            }

            switch (girlData.DatingData.DatingStatus)
            {
                case (int)DatingStatus.DS_None:
                    Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
                    break;
                case (int)DatingStatus.DS_Ing:
                    SchLoveUIWinCetdowMgr.showWaiting();
                    NetSender.Instance.RequestGetGirlDatingSpendReq(girlData.WarShipID);
                    break;
                case (int)DatingStatus.DS_Finish:
                    NetSender.Instance.C2GSDateingStart(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                    break;
            }
        });
        // The checks run in a fixed order: girl unlocked, level at or above MaxRank, the lock
        // entry for the next level, then the dating lock. Each branch that acts returns before the
        // later checks.
        buttonDeclare.onClick.AddListener(delegate ()
        {
            if (!CurrentGirlData.BasicData.GirlStatus)
            {
                SchLoveUIWinCetdowMgr.showTips("90013", true);
                return;
            }
            // Finger events on the model stay off until OnClickDreamInfoClose turns them back on.
            if (CurrentGirlData.BasicData.IntimateLevel >= CurrentGirlData.BasicData.MaxRank) //===满级弹出爱情宣言===
            {
                character.GetgCharacterProcessor().SetFingerEventActive(false);
                MDreamInfo.LoadDreamList(CurrentGirlData);
                MDreamInfo.gameObject.SetActive(true);
                return;
            }
            // The lock table is keyed by LogicID combined with the next intimacy level. A girl at
            // level 3 is checked against the level-4 entry.
            long combinedId = GameMgr.combineIndex(CurrentGirlData.BasicData.LogicID, (CurrentGirlData.BasicData.IntimateLevel + 1));
            if ((GameMgr.inst.g_girl_explv_lock_k.ContainsKey(combinedId))) //===宣言锁判断===
            {
                // The gift route is taken when flowers are short or IntimacyLock is false.
                // Example: Need_Item_Num 5 with FlowerNum 3 opens the give dialog instead of going
                // on to the date checks.
                if (GameMgr.inst.g_girl_explv_lock_k[combinedId].Need_Item_Num > CurrentGirlData.FlowerData.FlowerNum ||
                    !CurrentGirlData.BasicData.IntimacyLock)
                {
                    ItemSlotData flower = null;
                    // Searches the gift bag for a slot holding at least one of this girl's flower
                    // items. If none is found, a centre tip is shown and nothing is sent.
                    flower = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG).Find(t =>
                    {
                        return t.MItemData != null && t.MItemData.BasicData.Count > 0 && t.MItemData.BasicData.LogicID == CurrentGirlData.FlowerData.FlowerID;
                    });
                    if (flower == null)
                    {
                        //显示礼物不够的Tips
                        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12086);
                        return;
                    }
                    // The dialog is capped at the bag count of that flower. Its second callback
                    // argument is the amount sent to the server with the slot.
                    SchLoveUIWinCetdowMgr.ShowGiveDialog(CurrentGirlData.FlowerData.FlowerID, flower.MItemData.BasicData.Count, delegate (int arg1, int arg2)
                    {
                        SchLoveUIWinCetdowMgr.showWaiting();
                        NetSender.Instance.C2GSRequestGiveItem(CurrentGirlData.WarShipID, flower, arg2);
                    }, null);
                    return;
                }
            }
            //===约会锁判断===
            if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == -1)
            {
                ShowGirlDate(true);
            }
            else if (CurrentGirlData.BasicData.LogicID == Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID)
            {
                GirlData cardData = CurrentGirlData;
                switch (cardData.DatingData.DatingStatus)
                {
                    case (int)DatingStatus.DS_None:
                        Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
                        break;
                    case (int)DatingStatus.DS_Ing:
                        SchLoveUIWinCetdowMgr.showWaiting();
                        NetSender.Instance.RequestGetGirlDatingSpendReq(cardData.WarShipID);
                        break;
                    case (int)DatingStatus.DS_Finish:
                        NetSender.Instance.C2GSDateingStart(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                        break;
                }

            }
            else
            {
                // Another girl is dating, so only a tip is shown.
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12107);
            }
        });
        // The character is released and the field set to null before the camera is restored and
        // the window closed.
        buttonExit.onClick.AddListener(delegate ()
        {
            if (character != null)
            {
                SchLovePoolMCetanager.inst.DestoryCharacterCustomOneProcessor(character);
                character = null;
            }
            HideCameraAndDestroyBG();
            SchLoveUIWinCetdowMgr.close(this, true, true);
        });
        // Locked girls get the same tip as on the declare button, and the gift panel does not
        // open.
        buttonShowGift.onClick.AddListener(delegate ()
        {
            if (!CurrentGirlData.BasicData.GirlStatus)
            {
                SchLoveUIWinCetdowMgr.showTips("90013", true);
                return;
            }
            OpenGirlDreamData();
        });

        //==检查魅力之爱解锁
        CheckPowerLoveStatus();
    }

    void Start()
    {
        // The event name is the publisher name, a colon, and the girl-data-update event name.
        actorGirlDataUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_GIRLDATA_UPDATE);
        // args[0] must be a GirlData. RefreshGirlInitmacy ignores every girl except the selected
        // one. The dream views, date timer and MDreamInfo are refreshed for whatever girl arrives,
        // even when those views are hidden.
        actorGirlDataUpdate.Handler = (object[] args) =>
        {
            GirlData girldata = (GirlData)args[0];
            RefreshGirlInitmacy(girldata);
            MGirlDream.UpdataGirlIntimateLevel(girldata);
            MGirlDream.LoadDreamList(girldata);
            MGirlDream.UpdataGirlAttribute(girldata);
            UpdateDateTime(girldata);
            // This guard covers updates that arrive before the grid is built or for girls not in
            // it.
            if (dicGirlItem.ContainsKey(girldata.WarShipID))
            {
                dicGirlItem[girldata.WarShipID].InitialItem(girldata.WarShipID);
            }
            MDreamInfo.LoadDreamList(girldata);
        };
    }

    //改变镜头和背景
    private void ChangeCameraAndShowBG()
    {
        // Zeroes the camera-control transform and sets the task camera to field of view 15, a
        // fixed position and tilt, and a near clip of 1. It then opens the background canvas.
        // Awake and the promote effect's second callback both call it.
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0.1f, 1.75f, -8f);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5, 0, 0);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.nearClipPlane = 1.0f;

        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }

    //改变镜头和背景
    private void HideCameraAndDestroyBG()
    {
        // Moves the camera back and zeroes its rotation. It then deactivates the task canvas and
        // disables the camera rather than destroying them.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f, 1f, -8f);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;

        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
    }

    /// <summary>
    /// Passes the given item ID to both the gift panel and the dream info panel.
    /// </summary>
    public void ReceiveGiveGiftRes(int itemId)
    {
        MGirlDream.RefreshGoods(itemId);
        MDreamInfo.UpdateDreamInfo(itemId);
    }

    /// <summary>
    /// Returns the LogicID of the selected girl, whereas mCurrentGirlId is her warship ID.
    /// </summary>
    public int CurrentGirlId
    {
        get
        {
            return Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId).BasicData.LogicID;
        }
    }

    /// <summary>
    /// Looks the girl up again on every read, so it reflects the latest player data.
    /// </summary>
    public GirlData CurrentGirlData
    {
        get
        {
            return Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
        }
    }

    /// <summary>
    /// Checks diamonds before asking for confirmation. Example: Diamond 20 with spend 30 shows the
    /// error tip and no dialog. On confirmation it acts on the dating girl from mCurDatingGirlID,
    /// not the selected girl. It sends the spend request and reports a ClearDatingTime purchase of
    /// quantity 1 costing spend.
    /// </summary>
    public void ClearUpDatingTime(int spend)
    {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < spend)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
            return;
        }
        // The confirmation text is localized string 12087 with spend formatted into it.
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
        {
            if (obj)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                GirlData girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID);
                NetSender.Instance.RequestGirlDatingSpendReq(girldata.WarShipID);
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(
                       GameEnumManager.TDGAPurchaseType.ClearDatingTime.ToString(), 1, spend);
            }
        }, string.Format(Localization.findLocText("12087"), spend), string.Empty, string.Empty);
    }

    /// <summary>
    /// Builds the girl list on first use and does nothing after that.
    /// </summary>
    private void OpenShowData()
    {
        if (dicGirlItem.Count > 0)
        {
            return;
        }
        // The label is the localized prefix followed by how many girls the player owns.
        contactNum.text = Localization.findLocText("2013") + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList().Count;
        bool toggleON = false;
        dicGirlItem.Clear();
        // Removes any children already in the grid before new items are instantiated.
        HelpUtil.DelListInfo(girlGrid.transform);
        List<GirlData> girllist = new List<GirlData>();
        foreach (var item in Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList().Values)
        {
            girllist.Add(item);
        }
        girllist.Sort(GirlSort);
        foreach (GirlData item in girllist)
        {
            Debug.LogError("id = "+item.BasicData.LogicID);
            SchLoveGirlCetItem temp = (SchLoveGirlCetItem)GameObject.Instantiate(girlitemPrefab);
            LoadGirlItem(temp, item.WarShipID);
            // Switching the first unlocked girl's toggle on fires the listener added in
            // LoadGirlItem. That selects her and creates the character. Since GirlSort puts
            // unlocked girls first, she is the first item whenever any girl is unlocked.
            if (!toggleON&& temp.girldata.BasicData.GirlStatus)
            {
                toggleON = true;
                temp.toggle.isOn = true;
            }
            // If a warship ID repeats, the first item keeps the dictionary slot.
            if (!dicGirlItem.ContainsKey(item.WarShipID))
                dicGirlItem.Add(item.WarShipID, temp);
        }

        // Runs after the grid exists and the first girl is selected.
        Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach();
    }

    /// <summary>
    /// Unlocked girls (GirlStatus true, key 0) come before locked ones (key 1). Ties are broken by
    /// LogicID compared as text, so LogicIDs 12 and 9 order as 12 before 9.
    /// </summary>
    private int GirlSort(GirlData a,GirlData b)
    {
        int A = a.BasicData.GirlStatus  ? 0 : 1;
        int B = b.BasicData.GirlStatus ? 0 : 1;
        int sort = string.Compare(A.ToString(), B.ToString());
        if (sort == 0)
        {
            sort = string.Compare(a.BasicData.LogicID.ToString(), b.BasicData.LogicID.ToString());
        }
        return sort;
    }

    /// <summary>
    /// InitialItem must run first, because the name, listener and date timer all read obj.girldata.
    /// </summary>
    private void LoadGirlItem(SchLoveGirlCetItem obj, long warShipID)
    {
        obj.InitialItem(warShipID);
        obj.transform.SetParent(girlGrid.transform, false);
        obj.gameObject.name = "GirlItem" + obj.girldata.BasicData.LogicID;
        obj.toggle.group = girlGrid;
        // The listener captures this item's warShipID. Switching on selects the girl, creates the
        // character in a fixed pose if needed, rebuilds the model from her data, and sets the
        // magic icon and intimacy bar. Switching off does nothing.
        obj.toggle.onValueChanged.AddListener(delegate (bool arg0)
        {
            if (arg0)
            {
                mCurrentGirlId = warShipID;
                if (character == null)
                {
                    character = SchLovePoolMCetanager.inst.getCharacterCustomOneProcessor();
                    character.gameObject.SetActive(true);
                    character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
                    character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);
                }
                character.generageCharacterFormGirlDataChoise(obj.girldata);
                //装载魔法属性图片
                g_war_ship warship = GameMgr.inst.g_war_ship_k[obj.girldata.BasicData.LogicID];
                this.MagicType.sprite = magicType.find("Icon" + (MagicType)warship.WarShip_Type_ID);
                RefreshGirlInitmacy(obj.girldata);
            }
        });

        // Running this for each item means building the list also sets the global dating girl from
        // any girl whose date is running or finished.
        UpdateDateTime(obj.girldata);
    }

    /// <summary>
    /// Does nothing unless the data belongs to the selected girl.
    /// </summary>
    private void RefreshGirlInitmacy(GirlData girlData)
    {
        if (mCurrentGirlId == girlData.WarShipID)
        {
            g_warship_rank_exp girlRank = GameMgr.inst.g_warship_rank_exp_k[girlData.BasicData.IntimateLevel];
            // Fill is intimacy divided by the exp for the current level. Example: 30 intimacy with
            // 120 exp gives 0.25.
            imageInitmay.fillAmount = (float)girlData.BasicData.Intimacy / (float)girlRank.Exp;
            textInitmacy.text = girlData.BasicData.Intimacy.ToString();
            textInitmacyMax.text = "/ " + girlRank.Exp;
            // At or above MaxRank, the flower count and bar are hidden and both rank texts are
            // shown.
            if (girlData.BasicData.IntimateLevel >= girlData.BasicData.MaxRank) //===满级===
            {
                FlowerNum.gameObject.SetActive(false);
                imageInitmay.gameObject.SetActive(false);
                MaxRankText.SetActive(true);
                AddRankText.SetActive(true);
                FlowerInfo.SetActive(true);
            }
            else
            {
                FlowerNum.gameObject.SetActive(true);
                imageInitmay.gameObject.SetActive(true);
                MaxRankText.SetActive(false);
                AddRankText.SetActive(false);
                long combinedId = GameMgr.combineIndex(girlData.BasicData.LogicID, (girlData.BasicData.IntimateLevel + 1));
                // If there is no lock entry for the next level, the intimacy, declare and flower
                // objects keep whatever visibility they had before. needLock means IntimacyLock is
                // set and flowers reach the need. Example: need 5, have 6 and lock set shows the
                // declare image in place of the intimacy group.
                if ((GameMgr.inst.g_girl_explv_lock_k.ContainsKey(combinedId))) //===宣言锁判断===
                {
                    bool needLock = girlData.BasicData.IntimacyLock &&
                    GameMgr.inst.g_girl_explv_lock_k[combinedId].Need_Item_Num <= girlData.FlowerData.FlowerNum;
                    Initmacy.gameObject.SetActive(!needLock);
                    imageDeclare.gameObject.SetActive(needLock);
                    FlowerInfo.SetActive(!needLock);
                    g_girl_explv_lock girllock = GameMgr.inst.g_girl_explv_lock_k[combinedId];
                    g_item item = GameMgr.inst.g_item_k[girllock.Need_Item_ID];
                    // The text is the flower item's localized name followed by count/need, such as
                    // 6/5.
                    if (girllock.Need_Item_Num <= girlData.FlowerData.FlowerNum)
                        FlowerNum.text = Localization.findLocText(item.Item_Name) + girlData.FlowerData.FlowerNum + "/" + girllock.Need_Item_Num;
                    else FlowerNum.text = Localization.findLocText(item.Item_Name) + girlData.FlowerData.FlowerNum + "/" + girllock.Need_Item_Num;
                }
            }

        }
    }

    /// <summary>
    /// Keeps the date timer and the global mCurDatingGirlID in step with one girl's dating status.
    /// </summary>
    public void UpdateDateTime(GirlData data)
    {
        // For the girl already recorded as dating: DS_None hides the timer and clears the ID, and
        // DS_Finish shows localized text 12100 with the countdown stopped.
        if (Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID == data.BasicData.LogicID)
        {
            if (data.DatingData.DatingStatus == (int)DatingStatus.DS_None)
            {
                gameObjectTime.gameObject.SetActive(false);
                Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = -1;
                return;
            }
            else if (data.DatingData.DatingStatus == (int)DatingStatus.DS_Finish)
            {
                gameObjectTime.gameObject.SetActive(true);
                DatingTime.CloseRefreshTime();
                DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
                return;
            }
        }
        // A running date reads the shared Girl_Dating timer. While the timer is live with a
        // positive end time, the countdown is shown. When the countdown elapses, the local status
        // becomes DS_Finish and text 12100 is shown.
        if (data.DatingData.DatingStatus == (int)DatingStatus.DS_Ing)
        {
            CDTiming girlDatingTime = Singleton<Globals>.Instance.MGameDataManager.GetCDTiming(SchLoveGameDatCetaManager.TimerEnum.Girl_Dating);
            if (girlDatingTime != null && !girlDatingTime.isEndTiming && girlDatingTime.coolingEndTime > 0.0f)
            {
                gameObjectTime.gameObject.SetActive(true);
                DatingTime.setRefreshTimeLengthseconds((long)girlDatingTime.coolingEndTime);
                DatingTime.ReMainingTimer += delegate ()
                {
                    data.DatingData.DatingStatus = (int)DatingStatus.DS_Finish;
                    DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
                };
            }
            else
            {
                // With no live timer, the date is treated as finished at once. The block below
                // then also runs in the same call and stops the countdown.
                data.DatingData.DatingStatus = (int)DatingStatus.DS_Finish;
                gameObjectTime.gameObject.SetActive(true);
                DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
            }
            Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = data.BasicData.LogicID;
        }
        // A finished date also records this girl as the dating girl.
        if (data.DatingData.DatingStatus == (int)DatingStatus.DS_Finish)
        {
            Singleton<Globals>.Instance.MGameDataManager.mCurDatingGirlID = data.BasicData.LogicID;
            gameObjectTime.gameObject.SetActive(true);
            DatingTime.CloseRefreshTime();
            DatingTime.RefreshTimeHour.text = Localization.findLocText("12100");
        }
    }

    /// <summary>
    /// Hides the window, model and background canvas without releasing the character. ShowMode
    /// reverses this.
    /// </summary>
    public void HideMode()
    {
        if (character != null)
        {
            character.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(false);

        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
    }

    public void ShowMode()
    {
        if (character != null)
        {
            character.gameObject.SetActive(true);
        }
        this.gameObject.SetActive(true);
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }

    /// <summary>
    /// Sends nothing until a girl has been selected. isExpLock tells the server whether the request
    /// came through the declare button.
    /// </summary>
    private void ShowGirlDate(bool isExpLock = false)
    {
        if (mCurrentGirlId > 0)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.C2GSRequestGirlDateingList(CurrentGirlData.BasicData.LogicID, isExpLock);
        }
    }

    /// <summary>
    /// The model is reset to the same pose used when it was created before the dream panel is
    /// filled.
    /// </summary>
    private void OpenGirlDreamData()
    {
        ChangePanel(PanelType.GIRL_GIFT);
        character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
        character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);
        MGirlDream.InitDreamInfo(mCurrentGirlId);
    }

    /// <summary>
    /// Returns to the show panel. Since the list already exists, it is not rebuilt; only the model
    /// pose is reset.
    /// </summary>
    public void ResetGirlDateStatus()
    {
        ChangePanel(PanelType.GIRL_SHOW);
        if (character != null)
        {
            character.transform.localPosition = new Vector3(0.16f, 0.15f, 0.5f);
            character.transform.localEulerAngles = new Vector3(0, 185.7f, 0);
        }
    }

    /// <summary>
    /// Shows the story panel with the CG list from the server response and the guide flags.
    /// </summary>
    public void ShowStoryInfo(rennotia.GS2C_Cg_Get_Res res)
    {
        MUIGirlStory.gameObject.SetActive(true);
        MUIGirlStory.CloseBtn.onClick.AddListener(() =>
        {
            MUIGirlStory.gameObject.SetActive(false);
        });
        MUIGirlStory.InitStoryInfo(res.Cgs, currentGuideId, isFromLoveGuid);
    }

    /// <summary>
    /// Closing the story returns to the love guide when isFromLoveGuid is set. Otherwise it opens
    /// the tips-CG window, whose callback releases the character, restores the camera, closes this
    /// window and initialises the tips. The method then sends the same CG request as StoryBtn.
    /// </summary>
    public void PlayerTipsCgToStoryInfo()
    {
        MUIGirlStory.gameObject.SetActive(true);
        MUIGirlStory.CloseBtn.onClick.AddListener(() =>
        {
            if (isFromLoveGuid)
            {
                SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_LovCeteGuide>(true, null);
                SchLoveUIWinCetdowMgr.close(this, true, false);
            }
            else
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_PlayCeterTipsCg>(new System.Action<SchLoveUI_PlayCeterTipsCg>((uiPlayerTipsCg) =>
                {
                    if (character != null)
                    {
                        SchLovePoolMCetanager.inst.DestoryCharacterCustomOneProcessor(character);
                        character = null;
                    }
                    HideCameraAndDestroyBG();
                    SchLoveUIWinCetdowMgr.close(this, true, false);
                    uiPlayerTipsCg.InitPlayerTipsCg();
                }));
            }
        });
        NetSender.Instance.RequestGirlCG();
    }

    /// <summary>
    /// Writes the name into the data panel's name text.
    /// </summary>
    public void UpdateGirlName(int girlId, string girlName)
    {
        girl_Data.TextName.text = girlName;
    }

    /// <summary>
    /// Undoes the max-rank branch of the declare button by re-enabling finger events and hiding the
    /// dream info.
    /// </summary>
    public void OnClickDreamInfoClose()
    {
        character.GetgCharacterProcessor().SetFingerEventActive(true);
        MDreamInfo.gameObject.SetActive(false);
    }

    /// <summary>
    /// res.roleGirlId is used as the GetGirlData key. The first callback hides the foreground,
    /// model and dream info. The second one reapplies the camera and background, shows them again,
    /// and fills the promote info with res.newRank.
    /// </summary>
    public void ShowPromoteUpEffect(rennotia.GS2C_Refresh_Girl_Dream_Res res)
    {
        GirlData girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(res.roleGirlId);
        MGirlPromoteInfo.LoadPromoteUpEffect(girldata, () =>
        {
            Foreground.SetActive(false);
            character.gameObject.SetActive(false);
            MDreamInfo.gameObject.SetActive(false);
        }, () =>
        {
            ChangeCameraAndShowBG();
            Foreground.SetActive(true);
            character.gameObject.SetActive(true);
            MGirlPromoteInfo.InitInfo(girldata, res.newRank);
        });
    }

    /// <summary>
    /// 检查魅力之爱解锁
    /// </summary>
    private void CheckPowerLoveStatus()
    {
        // When teaching is open and step 35 reports 0 or less, the button gets the grey material
        // and a listener that does nothing. In every other case it gets the normal material and a
        // listener that opens the power-love window. Closing that window refreshes the girl task
        // list in the data panel.
        var result = true;
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            var step = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(35);
            if(step <= 0)
            {
                PowerLoveBtn.targetGraphic.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
                PowerLoveBtn.onClick.AddListener(() =>
                {
                });
                result = false;
            }
            else if(step > 0 && step < SchLoveTeachMCetanager.TeachFinishedValue)
            {
            }
        }
        if (result)
        {
            PowerLoveBtn.targetGraphic.material = null;
            PowerLoveBtn.onClick.AddListener(() =>
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_PowCeterLove>(new System.Action<SchLoveUI_PowCeterLove>((obj) =>
                {
                    obj.LoadGirlInfo();
                    obj.CloseAction = new System.Action(
                        () =>
                        {
                            girl_Data.ShowGirlTask();
                        });
                }));
            });
        }
    }

    /// <summary>
    /// Unsubscribes the girl-data handler so it cannot run against a destroyed window.
    /// </summary>
    private void OnDestroy()
    {
        if (actorGirlDataUpdate != null) actorGirlDataUpdate.Unsubscribe();
        actorGirlDataUpdate = null;
    }
}
