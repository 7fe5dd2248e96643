/*
 * Fills the player's own arena card, with the rank text from the reply and the name and level from
 * local player data.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_AreCetna_Mine : MonoBehaviour
{
    public UIText Name;
    
    public Image Icon;
    
    public UIText Lv;
    
    public UIText Number;
    
    public List<Image> MagicList;

    public void Init(GS2C_Arena_Magic_Info_Res res)
    {
        // A positive rank is formatted with text 16007, and -1 and -2 both show the fixed no-rank
        // text. A rank of 0 or any other value leaves the label unchanged.
        if (res.roleRank > 0)
        {
            Number.text = string.Format(Localization.findLocText("16007"), res.roleRank);
        }
        else if (res.roleRank == -1)
        {
                this.Number.text = "无排名";
        }
        else if (res.roleRank == -2)
        {
                this.Number.text = "无排名";
        }

        Name.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name;
        Lv.text = "Lv." + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
    }
}
