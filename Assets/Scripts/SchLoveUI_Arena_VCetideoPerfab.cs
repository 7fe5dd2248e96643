/*
 * Shows one arena battle log entry and requests its replay. Init fills the names, the ranks before
 * and after, a rank-change marker and a win or lose icon, and keeps the log and the owning video
 * panel. Look picks the other side's role id, depending on whether the local player attacked, then
 * writes the attacker flag and both ranks onto that panel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Arena_VCetideoPerfab : MonoBehaviour
{
	public Image Icon;
	public Image results;
	public UIText LName;
	public UIText RName;
	public UIText Timer;
	public UIText Lranking;
	public UIText Rranking;
	public Sprite Up;
	public Sprite Dw;

	public Sprite Win;
	public Sprite Lose;
	public UITextStyle winText;
	public UITextStyle loseText;
	public GameObject nochange;
	GS2C_Arena_Battle_Log_Res.Battle_Log ThisLog;
	SchLoveUI_AreCetnaVideo video_;
	public void Init(GS2C_Arena_Battle_Log_Res.Battle_Log log,SchLoveUI_AreCetnaVideo video)
	{
		video_ = video;
		gameObject.SetActive(true);
		ThisLog = log;
		SetTimer(ThisLog.battleTime);
		// A negative role id gets its name through Localization; other ids show the stored name.
		if(log.attackRoleId < 0)
		{
			LName.text = Localization.findLocText(log.attackName);
		}
		else
		{
			LName.text = log.attackName;
		}
		
		if(log.defenseRoleId < 0)
		{
			RName.text = Localization.findLocText(log.defenseName);
		}
		else
		{
			RName.text = log.defenseName;
		}
		
		Lranking.text = string.Format(Localization.findLocText("16007"), ThisLog.rankNumLast);
		Rranking.text = string.Format(Localization.findLocText("16007"),ThisLog.rankNumNow);
		// A current rank below the last one shows Up with the win style, for example 15 to 8. A
		// rank above the last one shows Dw with the lose style.
		if(ThisLog.rankNumNow <ThisLog.rankNumLast)
		{
			results.sprite = Up;
			Lranking.style = winText;
			Rranking.style = winText;
		}
		else if(ThisLog.rankNumNow > ThisLog.rankNumLast)
		{
			results.sprite = Dw;
			Lranking.style = loseText;
			Rranking.style = loseText;
		}
		else 
		{
			// Equal ranks show the nochange object and hide the parent of the ranking text.
			// results keeps whatever sprite it had.
			nochange.SetActive(true);
			Lranking.transform.parent.gameObject.SetActive(false);
		}

		if (ThisLog.isWinner)
		{
			Icon.sprite = Win;
		}
		else
		{
			Icon.sprite = Lose;
		}
	}

	void SetTimer(long time)
	{
		DateTime now = DateTime.Now;
		DateTime dt = new DateTime (0);
		// dt is overwritten through the out parameter. Minutes are not zero-padded, so 9:05 shows
		// as 9:5.
		HelpUtil.JsTime2CSharpDateTime (time, out dt);
		Timer.text = dt.Year + "/" + dt.Month + "/" + dt.Day + " "  + dt.Hour + ":" + dt.Minute;
	}
	
	public void Look()
	{
		if(ThisLog.attackRoleId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
		{
			video_.isMineAtt = true;
			NetSender.Instance.LookBattleVideo(ThisLog.battleTime, (int)ThisLog.defenseRoleId);
		}
		else
		{
			video_.isMineAtt = false;
			NetSender.Instance.LookBattleVideo(ThisLog.battleTime, (int)ThisLog.attackRoleId);
		}
		video_.currentRank=ThisLog.rankNumLast;
		video_.changeRank = ThisLog.rankNumNow;
	}
}
