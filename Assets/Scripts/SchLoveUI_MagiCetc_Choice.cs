/*
 * Shows one gemstone slot: a positive ID shows the given icon, anything else shows "Stone_A".
 * Clicking a filled slot empties it and passes the removed ID to the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_MagiCetc_Choice : MonoBehaviour
{
	public int GemstoneId = -1;
	public Image Icon;
	public SpriteDatabase AttrDatabase;
	public SchLoveUI_AddMaCetgicPanel MagicPanel;
	
	public void InitInfo(int itemId, string iconName = "")
	{
		GemstoneId = itemId;
		if (itemId > 0)
		{
			Icon.sprite = AttrDatabase.find(iconName);
		}
		else
		{
			Icon.sprite = AttrDatabase.find("Stone_A");
		}
	}
	
	public void OnClickBtn()
	{
		if (GemstoneId > 0)
		{
			// Saved first, because InitInfo resets GemstoneId to -1.
			int id = GemstoneId;
			InitInfo(-1, string.Empty);

			MagicPanel.OnClickClearGemstone(id);
		}
	}
}
