using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// A passed pageant round that can be challenged again: round, theme and score, and the button
/// that starts the replay.
/// </summary>
public class SchLoveBeautyACetgainItem : MonoBehaviour
{
	public UIText RoundText;
	public UIText ThemeText;
	public UIText ScoreText;
	public Button AgainBtn;

	public void LoadItem(GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord record, SchLoveUI_PageanCettAudition audition)
	{
		RoundText.text = record.round.ToString();
		ThemeText.text = record.themeName;
		ScoreText.text = record.score.ToString();
		AgainBtn.onClick.RemoveAllListeners();
		AgainBtn.onClick.AddListener(() =>
		{
			audition.OnClickAgainStartBtn(record);
		});
	}
}
