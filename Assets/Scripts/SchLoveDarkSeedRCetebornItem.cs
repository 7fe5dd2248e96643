/*
 * One toggle row in the DarkSeedReborn list, describing a seed rare tier. Init reads attributes
 * from SeedAttrChange when isChange is set, otherwise from SeedAttr. The toggle is hidden in
 * change mode and on tiers not yet reached. A reached tier shows the stored value, colored by its
 * place in the attribute's range. A locked tier shows the required rare letter instead. Flipping
 * the toggle asks the owning DarkSeedReborn to recheck resources, so Init must run before any
 * toggle event.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

public class SchLoveDarkSeedRCetebornItem : MonoBehaviour
{
    public UIText AttrsDesc;
    public Toggle ToogleBtn;

    [HideInInspector]
    public bool isOpen;
    [HideInInspector]
    public g_dark_seed_rare seedrare;

    private DarkSeedReborn uiReborn_;

    public void Init(DarkSeedReborn uiReborn, g_dark_seed_rare v, int rare, bool isChange = false)
    {
        uiReborn_ = uiReborn;
        seedrare = v;
        // Hidden in change mode; a locked tier also hides it further down.
        ToogleBtn.gameObject.SetActive(!isChange);
        if (rare >= v.DarkSeed_Rare)
        {
            isOpen = true;
            Dictionary<int, Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>> AttrDic;
            if (isChange)
            {
                AttrDic = Globals.Instance.mPlayerMagicManager.SeedAttrChange;
            }
            else
            {
                AttrDic = Globals.Instance.mPlayerMagicManager.SeedAttr;
            }

            // If no attribute is stored for this seed and tier, AttrsDesc keeps its previous text.
            if (AttrDic.ContainsKey(v.DarkSeedID) && AttrDic[v.DarkSeedID].ContainsKey(v.DarkSeed_Rare))
            {
                var Seedattr = GameMgr.inst.g_dark_seed_attrs_k[AttrDic[v.DarkSeedID][v.DarkSeed_Rare].attributeId][v.DarkSeedID];
                string Ascor = this.SetColor(Seedattr, AttrDic[v.DarkSeedID][v.DarkSeed_Rare].value);
                AttrsDesc.text = Localization.findLocText(v.Reward_Desc).Substring(0, 6) + Ascor;
            }
        }
        else
        {
            ToogleBtn.gameObject.SetActive(false);
            AttrsDesc.text = Localization.findLocText(v.Reward_Desc).Substring(0, 6) + string.Format(Localization.findLocText("36037"), getDarkSeedRare(v.DarkSeed_Rare));
        }
    }

    string SetColor(g_dark_seed_attrs sttr, int value)
    {
        string ColorTabel = "";

        string OldValue = GUIFontColor.ScoreE;
        string AttValue = "";
        // Same normalization as the reward line, e.g. 95 with range 50..100 gives 0.9, which picks
        // ScoreS.
        float temp = (value * 1.0f - sttr.MinAttr * 1.0f) / (sttr.MaxAttr * 1.0f - sttr.MinAttr * 1.0f);


        if (temp < 0.2f)
            OldValue = GUIFontColor.ScoreE;

        if (temp >= 0.2f && temp < 0.4f)
            OldValue = GUIFontColor.ScoreD;

        if (temp >= 0.4f && temp < 0.6f)
            OldValue = GUIFontColor.ScoreC;

        if (temp >= 0.6f && temp < 0.75f)
            OldValue = GUIFontColor.ScoreB;

        if (temp >= 0.75f && temp < 0.9f)
            OldValue = GUIFontColor.ScoreA;

        if (temp >= 0.9f)
            OldValue = GUIFontColor.ScoreS;


        // AttValue is empty, so this just formats value, MinAttr and MaxAttr into the localized
        // description before the color wrap.
        ColorTabel = string.Format(Localization.findLocText(sttr.AttrDesc), value + AttValue, sttr.MinAttr + AttValue, sttr.MaxAttr + AttValue);

        ColorTabel = string.Format(OldValue, ColorTabel);

        return ColorTabel;
    }

    string getDarkSeedRare(int r)
    {
        string rare = string.Empty;
        // Rare 1..5 maps to D..S; other values give an empty string.
        switch (r)
        {
            case 1:
                rare = "D";
                break;
            case 2:
                rare = "C";
                break;
            case 3:
                rare = "B";
                break;
            case 4:
                rare = "A";
                break;
            case 5:
                rare = "S";
                break;
            default:
                break;
        }
        return rare;
    }

    /// <summary>
    /// Ignores isOn; every change just triggers the parent's resource check.
    /// </summary>
    public void OnToggle(bool isOn)
    {
        uiReborn_.CheckResouce();
    }
}
