using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The contest settlement: the score reached against the score needed.
/// </summary>
public class SchLoveUI_Stage_CetScorePanel : MonoBehaviour
{
	public UIText NeedScoreText;
	public UIText TotalScoreText;
	public Slider ScoreSlider;
	public GameObject PassMark;

	public void Init(int needScore, int totalScore)
	{
		gameObject.SetActive(true);
		NeedScoreText.text = needScore.ToString();
		TotalScoreText.text = totalScore.ToString();
		ScoreSlider.value = needScore > 0 ? (float)totalScore / needScore : 1f;
		PassMark.SetActive(totalScore >= needScore);
	}
}
