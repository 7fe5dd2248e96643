/*
 * Shows the start panel of a model contest theme and sends the audition request. Init reads the
 * theme configuration by themeId and then levelId, picks the difficulty sprite, shows remaining
 * entries as canEnterCount over Finish_Num (e.g. "2/5") and starts the countdown. It also stores
 * the theme, level and entry count that the audition button reuses.
 */
using UnityEngine;
using rennotia;

public class SchLoveUI_StagCete_Start : MonoBehaviour {

  public UIText ThemeName;
  public UnityEngine.UI.Image DifficultyIcon;
  public UIText RemainingNum;
  public TimeRefresh RemainingTime;

  public SpriteDatabase DifficultyData;

  private int mThemeId;
  private int mThemeLevelId;
  private int EnterCount;
  /// <summary>
  /// The names run in reverse of Level_ID, so Level_ID 1 picks "Level6" and 6 picks "Level1";
  /// Level_ID must be within 1 to 6.
  /// </summary>
  string[] IconStr = new string[] { "Level6", "Level5", "Level4", "Level3", "Level2", "Level1" };
  public void Init(GS2C_Model_Round_List_Res res)
  {
    g_model_round_theme themeInfo = GameMgr.inst.g_model_round_theme_k[res.themeId][res.levelId];
    ThemeName.text = themeInfo.Theme_Name;
    DifficultyIcon.sprite = DifficultyData.find(IconStr[themeInfo.Level_ID - 1]);


    g_model_round_level levelInfo = GameMgr.inst.g_model_round_level_k[res.levelId];
    RemainingNum.text = res.canEnterCount.ToString() + "/" + levelInfo.Finish_Num.ToString ();
    RemainingTime.setRefreshTimeLengthseconds(res.endTime);

    this.gameObject.SetActive(true);

    mThemeId = res.themeId;
    mThemeLevelId = res.levelId;
    // This is the number still remaining. With Finish_Num 5 and canEnterCount 2, it is 2.
    EnterCount = res.canEnterCount;
  }

  /// <summary>
  /// 试镜按钮
  /// </summary>
  public void OnClickAuditionBtn()
  {
    // The audition is refused with tip 18015 while fewer than one entry remains.
    if (EnterCount < 1)
    {
      Globals.Instance.MGUIManager.ShowSimpleCenterTips(18015);
      return;
    }

    // Sends the theme and level stored by the last Init.
    NetSender.Instance.RequestModelRoundenter(mThemeId, mThemeLevelId);
  }
}
