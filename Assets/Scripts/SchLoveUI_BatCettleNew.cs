/*
 * An Open method sets the mode and decides the outcome, and Begin draws both fighters and passes
 * Play to the start panel. PlaySteps then walks the server's step list, and ShowEnd draws the
 * final bars and the win or lose mark. mBattle and mArena remember which caller OnClickExit
 * returns to.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// The battle window: plays a battle the server has already fought, step by step (HP and MP of
/// both sides, the damage of each hit), then shows who won. A PVE battle (OpenPve) runs its
/// callback when the window closes; PVP (OpenPvp) and replays (LookVideo) show the rank change.
/// </summary>
public class SchLoveUI_BatCettleNew : MonoBehaviour
{
	public SchLoveUI_Battle_CetStartPanel StartPanel;
	public SchLoveUI_Battle_BCetattleRelult ResultPanel;
	public GameObject WinObj;
	public GameObject LoseObj;
	public GameObject SkipBtn;
	public UIText RankText;

	public Image SelfIcon;
	public Image EnemyIcon;
	public SpriteDatabase IconData;
	public UIText SelfName;
	public UIText EnemyName;
	public UIText SelfLevel;
	public UIText EnemyLevel;
	public Slider SelfHp;
	public Slider SelfMp;
	public Slider EnemyHp;
	public Slider EnemyMp;
	public Transform SelfMagicGrid;
	public Transform EnemyMagicGrid;
	public SchLoveUI_Battle_MaCetgicNewPerfab MagicPrefab;
	public SchLoveUI_BattCetle_Hurt SelfHurt;
	public SchLoveUI_BattCetle_Hurt EnemyHurt;
	public float StepTime = 1f;

	private ForBattle mBattle;
	private GS2C_BattleNew_Res mRes;
	private SchLoveUI_ACetrena mArena;
	private bool mIsWin;
	private bool mPlaying;

	void Awake()
	{
		// Attached in Awake and detached in OnDestroy, so these handlers stay attached while the
		// window is inactive.
		Singleton<NetReceiver>.Instance.EventResurrectionNew += OnResurrection;
		Singleton<NetReceiver>.Instance.EventBattleRelult += OnBattleResult;
	}

	void OnDestroy()
	{
		Singleton<NetReceiver>.Instance.EventResurrectionNew -= OnResurrection;
		Singleton<NetReceiver>.Instance.EventBattleRelult -= OnBattleResult;
	}

	public void OpenPve(ForBattle battle, bool allowSkip = false)
	{
		mBattle = battle;
		mArena = null;
		SkipBtn.SetActive(allowSkip);
		RankText.gameObject.SetActive(false);
		// A result of 1 counts as a loss here, and any other value as a win.
		Begin(battle.battleDataNew, battle.battleDataNew.result != 1);
		StartPanel.Init(battle.isBoss);
	}

	public void OpenPvp(GS2C_Arena_Magic_Battle_Res res, SchLoveUI_ACetrena arena)
	{
		mBattle = null;
		mArena = arena;
		SkipBtn.SetActive(true);
		ShowRank(res.rankLast, res.rankNow);
		Begin(res.battleRes, res.isWin);
		StartPanel.InitPvp();
	}

	/// <summary>
	/// Replays an arena battle, from the attacker's side; when the player was attacked, the
	/// attacker's loss is the player's win.
	/// </summary>
	public void LookVideo(GS2C_BattleNew_Res battleRes, int currentRank, int changeRank, bool isMineAtt)
	{
		mBattle = null;
		mArena = null;
		SkipBtn.SetActive(true);
		ShowRank(currentRank, changeRank);
		// Example: the player attacked (isMineAtt true) and result is 0, so true == true gives a
		// win; had the player been attacked, true == false gives a loss.
		Begin(battleRes, isMineAtt == (battleRes.result != 1));
		StartPanel.InitPvp();
	}

	private void ShowRank(int before, int after)
	{
		RankText.gameObject.SetActive(true);
		RankText.text = before + "->" + after;
	}

	private void Begin(GS2C_BattleNew_Res res, bool isWin)
	{
		mRes = res;
		mIsWin = isWin;
		WinObj.SetActive(false);
		LoseObj.SetActive(false);
		ShowFighter(res.selfInfo, true);
		ShowFighter(res.enemyInfo, false);
		// Begin starts nothing itself; the steps run only when the start panel invokes EventOver.
		StartPanel.EventOver = Play;
	}

	private void ShowFighter(BattleBaseInfo info, bool isSelf)
	{
		(isSelf ? SelfName : EnemyName).text = info.name;
		(isSelf ? SelfLevel : EnemyLevel).text = info.level.ToString();
		(isSelf ? SelfIcon : EnemyIcon).sprite = IconData.find(info.icon);
		SetBars(isSelf, info.hp, info.hpMax, info.mp, info.mpMax);
		Transform grid = isSelf ? SelfMagicGrid : EnemyMagicGrid;
		HelpUtil.DelListInfo(grid);
		foreach (BattleBaseInfo.Magic_SlotNew slot in info.magicSlot)
		{
			SchLoveUI_Battle_MaCetgicNewPerfab magic = Instantiate(MagicPrefab);
			magic.transform.SetParent(grid, false);
			magic.Init(slot, isSelf, mRes);
		}
	}

	/// <summary>
	/// A max of zero or less gives an empty bar instead of dividing by zero; hp 30 of hpMax 120
	/// gives 0.25.
	/// </summary>
	private void SetBars(bool isSelf, int hp, int hpMax, int mp, int mpMax)
	{
		(isSelf ? SelfHp : EnemyHp).value = hpMax > 0 ? (float)hp / hpMax : 0f;
		(isSelf ? SelfMp : EnemyMp).value = mpMax > 0 ? (float)mp / mpMax : 0f;
	}

	private void Play()
	{
		// Stopping first keeps a second Play, such as after a revive, from running two step loops
		// at once.
		StopAllCoroutines();
		StartCoroutine(PlaySteps());
	}

	private IEnumerator PlaySteps()
	{
		mPlaying = true;
		foreach (BattleStepInfo step in mRes.battleInfo)
		{
			SetBars(true, step.selfhp, mRes.selfInfo.hpMax, step.selfmp, mRes.selfInfo.mpMax);
			SetBars(false, step.otherhp, mRes.enemyInfo.hpMax, step.othermp, mRes.enemyInfo.mpMax);
			if (!step.isMiss)
			{
				// isMyDamage means the player dealt the hit, so the number appears at the enemy's
				// icon; a miss shows no number.
				SchLoveUI_BattCetle_Hurt hurt = step.isMyDamage ? EnemyHurt : SelfHurt;
				Image target = step.isMyDamage ? EnemyIcon : SelfIcon;
				hurt.Init(target.transform.position, step.damage);
			}
			// Five steps at the default StepTime of 1 take about five seconds before the end is
			// shown.
			yield return new WaitForSeconds(StepTime);
		}
		ShowEnd();
	}

	private void ShowEnd()
	{
		mPlaying = false;
		SetBars(true, mRes.finalSelfhp, mRes.selfInfo.hpMax, mRes.finalSelfmp, mRes.selfInfo.mpMax);
		SetBars(false, mRes.finalOtherhp, mRes.enemyInfo.hpMax, mRes.finalOthermp, mRes.enemyInfo.mpMax);
		WinObj.SetActive(mIsWin);
		LoseObj.SetActive(!mIsWin);
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect(mIsWin ? "Sounds/UISounds/SoundAward" : "Sounds/UISounds/SoundNotPass");
	}

	public void OnClickSkip()
	{
		// Once the end is shown, skipping does nothing, so the sound and marks are not repeated.
		if (mPlaying)
		{
			StopAllCoroutines();
			ShowEnd();
		}
	}

	/// <summary>
	/// The player was revived and the battle goes on with the server's new result.
	/// </summary>
	private void OnResurrection(GS2C_BattleNew_Res res)
	{
		if (mBattle != null)
		{
			mBattle.battleDataNew = res;
		}
		// The revived battle replays from its first step at once, without going through the start
		// panel.
		Begin(res, res.result != 1);
		Play();
	}

	private void OnBattleResult(GS2C_Battle_Result_Res res)
	{
		ResultPanel.Init(res);
	}

	public void OnClickExit()
	{
		StopAllCoroutines();
		// mBattle is cleared before the callback, so pressing exit again does not run the callback
		// twice.
		ForBattle battle = mBattle;
		mBattle = null;
		SchLoveUIWinCetdowMgr.close(this, true, true);
		if (battle != null && battle.callback != null)
		{
			battle.callback();
		}
		if (mArena != null)
		{
			mArena.gameObject.SetActive(true);
		}
	}
}
