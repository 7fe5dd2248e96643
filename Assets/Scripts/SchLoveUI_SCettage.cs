/*
 * Drives the model contest screen by switching between the start panel, the model and shooting
 * panel and the settlement panels as server response objects are passed in. PhotograhEvent records
 * isEnd, the running total, each shot's score and the rewards. ShootContinue and ShowRewardInfo
 * then read that shared state to decide which settlement panel to show, and ResetGame clears it
 * before a new attempt. The enter response kept by ShowModelInfo is reused to restart after a
 * failure or after changing clothes. Button handlers mostly send NetSender requests rather than
 * changing panels themselves.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class SchLoveUI_SCettage : MonoBehaviour {

  public SchLoveUI_StagCete_Start Startpanel;
  public SchLoveUI_Stage_CetModelInfo ModelInfo;
  public GameObject SettlementInfo;
  public SchLoveUI_Stage_CetScorePanel ScoreInfo;
  public SchLoveUI_Stage_RCetewardPanel RewardInfo;
  public GameObject FailPanel;
  public SchLoveUI_Stage_ParCettnerListPanel PartnerListPanel;
  public SchLoveUI_Stage_WCetinningPanel WinningPanel;
  public SchLoveUI_Stage_WCeteekMagazine WeekMagazine;

  public GameObject MagazineIssuseReward;
  public UIText IssuseTips;
  public UIText CirculationNum;
  public UIText GirlName;
  public UIText RewardNum;
  public UnityEngine.UI.Button ReceiveBtn;

  public Transform PrefabPosion;

  private GS2C_Model_Round_Enter_Res modelRoundEnterRes;
  private GS2C_Model_Round_Challenge_Res mRoundRes;
  /// <summary>
  /// Returns the challenge response stored by ShowGameInfo, not the enter response, and is null
  /// until ShowGameInfo has run.
  /// </summary>
  public GS2C_Model_Round_Challenge_Res RoundEnterRes
  {
    get
    {
      return mRoundRes;
    }
  }

  private List<GS2C_Task_Take_Picture_Res.RewardInfo> Rewards = new List<GS2C_Task_Take_Picture_Res.RewardInfo>();
  private List<int> ScoreList = new List<int>();
  /// <summary>
  /// Result code of the last photo. PhotograhEvent treats 0 as continue shooting and 3 as immediate
  /// settlement. ShowRewardInfo treats 1 as the reward panel and any other value as the fail panel.
  /// ResetGame does not clear it.
  /// </summary>
  private int isEnd;
  private int totalScore;
  void Awake()
  {
    Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(PrefabPosion);
	  NetSender.Instance.C2GSMagazineIssueRewardReq(false);
  }

  public int getPhotoScore(int index)
  {
    // An index past the recorded scores yields 0, e.g. with two scores stored index 2 returns 0.
    if (ScoreList.Count <= index)
    {
      return 0;
    }

    return ScoreList[index];
  }

  /// <summary>
  /// 加载主题信息
  /// </summary>
  public void LoadThemeInfo(GS2C_Model_Round_List_Res res)
  {
    SettlementInfo.SetActive(false);
    ModelInfo.gameObject.SetActive(false);

    Startpanel.Init(res);

    // The winning panel's countdown uses the same endTime as the start panel.
    WinningPanel.CountDownTime.setRefreshTimeLengthseconds(res.endTime);
  }

  /// <summary>
  /// 显示模特信息
  /// </summary>
  public void ShowModelInfo(GS2C_Model_Round_Enter_Res res)
  {
    // Kept so OnFailBtnClick and the change-clothes callback can re-enter the same round.
    modelRoundEnterRes = res;
    // The panel switch and reset happen inside the loading callback, and loading is hidden only
    // when ModelRoundEnter reports back.
    SchLoveUIWinCetdowMgr.showLoading("", false, () => {
      Startpanel.gameObject.SetActive(false);
      ModelInfo.gameObject.SetActive(true);
      ResetGame();
      ModelInfo.ModelRoundEnter(res, () => {
        SchLoveUIWinCetdowMgr.HideLoading();
      });

    });
  }

  /// <summary>
  /// 显示挑战信息
  /// </summary>
  public void ShowGameInfo(GS2C_Model_Round_Challenge_Res res)
  {
    Startpanel.gameObject.SetActive(false);
    ModelInfo.gameObject.SetActive(true);
    mRoundRes = res;
    ModelInfo.GameBegins();
  }

  /// <summary>
  /// 拍照事件
  /// </summary>
  public void PhotograhEvent(GS2C_Task_Take_Picture_Res res)
  {
    isEnd = res.isEnd;
    totalScore = res.getTotal;

    // Negative scores are not recorded, so getPhotoScore indexes count only recorded shots.
    if (res.picScore >= 0)
    {
      ScoreList.Add(res.picScore);
    }

    // Code 3 opens the score panel at once; code 0 advances the shoot. Any other code only stores
    // rewards and waits for ShootContinue to open settlement.
    if (res.isEnd == 3)
    {
      ModelInfo.OnClose();
      SettlementInfo.SetActive(true);
      ScoreInfo.Init(ModelInfo.NeedScore, totalScore);
    }
    else if(res.isEnd == 0)
    {
      ModelInfo.ShootEvent(res.nextProgress);
    }
    else
    {
      Rewards = res.rewardInfo;
    }
  }

  /// <summary>
  /// 拍照 继续
  /// </summary>
  public void ShootContinue()
  {
    // When the round is still in progress the panel just returns to shooting. Otherwise both
    // settlement panels are initialised, but the reward panel stays hidden until ShowRewardInfo.
    if(isEnd == 0)
    {
      ModelInfo.SetGameStatus(false);

    }else
    {
      ModelInfo.OnClose();
      SettlementInfo.SetActive(true);
      ScoreInfo.Init(ModelInfo.NeedScore, totalScore);
      RewardInfo.gameObject.SetActive(false);
      RewardInfo.Init(ModelInfo.NeedScore, totalScore, Rewards);
    }
  }

  /// <summary>
  /// 显示奖励信息
  /// </summary>
  public void ShowRewardInfo()
  {
    ScoreInfo.gameObject.SetActive(false);

    // Code 1 shows the reward panel with the award sound; 2 and every other value show the fail
    // panel with the not-pass sound.
    if (isEnd == 1)
    {
      FailPanel.gameObject.SetActive(false);
      RewardInfo.gameObject.SetActive(true);

      Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundAward");
    }
    else if(isEnd == 2)
    {
      RewardInfo.gameObject.SetActive(false);
      FailPanel.gameObject.SetActive(true);

      Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
    }
    else
    {
      RewardInfo.gameObject.SetActive(false);
      FailPanel.gameObject.SetActive(true);

      Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundNotPass");
    }
  }

  /// <summary>
  /// 再次计划按钮
  /// </summary>
  public void OnFailBtnClick()
  {
    // The reset also runs again inside ShowModelInfo's loading callback, while the panels below
    // are hidden immediately.
    ResetGame();
    ShowModelInfo(modelRoundEnterRes);
    FailPanel.gameObject.SetActive(false);
    ScoreInfo.gameObject.SetActive(false);
    RewardInfo.gameObject.SetActive(false);
    
    ModelInfo.ScreenShot.gameObject.SetActive(false);
    SettlementInfo.SetActive(false);
  }

  private void ResetGame()
  {
    totalScore = 0;
    ScoreList.Clear();
    Rewards.Clear();
    ModelInfo.Reset();
    RewardInfo.gameObject.SetActive(false);
  }

  /// <summary>
  /// 前进按钮
  /// </summary>
  public void OnSuccessBtnClick()
  {
    SchLoveUIWinCetdowMgr.showWaiting();

    NetSender.Instance.RequestModelRoundList();
  }

  /// <summary>
  /// 打开杂志首页面
  /// </summary>
  public void OpenWeekMagazine()
  {
    NetSender.Instance.LastWeekMagazine();
  }
  /// <summary>
  ///  打开杂志商店
  /// </summary>
  public void OpenMagazineShop()
  {
    NetSender.Instance.C2GSMagazineShopReq(false);
  }
  /// <summary>
  /// 模特大赛本期期排行榜
  /// </summary>
  public void ModelThemeRanking()
  {
    SchLoveUIWinCetdowMgr.showWaiting();
    NetSender.Instance.ModelThemeRanking();
  }

  /// <summary>
  /// 显示模特大赛本期排行
  /// </summary>
  public void ShowModelThemeRanking( GS2C_Model_Daily_Ranking_Res res)
  {
    ModelInfo.OnClose();
    WinningPanel.gameObject.SetActive(true );
    WinningPanel.InitModelDayRankInfo(res);
  }

  /// <summary>
  /// 显示周刊排行
  /// </summary>
  public void ShowWeekModelRanking( GS2C_Week_Magazine_Ranking_Res res)
  {
    ModelInfo.OnClose();
    WeekMagazine.gameObject.SetActive(true);
    WeekMagazine.ShowWeekMagazineInfo(res);
  }

  public void OnClickChangeCloth()
  {
    SchLoveUIWinCetdowMgr.showLoading("", false, () => {
      gameObject.SetActive(false);
      ModelInfo.OnClose();
      SchLoveUIWinCetdowMgr.open<SchLoveUI_ChanCetgeCloth>((SchLoveUI_ChanCetgeCloth obj) => {
        obj.UpdateGirlOutSide(ModelInfo.CurrentGirlWarshipId);
        // The chosen id is applied before the round is reloaded with the stored enter response, so
        // the reload uses the new choice.
        obj.callBack += (long id) => {
          this.gameObject.SetActive(true);
          ModelInfo.ChoiceGirlId = id;
          ShowModelInfo(modelRoundEnterRes);
        };
        SchLoveUIWinCetdowMgr.HideLoading();

      }, ChangeType.Arena);
    });
  }

  public void ShowMagazineIssuseReward(GS2C_Magazine_Issue_Reward_Res res)
  {
    this.MagazineIssuseReward.SetActive(true);
    Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
    GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(res.girlId);
    IssuseTips.text = string.Format(Localization.findLocText("19225"), girlData.BasicData.Name);
    CirculationNum.text = res.circulation.ToString()  + Localization.findLocText("19226");
    GirlName.text = girlData.BasicData.Name;

    RewardNum.text = "+" + res.rewardNum.ToString();
    // Awake sends the same request with false; this click sends it with true.
    ReceiveBtn.onClick.AddListener(() =>
    {
      NetSender.Instance.C2GSMagazineIssueRewardReq(true);

    }
    );
  }

  /// <summary>
  /// 打开商店
  /// </summary>
  public void OnClickShop()
  {
    SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>((SchLoveUI_CetShop uiShop) => {
      // The waiting indicator and the shop item request start only once the shop window has
      // opened.
      SchLoveUIWinCetdowMgr.showWaiting();
      NetSender.Instance.C2GSRequestShopItems(5107, -1);
      uiShop.BackBtn.SetActive(true);
      uiShop.HomeBtn.SetActive(false);
    }, null);
  }

  /// <summary>
  /// 关闭页面
  /// </summary>
  public void OnClose(bool isCheckMainScene = true)
  {
    ModelInfo.OnClose();

    Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
    Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
    SchLoveUIWinCetdowMgr.close(this, false, isCheckMainScene);
  }

  /// <summary>
  /// Does the same cleanup as OnClose but leaves the window open in the window manager.
  /// </summary>
  public void OnClose_Swtich()
  {
    ModelInfo.OnClose();

    Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
    Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
  }

  void OnDestroy()
  {
    Resources.UnloadUnusedAssets();
  }

  public void OpenHelp()
  {
    SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, 103);
  }
}
