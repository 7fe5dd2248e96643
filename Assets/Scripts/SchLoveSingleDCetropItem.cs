/*
 * Builds one reward or change row. Initial plays a sound, then picks the sign and the verb text
 * from whether itemCount is negative, and resolves a girl from param. It then switches on the
 * attribute type to fill the left label and the right amount, and to turn on the icon images that
 * type uses. Every call to Initial sets only the widgets its case touches. Anything it leaves
 * alone keeps whatever state the prefab or an earlier call gave it, which is what HideAll resets.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class SchLoveSingleDCetropItem : MonoBehaviour {
	/// <summary>
	/// Main description line; most cases write a localized phrase here.
	/// </summary>
	public UIText textLeft;
	/// <summary>
	/// Amount text such as "+5" or "X3"; the percentage and status cases turn it off instead.
	/// </summary>
	public UIText textRight;
	public UIText textType;

    /// <summary>
    /// Parent of imageIcon; only the Item case switches both on.
    /// </summary>
    public GameObject Icon;

	public Image imageIcon;

	/// <summary>
	/// Shared reward icon for currency-like and element power cases; its sprite is looked up by
	/// name per case.
	/// </summary>
	public Image imageCurrency;

	public Image imageNatureType;


	//natyre type
	private enum NatureType{
		PERFECT =0,
		GREAT = 1,
		LUCKY = 2,
		MISS = 3} 
    ;
	/// <summary>
	/// param carries the girl id and is used only for the girl lookup. itemId matters only for Item
	/// (table key) and for GirlIntimateLevel (a positive value picks a different text).
	/// isNotpercent drops the "%" suffix in the stat cases.
	/// </summary>
	public void Initial( GameEnumManager.PlayerAtrtrEnum type, GameEnumManager.RewardSourceType sourceType, int itemId= 0, int itemCount=0,long param =0,bool isNotpercent = false)
	{

		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyPromote");

		string itemName =string.Empty;
		string showName = string.Empty;
		// Sign prefix for the amount. A negative number already prints its own "-", so only the
		// positive prefix is needed: 5 gives "+5", and -5 with an empty flag gives "-5".
		string flag = "+";
		// Verb text placed before names and currency labels; it switches to another key below for
		// negative counts.
		string addString = Localization.findLocText("8008");
		string perent = "%";
		if(isNotpercent)
		{
			perent=string.Empty;
		}
		// Zero counts as a gain here, so 0 shows as "+0" with the gain wording.
		if(itemCount <0)
		{
			flag = string.Empty;
			addString = Localization.findLocText("1066");
		}

		 // The first lookup casts param to int, which keeps only its low 32 bits. If that finds no
		 // girl, the full long value is tried with GetGirlData.
		 GirlData _girlData =  Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID((int) param);
		// Cases that read _girlData.BasicData.Name need one of the two lookups to succeed. Those
		// are Give and first-give items, intimacy, intimate level, charm and knowledge.
		if (_girlData == null) {
			_girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(param);
		}

		switch (type) {
		// Item rows show the item's own icon rather than the shared currency image.
		case GameEnumManager.PlayerAtrtrEnum.Item:
			Icon.gameObject.SetActive(true);
			imageIcon.gameObject.SetActive(true);
			// Item_Name holds a localization key, so the display name comes from the following
			// findLocText call.
			itemName = GameMgr.inst.g_item_k[itemId].Item_Name.ToString();
			showName = Localization.findLocText(itemName);
			imageIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(GameMgr.inst.g_item_k[itemId].Icon);
			// Gifts name the girl first, giving girl name + verb + item name; other sources show
			// verb + item name only.
			if (sourceType == GameEnumManager.RewardSourceType.Give || sourceType == GameEnumManager.RewardSourceType.IsFristGive)
			{
				textLeft.text = _girlData.BasicData.Name + addString + showName;
			}else
			{
			  textLeft.text = addString + showName;			
			}
			// showName is reused for the count. Mathf.Abs drops the sign because the verb already
			// says gain or loss, so -3 gives "X3".
			showName = "X" + Mathf.Abs (itemCount);
			textRight.format (GUIFontColor.Black, showName);

			break;
		// Both branches of this check hide the nature-type image. The intimacy icon is fixed by
		// name, and the left text passes the girl's name into a localized pattern through
		// textLeft.format.
		case GameEnumManager.PlayerAtrtrEnum.GirlIntimacy:
			if (sourceType == GameEnumManager.RewardSourceType.Task) {
				imageNatureType.gameObject.SetActive (false);
			} else {
				imageNatureType.gameObject.SetActive (false);
			}

			imageCurrency.gameObject.SetActive (true);
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconGirlIntimacy");
			itemName = Localization.findLocText("1065");
			textLeft.format (itemName,  _girlData.BasicData.Name);
			showName = flag + itemCount;
			textRight.format (GUIFontColor.Initimacy, showName);

			break;
		// Only GetNewGirl and UpdateGirlStatus set the left text. For any other source the label
		// keeps its previous text, and the amount is always hidden.
		case GameEnumManager.PlayerAtrtrEnum.GirlIntimateLevel:
            if (sourceType == GameEnumManager.RewardSourceType.GetNewGirl)
            {
                textLeft.text = string.Format(Localization.findLocText("12104"), _girlData.BasicData.Name);
            }
            else if (sourceType == GameEnumManager.RewardSourceType.UpdateGirlStatus)
            {
                // With UpdateGirlStatus, a positive itemId selects one message and zero or
                // negative selects the other.
                if (itemId > 0)
                {
                    textLeft.text = string.Format(Localization.findLocText("12106"), _girlData.BasicData.Name);
                }
                else
                {
                    textLeft.text = string.Format(Localization.findLocText("12105"), _girlData.BasicData.Name);
                }
            }
			textRight.gameObject.SetActive (false);
			break; 

		// Money, Diamond, Exp, Energy, Sp, PvPScore, Medal and Essence build the sprite name as
		// "Icon" plus the enum member name, so Money looks up "IconMoney". Renaming one of these
		// members changes which sprite is requested.
		case GameEnumManager.PlayerAtrtrEnum.Money:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			// type.ToString() yields the enum member name, for example "IconDiamond" in the next
			// case.
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.MoneyColor, showName);
			break;
		case GameEnumManager.PlayerAtrtrEnum.Diamond:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.DiamondColor, showName);
			break;
		// This case and JingJiBi use fixed sprite names instead of the enum name.
		case GameEnumManager.PlayerAtrtrEnum.PeachHerat:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.MedalColor, showName);
			break;

		case GameEnumManager.PlayerAtrtrEnum.JingJiBi:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.DiamondColor, showName);
			break;
		case GameEnumManager.PlayerAtrtrEnum.Exp:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.ExpColor, showName);
			break;
		case GameEnumManager.PlayerAtrtrEnum.Energy:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.EnergyColor, showName);
			break;

		case GameEnumManager.PlayerAtrtrEnum.Sp:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.SPColor, showName);
			break;


			
		case GameEnumManager.PlayerAtrtrEnum.PvPScore:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.PVPScoreColor, showName);
			break;

		case GameEnumManager.PlayerAtrtrEnum.Medal:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.MedalColor, showName);
			break;

		case GameEnumManager.PlayerAtrtrEnum.Essence:
			imageCurrency.gameObject.SetActive (true);
			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
			showName = flag + itemCount;
			textRight.format (GUIFontColor.MedalColor, showName);
			break;
		// Shows a single localized line with no amount or icon.
		case GameEnumManager.PlayerAtrtrEnum.CompanyContriBution:
			textLeft.text = Localization.findLocText("19227");
			textRight.gameObject.SetActive(false);
			break;
        // Charm and knowledge append a localized suffix to the girl's name and show the signed
        // amount, but set no icon.
        case GameEnumManager.PlayerAtrtrEnum.GirlCharm:
            textLeft.text = _girlData.BasicData.Name + Localization.findLocText("12014");
            showName = flag + itemCount;
            textRight.format(GUIFontColor.MedalColor, showName);
            break;
        case GameEnumManager.PlayerAtrtrEnum.GirlKnowledge:
            textLeft.text = _girlData.BasicData.Name + Localization.findLocText("17016");
            showName = flag + itemCount;
            textRight.format(GUIFontColor.MedalColor, showName);
            break;
        // HP through AddMaxMp are stat bonuses written into one localized pattern, with the amount
        // column hidden. For example, itemCount 10 gives "10%", or "10" when isNotpercent is set.
        // A negative -10 gives "-10%", because flag is not used in these cases.
        case GameEnumManager.PlayerAtrtrEnum.HP:
			// int + string concatenates here, so the value is text with the suffix attached before
			// formatting.
			textLeft.text = string.Format(Localization.findLocText("14036"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;
        case GameEnumManager.PlayerAtrtrEnum.MP:
			textLeft.text = string.Format(Localization.findLocText("14037"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;
        case GameEnumManager.PlayerAtrtrEnum.AddAttack:
			textLeft.text = string.Format(Localization.findLocText("14038"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;
        case GameEnumManager.PlayerAtrtrEnum.AddDefense:
			textLeft.text = string.Format(Localization.findLocText("14039"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;
        case GameEnumManager.PlayerAtrtrEnum.AddSpeed:
			textLeft.text = string.Format(Localization.findLocText("14046"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;
        case GameEnumManager.PlayerAtrtrEnum.AddDodge:
			textLeft.text = string.Format(Localization.findLocText("14050"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;		
        case GameEnumManager.PlayerAtrtrEnum.AddCritP:
			textLeft.text = string.Format(Localization.findLocText("14048"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddCritNumber:
			textLeft.text = string.Format(Localization.findLocText("14049"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddMagicAtt:
			textLeft.text = string.Format(Localization.findLocText("14047"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
		case GameEnumManager.PlayerAtrtrEnum.AddLightR:
			textLeft.text = string.Format(Localization.findLocText("14040"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
			break;			
        case GameEnumManager.PlayerAtrtrEnum.AddDarkR:
			textLeft.text = string.Format(Localization.findLocText("14041"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddWindR:
			textLeft.text = string.Format(Localization.findLocText("14042"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddWaterR:
			textLeft.text = string.Format(Localization.findLocText("14044"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddFireR:
			textLeft.text = string.Format(Localization.findLocText("14043"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddLandR:
			textLeft.text = string.Format(Localization.findLocText("14045"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddMaxHp:
			textLeft.text = string.Format(Localization.findLocText("14051"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.AddMaxMp:
			textLeft.text = string.Format(Localization.findLocText("14052"), itemCount + perent);	
			textRight.gameObject.SetActive(false);
            break;			
        // The six element power-limit cases each pair a fixed sprite name with the matching
        // element colour for the signed amount.
        case GameEnumManager.PlayerAtrtrEnum.LightPowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLight");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.LightColor, showName);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.DarkPowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDark");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.DarkColor, showName);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.WindPowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWind");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.WindColor, showName);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.FirePowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconFire");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.FireColor, showName);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.WaterPowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWater");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.WaterColor, showName);
            break;			
        case GameEnumManager.PlayerAtrtrEnum.LandPowerLimitAdd:
			imageCurrency.gameObject.SetActive (true);

			itemName = addString;
			textLeft.text = itemName;
			imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLand");
			showName = flag + itemCount;
			textRight.format (GUIFontColor.LandColor, showName);
            break;
		}

	}

	/// <summary>
	/// Turns off the type label, the shared currency image, the Icon holder and the item image.
	/// textRight and imageNatureType are not touched here.
	/// </summary>
	void HideAll()
	{
		textType.gameObject.SetActive (false);

		imageCurrency.gameObject.SetActive (false);

		Icon.gameObject.SetActive (false);
		imageIcon.gameObject.SetActive (false);
	}
}
