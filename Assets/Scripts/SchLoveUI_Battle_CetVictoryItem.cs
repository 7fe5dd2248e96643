/*
 * Shows one reward item: takes the icon from IconDataBase by the item's icon name and shows the
 * count as "X" plus the number.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Battle_CetVictoryItem : MonoBehaviour
{
	public Image Icon;
	public UIText Number;
	public SpriteDatabase IconDataBase;
	g_item itemData;

	public  void Init(g_item item,int number = 1)
	{
		gameObject.SetActive(true);
		itemData = item;
		Icon.sprite = IconDataBase.find(itemData.Icon);
		Number.text = "X" + number;
	}
}
