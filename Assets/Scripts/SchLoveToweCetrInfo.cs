using UnityEngine;
using rennotia;

/// <summary>
/// The buffs gathered in the tower. BuffTexts follow the reply's order: attack, defense, speed,
/// dodge, crit rate, crit damage, max HP, max MP, light, dark, wind, water, fire and land
/// resistance, magic attack.
/// </summary>
public class SchLoveToweCetrInfo : MonoBehaviour
{
	public UIText[] BuffTexts = new UIText[0];

	public void InitBufferData(GS2C_Tower_Buff_Res res, GameObject panel)
	{
		int[] values = new int[]
		{
			res.addAttack, res.addDefense, res.addSpeed, res.addDodge, res.addCritP, res.addCritNumber,
			res.addMaxHp, res.addMaxMp, res.addLightR, res.addDarkR, res.addWindR, res.addWaterR,
			res.addFireR, res.addLandR, res.addMagicAtt,
		};
		for (int i = 0; i < BuffTexts.Length && i < values.Length; i++)
		{
			BuffTexts[i].text = "+" + values[i];
		}
		panel.SetActive(true);
	}
}
