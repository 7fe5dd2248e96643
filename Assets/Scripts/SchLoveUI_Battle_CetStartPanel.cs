/*
 * Plays the battle opening. Two strips slide in from opposite sides and a tip image blinks; after
 * about one second the strips slide out, the tip rises away, the panel hides and EventOver runs.
 * Init picks a boss or monster tip, and InitPvp picks a begin tip with the warning blink. Both
 * reset the timer through PanelStart and set IsOver through PanelOver.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
/// <summary>
/// 开场动画
/// </summary>
public class SchLoveUI_Battle_CetStartPanel : MonoBehaviour
{
	public SpriteDatabase TipDatabase;
	public Image BossWarning;
	public Image Tip;
	public Image stripT;
	public Image stripB;
	private bool IsOver = false;
	private bool OnAnimStart = false;
	private bool IsOne = true;
	private float corlortime = 0.5f;
	private float starttime = 0.2f;
	private float endtime = 0.2f;
	private float uptime = 0.2f;
	private float timer;
	/// <summary>
	/// Defaults to an empty action so ExitAnime can call it without a null check.
	/// </summary>
	public Action EventOver = ()=>{};
	public void Init(bool isBoss)
	{
		gameObject.SetActive(true);
		OnAnimStart = true;
		Tip.gameObject.SetActive(true);
		if (isBoss)
		{
			Tip.sprite = TipDatabase.find("Fighting_BOSS");
			// SetLoops(-1) repeats the fade to transparent without end.
			BossWarning.DOColor(new Color(0, 0, 0, 0), corlortime).SetLoops( -1);
		}
		else
		{
			Tip.sprite = TipDatabase.find("Fighting_Moster");
		}
		Tip.DOColor(new Color(0, 0, 0, 0), corlortime).SetLoops( -1);
		PanelStart();
		PanelOver();
	}

	public void InitPvp()
	{
		gameObject.SetActive(true);
		OnAnimStart = true;
		Tip.gameObject.SetActive(true);
		Tip.sprite = TipDatabase.find("Fighting_Begin");
		BossWarning.DOColor(new Color(0, 0, 0, 0), corlortime).SetLoops(-1);
		Tip.DOColor(new Color(0, 0, 0, 0), corlortime).SetLoops(-1);
		PanelStart();
		PanelOver();
	}

	void PanelStart()
	{
		timer = 0f;
		IsOne = true;
		// The strips start 1500 units off opposite sides, keep their y, and reach ±500 after 0.2
		// seconds.
		stripT.transform.localPosition = new Vector2(-1500, stripT.transform.localPosition.y);
		stripT.transform.DOLocalMoveX(-500, starttime).OnComplete(() =>
		{
		});
		stripB.transform.localPosition = new Vector2(1500, stripB.transform.localPosition.y);
		stripB.transform.DOLocalMoveX(500, starttime);
	}

	public void PanelOver()
	{
		IsOver = true;
	}

	private void ExitAnime()
	{
		Tip.transform.DOLocalMoveY(651f, uptime).OnComplete(() =>
		{
			this.gameObject.SetActive(false);
			EventOver();
		});
	}

	void Update()
	{
		// timer and IsOne are reset in PanelStart, so each Init waits again before the exit
		// animation.
		if (OnAnimStart)
		{
			if (timer < 1.0f)
			{
				timer += Time.deltaTime;
			}
			else if(IsOne&&IsOver)
			{
				// Only the top strip's completion starts ExitAnime, so the tip rises and EventOver
				// runs once.
				stripT.transform.DOLocalMoveX(1500, endtime).OnComplete(() =>
				{
					ExitAnime();
				});
				
				stripB.transform.DOLocalMoveX(-1500, endtime);
				IsOne = false;
			}
		}
	}

	public void skipAnim()
	{
	}
}
