/*
 * Drives the pageant judging page, which has two modes. In the judging mode, a server response
 * fills a list of contestant pairs; the player pages through them, sees both outfitted models side
 * by side, and votes, with the first few votes free and later ones needing a confirmed payment. In
 * the other mode, the player picks which owned girl and outfit to enter, edits clothes in a
 * separate window and saves the result as a bracketed ID string. Server replies come back through
 * the public methods. The two pooled character models, the current page index and the outfit list
 * are shared between both modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using Rigidbody = UnityEngine.Rigidbody;
using DG.Tweening;

public class SchLoveUI_PageCetantJudge : MonoBehaviour {

    /// <summary>
    /// Role ID of the contestant being voted for; -1 means none is pending. It must be set before
    /// CheckVoteSpend, because its confirmation callback reads it later.
    /// </summary>
    private long mVoteRoleId = -1;
    /// <summary>
    /// Index into JudgeList of the pair on screen.
    /// </summary>
    private int mPageNum;
    /// <summary>
    /// Ordinal of the player's next vote: the server's used-vote count plus one. It decides between
    /// free and paid voting.
    /// </summary>
    private int mTotalVoteNum;

    /// <summary>
    /// The wealth group is created once per instance; the isInstance flag keeps repeated opens from
    /// adding it again.
    /// </summary>
    public void OnOpen() {
        if (!isInstance) {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
    }

    private SchLoveCharacterCuCetstomizeOne2 gCharacterOne;
    private SchLoveCharacterCuCetstomizeOne2 gCharacterTwo;
    private bool isInstance;
    
    public GameObject JudgeInfo;
    public GameObject SetJudgeGirl;

    public Button SaveBtn;
    public Button BackBtn;
    public Button ChangeClothsBtn;
    public ToggleGroup GirlsTransfrom;
    public SchLoveGirlCetItem GirlItemPrefab;
    private GirlData wsData;
    /// <summary>
    /// Outfit item IDs for the girl on display. Selecting a girl, returning from the clothes editor
    /// and saving all read or rewrite this list.
    /// </summary>
    private List<int> girlCloths = new List<int>();
    private List<int> lastGirlCloths = new List<int>();
    /// <summary>
    /// Last entry reply. It supplies the entered girl's ID, her saved clothes and freeNum.
    /// </summary>
    private GS2C_Beauty_Finals_Ready_Res JudgeGirlInfo;

    public UIText TextSession;
    public TimeRefresh MTimeRefresh;
    public Button ButtonJudge;

    public UIText TextJackpot;
    public GameObject ShowWords;
    public UIText TextWords;
    public Button MyVoteBtn;
    public Button ButtonHistory;
    public Button ButtonRankList;
    public Button TotalRankBtn;
    public Button ButtonShowGirl;
    public Button ButtonReturn;
    public Button ButtonExit;
    public GameObject ShowGameObject;
    public GameObject JudgeGameObject;

    public UIText TextGirlLeft;
    public UIText TextBoyLeft;
    public UIText CompanyLeft;
    public UIText TextVotCostLeft;
    public Button ButtonVoteLeft;
    public UIText FreeLeft;
    public GameObject CostLeft;

    public UIText TextGirlRight;
    public UIText TextBoyRight;
    public UIText CompanyRight;
    public UIText TextVotCostRight;
    public Button ButtonVoteRight;
    public UIText FreeRight;
    public GameObject CostRight;

    public GameObject AddVote;

    public Button ButtonNext;

    /// <summary>
    /// Button handlers are wired once here, so reopening the page does not stack duplicate
    /// listeners.
    /// </summary>
    private void Awake() {
        ButtonJudge.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestBeautyThirdEnterJudge();
        });
        ButtonVoteLeft.onClick.AddListener(() => {
            // The pair's left contestant is the target. CheckVoteSpend returning false means the
            // vote is still free, so it is sent straight away with the paid flag off.
            mVoteRoleId = JudgeList[mPageNum].contestants[0].roleId;
            // 检查花费
            if (!CheckVoteSpend()) {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, false);
            }
        });

        ButtonVoteRight.onClick.AddListener(() => {
            mVoteRoleId = JudgeList[mPageNum].contestants[1].roleId;
            if (!CheckVoteSpend()) {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, false);
            }
        });
        ButtonNext.onClick.AddListener(() => {
            // Paging needs at least two pairs. The index wraps, so with 3 pairs, page 2 advances
            // to 3 and resets to 0.
            if (JudgeList.Count < 2) return;
            mPageNum++;
            if (mPageNum >= JudgeList.Count) mPageNum = 0;
            LoadJudgeGirlInfo();
        });
        MyVoteBtn.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 5);
        });
        ButtonRankList.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 3);
        });

        TotalRankBtn.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestBeautySecondRank(1, 1, 8, 4);
        });
        ButtonReturn.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });
        ButtonExit.onClick.AddListener(() => {
            OnClose();
        });
        ButtonShowGirl.onClick.AddListener(OnClickShowGirlBtn);
        ChangeClothsBtn.onClick.AddListener(OnClickChangeClothBtn);
        ButtonHistory.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestBeautyHistoryRecord();
        });
        BackBtn.onClick.AddListener(() => {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });
        SaveBtn.onClick.AddListener(() => {
            // Saving needs an entered girl. When freeNum is positive, a confirmation is shown
            // first and the save is sent only if accepted; otherwise it is sent directly.
            if (JudgeGirlInfo != null && JudgeGirlInfo.girlId > 0) {
                if (JudgeGirlInfo.freeNum > 0) {
                    SchLoveUIWinCetdowMgr.showMessageBoxYN(obj => {
                        if (obj) {
                            NetSender.Instance.RequestSetCloth(wsData.WarShipID, getCloths());
                        }
                    }, string.Format(Localization.findLocText("19131"), 20), string.Empty, string.Empty);
                } else {
                    NetSender.Instance.RequestSetCloth(wsData.WarShipID, getCloths());
                }
            }
        });

        SchLoveUIWinCetdowMgr.HideLoading();
    }

    #region 复赛开启

    /// <summary>
    /// Resets to the summary view: hides the scene camera, the canvas and both models, then fills
    /// session, timer and jackpot. isEnterThirdStage picks the message and whether the button to
    /// show one's own girl is offered.
    /// </summary>
    public void BeautyReviewEnter(GS2C_Beauty_Third_Stage_Res res) {
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        JudgeInfo.SetActive(true);
        SetJudgeGirl.SetActive(false);
        if (gCharacterOne != null) {
            gCharacterOne.gameObject.SetActive(false);
        }
        if (gCharacterTwo != null) {
            gCharacterTwo.gameObject.SetActive(false);
        }
        ShowGameObject.SetActive(true);
        JudgeGameObject.SetActive(false);
        TextSession.text = string.Format(Localization.findLocText("24012"), res.contestNumber.ToString());
        MTimeRefresh.setRefreshTimeLengthMilliseconds(res.remainTime);
        TextJackpot.text = res.JackpotNum.ToString();
        ShowWords.SetActive(true);
        if (res.isEnterThirdStage) {
            TextWords.text = Localization.findLocText("19111");
            ButtonShowGirl.gameObject.SetActive(true);
        } else {
            TextWords.text = Localization.findLocText("19112");
            ButtonShowGirl.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Pairs of contestants for judging, replaced by each StartToReview. Vote scores are
    /// incremented in place on these objects.
    /// </summary>
    private List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants> JudgeList = new List<GS2C_Beauty_Third_Enter_Judge_Res.Contestants>();

    public void StartToReview(GS2C_Beauty_Third_Enter_Judge_Res res) {
        ShowGameObject.SetActive(false);
        JudgeGameObject.SetActive(true);
        // The reply's list is shared, not copied, and the page restarts at the first pair.
        JudgeList = res.contestantInfo;
        mPageNum = 0;
        LoadJudgeGirlInfo();
        mTotalVoteNum = res.myVoteNum + 1;
        UpdataVoteSpend();
    }

    private void LoadJudgeGirlInfo() {
        // mPageNum is reset to 0 when a new list arrives, and an empty JudgeList loads nothing.
        // A pair without exactly two contestants leaves the previous names and
        // models on screen.
        if (mPageNum >= JudgeList.Count) return;
        List<Beauty_Contestant> roleList = JudgeList[mPageNum].contestants;
        if (roleList.Count == 2) {
            TextGirlLeft.text = roleList[0].girlName;
            TextBoyLeft.text = roleList[0].roleName;
            // An empty company name falls back to a localized placeholder. The same check is made
            // for the right contestant.
            if (roleList[0].companyName != string.Empty) {
                CompanyLeft.text = roleList[0].companyName;
            } else {
                CompanyLeft.text = Localization.findLocText("26004");
            }
            LoadGirlCharacterOne(roleList[0].girlId, roleList[0].itemList);

            TextGirlRight.text = roleList[1].girlName;
            TextBoyRight.text = roleList[1].roleName;
            if (roleList[1].companyName != string.Empty) {
                CompanyRight.text = roleList[1].companyName;
            } else {
                CompanyRight.text = Localization.findLocText("26004");
            }
            LoadGirlCharacterTwo(roleList[1].girlId, roleList[1].itemList);
            Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
        }

    }

    /// <summary>
    /// 换装
    /// </summary>
    private void LoadGirlCharacterOne(int girlId, List<int> cloths) {
        // The model is fetched from the pool only once and then reused for each page. It is placed
        // left of center (x -0.4), with gCharacterTwo on the right at x 0.4.
        if (gCharacterOne == null) {
            gCharacterOne = SchLovePoolMCetanager.inst.getCharacterCustomOne();
            gCharacterOne.name = "CharacterOne";
        }
        gCharacterOne.gameObject.SetActive(true);
        gCharacterOne.transform.localPosition = new Vector3(-0.4f, 0.2f, 2f);
        gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);
        gCharacterOne.transform.localScale = Vector3.one;
        gCharacterOne.generateCharacterFromConfig(girlId, string.Empty, cloths, delegate { });
    }

    /// <summary>
    /// 换装
    /// </summary>
    private void LoadGirlCharacterTwo(int girlId, List<int> cloths) {
        if (gCharacterTwo == null) {
            gCharacterTwo = SchLovePoolMCetanager.inst.getCharacterCustomOne();
            gCharacterTwo.name = "CharacterTwo";
        }
        gCharacterTwo.gameObject.SetActive(true);
        gCharacterTwo.transform.localPosition = new Vector3(0.4f, 0.2f, 2f);
        gCharacterTwo.transform.localEulerAngles = new Vector3(0, 180, 0);
        gCharacterTwo.transform.localScale = Vector3.one;
        gCharacterTwo.generateCharacterFromConfig(girlId, string.Empty, cloths, delegate { });
    }

    private List<int> ClothList(string girlCloth) {
        // Strips every bracket before parsing, so "[12,34]" becomes "12,34" for
        // StrParser.ParseDecIntList. This is the reverse of getCloths.
        while (girlCloth.Contains("[")) { int start = girlCloth.IndexOf("["); girlCloth = girlCloth.Remove(start, 1); }
        while (girlCloth.Contains("]")) { int start = girlCloth.IndexOf("]"); girlCloth = girlCloth.Remove(start, 1); }
        return StrParser.ParseDecIntList(girlCloth);
    }

    /// <summary>
    /// The vote reply is matched against the pair on screen by mVoteRoleId. The matching side's
    /// score is incremented locally, and a marker floats up from y -200 to 100 over 0.8 s while its
    /// alpha goes from 1 to 0.7, then hides. If neither contestant matches, for example after
    /// paging away, only the vote count is refreshed.
    /// </summary>
    public void UpdateRoleVoteInfo( int num) {
        if (JudgeList[mPageNum].contestants[0].roleId == mVoteRoleId) {
            JudgeList[mPageNum].contestants[0].score++;
            TextVotCostLeft.text = JudgeList[mPageNum].contestants[0].score.ToString();
            AddVote.SetActive(true);
            AddVote.transform.localPosition = new Vector3(-170, -200, 0);
            AddVote.transform.DOLocalMove(new Vector3(-170, 100, 0), 0.8f).OnStart(delegate {
                UITween.begin(AddVote, new UITweenAlpha() { duration = 0.8f, from = 1f, to = 0.7f });
            }).OnComplete(delegate { AddVote.SetActive(false); });
        } else if (JudgeList[mPageNum].contestants[1].roleId == mVoteRoleId) {
            JudgeList[mPageNum].contestants[1].score++;
            TextVotCostRight.text = JudgeList[mPageNum].contestants[1].score.ToString();
            AddVote.SetActive(true);
            AddVote.transform.localPosition = new Vector3(170, -200, 0);
            AddVote.transform.DOLocalMove(new Vector3(170, 100, 0), 0.8f).OnStart(delegate {
                UITween.begin(AddVote, new UITweenAlpha() { duration = 0.8f, from = 1f, to = 0.7f });
            }).OnComplete(delegate { AddVote.SetActive(false); });
        }
        // The server's count replaces the local one. num 2 gives mTotalVoteNum 3, leaving 1 free
        // vote.
        mTotalVoteNum = num + 1;
        UpdataVoteSpend();
    }

    /// <summary>
    /// After a failed vote, the count is resynced and the spend check runs again. With a paid vote
    /// pending, this reshows the error tip or the payment confirmation.
    /// </summary>
    public void ReFreshVoteNumWhenFail(int num) {
        mTotalVoteNum = num + 1;
        UpdataVoteSpend();
        CheckVoteSpend();
    }

    private void UpdataVoteSpend() {
        // Votes 1 to 3 are free, and the label shows 4 - mTotalVoteNum remaining, so mTotalVoteNum
        // 1 shows 3. From the fourth vote on, both sides show the fixed cash cost of 300.
        if (mTotalVoteNum < 4) {
            FreeLeft.gameObject.SetActive(true);
            CostLeft.SetActive(false);
            FreeRight.gameObject.SetActive(true);
            CostRight.SetActive(false);
            FreeLeft.text = Localization.findLocText("15004") + (4 - mTotalVoteNum).ToString() + Localization.findLocText("12048");
            FreeRight.text = Localization.findLocText("15004") + (4 - mTotalVoteNum).ToString() + Localization.findLocText("12048");
        } else {
            FreeLeft.gameObject.SetActive(false);
            CostLeft.SetActive(true);
            FreeRight.gameObject.SetActive(false);
            CostRight.SetActive(true);
            TextVotCostLeft.text = "300";
            TextVotCostRight.text = "300";
        }

    }

    /// <summary>
    /// Returns true whenever the caller must not send a free vote. A paid vote is either refused
    /// here, with mVoteRoleId cleared, or sent from the confirmation dialog with the paid flag set.
    /// </summary>
    private bool CheckVoteSpend() {
        if (mTotalVoteNum < 4) return false;
        int diamond = 0;
        // The diamond cost grows by 5 per vote past the third: vote 4 costs 5, vote 6 costs 15 and
        // vote 8 costs 25. It stays at 25 after that.
        if (mTotalVoteNum >= 4 && mTotalVoteNum <= 8) {
            diamond = (mTotalVoteNum - 3) * 5;
        }
        if (mTotalVoteNum > 8) {
            diamond = 25;
        }
        const int cashNum = 300;
        // Cash is checked before diamonds, so a player short of both sees only the cash error.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < cashNum) {
            mVoteRoleId = -1;
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(20006);
            return true;
        }
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < diamond) {
            mVoteRoleId = -1;
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
            return true;
        }
        SchLoveUIWinCetdowMgr.showMessageBoxYN(obj => {
            if (obj) {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestBeautyThirdVote(mVoteRoleId, true);
            }
        }, string.Format(Localization.findLocText("19129"), cashNum, diamond), string.Empty, string.Empty);
        return true;
    }

    #endregion


    #region 复赛资格确定

    public void OnClickShowGirlBtn() {
        NetSender.Instance.RequestSetCloth(-1);
    }

    /// <summary>
    /// A reply without a valid girl ID is ignored and the current view stays. Otherwise it switches
    /// to the girl selection panel and rebuilds the girl list.
    /// </summary>
    public void RefreshJudgeGirlInfo(GS2C_Beauty_Finals_Ready_Res res) {
        if (res.girlId < 1) {
            return;
        }
        JudgeGirlInfo = res;
        JudgeInfo.SetActive(false);
        SetJudgeGirl.SetActive(true);
        LoadGirlList();
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
    }


    /// <summary>
    /// Hides this page, keeping the models pooled, and opens the clothes editor with the current
    /// girl and outfit. The flag passed is true when the selected girl is not the one already
    /// entered. wsData must already be set by a girl toggle.
    /// </summary>
    public void OnClickChangeClothBtn() {
        SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, () => {
            Hide();
            SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>(obj => {
                obj.UpdateGirlOutSide(wsData.BasicData.LogicID, lastGirlCloths, wsData.BasicData.LogicID != JudgeGirlInfo.girlId);
                // When the editor calls back, the page is reactivated and the editor's clothes
                // replace lastGirlCloths with duplicates dropped, keeping first-seen order. The
                // model is then redrawn.
                obj.callBack += girlId => {
                    SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, () => {
                        gameObject.SetActive(true);
                        List<int> tempCloth = obj.getmSpecifiedClothes();
                        lastGirlCloths.Clear();
                        foreach (int x in tempCloth) {
                            if (!lastGirlCloths.Contains(x)) {
                                lastGirlCloths.Add(x);
                            }
                        }
                        RefreshGirlCloths();
                        SchLoveUIWinCetdowMgr.HideLoading();
                    });
                };
                SchLoveUIWinCetdowMgr.HideLoading();
            }, ChangeType.Pageant);
        });
    }

    private void RefreshGirlCloths() {
        if (gCharacterOne == null) {
            gCharacterOne = SchLovePoolMCetanager.inst.getCharacterCustomOne();
            gCharacterOne.name = "CharacterOne";
        }
        gCharacterOne.gameObject.SetActive(true);
        // Unlike the judging layout, the single model sits near the center, at x 0.1.
        gCharacterOne.transform.localPosition = new Vector3(0.1f, 0.24f, 2f);
        gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);
        gCharacterOne.transform.localScale = Vector3.one;
        gCharacterOne.generateCharacterFromConfig(wsData.BasicData.LogicID, string.Empty, lastGirlCloths);
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-3");
    }

    /// <summary>
    /// Rebuilds one toggle per owned girl. Switching on the entered girl's toggle fires its
    /// handler, which loads her model and sets wsData.
    /// </summary>
    private void LoadGirlList() {
        HelpUtil.DelListInfo(GirlsTransfrom.transform);
        Dictionary<long, GirlData> girlList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        foreach(KeyValuePair<long,GirlData> obj in girlList) {
            SchLoveGirlCetItem item = LoadMyJudgeGirl(obj.Value);
            if(JudgeGirlInfo.girlId == obj.Value.BasicData.LogicID) {
                item.toggle.isOn = true;
            }
        }
    }

    private SchLoveGirlCetItem LoadMyJudgeGirl(GirlData data) {
        SchLoveGirlCetItem girlItem = GameObject.Instantiate(GirlItemPrefab);
        girlItem.InitialItem(data.WarShipID);
        girlItem.transform.SetParent(GirlsTransfrom.transform, false);
        girlItem.gameObject.name = "GirlItem" + girlItem.girldata.BasicData.LogicID;
        girlItem.toggle.group = GirlsTransfrom;
        // Only a toggle turning on reacts; the group turns the others off.
        girlItem.toggle.onValueChanged.AddListener(delegate (bool arg0) {
            if (arg0) {
                if (gCharacterOne == null) {
                    gCharacterOne = SchLovePoolMCetanager.inst.getCharacterCustomOne();
                    gCharacterOne.name = "CharacterOne";
                }
                gCharacterOne.gameObject.SetActive(true);
                gCharacterOne.transform.localPosition = new Vector3(0.1f, 0.24f, 2f);
                gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);
                gCharacterOne.transform.localScale = Vector3.one;

                // The entered girl shows her saved outfit, parsed from the reply's string. Any
                // other girl shows the clothes in her owned slots. Both paths remove duplicate
                // IDs.
                if (JudgeGirlInfo.girlId == data.BasicData.LogicID) {
                    lastGirlCloths.Clear();
                    foreach (int x in ClothList(JudgeGirlInfo.girlClothes)) {
                        if (!lastGirlCloths.Contains(x)) {
                            lastGirlCloths.Add(x);
                        }
                    }
                } else {
                    lastGirlCloths.Clear();
                    foreach (ItemSlotData item in data.ClothDatas.Values) {
                        if (!lastGirlCloths.Contains(item.MItemData.BasicData.LogicID)) {
                            lastGirlCloths.Add(item.MItemData.BasicData.LogicID);
                        }
                    }
                }

                gCharacterOne.generateCharacterFromConfig(data.BasicData.LogicID, string.Empty, lastGirlCloths);
                // wsData records the selected girl for saving and for the clothes editor.
                wsData = data;
            }
        });
        return girlItem;
    }

    /// <summary>
    /// Builds a bracketed, comma-separated list: {5} gives "[5]" and {5,7,9} gives "[5,7,9]". An
    /// empty list gives an empty string.
    /// </summary>
    private string getCloths() {
        if (lastGirlCloths == null || lastGirlCloths.Count < 1) { return string.Empty; }
        string cloths = string.Empty;
        for (int i = 0; i < lastGirlCloths.Count; i++) {
            if (lastGirlCloths.Count == 1) {
                cloths += ("[" + lastGirlCloths[i].ToString() + "]");
            } else {
                if (i == lastGirlCloths.Count - 1) {
                    cloths += (lastGirlCloths[i].ToString() + "]");
                } else {
                    if (i == 0) {
                        cloths += ("[" + lastGirlCloths[i].ToString() + ",");
                    } else {
                        cloths += (lastGirlCloths[i].ToString() + ",");
                    }
                }
            }

        }
        return cloths;
    }

    #endregion

    #region 关闭UI

    /// <summary>
    /// Hides the page and deactivates both models but keeps them, so returning from the clothes
    /// editor can reuse them.
    /// </summary>
    private void Hide() {
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        if (gCharacterOne != null) {
            gCharacterOne.gameObject.SetActive(false);
        }
        if (gCharacterTwo != null) {
            gCharacterTwo.gameObject.SetActive(false);
        }
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Returns both models to the pool and clears the fields, so the next load fetches fresh ones,
    /// then closes the window.
    /// </summary>
    public void OnClose(bool IsCheckMain = true) {
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        if (gCharacterOne != null) {
            SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(gCharacterOne);
            gCharacterOne = null;
        }
        if (gCharacterTwo != null) {
            SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(gCharacterTwo);
            gCharacterTwo = null;
        }
        SchLoveUIWinCetdowMgr.close(this, true, IsCheckMainScene: IsCheckMain);
    }

    private void OnDestroy() {
        // Frees assets, such as model resources, that are no longer referenced once the page is
        // gone.
        Resources.UnloadUnusedAssets();
    }
    #endregion

    #region 帮助

    public void OpenHelp() {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, (int)HelpType.Pageant);
    }

    #endregion

}
