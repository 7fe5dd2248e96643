/*
 * Shows a battle skill tooltip. It fills in the skill name, the level and rank line, the MP cost
 * or passive label, and a description taken from the rank table, then hides itself after five
 * seconds or on a click. Init reads the role level from the self or enemy side of the battle
 * response, while Init2 takes the level directly. Both look up the rank data by magic id and then
 * by rank, so both keys must exist in that table.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SchLoveUI_BattlCete_NewTips : MonoBehaviour
{
    public UIText Name;
    public UIText Lv;
    public UIText Desc;
    public UIText Mp;
    public UIText NeedMpDesc;

    float num1, num2, num3;

    public void Init(g_magic_new magic, bool isSelf, rennotia.GS2C_BattleNew_Res res, int magicRank)
    {
        string str1 = string.Empty;
        string str2 = string.Empty;
        string str3 = string.Empty;
        this.gameObject.SetActive(true);
        this.Name.text = magic.name;
        this.Lv.text = magic.level + Localization.findLocText("10051") + "  " + "Lv." + magicRank;
        // The row is looked up first by magicId, then by magicRank, and it feeds both the MP cost
        // and the description below.
        g_magic_rank data = GameMgr.inst.g_magic_rank_k[magic.magicId][magicRank];
        int roleLv = 1;
        // This is the level of the side the tooltip describes, used to scale MP and the
        // description text.
        if (isSelf)
        {
            roleLv = res.selfInfo.level;
        }
        else
        {
            roleLv = res.enemyInfo.level;
        }
        // Only the value 1 counts as passive. Any other value takes the active branch and shows an
        // MP cost.
        if (magic.isPassive == 1)
        {
            //被动
            NeedMpDesc.text = "10061";
            Mp.gameObject.SetActive(false);

        }
        else
        {
            //主动
            NeedMpDesc.text = "14002";
            Mp.gameObject.SetActive(true);
            Mp.text = Globals.Instance.mPlayerMagicManager.getMP(magic, data, roleLv);
        }
        Desc.text = Globals.Instance.mPlayerMagicManager.getMagicDesBattle(magic, data, roleLv);
        // Unless the panel is closed first, it hides itself five seconds after being shown.
        StartCoroutine(AnimatorOver());
    }

    public void Init2(g_magic_new magic, int roleLv, int magicRank)
    {
        string str1 = string.Empty;
        string str2 = string.Empty;
        string str3 = string.Empty;
        this.gameObject.SetActive(true);
        this.Name.text = magic.name;
        this.Lv.text = magic.level + Localization.findLocText("10051") + "  " + "Lv." + magicRank;
        g_magic_rank data = GameMgr.inst.g_magic_rank_k[magic.magicId][magicRank];
        // Unlike Init, the level comes from the caller rather than from a battle response.
        int roleLv2 = roleLv;
        if (magic.isPassive == 1)
        {
            //被动
            NeedMpDesc.text = "10061";
            Mp.gameObject.SetActive(false);
        }
        else
        {
            //主动
            NeedMpDesc.text = "14002";
            Mp.gameObject.SetActive(true);
            Mp.text = Globals.Instance.mPlayerMagicManager.getMP(magic, data, roleLv2);
        }
        Desc.text = Globals.Instance.mPlayerMagicManager.getMagicDesBattle(magic, data, roleLv2);
        StartCoroutine(AnimatorOver());
    }

    /// <summary>
    /// Unity stops coroutines when their GameObject is deactivated, so closing the panel through
    /// OnBtnClick also cancels this pending hide.
    /// </summary>
    IEnumerator AnimatorOver()
    {
        yield return new WaitForSeconds(5f);
        this.gameObject.SetActive(false);
        yield break;
    }

    public void OnBtnClick()
    {
        this.gameObject.SetActive(false);
    }
}
