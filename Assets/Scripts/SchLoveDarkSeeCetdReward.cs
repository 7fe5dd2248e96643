/*
 * Fills one reward line for a seed rare tier. If the player's rare has reached the tier and an
 * attribute is stored for it, the line shows that value, colored by where it falls between the
 * attribute's MinAttr and MaxAttr. Below the tier, it shows a locked text with the required rare
 * letter. The See button is hidden in every case.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveDarkSeeCetdReward : MonoBehaviour
{
    public UIText RewardText;
    public Button SeeBtn;

    public void Init(g_dark_seed_rare v, int rare)
    {
        if (rare >= v.DarkSeed_Rare)
        {
            var PlayerSeedAtt = Globals.Instance.mPlayerMagicManager.SeedAttr;

            // With no stored attribute for this seed and tier, RewardText keeps its previous text.
            if (PlayerSeedAtt.ContainsKey(v.DarkSeedID) && PlayerSeedAtt[v.DarkSeedID].ContainsKey(v.DarkSeed_Rare))
            {
                var Seedattr = GameMgr.inst.g_dark_seed_attrs_k[PlayerSeedAtt[v.DarkSeedID][v.DarkSeed_Rare].attributeId][v.DarkSeedID];
                string Ascor = this.SetColor(Seedattr, PlayerSeedAtt[v.DarkSeedID][v.DarkSeed_Rare].value);
                // Prefix is the first six characters of the localized Reward_Desc.
                RewardText.text = Localization.findLocText(v.Reward_Desc).Substring(0, 6) + Ascor;
            }
        }
        else
        {
            RewardText.text = Localization.findLocText(v.Reward_Desc).Substring(0, 6) + string.Format(Localization.findLocText("36037"), getDarkSeedRare(v.DarkSeed_Rare));
        }
        SeeBtn.gameObject.SetActive(false);
    }

    string SetColor(g_dark_seed_attrs sttr, int value)
    {
        string ColorTabel = "";

        string OldValue = GUIFontColor.ScoreE;
        string AttValue = "";
        // Position of value within MinAttr..MaxAttr, e.g. 70 with range 50..100 gives 0.4, which
        // picks ScoreC.
        float temp = ((float)value - (float)sttr.MinAttr) / ((float)sttr.MaxAttr - (float)sttr.MinAttr);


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


        // AttValue is empty, so appending it only turns the numbers into strings for the
        // description format.
        ColorTabel = string.Format(Localization.findLocText(sttr.AttrDesc), value + AttValue, sttr.MinAttr + AttValue, sttr.MaxAttr + AttValue);

        // The chosen color entry is itself a format string wrapping the description as {0}.
        ColorTabel = string.Format(OldValue, ColorTabel);

        return ColorTabel;
    }

    string getDarkSeedRare(int r)
    {
        string rare = string.Empty;
        // Maps rare 1..5 to D..S; any other value gives an empty string.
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
}
