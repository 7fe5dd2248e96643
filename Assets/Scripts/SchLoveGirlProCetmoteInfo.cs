using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A girl's promotion: the promotion effect, then the panel with her new rank.
/// </summary>
public class SchLoveGirlProCetmoteInfo : MonoBehaviour
{
	public GameObject PromoteEffect;
	public float EffectTime = 2f;
	public GameObject InfoPanel;
	public Image HeadIcon;
	public UIText NameText;
	public UIText RankText;

	/// <summary>
	/// onStart runs as the effect starts, onEnd when it has played.
	/// </summary>
	public void LoadPromoteUpEffect(GirlData girl, Action onStart, Action onEnd)
	{
		gameObject.SetActive(true);
		InfoPanel.SetActive(false);
		if (onStart != null)
		{
			onStart();
		}
		PromoteEffect.SetActive(true);
		StartCoroutine(EndEffect(onEnd));
	}

	private IEnumerator EndEffect(Action onEnd)
	{
		yield return new WaitForSeconds(EffectTime);
		PromoteEffect.SetActive(false);
		if (onEnd != null)
		{
			onEnd();
		}
	}

	public void InitInfo(GirlData girl, int newRank)
	{
		gameObject.SetActive(true);
		InfoPanel.SetActive(true);
		HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girl.BasicData.Icon);
		NameText.text = girl.BasicData.Name;
		RankText.text = newRank.ToString();
	}

	public void OnClickClose()
	{
		InfoPanel.SetActive(false);
		gameObject.SetActive(false);
	}
}
