using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A girl tab of the story screen, from a player's girl or from a love-guide chapter; without
/// either it is the tab of the common story.
/// </summary>
public class SchLoveGirlStoCetryPrefab : MonoBehaviour
{
	public Toggle ItemTog;
	public Image HeadIcon;
	public UIText NameText;
	public GameObject DefaultObj;

	public void InitItem(GirlData data)
	{
		DefaultObj.SetActive(data == null);
		HeadIcon.gameObject.SetActive(data != null);
		if (data == null)
		{
			NameText.text = string.Empty;
			return;
		}
		HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(data.BasicData.Icon);
		NameText.text = data.BasicData.Name;
	}

	public void InitItemFromLoveGuid(g_love_guide loveGuide)
	{
		DefaultObj.SetActive(loveGuide == null);
		HeadIcon.gameObject.SetActive(loveGuide != null);
		if (loveGuide == null)
		{
			NameText.text = string.Empty;
			return;
		}
		NameText.text = loveGuide.name;
		if (GameMgr.inst.g_war_ship_k.ContainsKey(loveGuide.girlId))
		{
			HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(GameMgr.inst.g_war_ship_k[loveGuide.girlId].WarShip_Icon);
		}
	}
}
