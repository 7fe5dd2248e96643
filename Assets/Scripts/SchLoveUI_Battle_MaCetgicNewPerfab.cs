/*
 * Shows one skill slot in battle. Init stores the side and the battle response, loads the skill
 * config when an id and level are set, and turns on a lock overlay. NPC enemies lock slots whose
 * magicId is -1, and the other cases lock when the slot's unlock level is above the role level. A
 * click passes the stored data to the shared tips panel at a side-dependent position.
 */
using UnityEngine;

public class SchLoveUI_Battle_MaCetgicNewPerfab : MonoBehaviour
{
    public UnityEngine.UI.Image Icon;
    public SpriteDatabase IconData;
    public SchLoveUI_BattlCete_NewTips tips;
    public UnityEngine.UI.Image lockCell;

    g_magic_new MagicData;
    rennotia.GS2C_BattleNew_Res res_;
    bool isSelf_;

    /// <summary>
    /// The default rank is 1, and Init replaces it with the slot's rank.
    /// </summary>
    int magicRank = 1;

    public void Init(rennotia.BattleBaseInfo.Magic_SlotNew magic, bool isSelf, rennotia.GS2C_BattleNew_Res res)
    {
        isSelf_ = isSelf;
        res_ = res;

        magicRank = magic.magicRank;
        // A magicId or magicLv of 0 leaves MagicData null and the icon unchanged, which makes
        // OnBtnClick do nothing.
        if (magic.magicId > 0 && magic.magicLv >0)
        {
            MagicData = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(magic.magicId, magic.magicLv)];
            Icon.sprite = IconData.find(MagicData.icon);
        }
        // The unlock level is looked up by slotId for every slot, including empty ones.
        g_magic_unlock unlockLv = GameMgr.inst.g_magic_unlock_k[magic.slotId];
        if (!isSelf)
        {
            if (res.enemyInfo.isNpc)
            {
                if (magic.magicId==-1)
                {
                    lockCell.gameObject.SetActive(true);
                }
            }
            else
            {
                // For example, an unlockLV of 20 against an enemy level of 15 locks the slot,
                // while equal levels leave it open.
                if (unlockLv.unlockLV > res.enemyInfo.level)
                {
                    lockCell.gameObject.SetActive(true);
                }
            }
        }
        else
        {
            if (unlockLv.unlockLV > res.selfInfo.level)
            {
                lockCell.gameObject.SetActive(true);
            }
        }
        // Init only ever activates the lock overlay and never hides it.
        this.gameObject.SetActive(true);
    }

    public void OnBtnClick()
    {
        if (MagicData == null) return;
        tips.Init(MagicData, isSelf_, res_, magicRank);
        if (isSelf_)
        {
            tips.transform.localPosition = new Vector3(156f, -405f, 0f);
        }
        else
        {
            tips.transform.localPosition = new Vector3(156f, 308f, 0f);
        }
    }

}
