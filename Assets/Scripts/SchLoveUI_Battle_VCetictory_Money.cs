/*
 * Shows a currency reward amount and picks its icon and text style from the reward type code.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Battle_VCetictory_Money : MonoBehaviour
{
	public UIText Number;
	public Image Icon;
	public Sprite Money;
	public Sprite Diamond;
	public UITextStyle mone;
	public UITextStyle Diam;
	public SpriteDatabase dateBase; 
	
	public void Init(int num,int type)
	{
		Number.text = num.ToString();
		// Only type 1 uses the mone style. Every other type uses Diam, including unknown types,
		// which fall back to the Exp icon.
		if (type == 1)
		{
			Icon.sprite = dateBase.find("IconMoney");
			Number.style = mone;	
		}
		else if (type == 2)
		{
			Icon.sprite = dateBase.find("IconDiamond");
			Number.style = Diam;
		}
		else if (type == 55)
		{
			Icon.sprite = dateBase.find("IconEssence");
			Number.style = Diam;
		}
		else if (type == 50)
		{
			Icon.sprite = dateBase.find("IconExp");
			Number.style = Diam;
		}
        else if(type==7)
        {
            Icon.sprite = dateBase.find("IconMedal");
            Number.style = Diam;
        }
		else
		{
			Number.style = Diam;
			Icon.sprite = dateBase.find("Icon"+GameEnumManager.PlayerAtrtrEnum.Exp.ToString());
		}
	}
}
