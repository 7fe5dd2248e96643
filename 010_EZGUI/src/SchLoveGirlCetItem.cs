using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A girl in a girl list: head icon, name and intimacy level of one of the player's girls.
/// </summary>
public class SchLoveGirlCetItem : MonoBehaviour
{
	public Toggle toggle;
	public Image imageIcon;
	public UIText textName;
	public UIText textLevel;
	public GameObject StatusObj;

	public GirlData girldata;

	public void InitialItem(long warShipID)
	{
		girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(warShipID);
		imageIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girldata.BasicData.Icon);
		textName.text = girldata.BasicData.Name;
		textLevel.text = girldata.BasicData.IntimateLevel.ToString();
		if (StatusObj != null)
		{
			StatusObj.SetActive(girldata.BasicData.GirlStatus);
		}
	}
}
