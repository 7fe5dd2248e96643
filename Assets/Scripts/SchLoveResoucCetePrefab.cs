/*
 * Shows a resource icon and count: itemType 2 picks the diamond sprite, 1 money and 50 experience,
 * while any other type keeps the current sprite and Number still shows itemCount.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveResoucCetePrefab : MonoBehaviour {

    public Image level;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Number;

    public void Init(int itemType,int itemCount)
    {
        if (itemType == 2)
        {
            Icon.sprite = IconDate.find("IconDiamond");
        }
        if (itemType == 1)
        {
            Icon.sprite = IconDate.find("IconMoney");
        }
        if (itemType == 50)
        {
            Icon.sprite = IconDate.find("IconExp");
        }
        Number.text = itemCount.ToString();
    }
}
