/*
 * Fills one row of the daily model ranking with a zero-based rank, names, company and score. The
 * row always uses the text rank and hides the icon, showing rank+1, so rank 0 reads as 1.
 * BeSelected is on for ranks 0 to 9 and off from rank 10, e.g. rank 9 shows "10" with the marker.
 */
using UnityEngine;
using rennotia;

public class SchLoveModelDayCetRankItem : MonoBehaviour {
  public UIText RankText;
  public UnityEngine.UI.Image RankIcon;
  public UIText GirlName;
  public UIText RoleName;
  public UIText Company;
  public UIText ScoreNum;
  public GameObject BeSelected;

  public SpriteDatabase RankData;

  public void Init (int rank, GS2C_Model_Daily_Ranking_Res.ModelInfo v)
  {
    RankIcon.gameObject.SetActive(false);
    RankText.gameObject.SetActive(true);
    RankText.text = string.Format (Localization.findLocText ("16007"),(rank+1).ToString());
    GirlName.text = v.girlName;
    RoleName.text = v.roleName;
    // Only an exact empty string falls back to localized text 26004.
    if(v.companyName!= string.Empty) {
      Company.text = v.companyName;
    } else {
      Company.text = Localization.findLocText("26004");
    }
    ScoreNum.text = v.totalScore.ToString ();

    if (rank > 9)
    {
	    BeSelected.SetActive (false);
	}
    else
    {
	    BeSelected.SetActive (true);
    }
  }
}
