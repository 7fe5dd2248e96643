using UnityEngine;

/// <summary>
/// A judge's card in the pageant audition (JudgesNum 1 to 4, 5 is the total card): the score the
/// judge gives and whether it has been revealed.
/// </summary>
public class SchLoveJudgeCetsItem : MonoBehaviour
{
	public int JudgesNum;
	public GameObject FunctionBtn;
	public GameObject VoteWords;
	public UIText ScoreText;
	public GameObject AddScoreObj;

	public int AddScoreType;

	private int mScore;
	private bool mIsEvaluate;

	public int Score
	{
		get { return mScore; }
		set
		{
			mScore = value;
			ScoreText.text = value.ToString();
		}
	}

	/// <summary>
	/// Once evaluated the score shows, with the bonus mark when the judge added extra score.
	/// </summary>
	public bool IsEvaluate
	{
		get { return mIsEvaluate; }
		set
		{
			mIsEvaluate = value;
			ScoreText.gameObject.SetActive(value);
			if (AddScoreObj != null)
			{
				AddScoreObj.SetActive(value && AddScoreType > 0);
			}
		}
	}
}
