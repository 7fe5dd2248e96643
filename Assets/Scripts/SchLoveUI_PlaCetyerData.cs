/*
 * Reads the player's basic data once per OnOpen, so the texts do not change on their own
 * afterwards. UpdatePlayerName is public so the name alone can be refreshed.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's card: name, level, experience and head icon.
/// </summary>
public class SchLoveUI_PlaCetyerData : MonoBehaviour
{
	public UIText PlayerName;
	public UIText PlayerLevel;
	public UIText PlayerExp;
	public Image HeadIcon;

	public void OnOpen()
	{
		PlayerData.PlayerBasicData basic = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData;
		UpdatePlayerName();
		PlayerLevel.text = basic.Level.ToString();
		// Shown as current and next experience, for example 120/300.
		PlayerExp.text = basic.CurrentExp + "/" + basic.NextLevelExp;
		HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(basic.AvatarName);
	}

	public void UpdatePlayerName()
	{
		PlayerName.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name;
	}

	public void OnClickRename()
	{
		// The callback receives the opened window and switches it to renaming the player.
		SchLoveUIWinCetdowMgr.open<SchLoveUI_CreCetatRole>((obj) =>
		{
			obj.ShowCreateName(SchLoveUI_CreCetatRole.NameType.UpdatePlayerName);
		});
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
