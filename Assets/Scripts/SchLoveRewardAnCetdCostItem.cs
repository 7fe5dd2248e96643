/*
 * Shows one reward or cost entry. Setting imageName picks an icon, or a text label, for a player
 * attribute, and setting textReward formats the amount with a color format string chosen by that
 * attribute. imageName must be set before textReward, because the amount's format is chosen from
 * the stored attribute. Both properties are write-only and update the UI as soon as they are set.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveRewardAnCetdCostItem : MonoBehaviour {
    public Image imageIcon;
    public UIText uitextReward;
    public UIText textType;
    public SpriteDatabase rewardDatabase;
    /// <summary>
    /// Attribute kept as an int cast from PlayerAtrtrEnum; the textReward setter reads it.
    /// </summary>
    private int _imageName;
    public int imageName
    {
        set
        {
            _imageName = value;
            // Without an icon image the value is still stored, but neither the icon nor the label
            // changes.
            if (imageIcon != null)
            {
                switch (_imageName)
                {
                
                    // HP and MP get no icon; their enum name is shown as text instead, for example
                    // "HP".
                    case (int)GameEnumManager.PlayerAtrtrEnum.HP:
                    case (int)GameEnumManager.PlayerAtrtrEnum.MP:
                        {
                            imageIcon.enabled = false;
                            textType.gameObject.SetActive(true);
                            textType.text = ((GameEnumManager.PlayerAtrtrEnum)_imageName).ToString();
                            break;
                        }
                    case (int)GameEnumManager.PlayerAtrtrEnum.PVPCoin:
                        {
                            imageIcon.enabled = true;
                            textType.gameObject.SetActive(false);
                            // PVPCoin uses the sprite "IconMedal" rather than its enum name.
                            imageIcon.sprite = rewardDatabase.find("IconMedal");
                            break;
                        }
                    default:
                        {
                            imageIcon.enabled = true;
                            textType.gameObject.SetActive(false);
                            // Other values look up "Icon" plus the enum name, so Diamond finds
                            // "IconDiamond"; an int with no enum member formats as its number, for
                            // example "Icon42".
                            imageIcon.sprite = rewardDatabase.find("Icon" + (GameEnumManager.PlayerAtrtrEnum)_imageName);
                            break;
                        }
                }
            }
        }
    }

    private int _textReward;
    public int textReward
    {
        set
        {
            _textReward = value;
            string texts = string.Empty;
            // The switch reads the stored attribute, so setting textReward before imageName
            // formats with the previous attribute, or 0 if none was set.
            switch (_imageName)
            {
                case (int)GameEnumManager.PlayerAtrtrEnum.Coin:
                    // Each GUIFontColor entry is used as a format string that receives the amount
                    // as argument {0}.
                    texts = string.Format(GUIFontColor.MoneyColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.Diamond:
                    texts = string.Format(GUIFontColor.DiamondColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.Experience:
                    texts = string.Format(GUIFontColor.ExpColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.Callig:
                    texts = string.Format(GUIFontColor.EnergyColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.HP:
                    texts = string.Format(GUIFontColor.HPColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.MP:
                    texts = string.Format(GUIFontColor.MPColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.SP:
                    texts = string.Format(GUIFontColor.SPColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.LightEle:
                    texts = string.Format(GUIFontColor.LightColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.DarkEle:
                    texts = string.Format(GUIFontColor.DarkColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.WindEle:
                    texts = string.Format(GUIFontColor.WindColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.FireEle:
                    texts = string.Format(GUIFontColor.FireColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.WaterEle:
                    texts = string.Format(GUIFontColor.WaterColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.LandEle:
                    texts = string.Format(GUIFontColor.LandColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.PVPScore:
                    texts = string.Format(GUIFontColor.PVPScoreColor, _textReward);
                    break;
                case (int)GameEnumManager.PlayerAtrtrEnum.Medals:
                    texts = string.Format(GUIFontColor.MedalColor, _textReward);
                    break;
                // Attributes without a color entry, PVPCoin among them, show the bare number.
                default:
                    texts = _textReward + string.Empty;
                    break;
            }
            uitextReward.text = texts;
        }
    }
}
